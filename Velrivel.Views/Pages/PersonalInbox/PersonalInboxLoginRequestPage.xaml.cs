/*
 * Code-behind for the form where a parent requests inbox access for children. It binds the page to
 * its model and gives the model the page's navigation and resources. Each time the page appears it
 * wires the keyboard's "next" key to move focus from voornaam to achternaam to email to mobile,
 * and it reverts any mobile entry longer than 16 characters to its previous text. The request
 * button stays disabled and the child total stays hidden until the model's student list has at
 * least one entry.
 */
using Velrivel.Views.Controls;
using Velrivel.Views.Models.Content;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Velrivel.Views.Base;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.PersonalInbox
{
    public partial class PersonalInboxLoginRequestPage : BaseContentPage
    {
        PersonalInboxLoginRequestModel _model;
        public PersonalInboxLoginRequestPage(AppSection section, PersonalInboxLoginRequestModel model) : base(section, model)
        {
            InitializeComponent();
            Section = section;
            _model = model;
            _model.Navigation = this.Navigation;
            _model.Resources = Resources;
            BindingContext = _model;

            // Both stay off until OnAppearing finds at least one student in the model's list.
            childTotalStack.IsVisible = false;
            GetLoginButton.IsEnabled = false;
        }

        void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            ((ListView)sender).SelectedItem = null;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            System.Diagnostics.Debug.WriteLine(_model.UserInterfaceEnabled);

            // Color5 is the colour for the disabled state; it is replaced by Color1 below once a
            // child is present.
            GetLoginButton.BackgroundColor = _model.Color5;

            //Editing the mobile number entry
            mobileEntry.TextChanged += (sender, e) => {
                // prevent entering more than 16 characters
                if (e.NewTextValue.Length > 16)
                    mobileEntry.Text = e.OldTextValue;
            };

            //overriding the "next" button on the keyboard
            voornaamEntry.Completed += (sender, e) => {
                achternaamEntry.Focus();
            };
            achternaamEntry.Completed += (sender, e) => {
                emailEntry.Focus();
            };
            emailEntry.Completed += (sender, e) => {
                mobileEntry.Focus();
            };

            // The student list is filled only when the current student singleton has a non-empty
            // BSN4 value; otherwise it keeps whatever it already holds.
            if (!string.IsNullOrEmpty(Views.Objects.Singletons.StudentSingleton.I.Student.BSN4))
            {
                _model.FillList();
            }

            // With at least one child, the button becomes usable and the add button's caption
            // changes to the "add another child" translation.
            if (_model.StudentList.Count > 0)
            {
                GetLoginButton.BackgroundColor = _model.Color1;
                GetLoginButton.IsEnabled = true;
                addChildButton.Text = _model.Translation["pi_add_another_child"];
                childTotalStack.IsVisible = true;
            }
        }
    }
}
