/*
 * Builds a detail page for one content item. The constructor either uses the item it is given or,
 * when there is none or it is an app-link item, asks ContentItemLoader for it and finishes setup
 * in the loader callback. Both paths create a ContentDetailModel, make it the page's Model and
 * BindingContext, start LoadContent, register the app link and set the header scroll state for
 * offset 0. BorderLogic then hooks the Skia canvas so that the drawn overlay's height pulls the
 * content up and lengthens the scroll view by the same amount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

using FFImageLoading.Forms;
#region Velrivel Namespaces

using Velrivel.Core;
using Velrivel.Models;
using Velrivel.Views.Base;
using Velrivel.Views.Helper;
using Velrivel.Views.Objects;
using Velrivel.Views.Data.Loader;

#endregion
using Velrivel.Views.Controls;
using ZXing.Mobile;

using MobileCMS_DTO.Objects;
using SkiaSharp;
using Velrivel.Views.Graphics;
using Velrivel.Views.Logic;
using SkiaSharp.Views.Forms;

namespace Velrivel.Views.Detail.Base
{
    public partial class WebViewDetailBasePage1 : BaseContentPage
    {
        /// <summary>
        /// Contains the content item
        /// </summary>
        Objects.ContentItem _contentItem;

        /// <summary>
        /// Assigned on either constructor path; on the fetch path it stays null until the loader
        /// callback runs.
        /// </summary>
        public ContentDetailModel _model;


        /// <summary>
        /// Default constructor
        /// </summary>
        public WebViewDetailBasePage1() : base(null, null)
        {

        }

        /// <summary>
        /// Hands the base page a fresh BaseModel, which is replaced by _model once the content item
        /// is known.
        /// </summary>
        public WebViewDetailBasePage1(Objects.ContentItem contentItem, MobileCMS_DTO.Objects.AppSection section) : base(section, new BaseModel())
        {
            InitializeComponent();
            // A derived page loads its own XAML with the same names next: it gets a name scope of its own.
            ClearValue(Microsoft.Maui.Controls.Internals.NameScope.NameScopeProperty);

            this._contentItem = contentItem;

            #region Check if item could not be retrieved
            // Fetches the item when none was passed or when only an app-link reference was passed;
            // when contentItem is null, itemId stays null and the loader gets a null id array.
            if (_contentItem == null || (_contentItem != null && _contentItem.IsAppLinkItem))
            {
                int[] itemId = null;
                if (_contentItem != null && _contentItem.IsAppLinkItem)
                    itemId = new int[] { contentItem.DataId };

                ContentItemLoader.GetContentItems(null, Section, (list) =>
                {
                    // Anything other than a non-empty List<ContentItem>, null included, yields a
                    // placeholder item titled with the translated "item_unavailable" text, so the
                    // page still has a model to bind.
                    if (!(list is List<Velrivel.Views.Objects.ContentItem> appLinks) || appLinks.Count == 0)
                        _contentItem = new Objects.ContentItem() { Title = TranslationDictionary.Translation["item_unavailable"] };
                    else
                        _contentItem = appLinks.First();

                    _model = new ContentDetailModel(_contentItem, section);
                    Model = _model;
                    _model.Resources = this.Resources;
                    _model.Navigation = Navigation;
                    _model.NavbarInitMaxSize = false;
                    this.BindingContext = _model;

                    // Sets the section's detail template once the item is resolved.
                    contentView.DataTemplate = TemplateFactory.GetDetailTemplate(section, this.Resources);
                    var template = ControlTemplateFactory.Get(true, false);
                    // Offset 0 gives the header its unscrolled position.
                    NavScrollLogic.SetScrollLogic(0, _model, template);
                    _model.LoadContent();

                    RegisterAppLink(_contentItem);
                }, itemId);
            }
            else
            {
                // The item is already in hand, so the same model setup runs synchronously in the
                // constructor.
                _model = new ContentDetailModel(_contentItem, section);
                Model = _model;
                _model.Resources = this.Resources;
                _model.Navigation = Navigation;
                _model.NavbarInitMaxSize = false;
                this.BindingContext = _model;

                _model.LoadContent();
                RegisterAppLink(_contentItem);

                var template = ControlTemplateFactory.Get(true, false);
                NavScrollLogic.SetScrollLogic(0, _model, template);
            }
            #endregion

            // Runs straight after either branch, so on the fetch path the canvas hooks may be
            // attached before the loader callback has run.
            BorderLogic();
        }

        /// <summary>
        /// Border Logic like height, scrollview etc.
        /// </summary>
        private void BorderLogic()
        {
            // Captured by the paint handler: it keeps the scroll view's height from the first
            // paint, so each repaint adds the overlay height to the same base and does not add it
            // again. For example, a base of 600 and an overlay of 40 give a HeightRequest of 640
            // on every repaint.
            double baseScrollHeight = -1;
            skiaCanvas.PaintSurface += (sender, e) =>
            {
                // DrawOverlay returns the height of the drawn SVG. 0 means the section has no
                // detail border SVG set, and the canvas is then hidden.
                var img = ContentImageOverlay.DrawOverlay(e.Surface, e.Info, Section);
                if (img == 0F)
                    skiaCanvas.IsVisible = false;

                // A negative top margin pulls the content up by the overlay height, so it sits
                // under the drawn border.
                stackContent.Margin = new Thickness(0, -img, 0, 0);

                if (baseScrollHeight < 0)
                    baseScrollHeight = scrollView.Height;
                scrollView.HeightRequest = baseScrollHeight + img;
            };

            var originalImageHeight = 0;
            var template = ControlTemplateFactory.Get(true, false);

            // Only the root page of the navigation stack takes the menu's control template
            // settings, and only when they exist.
            if (Navigation.NavigationStack.Count < 2)
            {
                // If it is the first page and there is more then one section visible
                if (MenuFactory.CurrentMenuSettings != null && MenuFactory.CurrentMenuSettings.ControlTemplateSettings != null)
                    template = MenuFactory.CurrentMenuSettings.ControlTemplateSettings;
            }

            scrollView.Scrolled += (sender, e) => { };
        }
    }
}
