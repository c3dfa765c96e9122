namespace Velrivel.Views.Models.Generic
{
    using System.Linq;
    using System.Windows.Input;
    using Velrivel.Models;
    using Velrivel.Views.Pages.Generic;
    using Microsoft.Maui.Controls;

    /// <summary>
    /// Document scan edit model
    /// </summary>
    public class EditDocumentScanModel : BaseModel
    {
        /// <summary>
        /// Gets the document scan item.
        /// </summary>
        /// <value>
        /// The document scan item.
        /// </value>
        public DocumentScanItem DocumentScanItem { get; }

        /// <summary>
        /// Gets the save command.
        /// </summary>
        /// <value>
        /// The save command.
        /// </value>
        public ICommand SaveCommand { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="EditDocumentScanModel"/> class.
        /// </summary>
        /// <param name="documentScanItem">The document scan item.</param>
        public EditDocumentScanModel(DocumentScanItem documentScanItem)
        {
            this.DocumentScanItem = documentScanItem;

            this.SaveCommand = new Command(this.ExecuteSaveCommand);
        }

        /// <summary>
        /// Executes the save command.
        /// </summary>
        /// <param name="o">Document points</param>
        private void ExecuteSaveCommand(object o)
        {
            var documentPoints = (EditDocumentScanPage.DocumentPoint[])o;

            this.Save(
                documentPoints[0].NotScaledPoint,
                documentPoints[1].NotScaledPoint,
                documentPoints[2].NotScaledPoint,
                documentPoints[3].NotScaledPoint
                );

            Navigation.PopAsync();
        }

        /// <summary>
        /// Saves the specified top left.
        /// </summary>
        /// <param name="topLeft">The top left.</param>
        /// <param name="topRight">The top right.</param>
        /// <param name="bottomRight">The bottom right.</param>
        /// <param name="bottomLeft">The bottom left.</param>
        public void Save(Point topLeft, Point topRight, Point bottomRight, Point bottomLeft)
        {
            // Calculate edge points based on points

            var points = new[] { topLeft, topRight, bottomRight, bottomLeft };
            var top = points.OrderBy(x => x.Y);
            var top2 = top.Take(2).OrderBy(x => x.X);
            var bottom2 = top.Skip(2).OrderBy(x => x.X);

            this.DocumentScanItem.Edges = new Scanning.Library.Entities.EdgePoints
            {
                TopLeft = ToScanningPoint(top2.ElementAt(0)),
                TopRight = ToScanningPoint(top2.ElementAt(1)),
                BottomLeft = ToScanningPoint(bottom2.ElementAt(0)),
                BottomRight = ToScanningPoint(bottom2.ElementAt(1))
            };

            this.DocumentScanItem.Error = false;
        }

        /// <summary>
        /// To the scanning point.
        /// </summary>
        /// <param name="point">The point.</param>
        /// <returns></returns>
        private Scanning.Library.Entities.Point ToScanningPoint(Point point)
        {
            return new Scanning.Library.Entities.Point(point.X, point.Y);
        }
    }
}
