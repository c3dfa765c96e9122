namespace Velrivel.Views.Models.OnBoarding
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using Velrivel.AppLogic.Base;
    using Velrivel.Core.PCL;
    using Velrivel.Models;
    using Velrivel.Views.Data.Extensions;
    using Microsoft.Maui.Controls;

    /// <summary>
    /// The onboarding select languag model.
    /// </summary>
    public class OnboardingSelectLanguageModel : OnBoardingModel, IOnBoarding
    {
        #region Fields

        /// <summary>
        /// The _languages.
        /// </summary>
        private IEnumerable<AvailableLanguage> _languages;

        /// <summary>
        /// The selected language.
        /// </summary>
        private AvailableLanguage selectedLanguage;

        /// <summary>
        /// The _resources.
        /// </summary>
        private ResourceDictionary _resources;

        /// <summary>
        /// The _next.
        /// </summary>
        private OnBoardingBasePage _next;

        private string currentLanguage;


         #endregion

        #region Class

        /// <summary>
        /// The available language.
        /// </summary>
        public class AvailableLanguage : BaseModel
        {
            #region Fields

            /// <summary>
            /// The selected.
            /// </summary>
            private bool selected;

            #endregion

            #region Constructors

            /// <summary>
        /// Initializes a new instance of the <see cref="AvailableLanguage"/> class.
        /// </summary>
        /// <param name="languageCode">
        /// The language code.
        /// </param>
        public AvailableLanguage(string languageCode)
            {
                this.LanguageCode = languageCode;
            }

            #endregion

            #region Properties

            /// <summary>
        /// Gets the language code.
        /// </summary>
        public string LanguageCode { get; }

            /// <summary>
        /// Gets the native name.
        /// </summary>
        public string NativeName => new CultureInfo(this.LanguageCode).NativeName.CapitalizeFirst();

            /// <summary>
        /// Gets or sets a value indicating whether selected.
        /// </summary>
        public bool Selected
            {
                get => this.selected;
                set => this.Set(ref selected, value);
            }

            #endregion
        }

        #endregion

        #region Properties    

        /// <summary>
        /// Gets or sets the languages.
        /// </summary>
        public IEnumerable<AvailableLanguage> Languages
        {
            get => this._languages;
            set => this.Set(ref this._languages, value);

        }

        /// <summary>
        /// Gets the select command.
        /// </summary>
        public Command<AvailableLanguage> SelectCommand
        {
            get => new Command<AvailableLanguage>(
                x =>
                    {
                        this.SelectedLanguage = x;
                    });

        }

        /// <summary>
        /// Gets or sets the selected language.
        /// </summary>
        public AvailableLanguage SelectedLanguage
        {
            get => this.selectedLanguage;
            set
            {
                if (value == null && value == this.SelectedLanguage)
                {
                    return;
                }

                this.Set(ref this.selectedLanguage, value);
                foreach (var language in this.Languages)
                {
                    language.Selected = language == value;
                }
            }
        }

        #endregion

        #region Members



        /// <summary>
         /// Initializes a new instance of the <see cref="OnboardingSelectLanguageModel"/> class.
         /// </summary>
         /// <param name="resources">
         /// The resources.
         /// </param>
         /// <param name="next">
         /// The next.
         /// </param>
         public OnboardingSelectLanguageModel(ResourceDictionary resources, OnBoardingBasePage next)

         {
             this._resources = resources;
             this._next = next;

             this.Template = (DataTemplate)this._resources["OnboardingLanguageSelectTemplate1"];
         }

        /// <summary>
        /// The on navigated.
        /// </summary>
        public override void OnNavigated()
        {
            if (this._next == null)
            {
                if (!this.SelectedLanguage.LanguageCode.Equals(this.currentLanguage, StringComparison.CurrentCultureIgnoreCase))
                {
                    DependencyService.Get<ILocalization>().SaveLanguageCode(this.SelectedLanguage.LanguageCode);
                   
                }
                else if (!this.SelectedLanguage.LanguageCode.Equals( DependencyService.Get<ILocalization>().GetSavedLanguageCode(), StringComparison.CurrentCultureIgnoreCase)){
                    DependencyService.Get<ILocalization>().SetSavedLanguageCode(this.selectedLanguage.LanguageCode);
                }
            }
        }

        /// <summary>
        /// The can continue.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool CanContinue()
        {
            if (this.SelectedLanguage != null)
            {
                if (!this.SelectedLanguage.LanguageCode.Equals(this.currentLanguage, StringComparison.CurrentCultureIgnoreCase))
                {
                    DependencyService.Get<ILocalization>().SaveLanguageCode(this.SelectedLanguage.LanguageCode);
                }
                else if (!this.SelectedLanguage.LanguageCode.Equals(DependencyService.Get<ILocalization>().GetSavedLanguageCode(), StringComparison.CurrentCultureIgnoreCase))
                {
                    DependencyService.Get<ILocalization>().SetSavedLanguageCode(this.selectedLanguage.LanguageCode);
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// The get status message.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public string GetStatusMessage()
        {
            return string.Empty;
        }

        /// <summary>
        /// The load data.
        /// </summary>
        public void LoadData()
        {
            var langKeys = App.Settings.AppSupportedLanguages;
            var languages = ("NL," + langKeys).Split(',');

              
            this.Languages = (from x in languages select new AvailableLanguage(x)).ToArray();
            var currentCulture = System.Globalization.CultureInfo.CurrentUICulture;
            
            currentLanguage = currentCulture.TwoLetterISOLanguageName;
            this.SelectedLanguage =
                this.Languages.FirstOrDefault(x => x.LanguageCode.Equals(currentLanguage, StringComparison.CurrentCultureIgnoreCase));
        }

        #endregion
    }
}
