/*
 * Backs the chat page for one ChatItemModel, supplying the title text, the translated labels and
 * the command that raises the message limit to load older messages.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper;
using Microsoft.Maui.Controls;


using AppSettings = Velrivel.AppLogic.Base.Settings;

namespace Velrivel.Views.Models.Generic;

public class ChatModel : BaseChatModel
{
    private int personId => AppLogic.Base.App.LocalData.GetInt("singlelogin_clientid");

    /// <summary>
    /// A subject wins, and a lone participant gives the removed-user text. Otherwise the names of
    /// the other participants are joined, for example "Anna, Bob".
    /// </summary>
    public string ChatWith
    {
        get
        {
            if (!string.IsNullOrEmpty(Chat.Chat.Subject))
            {
                return Chat.Chat.Subject;
            }

            if (Chat.Participants.Count() == 1)
            {
                return Translation["chat_removed_user"];
            }

            return String.Join(", ", Chat.Participants.Where(x => x.LoginId != personId).Select(x => x.DisplayName));
        }
    }

    public string ChatWithLabel =>
        Translation["conversation_with_label"];

    public string ChatLoadMore =>
        Translation["conversation_loadmore"];

    public Command LoadMoreMessagesCommand => new Command(obj => IncreaseMessageLimit());

    /// <summary>
    /// True when the loaded count equals the limit, for example 20 of 20, so more messages may
    /// remain.
    /// </summary>
    public bool LimitVisibleMessages => CurrentMessageCount == MessageLimit;

    public ChatModel(ChatItemModel value):base(value)
    {
    }
}
