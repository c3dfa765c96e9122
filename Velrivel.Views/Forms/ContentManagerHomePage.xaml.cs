/*
 * Shows the editor's sections in a list and sends a user who is not logged in to the login page,
 * both when the page is built and on every tap. The model gets ReloadListView as a callback, and
 * that method fills the list on the main thread, adding a Push entry unless "disabledpush" is set.
 * Taps are routed by the tapped item: placeholder rows are ignored, the Push entry opens the push
 * page, and real sections open an item list or a category list. Login state is shared through the
 * "loggedin" key, which logout resets along with the stored account data.
 */
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using Newtonsoft.Json;
using System;
using System.Linq;
using Microsoft.Maui.Controls;
using Velrivel.Core.PCL;
using Velrivel.Forms;
using Velrivel.Forms.Views_ContentManager;

namespace Velrivel.Forms
{
    public partial class ContentManagerHomePage : CContentPage
    {
        ContentManagerHomeModel model;
        /// <summary>
        /// Starts at 0 for every new page, so the constructor's check always runs once per page
        /// built.
        /// </summary>
        int i = 0;

        public ContentManagerHomePage(AppSection section) : base(section)
        {
            if (i == 0)
            {
                // Not awaited, so it runs before InitializeComponent, and any login page is pushed
                // while construction continues.
                CheckLoggedInAsync();
                i++;
            }
            InitializeComponent();
            model = new ContentManagerHomeModel(section, ReloadListView);
            BindingContext = model;

            // A stored flag of 0 shows the login text; any other value shows the logout text.
            if (UserData.GetInt("loggedin", 0) == 0) model.LogoutLabel = "Inloggen";
            else model.LogoutLabel = "Uitloggen";
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        private async void CheckLoggedInAsync()
        {
            if (UserData.GetInt("loggedin", 0) == 0)
            {
                await Navigation.PushAsync(new ContentManagerLoginPage(Section), true);
            }
        }

        private void ReloadListView()
        {
            // The model may call this before the constructor has assigned the model field; such a
            // call does nothing.
            if (model != null)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    // The Push entry is added only when this key is missing or empty, since the
                    // default is an empty string.
                    string section = UserData.GetString("disabledpush", "");

                    if (string.IsNullOrEmpty(section))
                    {
                        // If the list holds only the "no items" row, that row is removed so Push
                        // does not appear next to it.
                        if (model.Items.First().Title.Equals(model.Translation["pi_no_items"]))
                        {
                            model.Items.Clear();
                        }

                        if (Device.RuntimePlatform == "iOS")
                        {
                            // The Id "PUSH" is the value OnSelection matches to open the push
                            // page.
                            model.Items.Add(new AppSectionListItem()
                            {
                                Title = "Push",
                                NotSinglePage = false,
                                Id = "PUSH",
                                BgColor = Color.FromHex("ffffff")
                            });
                        }
                        else
                        {
                            model.Items.Add(new AppSectionListItem()
                            {
                                Title = "Push",
                                NotSinglePage = false,
                                Id = "PUSH",
                                BgColor = Color.FromHex("ffffff")
                            });
                        }
                    }


                    // Setting ItemsSource again after the changes makes the list show the current
                    // items.
                    sectionList.ItemsSource = model.Items;
                });
            }
        }

        private void OnAddClicked(object sender, EventArgs e)
        {
            var button = sender as Button;
            // CommandParameter is cast directly to AppSection; only photo gallery sections lead
            // anywhere.
            var section = (AppSection)button.CommandParameter;

            if (section.SectionType == ContentType.PhotoGallery)
            {
                Navigation.PushAsync(new ContentManagerPhotoDetailPage(section, null));
            }
        }

        private void OnSelection(object sender, SelectedItemChangedEventArgs e)
        {
            // Not awaited, so the flag check below runs at once; when logged out, the login page
            // is pushed and the tap is otherwise ignored.
            CheckLoggedInAsync();
            if (UserData.GetInt("loggedin", 0) != 0)
            {
                if (e.SelectedItem == null)
                {
                    return; //ItemSelected is called on deselection, which results in SelectedItem being set to null
                }
                AppSectionListItem selected = (AppSectionListItem)e.SelectedItem;

                // Loading, error and LoadStatus rows are placeholders, so tapping one only clears
                // the selection.
                if (selected.Title == "Bezig met Laden..." || selected.Title == "Problemen bij het laden" || selected.Section?.SectionType == ContentType.LoadStatus)
                {
                    ((ListView)sender).SelectedItem = null;

                }
                else if (selected.Id == "PUSH")
                {
                    // Clearing the selection first lets the same row fire ItemSelected again when
                    // it is tapped later.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        ((ListView)sender).SelectedItem = null;
                        Navigation.PushAsync(new Views_ContentManager.ContentManagerPushPage(), true);
                    });
                }
                else
                {
                    // A row with no section has no page to open.
                    if (selected.Section == null)
                    {
                        ((ListView)sender).SelectedItem = null;
                        return;
                    }

                    // External link sections open the category list, and every other section type
                    // opens the item list.
                    if (selected.Section.SectionType != ContentType.ExternalLink)
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            ((ListView)sender).SelectedItem = null;
                            // The section id and its JSON-serialized type are stored before the
                            // next page is pushed.
                            UserData.PutString("sectionid", selected.Section.Id);
                            string ser = JsonConvert.SerializeObject(selected.Section.SectionType);
                            UserData.PutString("sectiontype", ser);
                            Navigation.PushAsync(new ContentManagerItemListPage(selected.Section), true);
                        });
                    }
                    else
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            ((ListView)sender).SelectedItem = null;
                            UserData.PutString("sectionid", selected.Section.Id);
                            string ser = JsonConvert.SerializeObject(selected.Section.SectionType);
                            UserData.PutString("sectiontype", ser);
                            Navigation.PushAsync(new ContentManagerCategoryList(selected.Section), true);
                        });
                    }
                }
            }

        }

        private async void OnLogoutClicked(object sender, EventArgs e)
        {
            // All account keys are reset before the pop, so any page shown next finds the user
            // logged out.
            UserData.PutInt("loggedin", 0);
            UserData.PutString("disabledsections", "");
            UserData.PutString("SUsername", "");
            UserData.PutString("SPass", "");
            UserData.PutInt("availablegroup", 0);
            UserData.PutInt("gallerygroupid", 0);
            UserData.PutInt("classboardgroupid", 0);

            await Navigation.PopAsync(true);
        }
    }
}
