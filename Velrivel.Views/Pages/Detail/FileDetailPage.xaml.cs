using Velrivel.Models;
using Velrivel.Views.Helper;
using Velrivel.Views.Interfaces;
using static Velrivel.Views.Interfaces.Interface;
using Velrivel.Views.Objects;
using Microsoft.Maui.Controls;
using Velrivel.Views.Controls;
using Velrivel.Views.Base;

namespace Velrivel.Views.Pages.Detail
{
    public partial class FileDetailPage : BaseContentPage
    {
        /// <summary>
        /// This field holds a separate BaseModel from the one passed to the base constructor, and
        /// only this one receives Navigation.
        /// </summary>
        BaseModel _model;

        public FileDetailPage(string fileUri) : base(null, new BaseModel())
        {
            InitializeComponent();
            
            _model = new BaseModel();
            _model.Navigation = Navigation;

            webview.FileUri = fileUri.Replace("http://", "https://");
            btnSave.Text = TranslationDictionary.Translation["generic_save"];
        }

        void ShareClicked(object sender, System.EventArgs e)
        {
            // Shares the rewritten https URI, not the original argument.
            Interface.Share.ShareItem("", "", webview.FileUri, null);
        }
    }
}
