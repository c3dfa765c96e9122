/*
 * Code-behind for the MilaTo sign-in page. If a token is already stored it pushes
 * MilatoContentPage at once. Otherwise it binds a new MilatoLogInModel and copies entry text into
 * it on every change. The button and the password entry's Completed event both call the static
 * LogIn with the current values.
 */
using Velrivel;
using MobileCMS_DTO;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Velrivel.Core.PCL;

namespace Velrivel.Forms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MilatoLogInPage : CContentPage
    {
        MilatoLogInModel model;

        public string AccesToken { get; set; }

        public MilatoLogInPage(MobileCMS_DTO.Objects.AppSection section)
                : base(section)
        {
            InitializeComponent();

            MilatoLogo.Source = ImageSource.FromResource("Velrivel.Forms.Resources.img.milato_logo.jpg");
            MilatoLogo.Aspect = Aspect.AspectFill;

            // model.username and model.password are read when the button is clicked, so the latest
            // copied entry text is used.
            LogInButton.Clicked +=  async (sender,e) => MilatoLogInModel.LogIn(model.username,model.password, Section);

            // Same key that LogIn writes and CheckAccesToken reads.
            if (UserData.GetString("MilatoAccesToken", "") != "")
            {
                Navigation.PushAsync(new MilatoContentPage(Section));
            }
            else
	        {
                model = new MilatoLogInModel();

                BindingContext = model;
                model.Section = section;

                UsernameEntry.TextChanged += (object sender, TextChangedEventArgs e) =>
                {
                    model.username = UsernameEntry.Text;
                };

                PasswordEntry.TextChanged += (object sender, TextChangedEventArgs e) =>
                {
                    model.password = PasswordEntry.Text;
                };


                // Pressing return in the username field moves focus to the password field instead
                // of signing in.
                UsernameEntry.Completed += (sender, e) =>
                {
                    PasswordEntry.Focus();
                };

                PasswordEntry.Completed += (sender, e) =>
                {
                    MilatoLogInModel.LogIn(model.username, model.password, Section);
                };
	        }
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
        }


    }
}
