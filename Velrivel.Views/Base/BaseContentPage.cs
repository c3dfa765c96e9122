/*
 * Base of the section pages. It keeps the page's section and model, shares the app's resource
 * dictionary with the page before the page's own XAML loads, and picks the system navigation bar
 * or the custom navigation control template from the app settings.
 */
using System;
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Logic;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Base
{
    public class BaseContentPage : ContentPage
    {
        /// <summary>
        /// Section this page shows
        /// </summary>
        public AppSection Section { get; set; }

        /// <summary>
        /// Model of the page
        /// </summary>
        public BaseModel Model { get; set; }

        /// <summary>
        /// Set by a page before it navigates forward, so the next OnAppearing knows it is a return
        /// </summary>
        public bool IsBackNavigation { get; set; }

        public BaseContentPage() : this(null, null)
        {
        }

        public BaseContentPage(AppSection section, BaseModel model = null)
        {
            Section = section;
            Model = model;

            NavigationPage.SetBackButtonTitle(this, string.Empty);

            if (App.I.Resources == null)
                App.I.Resources = ResourceDictionaryLoader.LoadResources();
            Resources = App.I.Resources;

            var controlTemplate = ControlTemplateFactory.Get();

            if (controlTemplate.HasDefaultNavigationBar)
            {
                NavigationPage.SetHasNavigationBar(this, true);
            }
            else
            {
                NavigationPage.SetHasNavigationBar(this, false);

                if (!string.IsNullOrEmpty(controlTemplate.ControlTemplate) &&
                    Resources.TryGetValue(controlTemplate.ControlTemplate, out var template))
                    ControlTemplate = template as ControlTemplate;
            }

            if (model != null)
            {
                if (model.Section == null)
                    model.Section = section;

                model.Navigation = Navigation;
                Title = model.NavTitle;
                BindingContext = model;
            }
            else if (section != null)
            {
                Title = section.Name;
            }
        }

        /// <summary>
        /// Registers the shown item as an app link, so the system can offer it and open it again
        /// through the deep link http://appname/sectionId?id=itemId
        /// </summary>
        protected void RegisterAppLink(Objects.ContentItem item)
        {
            if (item == null || Section == null || Application.Current == null || App.I.Config == null)
                return;

            try
            {
                var appname = App.I.Config.AppName.ToLower().Replace(" ", "-");

                var entry = new AppLinkEntry
                {
                    Title = item.Title,
                    Description = item.Title,
                    AppLinkUri = new Uri("http://" + appname + "/" + Section.Id + "?id=" + item.DataId),
                    IsLinkActive = true
                };

                Application.Current.AppLinks.RegisterLink(entry);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }
        }
    }
}
