/*
 * Appointment list that adds nothing to the base content list behaviour.
 */
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Models.Gym
{
    public class GymNHNAppointmentsItemsModel : ContentItemsModel
    {
        public GymNHNAppointmentsItemsModel(AppSection section) : base(section)
        {
        }
    }
}
