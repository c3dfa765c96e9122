/*
 * An observable collection that also carries a group name and a subtitle, so it can serve as one
 * group in a grouped list. The non-generic form fixes the element type to content items.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Velrivel.Views
{
    public class GroupedItems : GroupedItems<Objects.ContentItem>
    {
        public GroupedItems() : base()
        {
        }

        public GroupedItems(IEnumerable<Objects.ContentItem> collection) : base(collection)
        {

        }
    }
    public class GroupedItems<T> : ObservableCollection<T>
    {
        string groupName;

        public new event PropertyChangedEventHandler PropertyChanged; //hides from calling code

        /// <summary>
        /// Plain property: setting it raises no change notice, unlike GroupName.
        /// </summary>
        public string SubTitle { get; set; }
        public string GroupName
        {
            get
            {
                return groupName;
            }
            set
            {
                groupName = value;
                // Raised every time the setter runs, even when the name is unchanged.
                OnPropertyChanged("GroupName");
            }
        }

        public GroupedItems() : base()
        {
        }

        public GroupedItems(IEnumerable<T> collection) : base(collection)
        {
        }

        protected void OnPropertyChanged(string propertyName)
        {
            // Does nothing when no handler is attached to this event.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            base.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }
    }
}
