/*
 * Shows the name and customer id of the member linked to the Sportivity account. The page builds
 * its layout in code and binds two labels to the model. Each time the page appears, the model is
 * filled again through GetModel, and the labels update through their bindings.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Gym.Sportivity;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Pages.Gym.Sportivity
{
    /// <summary>
    /// Shows the membership of the member linked to the Sportivity account
    /// </summary>
    public class GymProfileSubscription : BaseContentPage
    {
        readonly GymPersonalInfoModel _model;

        public GymProfileSubscription(AppSection section, GymPersonalInfoModel model) : base(section, model)
        {
            Section = section;
            _model = model;
            _model.Navigation = Navigation;

            var name = new Label { FontAttributes = FontAttributes.Bold };
            // The binding path is the model property's name, resolved against BindingContext set
            // at the end of the constructor.
            name.SetBinding(Label.TextProperty, nameof(GymPersonalInfoModel.FullName));
            var number = new Label();
            number.SetBinding(Label.TextProperty, nameof(GymPersonalInfoModel.CustomerId));

            Content = new ScrollView
            {
                Content = new StackLayout
                {
                    Padding = new Thickness(20),
                    Spacing = 10,
                    Children = { name, number }
                }
            };
            BindingContext = _model;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // It runs on every appearance, so the data is fetched again each time the page shows.
            _model.GetModel(Section, _model);
        }
    }
}
