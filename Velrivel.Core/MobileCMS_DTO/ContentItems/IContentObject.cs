/*
 * Abstract base for ContentObject.ContentData with no members of its own; its XmlInclude
 * attributes let XmlSerializer write and read the four listed subtypes through that base-typed
 * property.
 */
namespace MobileCMS_DTO.ContentItems
{
    /// <summary>
    /// A new subtype needs its own XmlInclude here, or XmlSerializer throws when it meets an
    /// instance of it in ContentData.
    /// </summary>
    [System.Xml.Serialization.XmlInclude(typeof(MobileCMS_DTO.ContentItems.IXSafe.VerenigingIx))]
    [System.Xml.Serialization.XmlInclude(typeof(MobileCMS_DTO.ContentItems.IXSafe.AccommodatieIx))]
    [System.Xml.Serialization.XmlInclude(typeof(Vereniging))]
    [System.Xml.Serialization.XmlInclude(typeof(Accommodatie))]
    public abstract class IContentObject
    {
    }
}
