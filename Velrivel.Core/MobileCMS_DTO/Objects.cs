/*
 * Core content model. ContentObject carries one publishable item's identity, status, dates,
 * numbered value and link slots, ContribConnection entries, external hooks and an optional
 * IContentObject payload in ContentData. ContribConnection ties an item to a ContribId and content
 * type, ExternalHook with its HookContribMap list ties it to ids in an outside system, and
 * AssocObject holds a loosely typed associated object. Several publish flags expose one stored
 * value under two names (App/PublishToApp, Website/PublishToSite, Facebook/PostOnFacebook). The
 * using alias makes JsonIgnore mean XmlIgnoreAttribute, so members marked with it are hidden from
 * XmlSerializer.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using JsonIgnore = System.Xml.Serialization.XmlIgnoreAttribute;

namespace MobileCMS_DTO
{
	public class ContribConnection
	{
		public int ContribId { get; set; }
		public ContentType ContentType { get; set; }
		public string Description { get; set; }
		public string OriginalName { get; set; }

		public ContribConnection()
		{
		}

        /// <summary>
        /// Sets Description to an empty string, while the parameterless constructor leaves it null;
        /// no constructor here sets OriginalName.
        /// </summary>
        public ContribConnection(int contribid, ContentType contenttype)
        {
            this.ContribId = contribid;
            this.ContentType = contenttype;
            this.Description = string.Empty;
        }

        public ContribConnection(int contribid, ContentType contenttype, string description)
        {
            this.ContribId = contribid;
            this.ContentType = contenttype;
            this.Description = description;
        }
	}

	public class AssocObject
	{
        /// <summary>
        /// Nullable, so null means no AssocType is set; Object is typed as object, so readers must
        /// check or cast it to the type they expect.
        /// </summary>
        public AssocType? Type { get; set; }
		public string TypeTag { get; set; }
		public string NameTag { get; set; }
		public object Object { get; set; }
	}

    public class ContentObject : Velrivel.Common.Business.Hermes.IPublishable, MobileCMS_DTO.Objects.IConnectedObject
	{
        public int ContentId { get; set; }
        public ContentType ContentType { get; set; }
        public string SectionId { get; set; }
		public DateTime PublishDate { get; set; }
		public DateTime? WithdrawalDate { get; set; }
		public ContentStatus ContentStatus { get; set; }
		public int ContribConnection1 { get; set; }
		public int ContribConnection2 { get; set; }
		public int ContribConnection3 { get; set; }
		public int ContribConnection4 { get; set; }
        public string StrContribConnection4 { get; set; }
        public int ContribConnection5 { get; set; }
		/// <summary>
		/// The only nullable slot of the six, so here null can be told apart from 0, unlike
		/// ContribConnection1 to 5.
		/// </summary>
		public int? ContribConnection6{ get; set; }
		public bool Bool1 { get; set; }
		public bool Bool2 { get; set; }
		public bool Bool3 { get; set; }
		public bool Bool5 { get; set; }
		public bool Bool6 { get; set; }
		public string Title { get; set; }
		public string SubTitle { get; set; }
		public string Body { get; set; }
		public string ImageSmall { get; set; }
		public string ImageMedium { get; set; }
		public string ImageLarge { get; set; }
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
        
		/// <summary>
		/// Through the alias this is XmlIgnore, so XmlSerializer neither writes nor reads Branches,
		/// and it stays null unless code sets it.
		/// </summary>
		[JsonIgnore()]
		public IList<int> Branches { get; set; }
		public List<ContribConnection> ContribConnections { get; set; }
		public List<AttachmentObject> Attachments { get; set; }
        public List<ExternalHook> ExternalHooks { get; set; }
		public bool IsMigrated { get; set; }
		public bool IsImported { get; set; }
        public int? ImportSourceId { get; set; }
        public string ImportSourceSection { get; set; }
        public int? ImportAppId { get; set; }
		public int FormId { get; set; }
		public bool PostOnFacebook { get; set; }
        public bool ForceFacebookBranchToken { get; set; }
        public string FacebookPostId { get; set; }
        public bool? PublishToApp { get; set; }
        public bool PublishToSite { get; set; }
        public bool Highlighted { get; set; }
        public DateTime? StickyEndDate { get; set; }
        public ContentSubscription Subscription { get; set; }
        /// <summary>
        /// Typed as the abstract base; the XmlInclude list on IContentObject lets XmlSerializer
        /// write the concrete subtype, mark it with xsi:type, and restore it on reading.
        /// </summary>
        public ContentItems.IContentObject ContentData { get; set; }
        [JsonIgnore()]
        public List<AssocObject> Assocs { get; set; }

		/// <summary>
		/// Starts with empty ContribConnections and ExternalHooks lists, PublishDate at the current
		/// UTC time and ContentStatus None; Branches, Attachments, Assocs and the three IdLists
		/// stay null. XmlSerializer also relies on this parameterless form.
		/// </summary>
		public ContentObject()
		{
			this.ContribConnections = new List<ContribConnection>();
            this.ExternalHooks = new List<ExternalHook>();
			this.PublishDate = DateTime.UtcNow;
			this.ContentStatus = MobileCMS_DTO.ContentStatus.None;
		}
        /// <summary>
        /// Sets up the lists and PublishDate as the parameterless constructor does, but does not
        /// assign ContentStatus, so it keeps its enum's default value.
        /// </summary>
        public ContentObject(string title, string subtitle, string body)
        {
            this.ContribConnections = new List<ContribConnection>();
            this.ExternalHooks = new List<ExternalHook>();
            this.Title = title;
            this.SubTitle = subtitle;
            this.Body = body;
            this.PublishDate = DateTime.UtcNow;
        }

        /// <summary>
        /// Publish to App
        /// </summary>
        public bool App
        {
            get
            {
                // A null PublishToApp reads as true, so App reports true on a new item until set
                // otherwise; setting App always stores a non-null value, so App cannot bring back
                // the null state.
                return this.PublishToApp.GetValueOrDefault(true);
            }
            set
            {
                this.PublishToApp = value;
            }
        }
        /// <summary>
        /// Publish to Website
        /// </summary>
        public bool Website
        {
            get
            {
                // Website and PublishToSite share one stored value, so setting either changes
                // both; unlike App, it defaults to false.
                return this.PublishToSite;
            }
            set
            {
                this.PublishToSite = value;
            }
        }
        /// <summary>
        /// Post to Twitter
        /// </summary>
        public bool Twitter { 
            get; 
            set; 
        }
        /// <summary>
        /// Post to Facebook
        /// </summary>
        public bool Facebook
        {
            get
            {
                // Facebook and PostOnFacebook share one stored value, so setting either changes
                // both.
                return this.PostOnFacebook;
            }
            set
            {
                this.PostOnFacebook = value;
            }
        }
        /// <summary>
        /// Send the newly created content as push to the channel/app
        /// </summary>
        public bool Push { get; set; }

        public Velrivel.Common.Business.Hermes.IPublishable Publishable
        {
            // Returns this same instance, so code handed Publishable works on the content object
            // itself; being get-only, it is skipped by XmlSerializer.
            get { return this; }
        }
        public Velrivel.Common.Business.Hermes.PublishOptions PublishOptions { get; set; }
        public List<int> IdList1 { get; set; }
        public List<int> IdList2 { get; set; }
        public List<int> IdList3 { get; set; }
	}

    public class AttachmentObject
    {

    }

    public class ExternalHook
    {
        public string HookId { get; set; }
        public string HookExtraData { get; set; }
        public ExternalHookType HookType { get; set; }
        /// <summary>
        /// Each entry pairs a ContribId with an ExternalId for one ContentType; the list is null on
        /// a new hook until code creates it.
        /// </summary>
        public List<HookContribMap> ContribMap { get; set; }
    }
    public class HookContribMap
    {
        public int ContribId { get; set; }
        public int ExternalId { get; set; }
        public ContentType ContentType { get; set; }
    }
}
