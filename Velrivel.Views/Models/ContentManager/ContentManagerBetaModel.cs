/*
 * Backs a screen that introduces the new content manager. The constructor splits a translated
 * description into an intro, a bullet list and a closing text, then wires three commands. The info
 * command swaps between the short and detailed texts and notifies the view. The other two commands
 * either push the in-app login page or open the web manager in the browser.
 */
namespace Velrivel.Views.Models.ContentManager
{
    using Velrivel.AppLogic.Base;
    using Velrivel.Forms;
    using Velrivel.Models;
    using Velrivel.Views.Interfaces;
    using MobileCMS_DTO.Objects;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Threading.Tasks;
    using Microsoft.Maui.ApplicationModel;
    using Microsoft.Maui.Controls;

    public class ContentManagerBetaModel:BaseModel
    {
        public Command ContentManagerInfoCommand { get; set; }
        public Command ContentManagerOldCommand { get; set; }
        public Command ContentManagerNewCommand { get; set; }
        public string MoreInfo { get; set; }
        public string Description { get; set; }
        public IEnumerable<string> SumupList {get;set;}
        public string Description2 { get; set; }
        public ImageSource NewAppManager { get; set; }
        public bool ShowMoreInfo { get; set; }

        public ContentManagerBetaModel()
        {
            ShowMoreInfo = false;
            MoreInfo = Translation["contentmanager_two_moreinfo"];
            Description = Translation["contentmanager_two_description"];
            // Splitting on the list tags turns "Intro<ul><li>A</li></ul>Outro" into ["Intro",
            // "<li>A</li>", "Outro"]. With no list tags in the text, only Description is set, and
            // SumupList and Description2 stay null.
            var texts = Description.Split(new string[] { @"<ul>", @"</ul>" }, StringSplitOptions.RemoveEmptyEntries);
            Description = texts[0];
            if (texts.Length > 2)
                Description2 = texts.Last();
            if (texts.Length > 1)
                SumupList = texts[1].Split(new string[] { @"<li>", @"</li>"}, StringSplitOptions.RemoveEmptyEntries).Where(x => !string.IsNullOrWhiteSpace(x));
            NewAppManager = GetPng("AppmanagerNew.png");
            ContentManagerInfoCommand = new Command(ContentMangerInfo);
            ContentManagerOldCommand = new Command(ContentMangerOld);
            ContentManagerNewCommand = new Command(async () => await ContentMangerNew());
        }

        public void ContentMangerInfo()
        {
            // The text is chosen from the state before the toggle, and the flag is flipped
            // afterwards.
            if (!ShowMoreInfo)
            {
                MoreInfo = Translation["contentmanager_two_hideinfo"];
                Description = Translation["contentmanager_two_description_moreinfo"];
            }
            else
            {
                MoreInfo= MoreInfo = Translation["contentmanager_two_moreinfo"];
                Description = Translation["contentmanager_two_description"].Split(new string[] { @"<ul>", @"</ul>" }, StringSplitOptions.RemoveEmptyEntries)[0];
            }
            ShowMoreInfo = !ShowMoreInfo;

            // The properties are plain auto-properties, so the view only refreshes through these
            // explicit notifications.
            OnPropertyChanged("MoreInfo");
            OnPropertyChanged("Description");
        }

		public void ContentMangerOld()
        {
            Navigation.PushAsync(new ContentManagerLoginPage(new AppSection()));
        }

        public static async Task ContentMangerNew()
        {
            var url = "https://appmanager.vendor.example";
            // The app type picks the host. The boolean flag then picks between a redirect path and
            // a login path that carries the saved name, escaped; a missing name becomes an empty
            // value.
            if (App.Logic.IsParentComApp())
            {
                url = "https://appmanager.partner.example";
            }
            if (App.Logic.GetBoolValue("IsAloysiusApp"))
            {
                url += "/Account/RedirectToMicrosoft";
            }
            else url += "/Identity/Account/Login?username=" + Uri.EscapeDataString(App.LocalData.GetString(LocalData.SINGLELOGIN_USERNAME) ?? string.Empty);
            await Interface.Browser.OpenUrl(url);
            return;
        }

		public ImageSource GetPng(string file)
        {
            var assembly = typeof(Velrivel.Resources.Image).GetTypeInfo().Assembly;
            // The factory reopens the embedded resource stream each time the image source is
            // loaded.
            return ImageSource.FromStream(() => assembly.GetManifestResourceStream("Velrivel.Resources.generic." + file));
        }
    }
}
