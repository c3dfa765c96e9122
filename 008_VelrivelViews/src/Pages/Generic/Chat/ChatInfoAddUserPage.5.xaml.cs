using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Velrivel.Views.Pages.Generic.Chat
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChatInfoAddUserPage : Velrivel.Views.Base.BaseContentPage
    {
    }
}
