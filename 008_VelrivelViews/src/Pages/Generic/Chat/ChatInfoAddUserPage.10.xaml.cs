using Velrivel.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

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
