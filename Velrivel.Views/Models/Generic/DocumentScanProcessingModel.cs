namespace Velrivel.Views.Models.Generic
{
    using System;
    using System.Linq;
    using Velrivel.Models;
    using Velrivel.Views.Pages.Generic;
    using Microsoft.Maui.Controls;

    /// <summary>
    /// Document scan processing model
    /// </summary>
    public class DocumentScanProcessingModel : BaseModel
    {
        /// <summary>
        /// DocumentScanned call back method
        /// </summary>
        private readonly Action<DocumentScanItem> documentScanned;

        /// <summary>
        /// Gets the document scan item.
        /// </summary>
        /// <value>
        /// The document scan item.
        /// </value>
        public DocumentScanItem DocumentScanItem { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentScanProcessingModel"/> class.
        /// </summary>
        /// <param name="documentStream">The document stream.</param>
        /// <param name="documentScanned">The document scanned.</param>
        public DocumentScanProcessingModel(Func<System.IO.Stream> documentStream, Action<DocumentScanItem> documentScanned)
        {
            this.IsLoading = true;

            this.Process(documentStream);
            this.documentScanned = documentScanned;
        }

        /// <summary>
        /// Processes the specified document stream.
        /// </summary>
        /// <param name="documentStream">The document stream.</param>
        private async void Process(Func<System.IO.Stream> documentStream)
        {
            this.DocumentScanItem = new DocumentScanItem(documentStream);

            await this.DocumentScanItem.ProcessAsync();

            await Navigation.PushAsync(new EditDocumentScanPage(this.Section, new EditDocumentScanModel(this.DocumentScanItem)));

            // Remove scan processing page after initial processing has been complete and the user is able to edit the scan.

            Navigation.RemovePage(Navigation.NavigationStack.OfType<DocumentScanProcessingPage>().First());

            this.documentScanned(this.DocumentScanItem);
        }
    }
}
