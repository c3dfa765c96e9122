/*
 * Builds the detail view model for one insurance policy. LoadContent either fetches the policy
 * through InsuranceLoader or looks it up locally, requests a static map when the address has
 * usable coordinates, and then raises change notifications so bound views reread each derived
 * property. Those properties are computed from Product on every read, so views see a new Product
 * only after the matching notification. Each document becomes a ContentItem whose command runs
 * DownloadDocument, which saves and opens the returned file and ignores new requests while one is
 * still pending.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FFImageLoading.Forms.Args;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Interfaces;
using Velrivel.Views.Objects;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;
using Device = Microsoft.Maui.Controls.Device;

namespace Velrivel.Views.Models.Insurance
{
    public class InsurancePolicyDetailModel : ContentDetailModel
    {
        /// <summary>
        /// Shared by all document items. While it is true, DownloadDocument returns at once.
        /// </summary>
        private bool isDownloading;
        private ImageSource _map;

        public InsurancePolicy Product { get; set; }


        public bool HasDetails => Product?.ExtraDetailInfo != null && Product.ExtraDetailInfo.Any();
        public IList<KeyValuePair<string, string>> Details => Product?.ExtraDetailInfo?.ToList();

        public bool HasDocuments => Product?.Documents != null && Product.Documents.Any();
        /// <summary>
        /// Each read builds new ContentItems and passes the full array, so titles can tell apart
        /// documents of the same type.
        /// </summary>
        public IList<ContentItem> Documents => Product?.Documents?.Select(doc => DocumentToContentItem(doc, Product.Documents)).ToList();

        public bool HasMap => Map != null;
        public ImageSource Map
        {
            get { return _map; }
            set
            {
                _map = value;
                OnPropertyChanged(nameof(Map));
            }
        }

        public bool HasProductParts => Product?.ProductParts != null && Product.ProductParts.Any();
        public IList<InsuranceProductPartModel> ProductParts => Product?.ProductParts?.Select(part => new InsuranceProductPartModel(part)).ToList();

        /// <summary>
        /// Collections with a null title are merged under the empty-string key. Collections with
        /// null Persons add nothing to their group, but the key remains, so a title can map to an
        /// empty list.
        /// </summary>
        public IDictionary<string, List<InsurancePersonModel>> People => Product?.PersonCollections?.GroupBy(x => x.PersonsTitle ?? string.Empty).ToDictionary(g => g.Key, g => g.Where(y => y.Persons != null).SelectMany(y => y.Persons).Select(u => new InsurancePersonModel(u)).ToList());
        /// <summary>
        /// Unlike People, a title with no persons does not count here; the result is true only if
        /// some collection has at least one person.
        /// </summary>
        public bool HasPeople => Product?.PersonCollections?.Any(x => x.Persons?.Any() == true) == true;

        public bool HasAddress => Product?.Address != null;
        public string AddressTitle => Product?.Address?.Name;
        /// <summary>
        /// With no address this yields a single space, because the null parts concatenate as empty
        /// strings.
        /// </summary>
        public string AddressLine1 => Product?.Address?.StreetAddress + " " + Product?.Address?.HouseNumber;
        public string AddressLine2 => Product?.Address?.PostalCode;
        public string AddressLine3 => Product?.Address?.City;

        public InsurancePolicyDetailModel(ContentItem contentObject, MobileCMS_DTO.Objects.AppSection section)
            : base(contentObject, section)
        {
        }

        public override async void LoadContent()
        {
            IsLoading = true;
            // Bool1 picks the source: a remote fetch by DataId or a local lookup. A fetch with no
            // result leaves Product null, so every Has property reads false.
            if (ContentItem.Bool1)
            {
                var result = await InsuranceLoader.GetProductAsync(ContentItem.DataId);
                Product = result?.Product;
            }
            else
            {
                Product = InsurancePolicyInfoModel.FindPolicy(ContentItem);
            }

            // The coordinates are parsed with the invariant culture, so a dot decimal separator
            // works in any device locale. The map is fetched only when both parse and both are
            // above zero; for example, a latitude of 0 or -33.9 gives no map.
            if (Product?.Address != null
                && double.TryParse(Product.Address.Latitude, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var lat)
                && double.TryParse(Product.Address.Longitude, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var lon)
                && lat > 0
                && lon > 0
                )
            {
                Map = await MapLoader.GetStaticMapAsync(lat, lon);
                // HasMap is derived from Map, so it needs its own notification after Map changes.
                OnPropertyChanged(nameof(HasMap));
            }
            OnPropertyChanged(nameof(HasAddress));
            OnPropertyChanged(nameof(AddressLine1));
            OnPropertyChanged(nameof(AddressLine2));
            OnPropertyChanged(nameof(AddressLine3));
            OnPropertyChanged(nameof(AddressTitle));

            OnPropertyChanged(nameof(Details));
            OnPropertyChanged(nameof(HasDetails));
            OnPropertyChanged(nameof(ProductParts));
            OnPropertyChanged(nameof(HasProductParts));
            OnPropertyChanged(nameof(Documents));
            OnPropertyChanged(nameof(HasDocuments));
            OnPropertyChanged(nameof(People));
            OnPropertyChanged(nameof(HasPeople));
            IsLoading = false;
            DetailTemplate = TemplateFactory.GetDetailTemplate(Section, Resources);
            OnPropertyChanged(nameof(DetailTemplate));
        }


        /// <summary>
        /// The tapped item's title is replaced by a loading text during the request and restored
        /// afterwards. The document is requested by the id held in Val1.
        /// </summary>
        private void DownloadDocument(ContentItem contentItem)
        {
            if (isDownloading)
            {
                return;
            }
            var originalTitle = contentItem.Title;
            UpdateIsDownloading(true, contentItem);
            // An exception from saving or opening shows the same alert as a missing document.
            // Alerts are posted to the main thread so they are displayed on the UI thread.
            InsuranceLoader.GetAssuranceDocument((result) =>
            {
                if (result?.Document != null && result.Document.Blob != null)
                {
                    try
                    {
                        var file = DependencyService.Get<IFile>();
                        var fp = file.SaveFile(result.Document.FileName, result.Document.Blob, "exports");
                        file.OpenFile(fp);
                    }
                    catch
                    {
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await Application.Current.MainPage.DisplayAlert(string.Empty, Translation["insurancepolicydocument_failed"], Translation["generic_ok"]);
                        });
                    }
                }
                else
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await Application.Current.MainPage.DisplayAlert(string.Empty, Translation["insurancepolicydocument_failed"], Translation["generic_ok"]);
                    });
                }
                // Reached on every path, it clears the flag and restores the saved title.
                UpdateIsDownloading(false, contentItem, originalTitle);
            }, contentItem.Val1);
        }

        /// <summary>
        /// When isLoading is false the title becomes originalTitle, which is empty if the caller
        /// does not pass it.
        /// </summary>
        private void UpdateIsDownloading(bool isLoading, ContentItem contentItem, string originalTitle = "")
        {
            isDownloading = isLoading;
            contentItem.Title = isLoading ? Translation["generic_loading"] : originalTitle;
        }

        private ContentItem DocumentToContentItem(AssuranceDocument document, AssuranceDocument[] documents)
        {
            // A translated default title is used only for these two types, and only when that type
            // appears at most once. For example, two documents of the same type each fall back to
            // their own text.
            var shouldBeTranslated = document.AssuranceDocumentType == AssuranceDocumentType.VerzekeringsPolis || document.AssuranceDocumentType == AssuranceDocumentType.GroeneKaart;
            string title;
            if (shouldBeTranslated && documents.Count(doc => doc.AssuranceDocumentType == document.AssuranceDocumentType) <= 1)
            {
                title = document.AssuranceDocumentType == AssuranceDocumentType.GroeneKaart ? Translation["insurance_downloadgroenekaart"] : Translation["insurance_downloadpolicy"];
            }
            else
            {
                // A Description under 40 characters is used. One of 40 or more characters, or a
                // null one, gives FileName instead, since a null length compares false. If
                // FileName is also null, the fixed English text is used.
                title = document.Description?.Length < 40 ? document.Description : document.FileName;
                title = title ?? "Download document";
            }

            return new ContentItem()
            {
                Title = title,
                Val1 = document.Id,
                Command1 = new Command<ContentItem>(DownloadDocument),
            };
        }
    }
}
