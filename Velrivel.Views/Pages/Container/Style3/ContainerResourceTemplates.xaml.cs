/*
 * Builds a resource dictionary of data templates keyed by page-model type names. Some templates
 * load from methods on this class, and others from template objects that get this dictionary as
 * root and as their only parent value.
 */
using Velrivel.Views.Data.Convert.Rest;
using Velrivel.Views.Models.Container.Style3;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Container.Style3
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContainerResourceTemplates : ResourceDictionary
    {
        public ContainerResourceTemplates()
        {
            // InitializeComponent runs first. Add throws on a key already present, so the XAML
            // must not declare any of these keys.
            InitializeComponent();

            // One template per page model; ContainerResourceTemplateSelector looks them up by the
            // model's type name.
            Add(nameof(ContainerStartPageModel), new DataTemplate(LoadStartPageTemplate));
            Add(nameof(ContainerAppsPageModel), new DataTemplate(new SearchListTemplate { root = this, parentValues = new object[] { this } }.LoadDataTemplate));
            Add(nameof(ContainerIconSelectModel), new DataTemplate(CreateAppLogoChooser));
            Add(nameof(ContainerSetupCompleteModel), new DataTemplate(CreateFinishedView));
            Add(nameof(ContainerOnboardingLogin), new DataTemplate(new WelcomeTemplate { root = this, parentValues = new object[] { this } }.LoadDataTemplate));
            Add(nameof(ContainerOnboardingPush), new DataTemplate(LoadPushNotificationTemplate));
            // This entry is a ready-made template, built once here, rather than a loader delegate.
            Add(nameof(ContainerDownloadAppConfigModel), CreateIconLoadingTemplate());
        }
    }
}
