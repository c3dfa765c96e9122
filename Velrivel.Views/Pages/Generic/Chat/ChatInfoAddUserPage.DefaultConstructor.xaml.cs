/*
 * The parameterless constructor only builds the layout. It sets no model, section or binding
 * context.
 */
using Velrivel.Views.Base;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Generic.Chat
{
    public partial class ChatInfoAddUserPage : BaseContentPage
    {
        public ChatInfoAddUserPage()
        {
            InitializeComponent();
        }
    }
}
