/*
 * Links a content item to a contributor by ContribId, tagged with a ContentType and an optional
 * Description. The parameterless constructor leaves ContribId at 0 and Description null, and the
 * two-argument form also leaves Description null.
 */
namespace MobileCMS_DTO
{
        public class ContribConnection
        {
                public int ContribId { get; set; }
                public ContentType ContentType { get; set; }
                public string Description { get; set; }
                public ContribConnection()
                {
                }

                public ContribConnection(int contribid, ContentType contenttype)
                {
                        this.ContribId = contribid;
                        this.ContentType = contenttype;
                }

                public ContribConnection(int contribid, ContentType contenttype, string description)
                {
                        this.ContribId = contribid;
                        this.ContentType = contenttype;
                        this.Description = description;
                }
        }
}
