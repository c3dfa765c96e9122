/*
 * Holds one tab: its label text, its page template and its selected state. The label text is
 * filled in from a translation key.
 */
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using Velrivel.Models;

namespace Velrivel.Views.Controls
{
    public class TabPageItemModel : BaseModel
    {
        private string _tabNameTranslationKey;
        public string TabNameTranslationKey
        {
            get => _tabNameTranslationKey;
            set
            {
                _tabNameTranslationKey = value;

                // A null key leaves the previous TabName in place.
                if (value == null)
                    return;

                TabName = Translation[TabNameTranslationKey];
            }
        }
        public string TabName { get; set; }

        public DataTemplate DataTemplate { get; set; }

        private bool _selected { get; set; }

        public bool Selected
        {
            get => _selected;
            set
            {
                _selected = value;

                // Sends a notification on every assignment, even when the value has not changed.
                OnPropertyChanged();
            }
        }
    }

    public class TabPageItemModelCollection : List<TabPageItemModel> { }
}
