/*
 * Poll page that binds to its model, passes the chosen picker option to the model as text, and
 * shows an alert when nothing is chosen.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Velrivel.Views.Base;
using Velrivel.Views.Models.Generic;

namespace Velrivel.Views.Pages.Generic
{
    public partial class PollPage : BaseContentPage
    {
        PollModel _model;
        public PollPage(PollModel model) : base(null, model)
        {
            InitializeComponent();
            _model = model;
            _model.Navigation = Navigation;
            BindingContext = _model;
        }

        void SendPoll(object sender, System.EventArgs e)
        {
            // Only a selected option is sent, converted with ToString.
            if (OptionsPicker.SelectedItem != null)
            {
                _model.SendPoll(OptionsPicker.SelectedItem.ToString());
            }
            else
            {
                // Shows the translated "none chosen" alert with the translated OK button; the
                // alert is not awaited, so the method returns straight away.
                DisplayAlert(string.Empty, _model.Translation["generic_nonechosen"], _model.Translation["generic_ok"]);
            }
        }
    }
}
