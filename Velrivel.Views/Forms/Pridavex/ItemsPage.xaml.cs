/*
 * Lists a section's items and opens a detail page for the one tapped. The constructor picks a
 * model by design template, binds it and starts LoadData. The completion callback posts
 * LoadListView to the main thread, which replaces the page content with a ListView over
 * Model.Items. A selected row is cleared, then an ItemDetailPage for it and the section is pushed.
 * ItemCell renders each row as its Title.
 */
using Velrivel.Forms.Galralin;
using MobileCMS_DTO.Objects;
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Forms.Pridavex 
{
    [XamlFilePath("Views_Custom_Pridavex/ItemsPage.xaml")]
    public partial class ItemsPage : CContentPage 
    {
        /// <summary>
        /// Stays null unless the template is "team", "faq" or "videos"; LoadListView dereferences
        /// it, so it runs only from a load callback.
        /// </summary>
        IGalralinModel Model;
        public String typeDesign;

        public ItemsPage(AppSection section) : base(section) {
            
            InitializeComponent();

            // Equals is called on DesignTemplate, so a null template throws here.
            if(Section.DesignTemplate.Equals("team")) {
                Model = new GalralinTeamModel();
                this.BindingContext = Model;

                Model.LoadData(() => {
                    // UI work is posted to the main thread in case LoadData completes on another
                    // thread.
                    Device.BeginInvokeOnMainThread(() => {
                        LoadListView();
                    });
                });
            }
            if(Section.DesignTemplate.Equals("faq")) {
                Model = new GalralinFaqModel();
                this.BindingContext = Model;

                Model.LoadData(() => {
                    Device.BeginInvokeOnMainThread(() => {
                        LoadListView();
                    });
                });
            }
            if(Section.DesignTemplate.Equals("videos")) {
                Model = new GalralinVideosModel();
                this.BindingContext = Model;

                Model.LoadData(() => {
                    Device.BeginInvokeOnMainThread(() => {
                        LoadListView();
                    });
                });
            }
        }

        public void LoadListView () {
            // ItemsSource takes the list Model.Items holds at this moment, and every call rebuilds
            // the whole page content.
            var list = new ListView
            {
                ItemsSource = Model.Items,
                ItemTemplate = new DataTemplate(typeof(ItemCell))
            };

            list.ItemSelected += (sender, e) =>
            {
                if (e.SelectedItem == null) return; //ItemSelected is called on deselection, which results in SelectedItem being set to null
                // The selection is cleared right away so a later tap on the same row raises
                // ItemSelected again. That clearing re-enters this handler with null, which the
                // check above ignores.
                var item = (GalralinItem)e.SelectedItem;
                ((ListView)sender).SelectedItem = null; //de-select

                var detailPage = new ItemDetailPage((GalralinItem)item, Section);
                Navigation.PushAsync(detailPage, true);
            };




            this.Content = new StackLayout { Children = {
                    list
                } };
        }
        /// <summary>
        /// Behaves the same as the inline selection handler in LoadListView.
        /// </summary>
        void bwx(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem == null) return; //ItemSelected is called on deselection, which results in SelectedItem being set to null
            var item = (GalralinItem)e.SelectedItem;
            ((ListView)sender).SelectedItem = null; //de-select

            var detailPage = new ItemDetailPage((GalralinItem)item, Section);
            Navigation.PushAsync(detailPage, true);
        }
    }

    /// <summary>
    /// A row showing the bound Title in a label, indented 20 units from the left.
    /// </summary>
    public class ItemCell : ViewCell {

        public ItemCell () 
        {
            var nameLabel = new Label { 
                VerticalOptions = LayoutOptions.Center
            };

            nameLabel.SetBinding(Label.TextProperty, "Title");

            var periodLayout = new StackLayout {
                Padding = new Thickness(20,0,0,0),
                Orientation = StackOrientation.Vertical,
                Children = {
                    nameLabel
                }
            };

            this.View = periodLayout;
        }
    }



}
