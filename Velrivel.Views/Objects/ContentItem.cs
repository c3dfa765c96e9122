// Content item shown in lists and detail pages: a view wrapper around a CMS ContentObject, written from its callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;
using Velrivel.AppLogic.Base;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Objects
{
    /// <summary>
    /// Only Title and Image raise PropertyChanged; a change to any other property after binding
    /// does not notify the view.
    /// </summary>
    public class ContentItem : INotifyPropertyChanged
    {
        private string _title;
        private ImageSource _image;

        public ContentItem()
        {
            // Every constructor chains here, so an item always has a PublishDate, the moment it
            // was made unless content overrides it.
            PublishDate = System.DateTime.Now;
        }

        public ContentItem(int dataId) : this()
        {
            // Sets only the id; all other properties keep their defaults.
            DataId = dataId;
        }

        public ContentItem(ContentObject obj, AppSection section, MobileCMSServiceReference.Content content = null) : this()
        {
            // Object, Section and SectionName are set even when obj is null. The early return then
            // leaves every content field at its default and PublishDate at now.
            Object = obj;
            Section = section;
            SectionName = section?.Name;
            if (obj == null)
                return;

            DataId = obj.ContentId;
            // The content's own section id wins; the section's id is used only when the content
            // has none.
            SectionId = obj.SectionId ?? section?.Id;
            PublishDate = obj.PublishDate;
            // Title goes through its setter and so raises PropertyChanged; the other copied fields
            // don't.
            Title = obj.Title;
            SubTitle = obj.SubTitle;
            Body = obj.Body;
            Bool1 = obj.Bool1;
            Bool2 = obj.Bool2;
            Bool3 = obj.Bool3;
            Bool5 = obj.Bool5;
            Bool6 = obj.Bool6;
            Val1 = obj.Val1;
            Val2 = obj.Val2;
            Val3 = obj.Val3;
            Val4 = obj.Val4;
            Val5 = obj.Val5;
            Val6 = obj.Val6;
            Val7 = obj.Val7;
            Val8 = obj.Val8;
            Val9 = obj.Val9;
            Val10 = obj.Val10;
            Link1 = obj.Link1;
        }

        /// <summary>
        /// Returns the shared TranslationDictionary.Translation instance on each read.
        /// </summary>
        public Velrivel.Views.Helper.TranslationDictionary Translation => Velrivel.Views.Helper.TranslationDictionary.Translation;
        public ContentObject Object { get; set; }
        public AppSection Section { get; set; }
        public int DataId { get; set; }
        public string SectionId { get; set; }
        public string SectionName { get; set; }
        public DateTime PublishDate { get; set; }
        /// <summary>
        /// Formatted date text of items built from other objects than content (messages, persons)
        /// </summary>
        public string DateTime { get; set; }
        public bool IsAppLinkItem { get; set; }
        public bool IsNoDataItem { get; set; }

        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                OnPropertyChanged();
            }
        }

        public string SubTitle { get; set; }
        public string Body { get; set; }
        public string OriginalBody { get; set; }
        public string Link1 { get; set; }

        public string Val1 { get; set; }
        public string Val2 { get; set; }
        public string Val3 { get; set; }
        public string Val4 { get; set; }
        public string Val5 { get; set; }
        public string Val6 { get; set; }
        public string Val7 { get; set; }
        public string Val8 { get; set; }
        public string Val9 { get; set; }
        public string Val10 { get; set; }

        public bool Bool1 { get; set; }
        public bool Bool2 { get; set; }
        public bool Bool3 { get; set; }
        public bool Bool5 { get; set; }
        public bool Bool6 { get; set; }

        public ImageSource Image
        {
            get { return _image; }
            set
            {
                _image = value;
                OnPropertyChanged();
            }
        }

        public ImageSource ImageSmall { get; set; }
        public ImageSource ImageLarge { get; set; }
        public string LargeImage { get; set; }
        public List<string> ImageUrlList { get; set; }
        public ImageSource IconImage { get; set; }
        public ImageSource GroupIcon { get; set; }
        public ImageSource TypeIcon { get; set; }
        public ImageSource BackgroundStartImage { get; set; }
        public ImageSource BackgroundEndImage { get; set; }
        public Color BackgroundColor { get; set; }
        public Color ButtonColor { get; set; }
        public double Height { get; set; }
        public double Width { get; set; }

        public List<ContentItem> List { get; set; }
        public Command Command1 { get; set; }

        /// <summary>
        /// Publish date as short date in the current culture
        /// </summary>
        public string ShortDate
        {
            // Formatted with CultureInfo.CurrentCulture's short date pattern at the moment of
            // reading; no change is raised when PublishDate changes.
            get { return PublishDate.ToString("d", CultureInfo.CurrentCulture); }
        }

        /// <summary>
        /// Indicates wether the date is shown, from the app setting DateTimeVisible
        /// </summary>
        public bool DateTimeVisible
        {
            // Read from the app settings on each access, not cached in the item.
            get { return App.Logic.GetBoolValue(Settings.DateTimeVisibleSetting); }
        }

        /// <summary>
        /// Image shown when the item has no picture of its own
        /// </summary>
        public ImageSource GetNoDataImage(bool small)
        {
            // Returns null when the chosen image was never assigned.
            return small ? ImageSmall : ImageLarge;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // CallerMemberName fills in the calling property's name, so Title and Image raise
            // changes under their own names; with no subscribers nothing happens.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
