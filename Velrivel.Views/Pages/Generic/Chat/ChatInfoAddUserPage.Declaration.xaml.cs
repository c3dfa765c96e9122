using Rg.Plugins.Popup.Extensions;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Generic.Chat
{
    public partial class ChatInfoAddUserPage : Velrivel.Views.Base.BaseContentPage
    {
    }
}
