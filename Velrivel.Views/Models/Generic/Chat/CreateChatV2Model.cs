/*
 * Backs the picker for starting a chat. Contacts are loaded once into a list of chat groups, each
 * holding teachers and children with parents, and selection lives on the participants themselves
 * as CheckedParticipant.IsChecked flags. Group-level commands check or clear a whole group's
 * teachers or parents, and counters are refreshed after a change. CreateChat hands the current
 * Groups to a summary page.
 */
using Velrivel.Models;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper;
using Velrivel.Views.Pages.Generic.Chat;
using MobileCMSServiceReference;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Generic.Chat
{
    public class CreateChatV2Model : BaseModel
    {
        public const string PARENTS_SEGMENT = "Ouders";
        public const string TEACHERS_SEGMENT = "Medewerkers";
        /// <summary>
        /// Both segments start visible; LoadContacts drops the parents segment when no group has
        /// any parent.
        /// </summary>
        public string[] Segments { get; set; } = new[] { PARENTS_SEGMENT, TEACHERS_SEGMENT };
        public ImageSource CheckboxOnImage => ImageLoader.GetSvgImage("checkbox", "true", Color6);
        public ImageSource CheckboxOffImage => ImageLoader.GetSvgImage("checkbox", "false", Color6);
        public ImageSource SearchIcon => ImageLoader.GetSvgImage("1-on-1", "search", Color.FromHex("#868ea5"));
        public ImageSource SendIcon => ImageLoader.GetSvgImage("1-on-1", "send", Colors.White);
        public ImageSource PersonIcon => ImageLoader.GetSvgImage("1-on-1", "account", Colors.White);

        private string selectedSegment;
        private string searchFilter;
        private IEnumerable<ExtChatGroup> groups;
        private IEnumerable<ExtChatGroup> allGroups; // the complete group list loaded from the server
        private bool isRefreshing;
        public bool IsRefreshing { get => isRefreshing; set => Set(ref isRefreshing, value); }
        /// <summary>
        /// Only teacher accounts may check several participants; everyone else gets single
        /// selection in SelectUser.
        /// </summary>
        public bool MultiSelectEnabled => LoginHelper.LoggedInAccountType == AccountType.Teacher;
        public bool ShowCreateChat => true;
        public bool TeacherSegmentSelected => selectedSegment == TEACHERS_SEGMENT;

        public string SelectedSegment
        {
            get => selectedSegment;
            set => Set(ref selectedSegment, value, nameof(SelectedSegment), nameof(TeacherSegmentSelected));
        }

        public string SearchFilter
        {
            get => searchFilter;
            set
            {
                searchFilter = value;
                UpdateSearchFilter();
            }
        }

        public IEnumerable<ChatParticipant> SelectedParticipants
        {
            get
            {
                // Flattens every group's teachers and every child's parents, keeping only checked
                // CheckedParticipant entries; before contacts load it is null, which SelectedCount
                // turns into 0.
                return allGroups?.SelectMany(x => x.Teachers.Concat(x.Children.SelectMany(y => y.Parents))).OfType<CheckedParticipant>().Where(x => x.IsChecked);
            }
        }

        public int SelectedCount => SelectedParticipants?.Count() ?? 0;
        /// <summary>
        /// Raising TeacherGroups and ParentGroups together with Groups keeps the two derived,
        /// filtered views in step with it.
        /// </summary>
        public IEnumerable<ExtChatGroup> Groups { get => groups; set => Set(ref groups, value, nameof(Groups), nameof(TeacherGroups), nameof(ParentGroups)); }
        public IEnumerable<ExtChatGroup> TeacherGroups => Groups?.Where(x => x.Teachers.Any());
        public IEnumerable<ExtChatGroup> ParentGroups => Groups?.Where(x => x.Children.Any(y => y.Parents.Any()));

        public Command CreateChatCommand { get => new Command(CreateChat); }
        public Command SelectUserCommand { get => new Command(SelectUser); }
        public Command SelectGroupCommand { get => new Command(SelectGroup); }
        public Command SelectGroupTeachersCommand { get => new Command(SelectGroupTeachers); }

        private void SelectUser(object obj)
        {
            if (!MultiSelectEnabled)
            {
                // First of all unselect all other users giving the user single selection behavior
                foreach (var participant in SelectedParticipants.OfType<CheckedParticipant>().ToArray())
                {
                    participant.IsChecked = false;
                }
            }

            // Every group recounts because the toggled participant's group is not known here.
            if (obj is CheckedParticipant x)
            {
                x.IsChecked = !x.IsChecked;
                OnPropertyChanged(nameof(SelectedCount));

                // Update the counters of all affected groups
                foreach (var group in allGroups)
                {
                    group.UpdateCount();
                }
            }

        }

        private void SelectGroupTeachers(object obj)
        {
            if (obj is ExtChatGroup x)
            {
                // A group with no or some teachers checked gets all of them checked; a fully
                // checked group is cleared. Checking goes through SelectUser, so in single-select
                // mode each call clears the previous one and only the last teacher stays checked.
                if (x.TeacherSelectionState == SelectionState.None || x.TeacherSelectionState == SelectionState.Partial)
                {
                    foreach (var participant in x.Teachers.OfType<CheckedParticipant>().Where(p => !p.IsChecked))
                    {
                        SelectUser(participant);
                    }
                }
                else
                {
                    // Clearing sets the flags directly, skipping SelectUser and its recount of the
                    // other groups; only this group is recounted below.
                    foreach (var participant in x.Teachers.OfType<CheckedParticipant>())
                    {
                        participant.IsChecked = false;
                    }
                }

                x.UpdateCount();
                OnPropertyChanged(nameof(SelectedCount));
            }
        }

        private void SelectGroup(object obj)
        {
            if (obj is ExtChatGroup x)
            {
                // Same rule as SelectGroupTeachers, applied to the parents of all of this group's
                // children.
                if (x.ParentSelectionState == SelectionState.None || x.ParentSelectionState == SelectionState.Partial)
                {
                    foreach (var participant in x.Children.SelectMany(y => y.Parents).OfType<CheckedParticipant>().Where(p => !p.IsChecked))
                    {
                        SelectUser(participant);
                    }
                }
                else
                {
                    foreach (var participant in x.Children.SelectMany(y => y.Parents).OfType<CheckedParticipant>())
                    {
                        participant.IsChecked = false;
                    }
                }

                x.UpdateCount();
                OnPropertyChanged(nameof(SelectedCount));
            }
        }

        private void CreateChat(object obj)
        {
            // Passes Groups, the collection currently bound to the view, to the summary model.
            Navigation.PushAsync(new CreateChatSummaryPage(Section, new CreateChatSummaryModel(Groups)));
        }

        private async void UpdateSearchFilter()
        {
            // Only reset Groups while searching because it triggers a scrollup. This causes the users to lose
            // track of their selected chat contacts.
            if (Groups != allGroups)
            {
                Groups = allGroups;
            }

            IsRefreshing = false;
        }

        private bool alreadyLoaded = false;

        internal async void LoadContacts()
        {
            if (alreadyLoaded)
                return;

            // Set before the await, so a second call while the first is still loading returns
            // straight away and contacts are never reloaded by this model.
            alreadyLoaded = true;

            IsRefreshing = true;
            allGroups = await ChatLoader.LoadChatContacts();
            if (allGroups.Any(x => x.Children.Any(y => y.Parents.Any())))
            {
                Segments = new[] { PARENTS_SEGMENT, TEACHERS_SEGMENT };
            }
            else
            {
                // Without any parent contacts only the teachers segment remains, and it is
                // selected so the teacher view shows.
                Segments = new[] { TEACHERS_SEGMENT };
                SelectedSegment = TEACHERS_SEGMENT;
            }
            // Segments is a plain auto-property, so the change has to be announced by hand.
            OnPropertyChanged(nameof(Segments));
            // Publishes the loaded groups and ends the refreshing state started above.
            UpdateSearchFilter();
        }
    }
}
