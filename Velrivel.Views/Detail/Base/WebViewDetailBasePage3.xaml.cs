/*
 * Builds a detail page for one content item with a Skia-drawn border overlay above its content.
 * The constructor sets the section's detail template, then uses the given item or, when there is
 * none or it is an app-link item, fetches it through ContentItemLoader and builds the
 * ContentDetailModel in the callback. A null list in that callback skips setup. The model is
 * exposed through BindingContext. BorderLogic draws the section's detail SVG on each paint and
 * passes every scroll offset, together with _model, to NavScrollLogic.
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
    public partial class WebViewDetailBasePage3 : BaseContentPage
    {
        /// <summary>
        /// Contains the content item
        /// </summary>
        Objects.ContentItem _contentItem;

        /// <summary>
        /// Contains the model
        /// </summary>
        ContentDetailModel _model;

        /// <summary>
        /// Default constructor
        /// </summary>
        public WebViewDetailBasePage3() : base(null, null)
        {

        }

        /// <summary>
        /// Hands the base page a null model; this constructor binds _model only as BindingContext.
        /// </summary>
        public WebViewDetailBasePage3(Objects.ContentItem contentItem, MobileCMS_DTO.Objects.AppSection section) : base(section, null)
        {
            InitializeComponent();
            // A derived page loads its own XAML with the same names next: it gets a name scope of its own.
            ClearValue(Microsoft.Maui.Controls.Internals.NameScope.NameScopeProperty);

            // Assigned before the item is resolved, so both paths share it.
            contentView.DataTemplate = TemplateFactory.GetDetailTemplate(section, this.Resources);

            this._contentItem = contentItem;
            #region Check if item could not be retrieved
            // Takes the fetch path for a missing item or an app-link item; only the app-link case
            // passes its DataId to the loader.
            if (_contentItem == null || (_contentItem != null && _contentItem.IsAppLinkItem))
            {
                int[] itemId = null;
                if (_contentItem != null && _contentItem.IsAppLinkItem)
                    itemId = new int[] { contentItem.DataId };

                Velrivel.Views.Data.Loader.ContentItemLoader.GetContentItems(null, Section, (list) =>
                {
                    // If list is null, means navigation to the new page already runs
                    if (list == null) return;

                    // An empty list keeps the passed-in item, which is the app-link item or null,
                    // as the model's item.
                    var appLinks = (List<Velrivel.Views.Objects.ContentItem>)list;
                    if (appLinks.Count > 0)
                        _contentItem = appLinks.First();

                    _model = new ContentDetailModel(_contentItem, section);
                    _model.Resources = this.Resources;
                    _model.Navigation = Navigation;
                    _model.NavbarInitMaxSize = false;
                    this.BindingContext = _model;

                    var template = ControlTemplateFactory.Get(true, false);
                    _model.LoadContent();
                    RegisterAppLink(_contentItem);
                }, itemId);
            }
            else
            {
                _model = new ContentDetailModel(_contentItem, section);
                _model.Resources = this.Resources;
                _model.Navigation = Navigation;
                _model.NavbarInitMaxSize = false;
                this.BindingContext = _model;

                _model.LoadContent();
                RegisterAppLink(_contentItem);
            }
            #endregion

            // Hooks paint and scroll handlers right away, so early scrolls can hand NavScrollLogic
            // a null _model while the fetch is pending.
            BorderLogic();
        }

        /// <summary>
        /// Border Logic like height, scrollview etc.
        /// </summary>
        private void BorderLogic()
        {
            // Each paint redraws the overlay, and a height of 0 hides the canvas. Here the
            // negative margin goes on the canvas itself, so a 40-high SVG shifts the canvas up by
            // 40.
            skiaCanvas.PaintSurface += (sender, e) =>
            {
                var img = ContentImageOverlay.DrawOverlay(e.Surface, e.Info, Section);
                if (img == 0F)
                    skiaCanvas.IsVisible = false;

                skiaCanvas.Margin = new Thickness(0, -img, 0, 0);
            };

            // Caculates scrollview position and initializes scroll logic for header
            var originalImageHeight = 0;
            var template = ControlTemplateFactory.Get(true, false);

            // On the root page the menu's control template, when set, replaces the default one.
            if (Navigation.NavigationStack.Count < 2)
            {
                // If it is the first page and there is more then one section visible
                if (MenuFactory.CurrentMenuSettings != null && MenuFactory.CurrentMenuSettings.ControlTemplateSettings != null)
                    template = MenuFactory.CurrentMenuSettings.ControlTemplateSettings;
            }

            // Each scroll offset goes straight to NavScrollLogic with the chosen template.
            scrollView.Scrolled += (sender, e) =>
            {
                NavScrollLogic.SetScrollLogic((float)e.ScrollY, _model, template);
            };
        }
    }
}
