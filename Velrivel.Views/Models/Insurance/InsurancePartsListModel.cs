/*
 * Loads the insurance parts list asynchronously and converts each part into a ContentItem, with
 * parts whose status is Requested placed first. The items are then grouped by their group header
 * (Val3) into a grouped list with item and header templates. Each item carries a command that
 * either downloads the part's uploaded document by its id or opens a document scan page when the
 * part still needs one. A scanned PDF is encoded as Base64 and uploaded for the part's id; on
 * success the data is updated and pages are removed from the navigation stack. A translated alert
 * reports the outcome in every case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Interfaces;
using Velrivel.Views.Logic;
using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Insurance
{
    public class InsurancePartsListModel : GroupedContentItemsModel
    {
        private readonly AppSection _section;
        private GetAssurancePartsListResult _partsList;

        public InsurancePartsListModel(AppSection section) : base(section)
        {
            _section = section;
        }

        public override async void LoadContent()
        {
            // Exceptions from the awaited load are not caught here and surface from an async void
            // method.
            _partsList = await InsuranceLoader.GetAssurancePartsListAsync();
            if (_partsList == null || _partsList.Parts == null || !_partsList.Parts.Any())
            {
                SetNoData();
            }
            else
            {
                // ConvertData fills AllItems, then sorting and filtering run before
                // FilterGroupsData builds Items from AllItems.
                AllItems = ConvertData();
                SortData();
                FilterData();
                FilterGroupsData();
                IsLoading = false;
            }
        }

        public override void FilterGroupsData()
        {
            if (AllItems == null || AllItems.Count < 1)
            {
                this.SetNoData();
            }
            else
            {
                // GroupBy keeps the order in which each header first appears. For example, headers
                // A (requested), B, A give group A with two items followed by group B.
                var groupedData = AllItems.GroupBy(item => item.Val3).Select(groupedItems => new GroupedItems(groupedItems)
                {
                    GroupName = groupedItems.Key,
                });

                this.Items = new System.Collections.ObjectModel.ObservableCollection<GroupedItems>(groupedData);
                this.OnPropertyChanged("Items");

                this.ItemTemplate = (DataTemplate)this.Resources["InsurancePartTemplate1"];
                this.OnPropertyChanged("ItemTemplate");

                this.GroupHeaderTemplate = (DataTemplate)this.Resources["GroupHeaderTemplate2"];
                this.OnPropertyChanged("GroupHeaderTemplate");
            }
        }

        public override async void ItemSelected(object item)
        {
            var page = PageFactory.GetDetailPage(this.Section, item as ContentItem);

            await this.Navigation.PushAsync(page);
        }

        private List<ContentItem> ConvertData()
        {
            List<ContentItem> data = new List<ContentItem>();

            if (_partsList != null
                && _partsList.Parts != null
                && _partsList.Parts.Any())
            {
                data = _partsList.Parts
                    .OrderBy(p => p.Status != AssurancePartDocumentStatus.Requested)
                    .Select(part => PartToContentItem(part))
                    .ToList();
            }

            return data;
        }

        private ContentItem PartToContentItem(AssurancePart part)
        {
            // A part counts as uploaded when DocumentId is non-blank. The button shows for
            // uploaded parts or parts that allow upload, and its text switches between download
            // and upload.
            bool isUploaded = !String.IsNullOrWhiteSpace(part.DocumentId);
            bool showButton = isUploaded || part.CanUploadDocument;
            string buttonText = isUploaded ? this.Translation["insurance_downloadpart"] : this.Translation["insurance_uploadpart"];

            // DataId is used for the upload and Val2 for the download. Bool2 tells
            // OnDetailButtonTapped which path to take. List stays null when there is no extra
            // detail info, and the command's can-execute returns the captured showButton.
            var result = new ContentItem()
            {
                DataId = part.Id,
                Title = part.Description,
                SubTitle = part.Detail1,
                Val1 = part.Detail2,
                Val2 = part.DocumentId,
                Val3 = part.GroupHeader,
                Val8 = buttonText,

                Bool1 = showButton,
                Bool2 = isUploaded,

                List = part.ExtraDetailInfo?.Select(detailInfo => new ContentItem()
                {
                    Title = detailInfo.Key,
                    Val1 = detailInfo.Value,
                }).ToList(),

                Bool3 = (part.ExtraDetailInfo != null && part.ExtraDetailInfo.Any()),

                Command1 = new Command<ContentItem>(OnDetailButtonTapped, c => showButton),
            };

            var smallImage = GetSmallImage(part);
            if (smallImage != null)
            {
                // Item2 is the icon name and Item1 its colour, both chosen by GetSmallImage.
                result.ImageSmall = ImageLoader.GetSvgImage("argon", smallImage.Item2, smallImage.Item1);
            }

            return result;
        }

        private async void OnDetailButtonTapped(ContentItem contentItem)
        {
            IsLoading = true;
            if (contentItem.Bool2) //part is already uploaded, download it
            {
                InsuranceLoader.GetAssuranceDocument(result =>
                    {
                        if (result != null && result.Document != null && result.Document.Blob != null)
                        {
                            try
                            {
                                var file = DependencyService.Get<IFile>();
                                var path = file.SaveFile(result.Document.FileName, result.Document.Blob, "exports");
                                file.OpenFile(path);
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

                        // IsLoading is cleared inside the callback on every path, so the busy
                        // state lasts until the download finishes or fails.
                        IsLoading = false;
                    }, 
                    contentItem.Val2
                );
            }
            else
            {
                // The scan model receives a callback that uploads the finished PDF against this
                // part's DataId.
                var page = new Pages.Generic.DocumentScanPage(Section, new Models.Generic.DocumentScanModel(async (doc) => await OnPdfDocumentCreated(doc, contentItem.DataId)));
                await Navigation.PushAsync(page);
                // IsLoading is cleared as soon as the scan page is shown, not when the scan or
                // upload finishes.
                IsLoading = false;
            }
        }

        private async Task OnPdfDocumentCreated(PdfSharpCore.Pdf.PdfDocument doc, int partId)
        {
            try
            {
                // A null document ends the method without an upload or an alert.
                if (doc != null)
                {

                    string file;
                    using (var ms = new System.IO.MemoryStream())
                    {
                        // The PDF is written to memory and sent as a Base64 string.
                        doc.Save(ms);
                        file = Convert.ToBase64String(ms.ToArray());
                    }

                    // Every upload is sent under the fixed file name "document.pdf".
                    UploadAssurancePartResult result = await InsuranceLoader.UploadAssurancePartAsync(file, "document.pdf", partId);
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // All three conditions must hold. For example, Success true with
                        // ErrorMessage "x" counts as a failure and shows "x".
                        bool isSuccess = result != null && result.Success && string.IsNullOrWhiteSpace(result.ErrorMessage);
                        
                        if (isSuccess)
                        {
                            IsLoading = true;
                            UpdateData();
                            // Removes the page directly below the top page, then pops the top
                            // page, so two pages leave the stack.
                            Navigation.RemovePage(Navigation.NavigationStack[Navigation.NavigationStack.Count - 2]);
                            await Navigation.PopAsync();
                        }

                        // On failure the service's error message is shown, falling back to the
                        // translated send-failed text when it is null; on success the translated
                        // sent text is shown.
                        string message = !isSuccess ? result?.ErrorMessage ?? this.Translation["insurancepolicydocument_sendfailed"] : this.Translation["insurancepolicydocument_sent"];
                        await Application.Current.MainPage.DisplayAlert(string.Empty, message, this.Translation["generic_ok"]);
                        

                    });
                }
            }
            catch
            {
                // This catch handles failures while saving, encoding or uploading. Exceptions
                // inside the posted main-thread lambda are not caught here.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.DisplayAlert(string.Empty, Translation["insurancepolicydocument_sendfailed"], Translation["generic_ok"]);
                });
            }
        }

        /// <summary>
        /// A green check is used when a document id is present and IsDeclined is not true, so a
        /// null IsDeclined counts as not declined. Otherwise, including declined parts, a red error
        /// icon is used.
        /// </summary>
        private static Tuple<Color, string> GetSmallImage(AssurancePart part)
        {
            Color defaultColor;
            string name;
            if (!String.IsNullOrWhiteSpace(part.DocumentId) && part.IsDeclined != true)
            {
                name = "Check-1";
                defaultColor = Color.FromRgb(128, 195, 76);
            }
            else
            {
                name = "Error-1";
                defaultColor = Color.FromRgb(192, 66, 67);
            }

            var result = new Tuple<Color, string>(defaultColor, name);
            return result;
        }

    }
}
