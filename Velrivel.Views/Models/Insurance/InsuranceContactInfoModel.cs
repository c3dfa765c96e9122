/*
 * Shows the insurance office's contact details and lets the user mail, call, route to the office
 * or mail an advisor. LoadContent fetches the data into the contactInfo field, and the Has and
 * Body properties all read from it. ParseContactInfo and GenerateContactInfo then build the
 * content item, the icons and the advisor list. Each button command first asks for confirmation on
 * the main thread and then hands a mailto:, tel: or maps URI to the system launcher.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper;
using Velrivel.Views.Interfaces;
using MobileCMSServiceReference;
using Velrivel.Views.Objects;
using Microsoft.Maui.Controls;
using System.Linq;
using System.Net;
using System.Collections.Generic;
using System.Globalization;
using MobileCMS_DTO.Objects;
using Velrivel.AppLogic.Base;

namespace Velrivel.Views.Models.Insurance
{
    public class InsuranceContactInfoModel : ContentDetailModel
    {
        /// <summary>
        /// Shared state for every Has, Body and Title property. All of them return false or null
        /// until LoadContent has assigned it.
        /// </summary>
        private GetAssuranceContactInfoResult contactInfo;
        private ICommand advisorTappedCommand;
        public ImageSource MapsIcon { get; set; }
        public ImageSource CallIcon { get; set; }
        public ImageSource MailIcon { get; set; }

        public bool HasOpeningHours => contactInfo?.Office?.OpeningHours?.Length > 0;
        /// <summary>
        /// A new list of wrapper models is built on each read. Null comes back when the office or
        /// its hours are missing.
        /// </summary>
        public IList<InsuranceOfficeOpeningHoursModel> OpeningHours => contactInfo?.Office?.OpeningHours?.Select(hours => new InsuranceOfficeOpeningHoursModel(hours))?.ToList();

        // Button to send an email
        public bool HasMailAddress => contactInfo?.Office?.MailAddresses?.Length > 0;
        /// <summary>
        /// Only the first mail address is used. The same first-entry rule holds for PhoneBody and
        /// the address properties.
        /// </summary>
        public string MailBody => HasMailAddress ? contactInfo.Office.MailAddresses[0] : null;
        private ICommand mailCommand;
        /// <summary>
        /// Each command is created on first read and then reused.
        /// </summary>
        public ICommand MailCommand => mailCommand ?? (mailCommand = new Command(Mail));

        // Button to call
        public bool HasPhoneNumber => contactInfo?.Office?.PhoneNumbers?.Length > 0;
        public string PhoneBody => HasPhoneNumber ? contactInfo.Office.PhoneNumbers[0] : null;
        private ICommand callCommand;
        public ICommand CallCommand => callCommand ?? (callCommand = new Command(Call));

        // Button route
        public bool HasAddress => contactInfo?.Office?.Addresses?.Length > 0;
        /// <summary>
        /// The first address's Name is used, and the office Name when that is null.
        /// </summary>
        public string AddressTitle => HasAddress ? contactInfo.Office.Addresses[0].Name ?? contactInfo.Office.Name : null;
        /// <summary>
        /// Joins the first address's parts, for example street "Kade", number "5", postal code
        /// "1000" and city "X" give "Kade 5, 1000 X". OpenMaps URL-encodes this string as its
        /// search query.
        /// </summary>
        public string AddressBody => HasAddress ? contactInfo.Office.Addresses[0].StreetAddress + " " + contactInfo.Office.Addresses[0].HouseNumber + ", " + contactInfo.Office.Addresses[0].PostalCode + " " + contactInfo.Office.Addresses[0].City : null;
        private ICommand mapsCommand;
        public ICommand MapsCommand => mapsCommand ?? (mapsCommand = new Command(OpenMaps));

        // Advisors
        public bool HasAdvisors => contactInfo?.Advisors != null && contactInfo.Advisors.Any();
        /// <summary>
        /// The plural key is used only when there is more than one advisor, so zero or one uses the
        /// singular.
        /// </summary>
        public string AdvisorTitle => contactInfo?.Advisors?.Length > 1 ? Translation["insurance_advisors"] : Translation["insurance_advisor"];
        public ICommand AdvisorTappedCommand => advisorTappedCommand ?? (advisorTappedCommand = new Command<ContentItem>(AdvisorTapped));
        public IList<ContentItem> Advisors { get; set; }

        public InsuranceContactInfoModel(AppSection section) : base(null, section) { }

        /// <summary>
        /// contactInfo must be assigned before ParseContactInfo runs, because HasAddress,
        /// HasPhoneNumber and HasAdvisors read the field and not the method argument. The property
        /// notifications come after parsing so that the view reads the filled values.
        /// </summary>
        public override async void LoadContent()
        {
            IsLoading = true;

            // Load the contact info
            contactInfo = await InsuranceLoader.GetAssuranceContactInfoAsync();
            SetContentItem(await ParseContactInfo(contactInfo));

            // Update ui
            OnPropertyChanged(nameof(HasMailAddress));
            OnPropertyChanged(nameof(MailBody));
            OnPropertyChanged(nameof(HasPhoneNumber));
            OnPropertyChanged(nameof(PhoneBody));
            OnPropertyChanged(nameof(HasAddress));
            OnPropertyChanged(nameof(AddressBody));
            OnPropertyChanged(nameof(ContentItem));
            IsLoading = false;

            DetailTemplate = TemplateFactory.GetDetailTemplate(Section, Resources);
            OnPropertyChanged(nameof(DetailTemplate));
        }

        /// <summary>
        /// The third-party id is reset to an empty string and the single-login id to 0 before going
        /// back one page.
        /// </summary>
        public override async void OnCommand()
        {
            // Clear the stored client ids, so the user can login again.
            App.LocalData.SetString(LocalData.THIRDPARTY_CLIENTID, string.Empty);
            App.LocalData.SetInt(LocalData.SINGLELOGIN_CLIENTID, 0);

            // Go back to the page.
            await Navigation.PopAsync();
        }

        /// <summary>
        /// A null advisor becomes a no-data item instead of throwing. Val1 holds the email, which
        /// AdvisorTapped reads later.
        /// </summary>
        private ContentItem ParseAdvisor(AssuranceAdvisor advisor)
        {
            ContentItem contentItem = new ContentItem();
            if (advisor == null)
            {
                contentItem.IsNoDataItem = true;
                return contentItem;
            }
            contentItem.Title = advisor.Name;
            contentItem.Val1 = advisor.Email;
            contentItem.Val2 = advisor.PhoneNumber;
            if (advisor.ProfilePicture != null && advisor.ProfilePicture.Blob!=null)
            {
                // The factory opens a fresh MemoryStream over the same blob each time the image
                // source asks for one.
                contentItem.Image = ImageSource.FromStream(() => new MemoryStream(advisor.ProfilePicture.Blob));
            }
            // This relies on MailIcon, which GenerateContactInfo sets before advisors are parsed.
            contentItem.ImageSmall = MailIcon;
            return contentItem;
        }

        /// <summary>
        /// Does nothing when the item is null or its Val1 email is blank. Only the recipient is
        /// passed, with every other field empty.
        /// </summary>
        private void AdvisorTapped(ContentItem obj)
        {
            if (!string.IsNullOrWhiteSpace(obj?.Val1))
            {
                ISendMail emailSender = DependencyService.Get<ISendMail>();
                try
                {
                    emailSender.Send(obj.Val1, String.Empty, String.Empty, "");
                }
                catch
                {
                    // Any exception from the mail service is answered with an alert posted to the
                    // main thread.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await Application.Current.MainPage.DisplayAlert(String.Empty, Translation["openmail_failed"],
                            Translation["generic_ok"]);
                    });
                }
            }
        }

        /// <summary>
        /// A null result gives a no-data content item. In that case no icons are loaded and
        /// Advisors is left unchanged.
        /// </summary>
        private async Task<ContentItem> ParseContactInfo(GetAssuranceContactInfoResult contactInfo)
        {
            ContentItem contentItem = new ContentItem();
            if (contactInfo == null)
            {
                contentItem.IsNoDataItem = true;
                return contentItem;
            }

            await GenerateContactInfo(contactInfo, contentItem);
            if (HasAdvisors)
                Advisors = contactInfo.Advisors?.Select(ParseAdvisor)?.ToList();

            return contentItem;
        }

        /// <summary>
        /// The static map is fetched only when both coordinates parse with the invariant culture
        /// and both are above zero. For example, "52.1" and "4.3" give a map, while "52,1" or a
        /// negative longitude give none. The pin and call icons depend on an address and a phone
        /// number being present, but the mail icon is always set, because advisor items use it too.
        /// </summary>
        private async Task GenerateContactInfo(GetAssuranceContactInfoResult contactInfo, ContentItem contentItem)
        {
            double lon;
            if (HasAddress)
            {
                if (double.TryParse(contactInfo.Office?.Addresses[0].Latitude, NumberStyles.Any, CultureInfo.InvariantCulture, out double lat)
                    && double.TryParse(contactInfo.Office?.Addresses[0].Longitude, NumberStyles.Any, CultureInfo.InvariantCulture, out lon)
                    && lat > 0 && lon > 0)
                    contentItem.Image = await MapLoader.GetStaticMapAsync(lat, lon);

                MapsIcon = ImageLoader.GetSvgImage("feather", "Map-Pin");
            }

            if (HasPhoneNumber)
                CallIcon = ImageLoader.GetSvgImage("feather", "Phone-Call");

            MailIcon = ImageLoader.GetSvgImage("feather", "Mail");
        }

        /// <summary>
        /// The platform decides the URI scheme: iOS gets a maps.apple.com query and Android gets a
        /// geo:0,0?q= query. Both carry the encoded AddressBody.
        /// </summary>
        private void OpenMaps()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Show dialog to open maps
                bool answer = await ShowDialogHelper.AsyncShowDialog(this, String.Empty, Translation["location_routemessage"], Translation["generic_linkextern"], Translation["generic_cancel"]);
                if (answer)
                {
                    // Open maps
                    string request = String.Empty;
                    string fullAddress = WebUtility.UrlEncode(AddressBody);

                    switch (Device.RuntimePlatform)
                    {
                        case Device.iOS:
                            request = $"https://maps.apple.com/?q={fullAddress}";
                            break;
                        case Device.Android:
                            request =
                                $"geo:0,0?q={fullAddress}";
                            break;
                    }

                    // The OpenAsync task is not awaited, so a failure there is not caught in this
                    // method.
                    Launcher.OpenAsync(new Uri(request));
                }
            });
        }

        /// <summary>
        /// Confirms first and then launches "tel:" plus the first phone number. If building the URI
        /// throws, a wrong-number alert is shown.
        /// </summary>
        private void Call()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Show dialog to call
                bool answer = await ShowDialogHelper.AsyncShowDialog(this, String.Empty, Translation["call_message"],
                    Translation["generic_linkextern"], Translation["generic_cancel"]);
                if (answer)
                {
                    try
                    {
                        Launcher.OpenAsync(new Uri("tel:" + PhoneBody));
                    }
                    catch
                    {
                        await Application.Current.MainPage.DisplayAlert(String.Empty, Translation["call_wrongnumber"],
                            Translation["generic_ok"]);
                    }
                }
            });
        }

        private void Mail()
        {
            // Make sure it is a valid emailaddress
            bool isValid = Regex.Match(MailBody, @"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$").Success;
            if (isValid)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // Show dialog to send email
                    bool answer = await ShowDialogHelper.AsyncShowDialog(this, String.Empty, Translation["mail_message"],
                        Translation["generic_linkextern"], Translation["generic_cancel"]);
                    if (answer)
                        Launcher.OpenAsync(new Uri("mailto:" + MailBody));
                });
            }
            else
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.DisplayAlert(String.Empty, Translation["email_notvalid"],
                        Translation["generic_ok"]);
                });
            }
        }
    }
}
