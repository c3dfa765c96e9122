/*
 * Lets the user pick parents and teachers to add to an existing chat, then sends the picks to the
 * server. LoadData must run first: it loads the contacts, removes people already in the chat, and
 * sets Groups, the segment list, SelectedSegment and IsEmpty. The select commands toggle
 * CheckedParticipant flags, refresh group counts and swap the back-button image. Save, reached
 * through both GoBack and GoFilter, either closes the page when nothing is selected or sends one
 * AddChatParticipants request. On success it passes the selection to the usersAdded callback and
 * closes the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrivel.Core;
using Velrivel.Forms.Controls;
using Velrivel.Models;
using Velrivel.Views.Data.Loader;
using MobileCMSServiceReference;
using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Generic.Chat
{
	/// <summary>
	/// View model for selecting parents and teachers to be added to the conversation
	/// </summary>
	public class ChatInfoAddUserModel : BaseModel
	{
		/// <summary>
		/// Checked reads this field directly rather than through Groups, so it expects LoadData to
		/// have assigned it.
		/// </summary>
		private IEnumerable<ExtChatGroup> groups;
		private readonly IEnumerable<ChatParticipant> addedParticipants;
		private readonly int chatId;
		private readonly Action<IEnumerable<ChatParticipant>> usersAdded;
		private ImageSource defaultBack;
		private ImageSource saveBack;

		/// <summary>
		/// Starts with both segments and keeps them when LoadData finds no groups for either one.
		/// </summary>
		private string[] segments = {PARENTS_SEGMENT, TEACHERS_SEGMENT};
		private bool teacherSegmentSelected;
		private string selectedSegment;
		private bool isEmpty;

		public const string PARENTS_SEGMENT = "Ouders";
		public const string TEACHERS_SEGMENT = "Medewerkers";

		public string[] Segments
		{
			get => segments;
			set => Set(ref segments, value);
		}

		public bool TeacherSegmentSelected => selectedSegment == TEACHERS_SEGMENT;

		public string SelectedSegment
		{
			get => selectedSegment;
			// The extra name raises a change for TeacherSegmentSelected, which is derived from
			// this field and has no setter.
			set => Set(ref selectedSegment, value, nameof(TeacherSegmentSelected));
		}

		public bool IsEmpty
		{
			get => isEmpty;
			set => Set(ref isEmpty, value);
		}

		public IEnumerable<ExtChatGroup> Groups
		{
			get => groups;
			// TeacherGroups and ParentGroups are filtered from Groups on every read, so a change
			// is also raised for both.
			set => Set(ref groups, value, nameof(TeacherGroups), nameof(ParentGroups));
		}

		public IEnumerable<ExtChatGroup> TeacherGroups => Groups?.Where(x=>x.Teachers.Any());

		/// <summary>
		/// A group counts here only if at least one child still has a parent. A group whose
		/// children have no parents left is excluded even if it has teachers.
		/// </summary>
		public IEnumerable<ExtChatGroup> ParentGroups => Groups?.Where(x=> x.Children.Any(y=>y.Parents.Any()));

		public ImageSource CheckboxOnImage => ImageLoader.GetSvgImage("checkbox", "true", AccentColor);

		public ImageSource CheckboxOffImage => ImageLoader.GetSvgImage("checkbox", "false", AccentColor);

		public ImageSource PersonIcon => ImageLoader.GetSvgImage("1-on-1", "account", Colors.White);

		public Command SelectUserCommand => new Command(SelectUser);

		public Command SelectGroupCommand => new Command(SelectGroup);

		public Command SelectGroupTeachersCommand => new Command(SelectGroupTeachers);

		public string ContactsLabel => "Contacten:";

		/// <summary>
		/// Both the filter action and back navigation go through Save, so leaving the page submits
		/// any selection.
		/// </summary>
		public override Command GoFilter => new Command(Save);

		public ChatInfoAddUserModel(IEnumerable<ChatParticipant> participants, int chatId, Action<IEnumerable<ChatParticipant>> usersAdded)
		{
			addedParticipants = participants;
			this.chatId = chatId;
			this.usersAdded = usersAdded;
			saveBack = ImageLoader.GetSvgImage("argon", "Save", PrimaryColor);
		}

		public override Command GoBack => new Command(Save);

		/// <summary>
		/// Flips the participant and refreshes the count of every group, not only the group that
		/// contains it. Checked then updates the back-button image.
		/// </summary>
		private void SelectUser(object obj)
		{
			if (obj is CheckedParticipant p)
			{
				p.IsChecked = !p.IsChecked;
				foreach (var group in Groups)
				{
					group.UpdateCount();
				}
			}

			Checked();
		}
		
		private void SelectGroupTeachers(object obj)
		{
			if (obj is ExtChatGroup group)
			{
				// None or Partial checks every unchecked teacher through SelectUser. Any other
				// state unchecks them all. For example, with 3 teachers and 1 checked (Partial),
				// the other 2 get checked.
				if (group.TeacherSelectionState == SelectionState.None || group.TeacherSelectionState == SelectionState.Partial)
				{
					foreach (var teacher in group.Teachers.OfType<CheckedParticipant>().Where(x => !x.IsChecked))
					{
						SelectUser(teacher);
					}
				}
				else
				{
					// Unchecking sets the flag directly, so only this group's count is refreshed
					// below.
					foreach (var teacher in group.Teachers.OfType<CheckedParticipant>())
					{
						teacher.IsChecked = false;
					}
				}
				
				group.UpdateCount();
			}

			Checked();
		}

		private void SelectGroup(object obj)
		{
			if (obj is ExtChatGroup group)
			{
				if (group.ParentSelectionState == SelectionState.None || group.ParentSelectionState == SelectionState.Partial)
				{
					// Gathers the parents of all children in the group and uses the same
					// None/Partial rule as the teacher toggle.
					foreach (var child in group.Children.SelectMany(x => x.Parents).OfType<CheckedParticipant>().Where(x => !x.IsChecked))
					{
						SelectUser(child);
					}
				}
				else
				{
					foreach (var child in group.Children.SelectMany(x => x.Parents).OfType<CheckedParticipant>())
					{
						child.IsChecked = false;
					}
				}

				group.UpdateCount();
			}

			Checked();
		}

		public void Save()
		{
			// A null Groups counts as an empty selection. Nothing selected closes the page without
			// calling the server.
			var selected = Groups?.SelectMany(x => x) ?? Enumerable.Empty<CheckedParticipant>();
			if (!selected.Any())
			{
				Navigation.PopAsync();
				return; //Nothing was changed, nothing new added
			}
			
			// The shared client raises this event for every caller. Completions whose UserState is
			// not this model are ignored, and the handler removes itself so it runs once.
			void Handler(object s, AddChatParticipantsCompletedEventArgs e)
			{
				if (e.UserState != (object)this) return;

				WcfClient.GetShared().AddChatParticipantsCompleted -= Handler;

				// The callback and navigation run only when the first item from HandleResultError
				// is false. Both are marshalled to the main thread.
				if (!HandleResultError(e).Item1)
				{
					Device.BeginInvokeOnMainThread(() =>
					{
						usersAdded.Invoke(selected);
						Navigation.PopAsync();
					});
				}
			}

			// Subscribes before starting the request so the completion cannot be missed.
			WcfClient.GetShared().AddChatParticipantsCompleted += Handler;

			WcfClient.GetShared().AddChatParticipantsAsync(new AddChatParticipantsRequest
			{
				AppId = App.I.Config.AppId,
				BranchId = App.BranchData.SelectedBranch.ContribId,
				UserAccountId = App.LocalData.GetInt("singlelogin_clientid"),
				ChatId = chatId,
				Participants = selected.Select(x => x.UserAccountId).ToArray()
			}, this);
		}

		private void Checked()
		{
			// Shows the save image when the groups enumerate any participant, and the default
			// image otherwise.
			IEnumerable<CheckedParticipant> checkedParticipants = groups.SelectMany(x => x);
			BackButtonImage = checkedParticipants.Any() ? saveBack : defaultBack;
		}

		internal async void LoadData()
		{
			IsLoading = true;

			//Load from server
			var groups = await ChatLoader.LoadChatContacts();

			// Matches by UserAccountId: drops parents already in the chat, then children left
			// without parents, then teachers already in the chat.
			foreach (var g in groups)
			{
				foreach (var child in g.Children)
				{
					child.Parents = child.Parents.Where(x => !addedParticipants.Any(y => y.UserAccountId == x.UserAccountId)).ToArray();
				}

				g.Children = g.Children.Where(x => x.Parents.Any()).ToArray();
				g.Teachers = g.Teachers.Where(x => !addedParticipants.Any(y => y.UserAccountId == x.UserAccountId)).ToArray();
			}

			// Groups left with no children and no teachers are dropped. The Where is lazy and is
			// evaluated again on each read of Groups.
			Groups = groups.Where(x => x.Children.Any() || x.Teachers.Any());

			// This local list hides the segments field. Only a non-empty list replaces Segments.
			var segments = new List<string>();
			if (ParentGroups.Any())
			{
				segments.Add(PARENTS_SEGMENT);
			}

			if (TeacherGroups.Any())
			{
				segments.Add(TEACHERS_SEGMENT);
			}

			if (segments.Count > 0)
			{
				Segments = segments.ToArray();
			}

			// With no segments, IsEmpty is set and SelectedSegment stays unset.
			if (segments.Any())
			{
				SelectedSegment = Segments[0];
			}
			else
			{
				IsEmpty = true;
			}

			IsLoading = false;
		}
	}
}
