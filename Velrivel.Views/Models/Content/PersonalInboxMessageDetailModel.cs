/*
 * Prepares one inbox content item for a detail page: its title, receivers, publish date, and the
 * body wrapped in a minimal HTML document for a web view. Paying is offered only when the item's
 * object has a contrib connection of the shopping-board products type. The pay command asks the
 * inbox loader for a payment URL for the object's content id. On the main thread it then either
 * opens that URL with the system launcher or shows a failure alert.
 */
using System.Linq;
using System.Threading.Tasks;

using Velrivel.Models;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Objects;

using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Content
{
    /// <summary>
    /// One message of the personal inbox. A message about products of the shopping board can be paid.
    /// </summary>
    public class PersonalInboxMessageDetailModel : BaseModel
    {
        public ContentItem Item { get; }

        public string MessageTitle => Item.Title;
        public string Receivers => Item.SubTitle;
        public string DateText => Item.PublishDate.ToString("dd-MM-yyyy HH:mm");

        public HtmlWebViewSource HtmlContent { get; }

        /// <summary>
        /// A null anywhere along the chain gives null, which the == true comparison turns into
        /// false.
        /// </summary>
        public bool CanPay => Item.Object?.ContribConnections?.Any(x => x.ContentType == ContentType.ShoppingBoard_Products) == true;
        public string PayText => Translation["generic_pay"];
        public Command PayCommand { get; }

        public PersonalInboxMessageDetailModel(AppSection section, ContentItem item)
        {
            Section = section;
            Item = item;
            NavTitle = item.Title;

            // The body is placed between the tags as is, so it is rendered as HTML.
            HtmlContent = new HtmlWebViewSource { Html = "<html><body>" + item.Body + "</body></html>" };

            PayCommand = new Command(async () => await PayAsync());
        }

        Task PayAsync()
        {
            // Turns the loader's callback into a Task that completes only after the URL has been
            // opened or the alert closed, so the command's await covers the whole flow.
            var tcs = new TaskCompletionSource<bool>();

            PersonalInboxMessagesLoader.GetPaymentUrl(url =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (url != null)
                        await Launcher.OpenAsync(url);
                    else
                        await Application.Current.MainPage.DisplayAlert(string.Empty, Translation["paymenturl_failed"], Translation["generic_ok"]);

                    tcs.TrySetResult(true);
                });
            }, Item.Object.ContentId);

            return tcs.Task;
        }
    }
}
