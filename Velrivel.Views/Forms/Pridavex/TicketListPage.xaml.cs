/*
 * Lists tickets for a logged-in session stored under "pridavex_session". Without a session, or
 * when the model reports a failed session request, LoginPage is pushed. Each time the page
 * appears, Items is reset to a single loading placeholder, LoadData starts without a callback, and
 * the model is bound. Tapping opens a detail page, add opens a blank one, and log out clears the
 * session.
 */
using Velrivel.Core.PCL;
using MobileCMS_DTO.Objects;
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Forms.Pridavex {
    [XamlFilePath("Views_Custom_Pridavex/TicketListPage.xaml")]
    public partial class TicketListPage : CContentPage {

        private PridavexModel Model;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="section">Current section</param>
        public TicketListPage(AppSection section) : base(section) {

            InitializeComponent();

            Model = new PridavexModel(() => {
                // Failed to request sessionid, go to login page
                Device.BeginInvokeOnMainThread(() => {
                    Navigation.PushAsync(new LoginPage(Section));
                });
            });
        }

        protected override void OnAppearing() {
            base.OnAppearing();

            // Check if we have a session id
            string sSessionId = UserData.GetString("pridavex_session", "");

            // If we don't have a session id, push login page
            if(string.IsNullOrEmpty(sSessionId)) {
                Navigation.PushAsync(new LoginPage(Section));
                return;
            }

            // Reset on every appearance, so returning from a detail page or from login reloads the
            // list.
            Model.Items = new List<Ticket>();

            // Add loading item
            Ticket t = new Ticket();
            t.Title = "Bezig met laden...";
            Model.Items.Add(t);

            // No completion callback is passed; the page binds at once and shows the placeholder
            // meanwhile.
            Model.LoadData(null);

            BindingContext = Model;
        }

        void ItemSelected(object sender, SelectedItemChangedEventArgs e) {
            var item = (Ticket)e.SelectedItem;
            Navigation.PushAsync(new TicketDetailPage(Section, item));
        }

        private void OnAddTicket (object s, EventArgs ev) {
            Navigation.PushAsync(new TicketDetailPage(Section, null));
        }

        private void OnLogOut(object s, EventArgs ev) {
            // With the stored session now empty, the next OnAppearing check pushes the login page.
            UserData.PutString("pridavex_session", string.Empty);
            Helper.GoBackToMainMenu();
        }
    }
}
