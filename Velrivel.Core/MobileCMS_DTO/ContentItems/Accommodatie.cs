/*
 * Content data for an Accommodatie item: two availability flags, a list of provision ids and an
 * OpeningsTijden block holding a Titel and a list of Tijden strings; it is one of the
 * IContentObject subtypes that ContentObject.ContentData can carry.
 */
using System;
using System.Collections.Generic;

namespace MobileCMS_DTO.ContentItems
{
    public class Accommodatie : IContentObject
    {
        public bool AvailableWithLimitation { get; set; }
        public bool EADOperatorAvailable { get; set; }
        public List<int> AvailableProvisions { get; set; }
        public OpeningsTijden OpeningsTijdenData { get; set; }

        #region Subclasses
        public class OpeningsTijden
        {
            public String Titel { get; set; }
            public List<String> Tijden { get; set; }
        }

        #endregion
    }
}
