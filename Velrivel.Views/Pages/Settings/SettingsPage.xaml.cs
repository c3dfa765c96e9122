/*
 * The app's settings: push messages on or off and per interest category, the selected branch (when
 * the app has branches), the language (when the app has more), and the app's name and version.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Maui.Controls;
using MobileCMS_DTO.GenericObjects;
using MobileCMS_DTO.Objects;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using Velrivel.Models;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Logic;
using Velrivel.Views.Interfaces;
using Velrivel.Views.Pages.Base;

namespace Velrivel.Views
{
    public partial class SettingsPage : ContentPage
    {
        SettingsModel _model;

        public SettingsPage(AppSection section)
        {
            InitializeComponent();

            _model = new SettingsModel(section);
            _model.Navigation = Navigation;
            BindingContext = _model;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, so the push state, branch name and interest categories are
            // read again after returning from pages this model opens.
            _model.Reload();
        }
    }

    /// <summary>
    /// Most properties are read live from app services and local data rather than stored, so Reload
    /// only has to raise their change notifications. InterestCategories is the one list it fetches
    /// and keeps.
    /// </summary>
    public class SettingsModel : BaseModel
    {
        public SettingsModel(AppSection section)
        {
            Section = section;
        }

        public bool PushEnabled
        {
            // With no push service this reads false.
            get { return Interface.PushService?.IsPushEnabled() == true; }
            set
            {
                // Returns early when the value matches, so a binding echoing the current state
                // triggers nothing.
                if (value == PushEnabled)
                    return;

                // Push is enabled directly, and the flag stored, only the first time it is
                // switched on. Switching it off, or on again once the flag is stored, opens the
                // push settings instead.
                if (value && !App.LocalData.GetBool("onboarding_push_firsttime"))
                {
                    Interface.PushService.EnablePush();
                    App.LocalData.SetBool("onboarding_push_firsttime", true);
                }
                else
                {
                    Interface.PushService.OpenPushSettings();
                }

                // Raised after the action so the switch re-reads the service's actual state, which
                // may still differ from the value just set.
                OnPropertyChanged(nameof(PushEnabled));
            }
        }

        public bool HasBranches
        {
            get { return App.Logic.AppHasBranches(); }
        }

        public string BranchName
        {
            get { return App.LocalData.GetString(LocalData.BRANCH_NAME, string.Empty); }
        }

        public List<SettingsItem> InterestCategories { get; set; }

        public bool HasLanguages
        {
            get { return !string.IsNullOrEmpty(App.Settings.AppSupportedLanguages); }
        }

        public string AppInfo
        {
            // The app name, a space, then the assembly version in its four-part form.
            get { return string.Format("{0} {1}", App.I.Config.AppName, typeof(SettingsPage).Assembly.GetName().Version); }
        }

        public Command ChangeBranchCommand
        {
            get
            {
                // Each read gives a new command. Each run pushes a fresh branch onboarding page
                // onto this page's navigation stack.
                return new Command(async () =>
                {
                    var page = new OnBoardingBasePage(OnBoardingType.Branch, null, 1, 1);
                    await Navigation.PushAsync(page);
                });
            }
        }

        public Command ChangeLanguageCommand
        {
            get
            {
                return new Command(async () =>
                {
                    var page = new OnBoardingBasePage(OnBoardingType.Language, null, 1, 1);
                    await Navigation.PushAsync(page);
                });
            }
        }

        /// <summary>
        /// Re-raises the live properties, then fetches the group categories. The callback builds
        /// one selectable item per category, marked selected when push for that id is registered as
        /// an interest.
        /// </summary>
        public void Reload()
        {
            OnPropertyChanged(nameof(PushEnabled));
            OnPropertyChanged(nameof(BranchName));

            ContribItemLoader.GetContribItems(new CategoryData(MobileCMS_DTO.ContentType.Groups), string.Empty, null, list =>
            {
                // A null list leaves the previous categories in place.
                if (list == null)
                    return;

                var pushSettings = new UserPushSettings();
                InterestCategories = list.Cast<Category>().Select(x => new SettingsItem
                {
                    Title = x.Name,
                    IdStr = x.ContribId.ToString(),
                    Type = SettingsType.InterestCategorySelection,
                    Selected = pushSettings.PushIsRegistered(x.ContribId.ToString(), UserPushSettings.PushType.Interest)
                }).ToList();

                // Any property change on an item writes that item's current Selected state to the
                // interest push list, adding or removing its id.
                foreach (var item in InterestCategories)
                    item.PropertyChanged += (sender, e) => pushSettings.AddAndRemoveToList(item.IdStr, UserPushSettings.PushType.Interest, item.Selected);

                // InterestCategories has a plain setter without notification, so the binding is
                // told here.
                OnPropertyChanged(nameof(InterestCategories));
            });
        }
    }
}
