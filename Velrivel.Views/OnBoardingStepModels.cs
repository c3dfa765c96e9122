/*
 * Two onboarding steps that set a template plus a translated title and description from fixed
 * keys, and never block the user from continuing. The start step loads nothing. The end step's
 * LoadData may start an DALTAVOApiCalls venue call, showing IsLoading until its callback runs, and
 * then saves logged-in data through LoginLogic.
 */
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using System.ComponentModel;
using Velrivel.Views.Objects;
using Velrivel.Views.Logic;
using Velrivel.Forms;
using Velrivel.Models;
using Velrivel.Views;
using Rg.Plugins.Popup.Services;
using CarouselView.FormsPlugin.Abstractions;
using Velrivel.Views.Logic.Login;
using Velrivel.AppLogic.Base;
using MobileCMS_DTO;

namespace Velrivel.Views
{
    public class OnBoardingStartModel : OnBoardingModel, IOnBoarding
    {
        ResourceDictionary _resources;
        OnBoardingBasePage _next;

        public string Title { get; set; }
        public string Description { get; set; }

        public OnBoardingStartModel(ResourceDictionary resources, OnBoardingBasePage next)
        {
            _resources = resources;
            _next = next;

            // The resource dictionary must hold a DataTemplate under this key, otherwise the
            // lookup or the cast throws while the model is being constructed.
            Template = (DataTemplate)_resources["OnBoardingStartTemplate1"];
            Title = Translation["onboarding_start_title"];
            Description = Translation["onboarding_start_description"];
        }

        public void LoadData()
        {
            
        }

        public bool CanContinue()
        {
            // Always true, so this step never holds the flow back, and GetStatusMessage has no
            // message to give.
            return true;
        }

        public string GetStatusMessage()
        {
            return "";
           
        }
    }

    

    public class OnBoardingEndModel : OnBoardingModel, IOnBoarding
    {
        ResourceDictionary _resources;
        OnBoardingBasePage _next;
    
        public string Title { get; set; }
        public string Description { get; set; }


        public OnBoardingEndModel(ResourceDictionary resources, OnBoardingBasePage next)
        {
            _resources = resources;
            _next = next;

            Template = (DataTemplate)_resources["OnBoardingEndTemplate1"];
            Title = Translation["onboarding_end_title"];
            Description = Translation["onboarding_end_description"];
        }

       
        public void LoadData()
        {
            // The venue call runs only when one of these three flags is set. IsLoading stays true
            // until the call's callback clears it.
            if (DALTAVOApiCalls.IsTelbeRex || DALTAVOApiCalls.IsTelbeRexPL || DALTAVOApiCalls.IsLannoVex)
            {
                IsLoading = true;
                DALTAVOApiCalls.SetVenueFromVelrivelApp(null, (s) => IsLoading = false);
            }
            // This runs straight after starting the venue call, without waiting for its callback,
            // and it also runs when no flag is set.
            LoginLogic.SaveOldAppLoggedInData();
        }

        public bool CanContinue()
        {
            return true;
        }

        public string GetStatusMessage()
        {
            return "";

        }
    }

    
}
