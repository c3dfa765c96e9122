/*
 * Shows contact details for a section's location and chooses which content item to show by the
 * selected branch. On an appearance not marked as back navigation, it either initializes the model
 * with the existing Location or loads the section's content items and picks one. OnDisappearing
 * sets IsBackNavigation, and nothing here clears it again, so appearances after the first
 * disappearance skip both steps.
 */
using System.Linq;

using Velrivel.Views.Base;
using Velrivel.Views.Models.Content;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Objects;
using System.Collections.Generic;
using Velrivel.AppLogic.Base;

namespace Velrivel.Views.Pages.Detail
{
    public partial class ContactItemDetailPage : BaseContentPage
    {
        ContactItemModel _model;

        public ContactItemDetailPage(MobileCMS_DTO.Objects.AppSection section, ContactItemModel model) : base(section, model)
        {
            InitializeComponent();
            _model = model;
            _model.Resources = Resources;
            _model.Navigation = Navigation;

            BindingContext = _model;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (!IsBackNavigation)
            {
                IsBackNavigation = false;
                if (_model.Location == null)
                {
                    LoadContent();
                }
                else
                {
                    _model.Init();
                }
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            IsBackNavigation = true;
        }

        public void LoadContent()
        {
            ContentItemLoader.GetContentItems(null, Section, list =>
            {
                if (list == null)
                {
                    // A null list means there is nothing to show, so the user is told and the page
                    // is popped.
                    Application.Current.MainPage.DisplayAlert(string.Empty, _model.Translation["pi_no_items"], _model.Translation["generic_ok"]);
                    Navigation.PopAsync();
                    return;
                }

                List<ContentItem> locations = (List<ContentItem>)list;

                // With branches enabled, items whose ContribConnection1 is 999 or 0 are kept for
                // every branch, and other items are kept only when they match the selected branch
                // id. Without branches, every item passes.
                var filteredLocations = locations.Where(x => App.Logic.AppHasBranches() && (x.Object.ContribConnection1 != 999 && x.Object.ContribConnection1 != 0) ? (x.Object.ContribConnection1 == App.BranchData.GetSelectedBranchIdInt()) : true);
                // Sorting descending on the match puts an exact-branch item ahead of a shared one.
                // For example, with branch 5 and items 0 and 5, item 5 is chosen. The stable sort
                // keeps list order among ties.
                var activeLocation = filteredLocations.OrderByDescending(x => x.Object.ContribConnection1 == App.BranchData.GetSelectedBranchIdInt()).FirstOrDefault();

                // If no item passes the filter, Location stays null, nothing is initialized and no
                // message is shown.
                if (activeLocation != null)
                {
                    _model.Location = activeLocation;
                    _model.Init();
                }
            }, null);
        }
    }
}
