/*
 * Drives a paged setup wizard for the container app: ContainerModel holds an array of page models
 * and an index, and every page advances through the same NextPage callback. Pages derive from
 * ContainerPageBaseModel, which lets a page block advancing, react to being entered or left, and
 * contribute setup tasks. The last page gathers the setup tasks of all pages when entered and
 * waits for them. Its start command then replaces the application's main page.
 */
using Velrivel.Views.Data.Loader;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Maui.Controls;
using MobileCMSServiceReference;
using System.Threading.Tasks;
using Velrivel.Views.Helper;

namespace Velrivel.Views.Models.Container.Style3
{
    public class ContainerModel : Velrivel.Models.BaseModel
    {
        private int currentPage;
        private ContainerPageBaseModel[] pages;

        public int CurrentPage
        {
            get { return currentPage; }
            // Raises change notifications for both CurrentPage and ShowContinueButton, because the
            // button depends on the page shown.
            set { Set(ref currentPage, value, nameof(CurrentPage), nameof(ShowContinueButton)); }
        }

        public IEnumerable<ContainerPageBaseModel> Pages { get { return pages; } }
        public int TotalPages { get; set; }

        /// <summary>
        /// Reads the current page's flag, so CurrentPage must stay within the bounds of the pages
        /// array.
        /// </summary>
        public bool ShowContinueButton { get => pages[CurrentPage].ShowContinueButton; }

        public Thickness Inset { get; set; }

        public ImageSource BackgroundImage { get
            {
                return ImageLoader.GetPng("container", "v3.vo.background.png");
            }
        }
        public ImageSource LogoImage
        {
            get
            {
                return ImageLoader.GetPng("container", "v3.vo.logo.png");
            }
        }

        /// <summary>
        /// Each read creates a new Command wrapping NextPage.
        /// </summary>
        public Command NextPageCommand
        {
            get { return new Command(NextPage); }
        }

        public ContainerModel()
        {
            // The app-select page is kept in a local so that the icon page's factory can read its
            // SelectedApp later.
            var appSelectModel = new ContainerAppsPageModel(NextPage) { NextPage = NextPage };
            // Default flow is start, app selection, icon selection, setup complete. The icon page
            // gets a factory rather than a value, so SelectedApp is read only when that page asks
            // for it; a null Id becomes -1 and a null LoadIconsFromBlob becomes true.
            pages = new ContainerPageBaseModel[]
            {
                new ContainerStartPageModel(NextPage),
                appSelectModel,
                new ContainerIconSelectModel(
                    NextPage,
                    () => new MobileCMSServiceReference.ContainerApp()
                    {
                        AppId = appSelectModel.SelectedApp.Id ?? -1,
                        LoadIconsFromBlob = appSelectModel.SelectedApp.LoadIconsFromBlob ?? true,
                        Location = appSelectModel.SelectedApp.Location,
                        Name = appSelectModel.SelectedApp.Name
                    }),
                new ContainerSetupCompleteModel(
                    NextPage,
                    () => {
                        // Reads the pages field when called, not when built, so after SetupApp
                        // swaps the array this gathers the new pages' tasks.
                        return pages.SelectMany(x => x.SetupTasks);
                    })
            };
            TotalPages = pages.Length;
        }

        /// <summary>
        /// Replaces the flow with config download, icon selection and setup complete for the given
        /// app secret; the icon page takes app id, location and name from the downloaded config and
        /// always loads icons from blob.
        /// </summary>
        public void SetupApp(string appSecret)
        {
            var downloader = new ContainerDownloadAppConfigModel(NextPage, appSecret);
            pages = new ContainerPageBaseModel[]
            {
                downloader,
                new ContainerIconSelectModel(
                    NextPage,
                    () => new MobileCMSServiceReference.ContainerApp()
                    {
                        AppId = downloader.Config.AppId,
                        Location = downloader.Config.Location,
                        Name = downloader.Config.AppName,
                        LoadIconsFromBlob = true
                    }),
                new ContainerSetupCompleteModel(
                    NextPage,
                    () => {
                        return pages.SelectMany(x => x.SetupTasks);
                    })
            };
            TotalPages = pages.Length;
            // NextPage calls OnEnter only on pages it moves to, so the first page of the new flow
            // is entered here explicitly.
            downloader.OnEnter();
            // Pages and TotalPages have no notifying setters, so bound views learn of the new
            // array only through these calls.
            OnPropertyChanged(nameof(Pages));
            OnPropertyChanged(nameof(TotalPages));
        }

        /// <summary>
        /// Advances only when a next page exists and the current page allows it, calling OnLeave,
        /// then changing the index, then OnEnter. With four pages and CurrentPage 3, 4 &gt; 4 is
        /// false and nothing happens.
        /// </summary>
        public void NextPage()
        {
            if(pages.Length>(CurrentPage+1) && pages[currentPage].CanGoNext())
            {
                pages[currentPage].OnLeave();
                CurrentPage++;
                pages[currentPage].OnEnter();
            }
        }
    }

    /// <summary>
    /// Onboarding page that always shows its continue button and never blocks advancing.
    /// </summary>
    public class ContainerOnboardingLogin : ContainerPageBaseModel
    {
        public ImageSource WelcomeImage
        {
            get
            {
                return ImageLoader.GetContainerSvg("container", "v3.vo.Login.svg");
            }
        }

        public override bool ShowContinueButton => true;

        public ContainerOnboardingLogin()
        {
        }

        public override bool CanGoNext()
        {
            return true;
        }
    }

    /// <summary>
    /// Same behaviour as ContainerOnboardingLogin, with its own image.
    /// </summary>
    public class ContainerOnboardingPush : ContainerPageBaseModel
    {
        public ImageSource WelcomeImage
        {
            get
            {
                return ImageLoader.GetContainerSvg("container", "v3.vo.Push.svg");
            }
        }

        public override bool ShowContinueButton => true;

        public ContainerOnboardingPush()
        {
        }

        public override bool CanGoNext()
        {
            return true;
        }
    }

    /// <summary>
    /// Base of every wizard page: subclasses decide whether advancing is allowed and may override
    /// the enter and leave hooks and the tasks awaited on the final page.
    /// </summary>
    public abstract class ContainerPageBaseModel : Velrivel.Models.BaseModel
    {
        public Command NextPageCommand
        {
            // CanGoNext becomes the command's CanExecute; a new command is built on each read, so
            // it reflects the page's state at that time.
            get { return new Command(NextPage, CanGoNext); }
        }

        public abstract bool CanGoNext();

        public Action NextPage { get; set; }

        /// <summary>
        /// Get-only auto-property with no initialiser, so the continue button is hidden unless a
        /// subclass overrides it.
        /// </summary>
        public virtual bool ShowContinueButton { get; }

        public virtual void OnEnter()
        {
        }

        public virtual void OnLeave()
        {
        }

        /// <summary>
        /// Defaults to no tasks; ContainerSetupCompleteModel awaits the tasks of all pages
        /// together.
        /// </summary>
        public virtual IEnumerable<Task<bool>> SetupTasks
        {
            get
            {
                return new Task<bool>[0];
            }
        }
    }

    public class ContainerSetupCompleteModel : ContainerPageBaseModel
    {
        public ImageSource Icon
        {
            get
            {
                return ImageLoader.GetContainerSvg("container", "v3.vo.Icon.svg");
            }
        }

        public Command StartAppCommand
        {
            get { return new Command(StartApp); }
        }

        /// <summary>
        /// Supplied by ContainerModel, it yields the Task&lt;bool&gt; items of all pages, accepted
        /// here as plain tasks, so their bool results are not read.
        /// </summary>
        private readonly Func<IEnumerable<Task>> getSetupTasks;
        public ContainerSetupCompleteModel(Action nextPage, Func<IEnumerable<Task>> getSetupTasks)
        {
            this.getSetupTasks = getSetupTasks;
            this.NextPage = nextPage;
        }

        public override void OnEnter()
        {
            HandleSetupTasks();
        }

        /// <summary>
        /// Keeps IsLoading set while all setup tasks are awaited together; with no tasks, WhenAll
        /// completes at once. It runs each time the page is entered.
        /// </summary>
        private async void HandleSetupTasks()
        {
            IsLoading = true;

            await Task.WhenAll(getSetupTasks());

            IsLoading = false;
        }

        /// <summary>
        /// Marks the app as running inside the container, replaces the main page with the first
        /// page from StartLogic, then logs an install message through UsageStats.
        /// </summary>
        private void StartApp()
        {
            AppLogic.Base.StartLogic logic = new AppLogic.Base.StartLogic();
            AppLogic.Base.App.Logic.IsContainer = true;
            Application.Current.MainPage = logic.GetFirstPage(false);
            AppLogic.Base.UsageStats.I.AddAppLogMessage(AppLogic.Base.UsageStats.MESSAGE_INAPP_INSTALLAPP, String.Empty);
        }

        public override bool CanGoNext()
        {
            return true;
        }
    }

    /// <summary>
    /// First wizard page, showing a welcome image and a translated title and subtitle; advancing is
    /// always allowed.
    /// </summary>
    public class ContainerStartPageModel : ContainerPageBaseModel
    {
        public ImageSource WelcomeImage
        {
            get
            {
                return ImageLoader.GetContainerSvg("container", "v3.vo.Welcome.svg");
            }
        }

        public string Title
        {
            get
            {
                return Translation["container_v3_onboarding_title"];
            }
        }

        public string SubTitle
        {
            get
            {
                return Translation["container_v3_onboarding_subtitle"];
            }
        }

        public ContainerStartPageModel(Action nextPage)
        {
            NextPage = nextPage;
        }

        public override bool CanGoNext()
        {
            return true;
        }
    }
}
