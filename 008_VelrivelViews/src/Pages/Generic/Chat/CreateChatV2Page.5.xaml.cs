using Velrivel.Core;
using Velrivel.Enums;
using Velrivel.Utils;
using Velrivel.Views.Base;
using Velrivel.Views.Pages.Generic.Agreements;
using Rg.Plugins.Popup.Extensions;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Generic.Chat
{
    public class CreateChatV2Page : BaseContentPage
    {
    }
}
