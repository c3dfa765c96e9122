using Velrivel.Views.Data.Convert.Rest;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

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
