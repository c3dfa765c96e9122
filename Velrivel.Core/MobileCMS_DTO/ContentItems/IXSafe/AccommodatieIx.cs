/*
 * Twin of Accommodatie with the same properties and its own nested OpeningsTijdenIx type; it also
 * derives from IContentObject and is listed in that base's XmlInclude attributes, so either class
 * can sit in ContentData.
 */
using System.Collections.Generic;
using JsonIgnore = System.Xml.Serialization.XmlIgnoreAttribute;

namespace MobileCMS_DTO.ContentItems.IXSafe
{
    public class AccommodatieIx : IContentObject
    {
        public bool AvailableWithLimitation { get; set; }
        public bool EADOperatorAvailable { get; set; }
        public List<int> AvailableProvisions { get; set; }
        public OpeningsTijdenIx OpeningsTijdenData { get; set; }

        /// <summary>
        /// An explicit parameterless constructor keeps the type creatable by XmlSerializer even if
        /// other constructors are added later.
        /// </summary>
        public AccommodatieIx()
        {

        }

        #region Subclasses
        public class OpeningsTijdenIx
        {
            public string Titel { get; set; }
            public List<string> Tijden { get; set; }
        }

        #endregion
    }
}
