/*
 * Holds one selectable filter option as an id and a display value; ToString returns the value, so
 * pickers show the text.
 */
namespace Velrivel.Views.Legacy.Models
{
    public class FilterItemValue : MainDataModel
    {
        public FilterItemValue(string id, string value)
        {
            this.Value = value;
            this.Id = id;
        }

        public string Value { get; set; }

        public string Id { get; set; }

        public override string ToString()
        {
            return this.Value;
        }
    }
}
