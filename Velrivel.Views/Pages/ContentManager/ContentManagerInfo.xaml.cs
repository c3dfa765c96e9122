/*
 * Builds the info screen from its compiled XAML, hands the section and model to the base page,
 * then keeps the model.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Velrivel.Views.Base;
using Velrivel.Views.Models.ContentManager;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.ContentManager
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContentManagerInfo : BaseContentPage
    {
        private readonly ContentManagerBetaModel model;
        public ContentManagerInfo(AppSection section, ContentManagerBetaModel model) : base(section, model)
        {
            // Builds the compiled XAML layout, whose bindings read the texts, colours and
            // commands.
            InitializeComponent();
            this.model = model;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }
    }
}
