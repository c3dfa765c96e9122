/*
 * Keeps an observable list of page items that always ends in a null placeholder, lets the user add
 * pages through action sheets and remove them, and builds a PDF from the non-null items. Each
 * picked or captured photo arrives as a stream from the platform media picker and is copied into a
 * byte buffer that is exposed as a stream factory. Scans go through a processing page before
 * insertion, while plain images are inserted directly, and both land just before the placeholder.
 * PDF building runs on a worker thread while loading is shown and back navigation is blocked. The
 * finished document goes to a callback that, by default, compresses and saves it and then offers
 * e-mail or share.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using Velrivel.Views.Interfaces;
using Velrivel.Views.Models.Generic;
using Velrivel.Views.Pages.Generic;
using FFImageLoading;
using FFImageLoading.Forms;
using FFImageLoading.Svg.Forms;
using Microsoft.AppCenter.Crashes;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Generic
{
    public class DocumentScanModel : BaseModel
    {
        /// <summary>
        /// Receives the finished document. The constructor falls back to SavePDF when no callback
        /// is passed, so this is never null.
        /// </summary>
        private readonly Func<PdfDocument, Task> pdfCreatedCallback;

        /// <summary>
        /// Real pages sit in front of one trailing null entry. Every insert and remove keeps that
        /// null last.
        /// </summary>
        public ObservableCollection<BaseDocumentScanItem> Pages { get; }

        public Command OpenActionsMenuCommand { get; }

        public Command CreatePDFCommand { get; }
        public Command TakePictureCommand { get; }
        public Command AddPictureCommand { get; }
        public Command OpenScannedItemCommand { get; }
        /// <summary>
        /// A new Command is built on each read. It routes back navigation through the unsaved-pages
        /// check instead of leaving directly.
        /// </summary>
        public override Command GoBack => new Command(ShouldGoBack);
        public DocumentScanModel(Func<PdfDocument, Task> pdfCreatedCallback = default)
        {
            this.pdfCreatedCallback = pdfCreatedCallback ?? SavePDF;

            Pages = new ObservableCollection<BaseDocumentScanItem>();

            // Seeds the trailing placeholder. With only this entry, CanCreatePDF is false and
            // ShouldGoBack leaves without asking.
            Pages.Add(null);
            CreatePDFCommand = new Command(CreatePDF);

            TakePictureCommand = new Command(TakePicture);
            AddPictureCommand = new Command(AddPicture);
            OpenActionsMenuCommand = new Command(OpenActionsMenu);
            // The command parameter is ignored unless it is a page item, so tapping the
            // placeholder does nothing here.
            OpenScannedItemCommand = new Command(x =>
            {
                if (x is BaseDocumentScanItem baseDocumentScanItem)
                    OpenScannedItem(baseDocumentScanItem);
            });

        }
        private async void OpenScannedItem(BaseDocumentScanItem scannedItem)
        {
            (string Title, Action Action)[] options = new[]
            {
                (Translation["document_removepage"], new Action(()=> RemoveScannedItem(scannedItem))),
            };

            var res =
                await Application.Current.MainPage.DisplayActionSheet(Translation["document_removepage"],
                    Translation["generic_cancel"], null,
                    options.Select(x => x.Title).ToArray());

            // Cancel or dismissal returns a title that matches no option. FirstOrDefault then
            // yields a default tuple whose Action is null, and ?.Invoke skips it.
            options.FirstOrDefault(x => x.Title == res).Action?.Invoke();
        }
        private async void ShouldGoBack(object obj)
        {
            // Back navigation is allowed outright when only the placeholder is present. Otherwise
            // the alert's result is used, which is true only for the continue button.
            bool result = !Pages.Any(x => x != null);
            if (!result)
                result = await Application.Current.MainPage.DisplayAlert("",
                    Translation["document_goback_warning"],
                    Translation["generic_continue"], Translation["generic_cancel"]);
            
            if (result)
            {
                base.GoBack.Execute(null);
            }
        }
        /// <summary>
        /// Opens an edit page for a scan item that wraps it in its own edit model.
        /// </summary>
        private void EditScan(DocumentScanItem document)
        {
            var documentScanItemPage = new EditDocumentScanPage(this.Section, new EditDocumentScanModel(document));
            Navigation.PushAsync(documentScanItemPage);
        }

        /// <summary>
        /// Removing and re-adding null keeps the placeholder last. Removing an item that is not in
        /// the list still moves the placeholder to the end.
        /// </summary>
        private void RemoveScannedItem(BaseDocumentScanItem document)
        {
            Pages.Remove(document);
            Pages.Remove(null);
            Pages.Add(null);
        }

        private async void OpenActionsMenu()
        {
            (string Title, Action Action)[] options = new[]
            {
                (Translation["document_add_scan"], new Action(ScanDocument)),
                (Translation["document_add_takepicture"], new Action(TakePicture)),
                (Translation["document_add_selectpicture"], new Action(AddPicture))
            };

            var res =
                await Application.Current.MainPage.DisplayActionSheet(Translation["document_add_intro"],
                    Translation["generic_cancel"], null,
                    options.Select(x => x.Title).ToArray());

            options.FirstOrDefault(x => x.Title == res).Action?.Invoke();
        }

        public bool CanCreatePDF()
        {
            // Needs at least one real page, and no page may still be loading. Scan items must also
            // not be in error, while other item types only need to have finished loading.
            return !Pages.All(x => x == null) && Pages.Where(x => x != null).All(x => !x.IsLoading && ((x is DocumentScanItem p && !p.Error) || !(x is DocumentScanItem)));
        }

        /// <summary>
        /// Shows an info alert instead of building when CanCreatePDF is false, for example when
        /// there are no pages or a scan is still loading.
        /// </summary>
        public async void CreatePDF()
        {
            if (!CanCreatePDF())
            {
                await Application.Current.MainPage.DisplayAlert(Translation["generic_info"],Translation["document_intro"],Translation["generic_ok"]);
                return;
            }
            IsLoading = true;
            // Loading is shown and back navigation is blocked for the whole build and callback.
            // ConfigureAwait(true) resumes on the captured context, so both are reset there.
            CanGoBack = false;
            try
            {
            await Task.Run(async () =>
            {
                var document = new PdfDocument();
                document.Info.Title = "PDF";

                foreach (var page in Pages.Where(x => x != null))
                {
                    // Each page writes itself into the shared document in list order, skipping the
                    // placeholder.
                    page.AddToPdfDocument(document);
                }
                if (pdfCreatedCallback != null) await pdfCreatedCallback.Invoke(document);
            }).ConfigureAwait(true);
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
            }
            finally
            {
                IsLoading = false;
                CanGoBack = true;
            }
        }

        public async void ScanDocument()
        {
            int amount = App.LocalData.GetInt("documentscan_tutorial_shown");
            // The tutorial alert shows on the first two scans only. A stored 0 shows it and saves
            // 1, a 1 shows it and saves 2, and from 2 onwards it is skipped.
            if (amount < 2)
            {                
                await Application.Current.MainPage.DisplayAlert(Translation["generic_info"],Translation["document_tutorial"],Translation["generic_ok"]);
                amount++;
                App.LocalData.SetInt("documentscan_tutorial_shown",amount);
            }

            var mediaPicker = DependencyService.Get<Velrivel.Views.Interfaces.IMediaPicker>();
            // Scans take a camera shot but go through AddDocumentScanItem, and so through the
            // processing page, rather than AddImage.
            mediaPicker.TakePicture(AddDocumentScanItem);
        }
        public void TakePicture()
        {
            var mediaPicker = DependencyService.Get<Velrivel.Views.Interfaces.IMediaPicker>();
            mediaPicker.TakePicture(AddImage);
        }
        public void AddPicture()
        {
            var mediaPicker = DependencyService.Get<Velrivel.Views.Interfaces.IMediaPicker>();
            mediaPicker.GetImageStreamAsync(AddImage);
        }

        /// <summary>
        /// Requires a seekable stream with a known Length. The data is read once into a buffer, and
        /// each call of the returned function creates a new MemoryStream over that buffer, so every
        /// consumer starts at position zero.
        /// </summary>
        private async Task<Func<Stream>> StreamToMemoryStreamFunction(Stream photo)
        {
            photo.Seek(0, SeekOrigin.Begin);
            var ms = new byte[photo.Length];
            await photo.ReadAtLeastAsync(ms, ms.Length, throwOnEndOfStream: false);
            return new Func<Stream>(() => new MemoryStream(ms));
        }

        private async void AddImage(Stream photo)
        {
            // A null stream means nothing was picked or taken, so no page is added.
            if (photo == null) return;

            var resizedImage =
                new ImageScanItem(await StreamToMemoryStreamFunction(photo));

            InsertScannedPage(resizedImage);
        }

        /// <summary>
        /// Offers the same three page sources as OpenActionsMenu. The sheet is opened through
        /// BeginInvokeOnMainThread so it runs on the UI thread whatever thread calls this.
        /// </summary>
        private void AddNextPage()
        {
            (string Title, Action Action)[] options = new[]
           {
                (Translation["document_add_scan"], new Action(ScanDocument)),
                (Translation["document_add_takepicture"], new Action(TakePicture)),
                (Translation["document_add_selectpicture"], new Action(AddPicture))
            };

            Device.BeginInvokeOnMainThread(async () =>
            {
                var res = await Application.Current.MainPage.DisplayActionSheet(Translation["document_add_anotherpage"], "Nee", null,
                    options.Select(x => x.Title).ToArray());

                options.FirstOrDefault(x => x.Title == res).Action?.Invoke();
            });
        }

        private void InsertScannedPage(BaseDocumentScanItem page)
        {
            // Inserting at Count - 1 puts the page just before the trailing null. For example,
            // with [A, null], Count is 2, so the page goes to index 1, giving [A, page, null].
            Pages.Insert(Pages.Count - 1, page);
        }

        private async void AddDocumentScanItem(Stream photo)
        {
            if (photo == null)
            {
                return;
            }

            // The processing page gets the buffered image and a callback that inserts the
            // processed item, so the page only joins the list once processing calls back.
            await Navigation.PushAsync(new DocumentScanProcessingPage(this.Section, new DocumentScanProcessingModel(await StreamToMemoryStreamFunction(photo), x => InsertScannedPage(x))));
        }

        private Task SavePDF(PdfDocument document)
        {
            // Compression options are set on the document before saving so they apply to the
            // written file.
            document.Options.FlateEncodeMode = PdfSharpCore.Pdf.PdfFlateEncodeMode.BestCompression;
            document.Options.UseFlateDecoderForJpegImages = PdfSharpCore.Pdf.PdfUseFlateDecoderForJpegImages.Automatic;
            document.Options.NoCompression = false;
            document.Options.CompressContentStreams = true;
            // The platform save service returns the path of the written file, and both e-mail and
            // share send that path.
            var path = DependencyService.Get<IPdfSave>().Save(document, "Document.pdf");

            // This method runs inside CreatePDF's worker task, so the action sheet is marshalled
            // to the UI thread.
            Device.BeginInvokeOnMainThread(async () =>
            {
                Action emailCommand = () =>
                {
                    var sendMail = DependencyService.Get<ISendMail>();
                    try
                    {
                        // Any failure while reading the customer address or sending the mail is
                        // caught, and a failure alert is shown on the UI thread instead.
                        var customerEmail = App.Logic.GetValue("CustomerEmail");
                        sendMail.Send(customerEmail, Translation["document_email_title"], string.Empty,
                            path);
                    }
                    catch
                    {
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await Application.Current.MainPage.DisplayAlert(string.Empty,
                                Translation["openmail_failed"], Translation["generic_ok"]);
                        });
                    }
                };

                Action shareCommand = () =>
                {
                    var shareService = DependencyService.Get<IShare>();
                    shareService.ShareItem("", "", path);
                };


                (string Title, Action Action)[] options = new[]
                {
                    (Translation["document_email_command"], emailCommand),
                    (Translation["document_share_command"], shareCommand),
                };

                var res =
                    await Application.Current.MainPage.DisplayActionSheet(Translation["document_send"],
                        Translation["generic_cancel"], null,
                        options.Select(x => x.Title).ToArray());

                options.FirstOrDefault(x => x.Title == res).Action?.Invoke();
            });
            // Returns a completed task at once, so CreatePDF clears loading before the user picks
            // e-mail or share.
            return Task.FromResult(0);
        }

    }
}
