/*
 * Holds the state a detail page binds to for one content item within a section. Title, subtitle
 * and image are read straight through ContentItem, so SetContentItem swaps the item and raises a
 * change notice for each of those derived properties. LoadContent builds the detail template once,
 * wraps the item's HTML body in a web view and then clears IsLoading. The form button looks up its
 * target section by id across the whole configured section tree and pushes the page that
 * PageFactory builds for it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using Velrivel.Views.Logic;
using Velrivel.Views.Objects;
using Velrivel.Views.Pages.ContentViews;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views
{
    /// <summary>
    /// Model of a detail page: shows one content item, its image, body and the button to its form
    /// </summary>
    public class ContentDetailModel : BaseModel
    {
        private DataTemplate _detailTemplate;
        private View _hybridWebViewContent;

        public ContentDetailModel(ContentItem contentItem, AppSection section)
        {
            Section = section;
            Resources = App.I.Resources;
            ContentItem = contentItem;
            ActionButton = new Command(() => OnCommand());
        }

        #region Properties

        public ResourceDictionary Resources { get; set; }

        public ContentItem ContentItem { get; private set; }

        public string Title
        {
            get { return ContentItem?.Title; }
        }

        public string SubTitle
        {
            get { return ContentItem?.SubTitle; }
        }

        public bool SubTitleVisible
        {
            get { return !string.IsNullOrEmpty(SubTitle); }
        }

        public ImageSource Image
        {
            get { return ContentItem?.Image; }
        }

        public bool IsImageAvailable
        {
            get { return Image != null; }
        }

        public Aspect Aspect
        {
            get
            {
                // The section's own setting wins. The app-wide value applies when the section, its
                // settings list, a matching entry or that entry's value is null. For example,
                // "aspectfit" parses case-insensitively to AspectFit, while an empty or unknown
                // string falls back to AspectFill.
                var aspect = Section?.AppSettings?.Find(x => x.Key == Settings.ImageAspectAppSetting)?.Value ?? App.Logic.GetValue(Settings.ImageAspectAppSetting);
                if (!string.IsNullOrEmpty(aspect) && Enum.TryParse(aspect, true, out Aspect result))
                    return result;
                return Aspect.AspectFill;
            }
        }

        /// <summary>
        /// Template of the detail content
        /// </summary>
        public DataTemplate DetailTemplate
        {
            get { return _detailTemplate; }
            set
            {
                _detailTemplate = value;
                // Only Template is notified here, so a binding to DetailTemplate itself is not
                // refreshed by this setter.
                OnPropertyChanged(nameof(Template));
            }
        }

        public DataTemplate Template
        {
            get { return DetailTemplate; }
        }

        /// <summary>
        /// Web view showing the body of the item
        /// </summary>
        public View HybridWebViewContent
        {
            get { return _hybridWebViewContent; }
            set
            {
                _hybridWebViewContent = value;
                OnPropertyChanged(nameof(HybridWebViewContent));
            }
        }

        public bool HasForm
        {
            // Reads FormSection, so each read searches the section tree again.
            get { return FormSection != null; }
        }

        public string FormButtonText
        {
            get { return Translation["form_applytitle"]; }
        }

        public Command GoForm
        {
            get
            {
                // Each read of GoForm makes a new command. The section is read once into a local,
                // so the null check and the page build use the same section.
                return new Command(async () =>
                {
                    var formSection = FormSection;
                    if (formSection == null)
                        return;

                    // PageFactory.Get may return null, and then nothing is pushed.
                    var page = await PageFactory.Get(formSection);
                    if (page != null)
                        await Navigation.PushAsync(page);
                });
            }
        }

        private AppSection FormSection
        {
            get
            {
                // There is no form when the section has no form id or the app config has no
                // section list.
                if (string.IsNullOrEmpty(Section?.FormSectionId) || App.I.Config?.AppSections == null)
                    return null;
                return FindSection(App.I.Config.AppSections, Section.FormSectionId);
            }
        }

        #endregion Properties

        public virtual void LoadContent()
        {
            // The template is built only on the first call, and later calls keep it.
            if (DetailTemplate == null)
                DetailTemplate = TemplateFactory.GetDetailTemplate(Section, Resources);

            // With a null item or an empty body, no web view is made and HybridWebViewContent
            // keeps its previous value.
            if (ContentItem != null && !string.IsNullOrEmpty(ContentItem.Body))
                HybridWebViewContent = new WebViewHandlerView(new HtmlWebViewSource { Html = ContentItem.Body }, true);

            IsLoading = false;
        }

        /// <summary>
        /// Action of the page's button
        /// </summary>
        public virtual void OnCommand()
        {
        }

        /// <summary>
        /// Replaces the shown item
        /// </summary>
        public void SetContentItem(ContentItem contentItem)
        {
            // Template and body are not rebuilt here, so HybridWebViewContent still shows the old
            // body until LoadContent runs again.
            ContentItem = contentItem;
            OnPropertyChanged(nameof(ContentItem));
            OnPropertyChanged(nameof(Title));
            OnPropertyChanged(nameof(SubTitle));
            OnPropertyChanged(nameof(SubTitleVisible));
            OnPropertyChanged(nameof(Image));
            OnPropertyChanged(nameof(IsImageAvailable));
        }

        /// <summary>
        /// Searches all sections of one level before descending. For example, if the id is both a
        /// top-level section and a child of the first section, the top-level one is returned.
        /// </summary>
        private static AppSection FindSection(IEnumerable<AppSection> sections, string sectionId)
        {
            // A section whose ChildSections is null ends its branch here.
            if (sections == null)
                return null;

            var section = sections.FirstOrDefault(x => x.Id == sectionId);
            if (section != null)
                return section;

            // Children are searched in the order of their parents, and the first non-null match
            // found depth first is returned.
            return sections.Select(x => FindSection(x.ChildSections, sectionId)).FirstOrDefault(x => x != null);
        }
    }
}
