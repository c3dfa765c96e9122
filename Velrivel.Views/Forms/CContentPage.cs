using System;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Forms
{
    /// <summary>
    /// Base of the form pages: holds the app section the page was opened for.
    /// </summary>
    public class CContentPage : ContentPage
    {
        public CContentPage() : this(null)
        {
        }

        public CContentPage(AppSection section)
        {
            Section = section;
            if (section != null && !string.IsNullOrEmpty(section.Name))
                Title = section.Name;
        }

        public AppSection Section { get; set; }

        public Action Action { get; set; }

        protected virtual bool OnBackPressed()
        {
            return false;
        }

        protected override bool OnBackButtonPressed()
        {
            return OnBackPressed() || base.OnBackButtonPressed();
        }
    }
}
