using System.Collections.Generic;

using Microsoft.Maui.Controls;

using Velrivel.Core.PCL;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Forms
{
    /// <summary>
    /// class for personal inbox list
    /// </summary>
    public class MessageObject : MainDataModel
    {
        /// <summary>
        /// gets or sets message text
        /// </summary>
        public string MessageText { get; set; }
        /// <summary>
        /// gets or sets message title
        /// </summary>
        public string MessageTitle { get; set; }
        /// <summary>
        /// gets or sets message date
        /// </summary>
        public string MessageDate { get; set; }     
        /// <summary>
        /// gets or sets background color
        /// </summary>
        public Color BackgroundColor { get; set; }
        /// <summary>
        ///  gets or sets adressed
        /// </summary>
        public string AdressedNameText { get; set; }
        /// <summary>
        /// gets or sets type image
        /// </summary>
        public ImageSource TypeImageSource { get; set; }
        /// <summary>
        /// gets or sets image source
        /// </summary>
        public ImageSource MessageImage { get; set; }
        /// <summary>
        /// gets or sets image string
        /// </summary>
        public string MessageImageString { get; set; }
        /// <summary>
        /// gets or sets image visible
        /// </summary>
        public bool ImageVisible { get; set; }
        /// <summary>
        /// gets or sets image type 
        /// </summary>
        public string ImageTypeString { get; set; }      
        /// <summary>
        /// gets or sets title
        /// </summary>
        public string FullTitle { get; set; }
        /// <summary>
        /// gets or sets body
        /// </summary>
        public string FullBody { get; set; }
        /// <summary>
        /// gets or sets message type
        /// </summary>
        public string MessageType { get; set; }
        /// <summary>
        /// gets or sets link to document
        /// </summary>
        public string DocumentLink { get; set; }
        /// <summary>
        /// gets or sets message id
        /// </summary>
        public List<ContribConnection> MessageId { get; set; }
    }
}
