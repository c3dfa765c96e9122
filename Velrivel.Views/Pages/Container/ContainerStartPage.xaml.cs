/*
 * Shows the welcome screen before an app is chosen. The page builds a ContainerBaseModel, takes
 * the button text from its translations and picks the title and intro text by the configured app
 * type. For two app ids it uses fixed translation keys instead of the model's welcome text.
 * Tapping the button opens the search start page and takes this page off the stack.
 */
using System;
using Velrivel.Views.Controls;
using Velrivel.Views.Models.Container;
using Velrivel.Views.Pages.Container;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Velrivel.AppLogic.Base;


namespace Velrivel.Views.Pages.Container
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContainerStartPage : ContentPage
    {
        public ContainerStartPage()
        {
            InitializeComponent();
            // The welcome screen has no navigation bar, so the user can only move on with the
            // button.
            NavigationPage.SetHasNavigationBar(this, false);
            var m = new ContainerBaseModel(Navigation);
            BindingContext = m;
            Resources = new ContainerResources();
            // The button label comes from the translation table, so it is not hard-coded in XAML.
            button.Text = m.Translation["GA VERDER"];
            // App types without a case here keep whatever text the XAML labels define.
            switch (App.I.Config.AppType)
            {
                case AppType.School:
                    {
                        // For this one app id, the School case uses fixed translation keys; every
                        // other School app uses the model's WelcomeTitle and WelcomeIntro.
                        if (App.I.Config.AppId == 1731)
                        {
                            labelTitle.Text = m.Translation["welkom_text_inapp_school"];
                            label.Text = m.Translation["welkom_text_inapp_long_school"];
                        }

                        else
                        {
                            labelTitle.Text = m.WelcomeTitle;
                            label.Text = m.WelcomeIntro;
                        }
                              
                        break;
                    }
                case AppType.Gym:
                    {
                        // Gym, Insurance and Funeral each have their own title key but share the
                        // generic long-text key.
                        labelTitle.Text = m.Translation["welkom_text_inapp_gym"];
                        label.Text = m.Translation["welkom_text_inapp_long"];
                        break;
                    }
                case AppType.Bizz:
                    {
                        // use fallback text
                        if (App.I.Config.AppId == 1750)
                        {
                            labelTitle.Text = m.Translation["welkom_text_inapp_bizz"];
                            label.Text = m.Translation["welkom_text_inapp_long"];
                        }

                        else
                        {
                            labelTitle.Text = m.WelcomeTitle;
                            label.Text = m.WelcomeIntro;
                        }
                        
                        break;
                    } 
                case AppType.Insurance:
                    {
                        labelTitle.Text = m.Translation["welkom_text_inapp_insurance"];
                        label.Text = m.Translation["welkom_text_inapp_long"];
                        break;
                    }
                case AppType.Funeral:
                    {
                        labelTitle.Text = m.Translation["welkom_text_inapp_funeral"];
                        label.Text = m.Translation["welkom_text_inapp_long"];
                        break;
                    }
            }
        }

        /// <summary>
        /// The search page is pushed first and this page is removed after, so the new page is
        /// already on the stack and going back skips the welcome screen.
        /// </summary>
        async void Start_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new ContainerSearchStartPage());
            Navigation.RemovePage(this);
        }
    }
}
