/*
 * Loads the app's notification messages into a bindable collection and tracks which ones have been
 * read. The appearing and refresh commands both call LoadNotifications. LoadNotifications asks the
 * notification loader for messages and rebuilds the collection on the main thread. Each message is
 * wrapped in a NotificationCenterItem, whose read state is stored in local app data under a key
 * built from the message id, so it survives reloads. Selecting a row clears the selection, marks
 * the row read, and then either opens the page of the message's section or shows the message in an
 * alert.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Logic;
using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Content
{
    /// <summary>
    /// The notifications and push messages of the app, newest first; unread ones are marked. A
    /// tapped one opens the section it is about, else shows its message
    /// </summary>
    public class NotificationCenterListItemsModel : BaseModel
    {
        private ObservableCollection<NotificationCenterItem> _notificationCenterItems;
        private NotificationCenterItem _selectedNotification;

        public NotificationCenterListItemsModel(AppSection section)
        {
            Section = section;
            // Starts with an empty collection so bindings have a non-null source before the first
            // load.
            NotificationCenterItems = new ObservableCollection<NotificationCenterItem>();
        }

        public ObservableCollection<NotificationCenterItem> NotificationCenterItems
        {
            get { return _notificationCenterItems; }
            set
            {
                // Loading replaces the whole collection instead of editing it, so this setter's
                // change notification is what redraws the list.
                _notificationCenterItems = value;
                OnPropertyChanged(nameof(NotificationCenterItems));
            }
        }

        public NotificationCenterItem SelectedNotification
        {
            get { return _selectedNotification; }
            set
            {
                _selectedNotification = value;
                OnPropertyChanged(nameof(SelectedNotification));
            }
        }

        /// <summary>
        /// Each read of these expression-bodied properties builds a new Command; both commands run
        /// the same load.
        /// </summary>
        public Command AppearingCommand => new Command(LoadNotifications);

        public Command RefreshCommand => new Command(LoadNotifications);

        public Command SelectNotification => new Command(async () =>
        {
            // The selection is copied to a local and then cleared, so the same row can be tapped
            // again while the rest of the handler still works on the tapped message.
            var notification = SelectedNotification;
            if (notification == null)
                return;

            SelectedNotification = null;
            notification.MarkAsRead();
            // If the app logic knows no section for the message's section id, the message's title
            // and text are shown in an alert instead of navigating.
            var section = App.Logic.GetSection(notification.Message.SectionId);
            if (section == null)
            {
                await Application.Current.MainPage.DisplayAlert(notification.Message.Title, notification.Message.Text, Translation["generic_ok"]);
                return;
            }

            // When PageFactory gives no page for the section, nothing further happens.
            var page = await PageFactory.Get(section);
            if (page != null)
                await Navigation.PushAsync(page);
        });

        private void LoadNotifications()
        {
            IsLoading = true;
            NotificationItemLoader.GetNotificationItems(list =>
            {
                // The loader's callback is moved to the main thread before it touches the bound
                // collection. A null list becomes an empty collection.
                Device.BeginInvokeOnMainThread(() =>
                {
                    var items = (list ?? new List<MessageItem>()).Select(x => new NotificationCenterItem(x));
                    NotificationCenterItems = new ObservableCollection<NotificationCenterItem>(items);
                    IsLoading = false;
                });
            }, this);
        }
    }

    /// <summary>
    /// One row of the notification center
    /// </summary>
    public class NotificationCenterItem : BaseItem
    {
        public NotificationCenterItem(MessageItem message)
        {
            Message = message;
            Title = message.Title;
        }

        public MessageItem Message { get; }

        /// <summary>
        /// This is the per-message key in local data; for message id 42 it is
        /// "notification_read_42". This class only ever writes true under it.
        /// </summary>
        private string ReadKey => "notification_read_" + Message.Id;

        /// <summary>
        /// The flag is read from local data on every get and not cached, so MarkAsRead has to raise
        /// change notifications for each property derived from it.
        /// </summary>
        public bool IsRead => App.LocalData.GetBool(ReadKey);

        public bool HasReadIndicator => !IsRead;

        public FontAttributes ActiveFontAttribute => IsRead ? FontAttributes.None : FontAttributes.Bold;

        public Color AttentionColor => IsRead ? Color6 : Color1;

        public Color ItemBackground => Color3;

        /// <summary>
        /// Joins title and text with ": ", or gives the text alone when the title is null or empty.
        /// </summary>
        public string Description => string.IsNullOrEmpty(Message.Title) ? Message.Text : Message.Title + ": " + Message.Text;

        /// <summary>
        /// True when the message has a date; SectionDateFormatted then gives day-month-year
        /// followed by 24-hour time.
        /// </summary>
        public bool DescriptionPresent => Message.DateTime != null;

        public string SectionDateFormatted => Message.DateTime?.ToString("dd-MM-yyyy HH:mm");

        public ImageSource SectionImage => ImageLoader.GetSvgImage("feather", "Bell", Color1);

        public bool IsImageAvailable => SectionImage != null;

        public Thickness ImageMargin => new Thickness(15);

        /// <summary>
        /// Stores the read flag and raises a change for each of the four properties derived from
        /// IsRead. Any new bound property based on IsRead must also be added here.
        /// </summary>
        public void MarkAsRead()
        {
            App.LocalData.SetBool(ReadKey, true);
            OnPropertyChanged(nameof(IsRead));
            OnPropertyChanged(nameof(HasReadIndicator));
            OnPropertyChanged(nameof(ActiveFontAttribute));
            OnPropertyChanged(nameof(AttentionColor));
        }
    }
}
