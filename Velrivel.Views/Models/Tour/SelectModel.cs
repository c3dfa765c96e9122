/*
 * Backs a tour picker. LoadTours fetches the tours and sets EmptyCollectionModel to this model
 * when there are none, or to null otherwise, so the view can show NoActiveTourLabel. Assigning
 * SelectedTour opens a StartPage for that tour's id. RefreshCommand runs LoadTours again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper;
using Velrivel.Views.Objects;
using Velrivel.Views.Pages.Tour;
using MobileCMS_DTO.Objects;
using SignaturePad.Forms;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;

namespace Velrivel.Views.Models.Tour
{
    public class SelectModel : BaseModel
    {
        private IEnumerable<ParentCom.Rest.Client.TourBase> tours;
        public IEnumerable<ParentCom.Rest.Client.TourBase> Tours
        {
            get => tours;
            private set => Set(ref tours, value);
        }


        private ParentCom.Rest.Client.TourBase selectedTour;
        public ParentCom.Rest.Client.TourBase SelectedTour
        {
            get => selectedTour;
            set
            {
                // Every assignment, whether from the view or from code, stores the value and then
                // navigates.
                Set(ref selectedTour, value);
                TourSelected(value);
            }
        }

        private SelectModel emptyCollectionModel;
        public SelectModel EmptyCollectionModel
        {
            get => emptyCollectionModel;
            set => Set(ref emptyCollectionModel, value);
        }

        public string NoActiveTourLabel => Translation["no_active_tour"];

        /// <summary>
        /// A new Command is built on each read.
        /// </summary>
        public Command RefreshCommand => new Command(async () => await LoadTours());

        public SelectModel(AppSection section)
        {
            Section = section;
        }

        public async Task LoadTours()
        {
            IsLoading = true;

            try
            {
                // If this throws, the error is reported to App Center and swallowed, so Tours
                // keeps its previous value and the empty check below uses it.
                var result = await TourDataLoader.GetTours();
                Tours = result;
            }
            catch (Exception ex)
            {
                Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
            }

            if (Tours == null || !Tours.Any())
            {
                // Pointing at itself lets the view bind the empty state to this model's label.
                EmptyCollectionModel = this;
            }
            else
            {
                EmptyCollectionModel = null;
            }

            IsLoading = false;
        }

        private void TourSelected(ParentCom.Rest.Client.TourBase value)
        {
            var nextPage = new StartPage(new StartModel(Section, value.Id.Value));
            // The push is not awaited, so the setter returns before navigation finishes.
            Navigation.PushAsync(nextPage);
        }
    }
}
