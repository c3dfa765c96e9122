/*
 * Shows the user's completed workouts from the fitness service. OnAppearing creates a
 * MilatoContentModel, binds the page to it and hands it a callback. Each time the callback runs,
 * it switches to the main thread and updates the view from the model's state. On failure it clears
 * the stored token and leaves the page; otherwise it fills the list, trims the navigation stack
 * once on Android, loads the logo and hides the loader. The BackFromWOTW flag in UserData decides
 * whether appearing rebuilds the model or keeps the existing one.
 */
using System;
using System.Linq;
using System.Text;
using Velrivel.Core.PCL;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Debug = System.Diagnostics.Debug;

namespace Velrivel.Forms
{
    public partial class MilatoContentPage : CContentPage
    {
        /// <summary>
        /// Assigned only in OnAppearing; the callback reads its state when it runs.
        /// </summary>
        MilatoContentModel model;
        public string AccesToken { get; set; }
        public AppSection Section { get; set; }
        
        public Action action1 { get; set; }

        public MilatoContentPage(AppSection section) : base(section)
        {
            InitializeComponent();
            
            Section = section;

            workoutsLabel.IsVisible = true;
            challengesLabel.IsVisible = true;

            CompletedWorkoutsListView.ItemTapped += (sender, e) =>
            {
                if (e == null) return; //has been set to null, do not 'process' tapped event
                ((ListView)sender).SelectedItem = null; //de-select the row
            };
        }

        protected override async void OnAppearing()
        {
            // Captured by the callback, so the navigation-stack trim below runs at most once for
            // the callback built in this call, however often it is invoked.
            int i = 0;
            action1 = () =>
            {
                // All view changes are marshalled to the main thread, so the callback can be
                // invoked from any thread.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (model.GetDataFailed)
                    {
                        await DisplayAlert("Problemen ophalen data", "Er zijn problemen opgetreden tijdens het ophalen van de data, probeer opnieuw in te loggen", "Ok");
                        // Clearing the token makes HelpersMilato's GET methods return null until
                        // the user logs in again; the page is then popped and the rest of the
                        // callback is skipped.
                        UserData.PutString("MilatoAccesToken", "");
                        await Navigation.PopAsync(true);
                        return;
                    }

                    if (model.CompletedWorkoutsList != null)
                    {


                        if (model.CompletedWorkoutsList.Count == 0)
                        {
                            NoWorkoutStack.IsVisible = true;
                        }

                        if (model.CompletedWorkoutsList.Count > 0)
                        {
                            CompletedWorkoutsListView.ItemsSource = model.CompletedWorkoutsList;

                            if (i == 0)
                            {
                                i++;
                                // With exactly three pages on Android, the two below this one are
                                // removed. For example, [home, login, this] becomes [login, this]
                                // after the first removal and [this] after the second, so back
                                // navigation no longer reaches login.
                                if (Navigation.NavigationStack.Count == 3)
                                {
                                    if (DeviceInfo.Platform == DevicePlatform.Android)
                                    {
                                        Page homePage = Navigation.NavigationStack[0];
                                        Navigation.RemovePage(homePage);
                                        Page loginPage = Navigation.NavigationStack.First();
                                        Navigation.RemovePage(loginPage);

                                    }
                                }
                            }
                        }
                    }

                    // ImageUri must be a non-null absolute address; otherwise the Uri constructor
                    // throws before the loader is hidden.
                    Uri uri = new Uri(model.ImageUri);
                    MilatoLogo.Source = ImageSource.FromUri(uri);

                    Loader.IsVisible = false;
                    MilatoLogo.IsVisible = true;

                });
            };

            // The "false" default means a missing flag also rebuilds the model. When the flag is
            // "true", the existing model and list are kept and the flag is reset, so the next
            // appearance rebuilds.
            if (UserData.GetString("BackFromWOTW", "false") == "false")
            {
                model = new MilatoContentModel(Section, action1);
                this.BindingContext = model;
                CompletedWorkoutsListView.ItemsSource = model.CompletedWorkoutsList;
            }

            if (UserData.GetString("BackFromWOTW", "false") == "true")
            {
                UserData.PutString("BackFromWOTW", "false");
            }
        }

        protected override void OnDisappearing()
        {
            // Set each time the page disappears, including when another page is pushed over it.
            UserData.PutString("BackFromContent", "true");
            base.OnDisappearing();

        }

    }
}
