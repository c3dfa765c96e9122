/*
 * Shows a section's content list for either a flat ContentItemsModel or a
 * GroupedContentItemsModel. The constructor used decides which of the two model fields is set, and
 * later handlers branch on whether the flat one is null. Each constructor binds the page and the
 * list to the model, adds toolbar entries chosen by section settings and model type, and routes
 * list scrolling to NavScrollLogic. OnAppearing reloads content except when the page is returning
 * from a tapped item. The search bar handlers drive searching, resetting and sorting on the model.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Views.Base;
using Velrivel.Views.Controls;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper;
using Velrivel.Views.Logic;
using Velrivel.Views.Models;
using Velrivel.Views.Models.Content;
using Velrivel.Views.Models.Gym;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views
{
    using Microsoft.Maui.Controls;
    using System;
    using System.Linq;

    public partial class ContentListPage : BaseContentPage
    {
        ListPageSettings listPageSettings;

        /// <summary>
        /// Exactly one of these two fields is non-null for the life of the page: the flat
        /// constructor sets _model and the grouped one sets _groupedModel.
        /// </summary>
        ContentItemsModel _model;
        GroupedContentItemsModel _groupedModel;
        
        public ContentListPage(AppSection section, ContentItemsModel model) : base(section, model)
        {
            InitializeComponent();
            this.Section = section;
            listPageSettings = new ListPageSettings(section);
            model.NavbarInitMaxSize = true;
            this.Model = model;
            _model = model;
            // The model raises ScrollToEnd when it wants the list moved to its last entry;
            // ScrollToBottom decides which sections act on it.
            _model.ScrollToEnd += ScrollToBottom;
            _model.Resources = Resources;
            _model.ContentInset = 0;
            this.listView.BindingContext = this.Model;
            this.BindingContext = this.Model;
            listView.HasSearchBar = model.ShowSearchBar;
            // A filter is offered only when the section settings allow it and the model is neither
            // of the two gym lesson models.
            if (listPageSettings.ShowFilter && !(model is GymBookableLessonItemsModel) && !(model is GymBookedLessonItemsModel)) SetFilter();
            if (!String.IsNullOrWhiteSpace(_model.ToolbarItemText)) SetToolbarItem();
            // Logout is added only for booked-lesson lists, and only when the app has lesson
            // reservation enabled.
            if (Velrivel.Views.Data.Loader.GymLessonLoader.AppHasLessonReservation() && _model is GymBookedLessonItemsModel) SetLogout();
            if (_model is PersonalInboxMessagesModel) SetPersonalInbox();
            var theme = ControlTemplateFactory.Get(false, false);
            NavScrollLogic.Init(_model, theme);
            float scrollY = 0;
            
            listView.OnScrolled += (object sender, EventArgs e) => {
                // Events that repeat the same offset are skipped. For example, positions 0, 40,
                // 40, 90 call SetScrollLogic for 40 and 90 only, because the first 0 matches the
                // initial value of scrollY.
                if (scrollY != listView.ScrollY)
                {
                    NavScrollLogic.SetScrollLogic((float) listView.ScrollY, Model, theme);
                }
                scrollY = (float)listView.ScrollY;
            };
        }

        public ContentListPage(AppSection section, GroupedContentItemsModel model) : base(section, model)
        {
            InitializeComponent();
            this.Section = section;
            listView.IsGroupingEnabled = true;
            listPageSettings = new ListPageSettings(section);
            model.NavbarInitMaxSize = true;  
            
            _groupedModel = model;
            this.Model = _groupedModel;
            _groupedModel.Navigation = this.Navigation;
            _groupedModel.Resources= Resources;
            _groupedModel.ContentInset = 0;
            this.Model.Navigation = this.Navigation;
            
            this.BindingContext = _groupedModel;
            this.listView.BindingContext = _groupedModel;

            listView.HasSearchBar = model.ShowSearchBar;
            
            // The grouped list gets only the filter entry; the custom toolbar item and logout are
            // never added here.
            if (listPageSettings.ShowFilter) SetFilterGrouped();

            var theme = ControlTemplateFactory.Get(false, false);
            NavScrollLogic.Init(_groupedModel, theme);
            float scrollY = 0;
            listView.OnScrolled += (object sender, EventArgs e) => {
                if (scrollY != listView.ScrollY)
                {
                    NavScrollLogic.SetScrollLogic((float)listView.ScrollY, Model, theme);
                }
                scrollY = (float)listView.ScrollY;
            };
        }

        private void SetPersonalInbox()
        {
            // This is a direct cast, so it throws InvalidCastException unless the flat model is a
            // PersonalInboxMessagesModel.
            PersonalInboxMessagesModel model = (PersonalInboxMessagesModel)_model;

            ToolbarItems.Add(new ToolbarItem()
            {
                Text = "Persoonlijke Pagina",
                Command = model.GoToPersonalPageCommand
            });
        }

        private void SetFilterGrouped()
        {

            ToolbarItems.Add(new ToolbarItem()
            {
                Text = "Filter",
                Command = new Command((obj) => {
                    FilterPage filterPage = new FilterPage(Section, _groupedModel);
                    Navigation.PushAsync(filterPage, true);
                })

            });

            _groupedModel.HasFilter = true;
        }

        private void SetToolbarItem()
        {
            ToolbarItems.Add(new ToolbarItem()
            {
                Text = _model.ToolbarItemText,
                Command = _model.ToolbarItemCommand
            }) ;
        }

        private void SetFilter()
        {
            ToolbarItems.Add(new ToolbarItem()
            {
                Text = "Filter",
                Command = new Command((obj) => {
                    FilterPage filterPage = new FilterPage(Section, _model);
                    Navigation.PushAsync(filterPage, true);
                })

            });
            if (_model != null)
                _model.HasFilter = true;
            else
                _groupedModel.HasFilter = true;
        }

        private void SetLogout()
        {
            // Sets the stored third-party client id to 0 and then leaves this page. The same
            // command drives both the in-page button and the toolbar entry below.
            _model.ActionButton = new Command((obj) => {
                App.LocalData.SetInt(LocalData.THIRDPARTY_CLIENTID, 0);
                Navigation.PopAsync();
            });
            _model.HasButton = true;
            Model.ButtonText = TranslationDictionary.Translation["logout"];

            
            ToolbarItems.Add(new ToolbarItem()
            {
                Text = TranslationDictionary.Translation["logout"],
                Command = _model.ActionButton
            });
        }

        private void SetExtendedFilter()
        {
            ToolbarItems.Add(new ToolbarItem()
            {
                Text = "Filter",
                Command = new Command(async (obj) => {
                    // Only the "Test" choice opens the filter page; cancelling or any other choice
                    // does nothing.
                    string action = await DisplayActionSheet("", "cancel", null, new string[] { "Test", "test2", "test3" });
                    if (action == "Test")
                    {
                        FilterPage filterPage = new FilterPage(Section, _model);
                        Navigation.PushAsync(filterPage, true);
                    }
                })

            });
            if (_model != null)
                _model.HasFilter = true;
            else
                _groupedModel.HasFilter = true;
        }


        protected override void OnAppearing()
        {
            base.OnAppearing();
            // OnItemTapped sets IsBackNavigation before navigating away, so returning from that
            // item keeps the current list instead of reloading it. Every other appearance calls
            // LoadContent on whichever model is set.
            if (!this.IsBackNavigation) // refresh
            {
                if (_model != null)
                {
                    _model.LoadContent();
                }
                else
                {
                    _groupedModel.LoadContent();
                }
            }

            // The flag is reset on every appearance, so only the single return right after a tap
            // skips the reload.
            this.IsBackNavigation = false;
        }


        public void ScrollToBottom()
        {
            // Only forum overview sections scroll; for any other section the ScrollToEnd event has
            // no effect.
            if (Section.SectionType== MobileCMS_DTO.ContentType.ContentForumOverview)
            {
                if (listView.ItemsSource != null)
                {
                    // Enumerates the whole source to find its last element. An empty source gives
                    // null and nothing scrolls; the scroll itself is not animated.
                    var lastItem = listView.ItemsSource.Cast<object>().LastOrDefault();
                    if (lastItem!=null)
                    {
                        listView.ScrollTo(lastItem, ScrollToPosition.MakeVisible, false);
                    }
                }
            }
        }

        void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Placeholder rows marked IsNoDataItem only lose their selection; they set no
            // back-navigation flag and reach no model.
            if (e.Item is Objects.ContentItem && (e.Item as Objects.ContentItem).IsNoDataItem)
            {
                listView.SelectedItem = null;
                return;
            }
            this.IsBackNavigation = true;
            if (_model != null)
                _model.ItemSelected(e.Item);
            else
                _groupedModel.ItemSelected(e.Item);

            // Clearing the selection removes the row's highlight once the tap has been handled.
            listView.SelectedItem = null;
        }

        private void Handle_SearchButtonPressed(object sender, EventArgs e)
        {
            ((sender as SearchBar)).Unfocus();
        }

        private void Handle_Unfocused(object sender, FocusEventArgs e)
        {
            // Sorting runs each time the search bar loses focus, on whichever model this page was
            // built with.
            if (_model != null)
            _model.SortData();
            else
                _groupedModel.SortData();
        }

        private void Handle_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Clearing the text restores the full list and moves focus away from the search bar.
            // Non-empty text searches with the new value on every change.
            if (string.IsNullOrEmpty(e.NewTextValue))
            {
                // Search and reset apply only when Model is a ContentItemsModel; for any other
                // model type, text changes are ignored here.
                if (Model is ContentItemsModel)
                    (Model as ContentItemsModel).ResetItems();
                listView.Focus();
                (sender as SearchBar).Unfocus();
            }
            else
            {
                if (Model is ContentItemsModel)
                    (Model as ContentItemsModel).Search(e.NewTextValue);
            }
        }
    }
}
