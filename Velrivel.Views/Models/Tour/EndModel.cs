using Velrivel.Models;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Tour
{
    /// <summary>
    /// The end of a tour; its button goes back to the start of the section.
    /// </summary>
    public class EndModel : BaseModel
    {
        public TourResult Tour { get; }

        public string ButtonEndText => Translation["generic_close"];

        public Command ButtonNextCommand => new Command(async () => await Navigation.PopToRootAsync());

        public EndModel(AppSection section, TourResult tour)
        {
            Section = section;
            Tour = tour;
        }
    }
}
