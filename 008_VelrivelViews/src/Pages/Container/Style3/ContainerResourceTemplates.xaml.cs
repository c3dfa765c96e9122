using Velrivel.Views.Data.Convert.Rest;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Container.Style3
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContainerResourceTemplates : ResourceDictionary
    {
        public ContainerResourceTemplates()
        {
            InitializeComponent();
        }
    }
}
