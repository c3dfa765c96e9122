/*
 * Registers this repository with the MAUI DependencyService. It navigates relative to whatever
 * page is currently Application.Current.MainPage. After a new root page is set, it starts
 * background startup checks: polls, a startup notification, a saved push payload and pending
 * document approvals. It also turns push and deeplink data that was saved to local storage or to a
 * JSON file into alerts and page openings. Two flags are kept across calls: one stops overlapping
 * deeplink runs and one stops stacked claim-form alerts.
 */
[assembly: Microsoft.Maui.Controls.Dependency(typeof(Velrivel.Views.Repositories.Implements.NavigationRepository))]

namespace Velrivel.Views.Repositories.Implements {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Linq;
    using System.Text.Json;
    using System.Threading.Tasks;
    using Velrivel.AppLogic.Base;
    using Velrivel.Core.PCL;
    using Velrivel.Views.Data.Loader;
    using Velrivel.Views.Helper;
    using Velrivel.Views.Helper.Interfaces;
    using Velrivel.Views.Interfaces;
    using Velrivel.Views.Logic;
    using Velrivel.Views.Pages.Base;
    using Velrivel.Views.Pages.Generic;
    using Velrivel.Views.Repositories.Interfaces;
    using Microsoft.Maui.ApplicationModel;
    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Storage;
    using MobileCMS_DTO;
    using MobileCMS_DTO.Objects;

    [SuppressMessage("ReSharper", "SimplifyLinqExpressionUseAll", Justification = "<Pending>")]
    public class NavigationRepository : INavigationRepository {
        /// <summary>
        /// Backing field for IsAlertActive. While it is true, AlertAndOpenDeeplink returns without
        /// showing anything.
        /// </summary>
        private bool _isChatAlertActive;
        /// <summary>
        /// Set while DoDeeplinkLogic runs, so a second call made during the awaited alerts returns
        /// at once instead of reading the same storage keys twice.
        /// </summary>
        private bool _deeplinkActive;

        public NavigationRepository() { }

        public Page CurrentPage => Application.Current.MainPage;

        /// <summary>
        /// Gives the type of the visible page's binding context. A BaseNavigationPage root is
        /// unwrapped to its top page first. The result is null when that page has no binding
        /// context.
        /// </summary>
        public Type CurrentPageViewType {
            get {
                if (this.CurrentPage is BaseNavigationPage navigationPage) {
                    return navigationPage.CurrentPage.BindingContext?.GetType();
                }

                return this.CurrentPage.BindingContext?.GetType();
            }
        }

        public async Task PopModelAsync() {
            await this.CurrentPage.Navigation.PopModalAsync();
        }

        public async Task PopPageAsync() {
            await this.CurrentPage.Navigation.PopAsync();
        }

        /// <summary>
        /// Pushes onto the navigation stack of the current MainPage, passing only the animate flag
        /// through.
        /// </summary>
        public async Task PushPageAsync(Page page, bool cleanStackToRoot = false, bool animate = true, object parameter = null) {
            await this.CurrentPage.Navigation.PushAsync(page, animate);
        }

        /// <summary>
        /// Replaces the whole root page, so the previous page and its navigation stack are no
        /// longer shown.
        /// </summary>
        public async Task ResetPageRoot(Page parent, bool asNavigation = false, object parameter = null) {
            Application.Current.MainPage = parent;
        }

        /// <summary>
        /// The root must be replaced first, because the startup checks navigate from CurrentPage,
        /// which is the new root.
        /// </summary>
        public async Task SetPageStartRoot(Page parent, bool asNavigation = false, object parameter = null) {
            await this.ResetPageRoot(parent, asNavigation, parameter);

            await this.ExecuteUserActionTasks();
        }

        /// <summary>
        /// Runs the startup checks on the thread pool and blocks on Wait until the outer delegate
        /// has started them. Task.Run denies child attachment, so the Wait covers only that
        /// delegate. The poll, notification and approval checks can still be running when this
        /// method returns.
        /// </summary>
        private Task ExecuteUserActionTasks() {
            Task.Run(
                () => {
                    // Dont check if onboarding has not been complete
                    if (UserData.GetInt("onboarding_done", 0) == 0) {
                        return;
                    }

                    // Each check is started as its own task, so a slow poll lookup does not delay
                    // the notification or approval checks.
                    var checkPoll = new Task(
                        () => { PollLoader.CheckForActivePoll(this.CurrentPage.Navigation); }, TaskCreationOptions.AttachedToParent);
                    checkPoll.Start(TaskScheduler.Default);

                    var startupNotificationTask = new Task(
                        () => { NotificationItemLoader.GetStartupNotification(null); }, TaskCreationOptions.AttachedToParent);
                    startupNotificationTask.Start(TaskScheduler.Default);

                    // Does the same work as CheckNotification: a saved push payload is shown and
                    // its file deleted.
                    var checkNotification = new Task(
                        () => {
                            var dictionary = LoadDictionary();
                            if (dictionary == null) {
                                return;
                            }

                            var service = DependencyService.Get<INotificationService>();
                            service.SavePushData(dictionary);
                            service.ShowNotification(string.Empty, string.Empty, dictionary);

                            DeleteNotificationFile();
                        });
                    checkNotification.Start(TaskScheduler.Default);

                    // Checking document approval on login
                    if (UserData.GetInt("singlelogin_clientid", 0) == 0) {
                        return;
                    }

                    var checkDocumentApproval = new Task(
                        async () => {
                            // Throttles the approval check to once per seven hours. The next-check
                            // time is written before the request, so a slow or failing request is
                            // not repeated within the window. For example, a check at 09:00 stores
                            // 16:00, and any login before 16:00 skips it.
                            var dtNext = App.LocalData.GetDateTime("timecheck_document_approval");
                            if (dtNext == null || dtNext < DateTime.Now) {
                                App.LocalData.SetDateTime("timecheck_document_approval", DateTime.Now.AddHours(7));

                                var resultSectionIds = await DocumentApprovalLoader.CheckForPendingApproval();
                                // A null result means there is nothing to offer, and no sheet is
                                // shown.
                                if (resultSectionIds == null) {
                                    return;
                                }

                                // Maps each section's display name to its id for the action sheet.
                                // Ids without a known section are skipped. TryAdd keeps the first
                                // id when two sections share a name.
                                var dictionaryOptions = new Dictionary<string, string>();
                                foreach (var sectionId in resultSectionIds) {
                                    var appSection = App.Logic.GetSection(sectionId);
                                    if (appSection != null)
                                        dictionaryOptions.TryAdd(appSection.Name, sectionId);
                                }

                                // Dialogs and navigation must run on the UI thread, while this
                                // code runs on a pool thread.
                                MainThread.BeginInvokeOnMainThread(async void () => {
                                    var translation = TranslationDictionary.Translation;

                                    var response = await this.CurrentPage.DisplayActionSheet(
                                                       translation["approval_in_pending"],
                                                       translation["generic_cancel"],
                                                       null,
                                                       dictionaryOptions.Keys.ToArray());

                                    // Cancel, or a dismissed sheet that returns null or empty,
                                    // ends the flow without navigating.
                                    if (response == translation["generic_cancel"] || string.IsNullOrEmpty(response)) {
                                        return;
                                    }

                                    // The sheet returns the chosen display name, which is mapped
                                    // back to its section id. PageFactory then builds that
                                    // section's page before it is pushed.
                                    var itemPage = dictionaryOptions.FirstOrDefault(x => x.Key == response);
                                    var pageReturn = await PageFactory.Get(App.Logic.GetSection(itemPage.Value));
                                    await this.PushPageAsync(pageReturn);
                                });
                            }
                        }, TaskCreationOptions.AttachedToParent);
                    checkDocumentApproval.Start(TaskScheduler.Default);
                }).Wait();
            return Task.CompletedTask;
        }

        public bool IsAlertActive {
            get => this._isChatAlertActive;
            private set => this._isChatAlertActive = value;
        }

        /// <summary>
        /// Replays a push payload that was saved to disk. If a payload exists, it is stored through
        /// the notification service and shown. The file is then deleted so the same payload is not
        /// shown again.
        /// </summary>
        public Task CheckNotification() {
            var dictionary = LoadDictionary();
            if (dictionary == null) {
                return Task.CompletedTask;
            }

            var service = DependencyService.Get<INotificationService>();
            service.SavePushData(dictionary);
            service.ShowNotification(string.Empty, string.Empty, dictionary);

            DeleteNotificationFile();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Returns null when the file is missing, cannot be read or holds JSON that does not
        /// deserialize. Every caller treats null as "nothing pending".
        /// </summary>
        private static IDictionary<string, string> LoadDictionary() {
            try {
                var filePath = Path.Combine(FileSystem.AppDataDirectory, "notificationdata.json");
                return File.Exists(filePath) ? JsonSerializer.Deserialize<IDictionary<string, string>>(File.ReadAllText(filePath)) : null;
            }
            catch (Exception) {
                return null;
            }
        }

        private static void DeleteNotificationFile() {
            var filePath = Path.Combine(FileSystem.AppDataDirectory, "notificationdata.json");
            if (File.Exists(filePath)) {
                File.Delete(filePath);
            }
        }

        /// <summary>
        /// Asks the user whether to open the section named in a push. On OK it opens the section
        /// and content through the application's IDeepLink. Nothing is shown when popups are turned
        /// off, a chat page is on top, or a claim-form alert is still open.
        /// </summary>
        public async Task AlertAndOpenDeeplink(string sectionName, string sectionId, string contentId, string message = "") {
            // Only throw alert if its not turned off
            if (App.Settings.HidePushReceivedPopup) {
                return;
            }

            // Or not on chatpage
            if (this.CurrentPageIsChatPage()) {
                return;
            }

            // Or there is an alert already active
            if (this.IsAlertActive) {
                return;
            }

            var startApp = Application.Current as IDeepLink;
            var translation = TranslationDictionary.Translation;

            // Only the claim-forms section sets the flag. A second claim-form push is dropped
            // while its alert is open, but alerts for other sections can still stack. The flag is
            // cleared once the alert closes, whatever the answer.
            var section = App.Logic.GetSection(ContentType.ClaimForms);
            if (section != null && section.Id == sectionId) {
                this.IsAlertActive = true;
            }

            var alertResult = await this.CurrentPage.DisplayAlert(translation["push_received"], string.Format(translation["push_received_message"], sectionName), translation["generic_ok"], translation["generic_cancel"]);
            this.IsAlertActive = false;
            if (!alertResult) {
                return;
            }

            startApp.OpenDeepLink(sectionId, contentId);
        }

        /// <summary>
        /// True when the top page of MainPage's navigation stack is one of the four chat pages: the
        /// chat list, a chat, chat settings or chat creation.
        /// </summary>
        private bool CurrentPageIsChatPage() {
            var startApp = Application.Current;

            var navigation = startApp.MainPage.Navigation;
            if (navigation != null) {
                var currentPage = navigation.NavigationStack.Last();
                if (currentPage is ChatListPage) {
                    return true;
                }

                if (currentPage is ChatPage) {
                    return true;
                }

                if (currentPage is ChatSettingsPage) {
                    return true;
                }

                if (currentPage is CreateChatPage) {
                    return true;
                }
            }

            return false;
        }

        public async Task DisplayAlert(string title, string message, string cancel) {
            await this.CurrentPage.DisplayAlert(title, message, cancel);
        }

        public bool DeepLinkActive {
            get => this._deeplinkActive;
            set => this._deeplinkActive = value;
        }

        /// <summary>
        /// Reads deeplink data that was saved to local storage and clears each key after use, so
        /// each request acts only once. The push-notification-page flag is handled first, then a
        /// saved section and content id, then a plain foreground message. For example, with
        /// deeplink_pi set to 1 and a saved message, the push page alert is shown and the message
        /// is skipped but still cleared.
        /// </summary>
        public async Task DoDeeplinkLogic() {
            if (this.DeepLinkActive) {
                return;
            }

            try {
                this._deeplinkActive = true;

                var showAlert = true;

                // Deeplink to push notification
                if (App.LocalData.GetIntWithoutPrefix("deeplink_pi", 0) == 1) {
                    showAlert = false;

                    App.LocalData.SetIntWithoutPrefix("deeplink_pi", 0);
                    // The section id is cleared here so the section-id branch below does not fire
                    // again for the same push.
                    App.LocalData.SetStringWithoutPrefix("notification_sectionid", string.Empty);

                    var section = App.Logic.GetSection(ContentType.PushNotificationPage);
                    if (section != null) {
                        App.LocalData.SetStringWithoutPrefix("notification_icon_sectionid", section.Id);
                        await this.AlertAndOpenDeeplink(section.Name, section.Id, string.Empty);
                    }
                }

                // Check if deeplink is done though Push Notifications
                var sectionNotificationId = App.LocalData.GetStringWithoutPrefix("notification_sectionid", string.Empty);
                var contentNotificationId
                    = App.LocalData.GetStringWithoutPrefix("notification_contentid", string.Empty);

                if (!string.IsNullOrEmpty(sectionNotificationId)) {
                    showAlert = false;

                    var section = App.Logic.GetSection(sectionNotificationId);
                    if (section != null) {
                        await this.AlertAndOpenDeeplink(section.Name, section.Id, contentNotificationId);
                    }
                }

                // Both ids are cleared even when the section is not found, so an unknown id is not
                // retried on the next run.
                App.LocalData.SetStringWithoutPrefix("notification_sectionid", string.Empty);
                App.LocalData.SetStringWithoutPrefix("notification_contentid", string.Empty);

                // Do alert if user are in foregroundmode when a push notification arrives
                if (showAlert) {
                    var translation = TranslationDictionary.Translation;

                    var pushAlert = App.LocalData.GetStringWithoutPrefix("last_notification_alert", string.Empty);
                    if (!string.IsNullOrEmpty(pushAlert)) {
                        await this.DisplayAlert(translation["push_received"], pushAlert, translation["generic_ok"]);
                    }
                }

                // The message is cleared even when a deeplink suppressed it, so an old text never
                // appears after a later push.
                App.LocalData.SetStringWithoutPrefix("last_notification_alert", string.Empty);
                this._deeplinkActive = false;
            }
            catch (Exception e) {
                Console.WriteLine(e.Message);
                this._deeplinkActive = false;
            }
        }
    }
}
