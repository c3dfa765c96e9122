/*
 * Loads the categories of one content type and turns them into a single filter section. In that
 * section each value pairs a category's id, as a string, with its name.
 */
namespace Velrivel.Views.Legacy.Models
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using MobileCMS_DTO;
    using MobileCMS_DTO.GenericObjects;
    using Velrivel.Views.Data.Loader;

    /// <summary>
    /// FilterModel class: the filter sections of a content type, filled from its contrib categories
    /// </summary>
    public class FilterModel : MainDataModel
    {
        #region Constructor
        public FilterModel(ContentType contentType)
        {
            this.ContentType = contentType;
            this.FilterSections = new List<FilterSection>();
        }
        #endregion Constructor

        #region Properties
        public ContentType ContentType { get; private set; }

        public List<FilterSection> FilterSections { get; set; }
        #endregion Properties

        #region Load
        public void LoadItems(Action action)
        {
            // FilterSections keeps its previous value until this callback assigns the new list,
            // and the finishing action runs only after that assignment.
            ContribItemLoader.GetContribItems(new CategoryData(this.ContentType), null, null, delegate (IList list)
            {
                // A null list gives a section with no values, and list entries that are not a
                // Category are skipped.
                var values = (list ?? new List<object>()).OfType<Category>()
                    .Select(c => new FilterItemValue(c.ContribId.ToString(), c.Name))
                    .ToList();

                // The list is replaced rather than appended to, so each load leaves exactly one
                // section, titled by the generic_category translation.
                this.FilterSections = new List<FilterSection>
                {
                    new FilterSection(Translation["generic_category"], this.ContentType.ToString(), this.ContentType.ToString(), values, -1)
                };

                action?.Invoke();
            });
        }
        #endregion Load
    }
}
