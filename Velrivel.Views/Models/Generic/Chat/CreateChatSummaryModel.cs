/*
 * Shows the participants chosen for a new chat and creates the chat on the server. More than one
 * participant makes a group chat, which needs a subject. A single participant makes the
 * constructor start creation at once. When the server answers, a local Chat is built from the
 * checked participants plus the current user. A ChatPage opens for it, and the top page and the
 * page beneath it are removed from the navigation stack.
 */
using System.Collections.Generic;
using System.Linq;
using MobileCMSServiceReference;
using System;
using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Pages.Generic;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Generic.Chat
{
	public class CreateChatSummaryModel : BaseModel
	{
		private IEnumerable<ExtChatGroup> chatParticipants;
		private bool subjectError;

		public string Summary { get; set; }
		public string Subject { get; set; }
		public bool SubjectError { get => subjectError; set => Set(ref subjectError, value); }
		/// <summary>
		/// Adds up the participants each visible group enumerates. Groups with 1 and 1 give 2,
		/// which is more than 1, so it is a group chat.
		/// </summary>
		public bool IsGroupChat => ChatParticipants.Sum(x => x.Count()) > 1;
		public bool ShowSubject => IsGroupChat;
		public bool ShowDelete => IsGroupChat;
		public string Title => IsGroupChat ? "Groepsgesprek" : "Een-op-een gesprek";

		/// <summary>
		/// Groups that enumerate no participants are hidden.
		/// </summary>
		public IEnumerable<ExtChatGroup> ChatParticipants => chatParticipants.Where(x => x.Any());
		
		public Command<ChatParticipant> DeleteUserCommand => new Command<ChatParticipant>(DeleteUser);

		public ImageSource SendIcon => ImageLoader.GetSvgImage("1-on-1", "send", Colors.White);

		public ImageSource PersonIcon => ImageLoader.GetSvgImage("1-on-1", "account", Colors.White);

		public ImageSource DeleteIcon => ImageLoader.GetSvgImage("1-on-1", "delete", Color.FromHex("#8991a7"));

		public Command CreateChatCommand => new Command(CreateChat);

		public CreateChatSummaryModel(IEnumerable<ExtChatGroup> groups)
		{
			this.chatParticipants = groups;
			// With one participant (or none) no subject is needed, so creation starts before the
			// page is used.
			if (!IsGroupChat)
			{
				CreateChat();
			}
		}

		private void CreateChat()
		{
			IsLoading = true;

			List<ChatParticipant> participants = ChatParticipants.SelectMany(x => x.CheckedParticipants).OfType<ChatParticipant>().ToList();

			bool isGroup = participants.Count > 1;

			// A group chat without a subject sets SubjectError and stops before any request. The
			// user can retry through CreateChatCommand.
			if (isGroup && string.IsNullOrWhiteSpace(Subject))
			{
				SubjectError = true;
				IsLoading = false;
				return;
			}

			CreateChatRequest body = new CreateChatRequest
			{
				AppId = App.I.Config.AppId,
				BranchId = App.BranchData.SelectedBranch.ContribId,
				Subject = isGroup ? Subject : null,
				UserAccountId = App.LocalData.GetInt("singlelogin_clientid"),
				Participants = participants.Select(x => x.UserAccountId).ToArray(),
				Type = isGroup ? ChatType.Group : ChatType.Single
			};

			// The handler unsubscribes itself only when a completion carries this model as
			// UserState, which matches the state object passed in the next call.
			WcfClient.GetShared().CreateChatCompleted += CreateChatCompleted;

			WcfClient.GetShared().CreateChatAsync(body, this);

		}

		private void CreateChatCompleted(object sender, CreateChatCompletedEventArgs e)
		{
			if (e.UserState != (object) this) return;
			// Decides group versus single again from the checked participants at completion time.
			bool isGroup = ChatParticipants.SelectMany(x => x.CheckedParticipants).Count() > 1;

			WcfClient.GetShared().CreateChatCompleted -= CreateChatCompleted;
			if (!HandleResultError(e).Item1)
			{
				Device.BeginInvokeOnMainThread(async () =>
				{
					// Both pages are captured before the push so the right two can be removed
					// afterwards.
					Page currentPage = Navigation.NavigationStack.Last();
					Page chatCreatePage = Navigation.NavigationStack.Reverse().Skip(1).First();

					//When a single chat is added to the server, it doesn't create a chatparticipant entry for the user, so does the request to the server.
					//However, the chatpage does still need a chatparticipant for the user. So we create a fake instance for our local model.
					var participants = ChatParticipants.SelectMany(x => x.CheckedParticipants).OfType<ChatParticipant>().ToArray();

					ChatParticipant user = new ChatParticipant
					{
						UserAccountId = App.LocalData.GetInt("singlelogin_clientid"),
						ChatParticipantStatus = ChatParticipantStatus.Activated
					};
					
					MobileCMSServiceReference.Chat chat = new MobileCMSServiceReference.Chat()
					{
						Type = isGroup ? ChatType.Group : ChatType.Single,
						Messages = new MobileCMSServiceReference.ChatMessage[0],
						Status = ChatStatus.Active,
						Subject = isGroup ? Subject : null,
						Id = e.Result.ChatId,
						Participants = participants.Concat(new[] { user }).ToArray()
					};

					ChatPage chatPage = new ChatPage(Section, new ChatModel(new ChatItemModel(chat)));
					await Navigation.PushAsync(chatPage);

					//removes the ChatCreate page and the ChatCreateInformation page so that you  can't go back to these pages. Otherwise you end up in a weird state.
					Navigation.RemovePage(chatCreatePage);
					Navigation.RemovePage(currentPage);
				});
			}
			// Runs on the callback thread whether or not there was an error, and before the queued
			// navigation has run.
			IsLoading = false;
		}

		/// <summary>
		/// Unchecks the user in each group that contains it and rebuilds those groups. Change
		/// events are then raised for every property derived from the groups, because none of them
		/// has a setter.
		/// </summary>
		private void DeleteUser(ChatParticipant user)
		{
			foreach (var group in ChatParticipants.Where(x=>x.Any(y=>y == user)))
			{
				if (user is CheckedParticipant check)
				{
					check.IsChecked = false;
				}
				
				group.UpdateGroup();
			}

			OnPropertyChanged("ChatParticipants");
			OnPropertyChanged("ShowDelete");
			OnPropertyChanged("ShowSubject");
			OnPropertyChanged("Title");
		}
	}
}
