/*
 * Lets the user sign up for a subscription content item. The constructor reads the item's date,
 * title and unit and the account's person name. Subscribing checks the entered amount, then sends
 * a request with app, branch, section and user ids through the WCF client. When the reply arrives,
 * it shows a result alert on the main thread and, on success, raises SubscriptionChanged.
 */
using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using Velrivel.Models;
using Velrivel.Views.Models.Content;
using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;
using System;

namespace Velrivel.Views.Models.Generic
{
    public class SubscriptionModel : BaseModel
    {
        public Command SubscribingCommand { get; set; }

        public string ActivityDate { get; set; }
        public string PiTitle { get; set; }
        public string Username { get; set; }
        public string UnitText { get; set; }
        public string Remark { get; set; }
        public string PhoneNumber { get; set; }
        public ContentItem SubscriptionInfo { get; set; }
        public bool CanGoBack => true;
        public int UnitNumber { get; set; }

        /// <summary>
        /// subObj.Object.Subscription must be present with an EventDate value, since .Value throws
        /// when it is null. The unit label uses the key "subsciption_" plus the lowercased unit, so
        /// a unit of "Hours" looks up "subsciption_hours".
        /// </summary>
        public SubscriptionModel(ContentItem subObj, AppSection section)
        {
            Section = section;
            var obj = subObj.Object.Subscription;
            SubscriptionInfo = subObj;
            PiTitle = subObj.Title;
            ActivityDate = obj.EventDate.Value.ToString("dd MMMM yyyy");
            UnitText = Translation["subsciption_" + obj.Unit.ToLower()];
            SubscribingCommand = new Command(Subscribing);
            Username = UsersGroupsModel.I.AccountInfo.PersonName;
        }

        public void Subscribing()
        {
            // The default 0 and any negative amount show an alert and send nothing.
            if (UnitNumber <= 0)
            {

                App.Current.MainPage.DisplayAlert("Mislukt", "Vul een geldig " + UnitText.ToLower() + " in", "ok");
                return;
            }

            SubscribeForContentRequest request = new SubscribeForContentRequest()
            {
                AppId = Section.AppId,
                BranchId = App.BranchData.GetSelectedBranchIdInt(),
                PhoneNumber = PhoneNumber,
                Amount = UnitNumber,
                Remarks = Remark,
                ContentSubscriptionId = SubscriptionInfo.Object.Subscription.ContentSubscriptionId,
                SectionId = Section.Id,
                UserAccountId = App.LocalData.GetInt(LocalData.SINGLELOGIN_CLIENTID)
            };
            // The hash covers the two ids joined as decimal text: AppId 12 with BranchId 3 hashes
            // "123", the same text as AppId 1 with BranchId 23.
            request.Hash = DataHelper.PasswordHash(request.AppId.ToString() + request.BranchId.ToString());

            MobileCMSServiceClient client = WcfClient.Get();
            // The handler is attached before the async call starts. Its body moves to the main
            // thread because it shows alerts and notifies subscribers.
            client.SubscribeForContentCompleted += (object s, SubscribeForContentCompletedEventArgs e) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (WcfClient.HasError(e.Error))
                    {
                        App.Current.MainPage.DisplayAlert("Mislukt", "Geen aanmelding kunnen plaatsen", "Ok");
                        return;
                    }
                    App.Current.MainPage.DisplayAlert("Gelukt", "Je aanmelding is verzonden", "Ok");
                    // Raised only when there is no error. UnitNumber is read when the reply
                    // arrives, so a value changed while waiting is what SubscribedAmount carries.
                    SubscriptionChanged?.Invoke(this, new SubscribedEventArgs(UnitNumber));
                });
            };
            client.SubscribeForContentAsync(request);
        }

        public event EventHandler<SubscribedEventArgs> SubscriptionChanged;
        public class SubscribedEventArgs : EventArgs
        {
            public int SubscribedAmount { get; }

            public SubscribedEventArgs(int subscribedAmount)
            {
                SubscribedAmount = subscribedAmount;
            }
        }

    }
}
