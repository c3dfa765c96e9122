/*
 * Builds the gym lesson filter page from XAML and passes the model to the base page; no binding
 * context is set here.
 */
using Velrivel.Views.Base;
using Microsoft.Maui.Controls.Xaml;
using Velrivel.Views.Models.Gym;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.Gym
{
    public partial class GymLessonItemsFilterPage : BaseContentPage
    {
        public GymLessonItemsFilterPage(AppSection section, GymLessonItemsFilterModel model) : base(section, model)
        {
            InitializeComponent();
        }
    }
}
