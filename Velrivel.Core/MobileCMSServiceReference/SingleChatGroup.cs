/*
 * Adapts a chat group for selection in a bound UI. CheckedParticipant adds a check flag that
 * raises PropertyChanged when set. ExtChatGroup enumerates only the checked teachers and parents
 * and keeps "selected/total" count strings with Full, Partial or None states for each of the two
 * roles. After checks change, callers use UpdateGroup, which queues a count refresh and raises a
 * Reset collection change.
 */
using System;
using System.Linq;
using MobileCMSServiceReference;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.Specialized;

namespace MobileCMSServiceReference
{
    public class CheckedParticipant : ChatParticipant, INotifyPropertyChanged
    {
        bool isChecked;
        public bool IsChecked {
            get { return isChecked; }
            set { 
                isChecked = value;
                PropertyChanged?.Invoke (this, new PropertyChangedEventArgs ("IsChecked"));
            }
        }
        public string SubTitle { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
    }
    public class ExtChatGroup : ChatGroup, IEnumerable<CheckedParticipant>, INotifyPropertyChanged, INotifyCollectionChanged
    {
        string groupName;
        string parentCount;
        string teacherCount;
        SelectionState teacherSelectionState;
        SelectionState parentSelectionState;

        public string GroupName {
            get {
                return groupName;
            }
            set {
                groupName = value;
                PropertyChanged?.Invoke (this, new PropertyChangedEventArgs ("GroupName"));
            }
        }
        public string ParentCount {
            get { 
                // When no count is cached, the getter computes one; that goes through the setter,
                // so reading can raise PropertyChanged. Later reads return the cached string until
                // UpdateCount recomputes it.
                return parentCount ?? UpdateParentsCount();
            }
            set {
                parentCount = value; 
                PropertyChanged?.Invoke (this, new PropertyChangedEventArgs ("ParentCount"));
            }
        }
        public string TeacherCount {
            get { 
                return teacherCount ?? UpdateTeacherCount ();
            }
            set {
                teacherCount = value; 
                PropertyChanged?.Invoke (this, new PropertyChangedEventArgs ("TeacherCount"));
            }
        }
        public SelectionState ParentSelectionState {
            get { return parentSelectionState; }
            set {
                parentSelectionState = value;
                PropertyChanged?.Invoke (this, new PropertyChangedEventArgs ("ParentSelectionState"));
            }
        }
        public SelectionState TeacherSelectionState {
            get { return teacherSelectionState; }
            set {
                teacherSelectionState = value;
                PropertyChanged?.Invoke (this, new PropertyChangedEventArgs ("TeacherSelectionState"));
            }
        }
        public IEnumerable<CheckedParticipant> CheckedParticipants
        {
            get
            {
                // Re-evaluated on each enumeration. Participants that are not CheckedParticipant
                // instances are skipped, and Teachers and every child's Parents must be non-null
                // or the query throws.
                return Teachers.Concat(Children.SelectMany(x => x.Parents)).OfType<CheckedParticipant>().Where(x => x.IsChecked);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public IEnumerator<CheckedParticipant> GetEnumerator()
        {
            return CheckedParticipants.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return CheckedParticipants.GetEnumerator();
        }

        public void UpdateCount()
        {
            // Both updates are queued to the main thread rather than run inline, so their
            // property-change events are raised there.
            Microsoft.Maui.Controls.Device.BeginInvokeOnMainThread(() =>
            {
                UpdateParentsCount();
                UpdateTeacherCount();
            });
        }

        string UpdateParentsCount()
        {
            // Totals count every parent, but only CheckedParticipant instances can count as
            // selected. For example, children with 2 and 1 parents and one checked give "1/3" and
            // Partial, while no parents give "0/0" and None.
            int total = Children.Sum(x => x.Parents.Count());
            int selected = Children.Sum(x => x.Parents.OfType<CheckedParticipant>().Count(y => y.IsChecked));

            if (selected == total && total > 0)
                ParentSelectionState = SelectionState.Full;
            else if (selected > 0)
                ParentSelectionState = SelectionState.Partial;
            else
                ParentSelectionState = SelectionState.None;
            
            return ParentCount = $"{selected}/{total}";            
        }

        public void UpdateGroup()
        {
            UpdateCount();
            // The count refresh is only queued, so this Reset can reach listeners before the new
            // counts are set.
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        string UpdateTeacherCount()
        {
            int total = Teachers.Count();
            // Same rule as for parents. For example, 3 of 3 teachers checked gives "3/3" and Full.
            int selected = Teachers.OfType<CheckedParticipant>().Count(x => x.IsChecked);

            if (selected == total && total > 0)
                TeacherSelectionState = SelectionState.Full;
            else if (selected > 0)
                TeacherSelectionState = SelectionState.Partial;
            else
                TeacherSelectionState = SelectionState.None;
            
            return TeacherCount = $"{selected}/{total}";
        }
    }

}
