/*
 * Carries one content item for the CMS: text fields, image references, numbered generic value,
 * flag and connection slots, plus lists of contributor connections, attachments and external
 * hooks. Both constructors create empty ContribConnections and ExternalHooks lists, stamp
 * PublishDate with the current UTC time and start ContentStatus at None; the second one also fills
 * Title, SubTitle and Body.
 */
using System;
using System.Collections.Generic;

namespace MobileCMS_DTO
{
    public class ContentObject
    {
        /// <summary>
        /// Leaves Title, SubTitle, Body and every other text field null; only the two lists, the
        /// date and the status get values.
        /// </summary>
        public ContentObject()
        {
            this.ContribConnections = new List<ContribConnection>();
            this.ExternalHooks = new List<ExternalHook>();

            // Uses UTC, so the default publish moment is the instant the object is built, not when
            // it is later saved.
            this.PublishDate = DateTime.UtcNow;
            this.ContentStatus = MobileCMS_DTO.ContentStatus.None;
        }

        public ContentObject(string title, string subtitle, string body)
        {
            this.ContribConnections = new List<ContribConnection>();
            this.ExternalHooks = new List<ExternalHook>();

            this.Title = title;
            this.SubTitle = subtitle;
            this.Body = body;

            this.PublishDate = DateTime.UtcNow;
            this.ContentStatus = MobileCMS_DTO.ContentStatus.None;
        }

        public int ContentId { get; set; }
        public String SectionId { get; set; }

        public DateTime PublishDate { get; set; }
        public ContentStatus ContentStatus { get; set; }

        public int ContribConnection1 { get; set; }
        public int ContribConnection2 { get; set; }
        public int ContribConnection3 { get; set; }
        public int ContribConnection4 { get; set; }
        public int ContribConnection5 { get; set; }

        public bool Bool1 { get; set; }
        public bool Bool2 { get; set; }
        public bool Bool3 { get; set; }

        public String Title { get; set; }
        public String SubTitle { get; set; }
        public String Body { get; set; }
        public String ImageSmall { get; set; }
        public String ImageMedium { get; set; }
        public String ImageLarge { get; set; }

        public string Val1 { get; set; }
        public string Val2 { get; set; }
        public string Val3 { get; set; }
        public string Val4 { get; set; }
        public string Val5 { get; set; }
        public string Val6 { get; set; }
        public string Val7 { get; set; }
        public string Val8 { get; set; }
        public string Val9 { get; set; }
        public string Val10 { get; set; }
        public string Link1 { get; set; }
        public string Link2 { get; set; }

        public List<ContribConnection> ContribConnections { get; set; }
        
        /// <summary>
        /// Neither constructor creates this list, so it is null until a caller assigns one, unlike
        /// ContribConnections and ExternalHooks.
        /// </summary>
        public List<AttachmentObject> Attachments { get; set; }

        public List<ExternalHook> ExternalHooks { get; set; }

        public bool IsImported { get; set; }

        public int FormId { get; set; }
    }
}
