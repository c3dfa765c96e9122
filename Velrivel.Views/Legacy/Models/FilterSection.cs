/*
 * Models one filter group: a title, an id, an operation name, a list of FilterItemValue options
 * and the index of the selected option. SelectedValue maps that index to an option and falls back
 * to a translated "all" option when nothing is selected. Setting SelectedValueIndex raises
 * PropertyChanged with a null name, so bindings refresh every property.
 */
namespace Velrivel.Views.Legacy.Models
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;

    /// <summary>
    /// FilterSection class
    /// </summary>
    public class FilterSection : MainDataModel, INotifyPropertyChanged
    {
        #region Constructor
        /// <summary>
        /// -1 means no option is selected.
        /// </summary>
        private int _SelectedValueIndex = -1;

        public FilterSection(string title, string id, string operationName, List<FilterItemValue> values, int defaultValueIndex)
        {
            this.Title = title;
            this.Id = id;
            OperationName = operationName;
            Values = values;

            // The default index is stored as given; an index outside Values makes SelectedValue
            // return the "all" fallback.
            _SelectedValueIndex = defaultValueIndex;
            this.Values = values;
        }
        #endregion Constructor

        #region Helper Methods


        /// <summary>
        /// Linear search using ==; returns -1 when the item is not in Values.
        /// </summary>
        public int GetIndexFromItem(FilterItemValue item)
        {
            for (int i = 0; i < Values.Count; i++)
                if (Values[i] == item)
                    return i;

            return -1;
        }
        #endregion

        #region Properties        

        public FilterItemValue SelectedValue
        {
            get
            {
                // Index -1, or any index at or past Count, returns a new option with id "-1" and
                // the translated "lessons_typeall" text. For example, index 3 with three values
                // gives the fallback.
                if (this._SelectedValueIndex < this.Values.Count && this._SelectedValueIndex != -1)
                    return this.Values[this._SelectedValueIndex];

                return new FilterItemValue("-1", Translation["lessons_typeall"]);
            }
        }

        #endregion Properties

        public string Id { get; private set; }

        #region Getters / Setters

        public string OperationName { get; private set; }

        public string Title { get; set; }

        public List<FilterItemValue> Values { get; set; }

        public int SelectedValueIndex
        {
            get
            {
                return this._SelectedValueIndex;
            }

            set
            {
                this._SelectedValueIndex = value;
                // A null name tells listeners that all properties changed, so SelectedValue
                // bindings update along with the index.
                NotifyPropertyChanged(null);
            }
        }
        #endregion

        #region Implememt INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
