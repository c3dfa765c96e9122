/*
 * Holds a category filter and a personal inbox item filter together.
 */
using MobileCMS_DTO.GenericObjects;
using Velrivel.Views.Objects;

namespace Velrivel.Views.Logic
{
    public class FilterSettings
    {
        public Category CategoryFilter { get; set; }
        public ContentItem PersonalInboxFilter { get; set; }

    }
}
