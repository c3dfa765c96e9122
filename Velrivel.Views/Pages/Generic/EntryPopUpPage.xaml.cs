/*
 * Shows an input popup bound to an EntryPopUpModel and gives the model the same resource
 * dictionary the page uses, after that dictionary has been loaded.
 */
using Velrivel.Views.Models.Generic;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Velrivel.Views.Data.Loader;
using Velrivel.AppLogic.Base;

namespace Velrivel.Views.Pages.Generic
{
    public partial class EntryPopUpPage : PopupPage
    {
        EntryPopUpModel _model;

        public EntryPopUpPage(EntryPopUpModel model)
        {
            InitializeComponent();
            LoadResources(false);
            _model = model;
            _model.Resources = Resources;

            BindingContext = _model;
        }

        /// <summary>
        /// Reuses the app-wide dictionary in App.I.Resources and loads and stores it only when it
        /// is still null or force is true. Both branches leave the page using the shared instance,
        /// so later pages get the same one.
        /// </summary>
        public void LoadResources(bool force = false)
        {
            //check if the resources are already loaded
            if (App.I.Resources == null || force)
            {
                App.I.Resources = ResourceDictionaryLoader.LoadResources();
                Resources = App.I.Resources;
            }
            else
            {
                Resources = App.I.Resources;
            }
        }
    }
}
