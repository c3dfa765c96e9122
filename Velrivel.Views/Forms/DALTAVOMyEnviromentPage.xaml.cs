/*
 * Page that points members to their online account, FAQ and contact pages. It binds to an
 * DALTAVOMyEnviromentModel and, when DALTAVOApiCalls.IsLannoVex is set, swaps in the SC-suffixed
 * translation texts and centers the bottom block. Each tap handler picks its address from
 * whichever of IsTelbeRex and IsLannoVex holds, so if neither flag is set nothing opens, and if
 * both are set both addresses open in turn.
 */
using System;
using Velrivel.Core.PCL;
using Velrivel.Forms;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Forms
{
	public partial class DALTAVOMyEnviromentPage : CContentPage
	{
        DALTAVOMyEnviromentModel Model;
        public DALTAVOMyEnviromentPage (AppSection section):base(section)
		{
			InitializeComponent ();
            Model = new DALTAVOMyEnviromentModel();
            // The XAML bindings read from this model, and the Translation lookups below go through
            // it too.
            this.BindingContext = Model;

            if (DALTAVOApiCalls.IsLannoVex)
            {
                titleLabel.Text = Model.Translation["daltavo_myenviromenttitleSC"];
                introLabel.Text = Model.Translation["daltavo_myenviromenttext1SC"];
                intro2Label.Text = Model.Translation["daltavo_myenviromenttext2SC"];
                bottomTitle.Text = Model.Translation["daltavo_loginBottomTitleSC"];
                bottomText.Text = Model.Translation["daltavo_myenviromentbottomSC"];

                // Centering applies only in the IsLannoVex case; otherwise the XAML layout stays as
                // defined.
                bottomstacklayout.HorizontalOptions = LayoutOptions.CenterAndExpand;
                bottomTitle.HorizontalOptions = LayoutOptions.CenterAndExpand;
                bottomText.HorizontalOptions = LayoutOptions.CenterAndExpand;
                bottomText.HorizontalTextAlignment = TextAlignment.Center;
                bottomTitle.HorizontalTextAlignment = TextAlignment.Center;
            }


            
		}
        /// <summary>
        /// Activation and login open the same account address for each club.
        /// </summary>
        void OnActivateTapped(object sender, EventArgs e)
        {
            if(DALTAVOApiCalls.IsTelbeRex)Launcher.OpenAsync(new Uri("https://mijn.gymone.example/"));
            if (DALTAVOApiCalls.IsLannoVex) Launcher.OpenAsync(new Uri("https://mijn.gymtwo.example/"));
        }

        void OnInlogTapped(object sender, EventArgs e)
        {
            if (DALTAVOApiCalls.IsTelbeRex) Launcher.OpenAsync(new Uri("https://mijn.gymone.example/"));
            if (DALTAVOApiCalls.IsLannoVex) Launcher.OpenAsync(new Uri("https://mijn.gymtwo.example/"));
        }

        void OnQuestionsTapped(object sender, EventArgs e)
        {
            // This address carries tracking query parameters and a fragment that jumps to a
            // section of the FAQ.
            if(DALTAVOApiCalls.IsTelbeRex)Launcher.OpenAsync(new Uri("https://www.gymone.example/veelgestelde-vragen?utm_source=app&utm_medium=app&utm_campaign=app_mijn_profiel#Mijn%20Omgeving"));
            if (DALTAVOApiCalls.IsLannoVex) Launcher.OpenAsync(new Uri("https://www.gymtwo.example/faq"));
        }

        void OnContactTapped(object sender, EventArgs e)
        {
            if(DALTAVOApiCalls.IsTelbeRex)Launcher.OpenAsync(new Uri("https://www.gymone.example/contact?utm_source=app&utm_medium=app&utm_campaign=app_mijn_profiel"));
            if (DALTAVOApiCalls.IsLannoVex) Launcher.OpenAsync(new Uri("https://www.gymtwo.example/contact"));
        }
	}
}
