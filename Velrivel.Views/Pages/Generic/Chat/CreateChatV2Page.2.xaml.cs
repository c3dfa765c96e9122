using Velrivel.Views.Base;

namespace Velrivel.Views.Pages.Generic.Chat
{
	public partial class CreateChatV2Page : BaseContentPage
	{
	}
}
