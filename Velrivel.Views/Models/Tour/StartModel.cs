using Velrivel.Models;
using Velrivel.Views.Pages.Tour;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Tour
{
    /// <summary>
    /// The start of a chosen tour; starting it opens the tour's overview.
    /// </summary>
    public class StartModel : BaseModel
    {
        public string TourId { get; }

        public Command StartCommand => new Command(async () => await Navigation.PushAsync(new OverviewPage(new OverviewModel(Section, TourId))));

        public StartModel(AppSection section, int tourId)
        {
            Section = section;
            TourId = tourId.ToString();
        }
    }
}
