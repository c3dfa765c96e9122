/*
 * Shows an existing ticket's notes and adds notes to it, or creates a new ticket when none is
 * passed. The constructor starts either LoadNotes or LoadMachineGroups. Once loading finishes, it
 * sets the mode flags, button title and ticket on the main thread, then assigns BindingContext. A
 * single button handler branches on IsNewTicket. New tickets are validated, confirmed, sent with
 * AddTicket, and the page pops. Notes are confirmed, sent with UpdateTicket, and the notes are
 * reloaded and rebound.
 */
using Velrivel.Core.PCL;
using MobileCMS_DTO.Objects;
using System;
using System.Linq;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Forms.Pridavex {
    [XamlFilePath("Views_Custom_Pridavex/TicketDetailPage.xaml")]
    public partial class TicketDetailPage : CContentPage {

        private PridavexDetailModel Model;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="section">Current section</param>
        public TicketDetailPage(AppSection section, Ticket ticket) : base(section) {

            InitializeComponent();

            Model = new PridavexDetailModel();

            // Get notes of the ticket
            if(ticket != null) {
                // Set before the load starts, so it is already in place when the model is bound.
                Model.ShowNotes = true;

                Model.LoadNotes (ticket.Id, () => {

                    Device.BeginInvokeOnMainThread(() => {
            
                        Model.IsNewTicket = false;
                        Model.ButtonTitle = "Voeg notitie toe";
                        Model.Ticket = ticket;

                        // Bound only after the fields above are set, so the bindings read final
                        // values rather than defaults.
                        BindingContext = Model;
                    });
                });
            } else {
                Model.LoadMachineGroups (() => {
                    Device.BeginInvokeOnMainThread(() => {

                        Model.IsNewTicket = true;
                        Model.ButtonTitle = "Voeg ticket toe";
                        Model.Ticket = new Ticket();
                        // This placeholder doubles as the "no group chosen" marker checked in
                        // OnNoteAddClicked, so both strings must match exactly.
                        Model.Ticket.MachineGroup = "Selecteer...";

                        BindingContext = Model;
                    });
                });
            }

            // Runs immediately, before either asynchronous load completes; its body is empty.
            Load();
        }

        /// <summary>
        /// Does nothing until machine groups have loaded. The chosen group is written to the
        /// ticket, and the button text is also set directly.
        /// </summary>
        private async void OnMachinegroupSelected (object s, EventArgs ev) {
            if(Model.MachineGroups != null) {
                string selected = await DisplayActionSheet("Selecteer Machinegroep", "Annuleren", null, Model.MachineGroups.ToArray());
                // Dismissing the sheet yields null, and the cancel button yields "Annuleren"; both
                // leave the current group unchanged.
                if(string.IsNullOrEmpty(selected) || selected.Equals("Annuleren")) {
                    return;
                }
                Model.Ticket.MachineGroup = selected;
                btnMachinegroup.Text = selected;
            }
        }

        private void OnNoteAddClicked (object s, EventArgs ev) {

            // Add ticket
            if(Model.IsNewTicket) {
                // A new ticket needs creator, email, title and description filled in, and a group
                // other than the placeholder.
                if(string.IsNullOrEmpty(Model.Ticket.Creator) 
                    || string.IsNullOrEmpty(Model.Ticket.CreatorEmail)
                    || string.IsNullOrEmpty(Model.Ticket.Title)
                    || string.IsNullOrEmpty(Model.Ticket.Description)
                    || (Model.Ticket.MachineGroup.Equals("Selecteer...")) ) 
                {
                    // The alert is not awaited; the return stops the submission.
                    DisplayAlert("Informatie", "Vul aub alle velden in", "OK");
                    return;
                }

                Helper.ShowDialog(this, "Ticket aanmaken", "Weet je zeker dat je deze ticket wilt aanmaken?", "Ja", "Nee", (v) => {
                    if(v == EDialogResult.Ok) {
                        // Once the ticket is added, the page pops back. TicketListPage's
                        // OnAppearing then reloads the list, including the new ticket.
                        Model.AddTicket(Model.Ticket, () => {

                            Device.BeginInvokeOnMainThread(() => {
                                Navigation.PopAsync();
                            });
                        });
                    }
                });
            }
            // Ticket note toevoegen
            else {
                Helper.ShowDialog(this, "Notitie toevoegen", "Weet je zeker dat je deze notitie wilt toevoegen?", "Ja", "Nee", (v) => {
                    if(v == EDialogResult.Ok) {

                        // The note text comes straight from editorNote. After the update, the
                        // notes are fetched again, and stackNotes.ItemsSource is reassigned so the
                        // list shows the new note.
                        Model.UpdateTicket (Model.Ticket.Id, editorNote.Text, () => {

                            Device.BeginInvokeOnMainThread(() => {
                                // Reload notes
                                Model.LoadNotes (Model.Ticket.Id, () => {

                                    Device.BeginInvokeOnMainThread(() => {

                                        // Rebind
                                        stackNotes.ItemsSource = Model.Notes;
                                    });
                                });  
                            });

                        });
                    }
                });
            }
        }

        public void Load () {
            
        }
    }

}
