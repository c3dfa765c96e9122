namespace MobileCMSServiceReference {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Content", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class Content {
        
        private System.DateTime AddDateField;
        
        private int AppIdField;
        
        private string ContentObjectField;
        
        private int ContentStatusField;
        
        private int ContentTypeField;
        
        private int IdField;
        
        private System.DateTime PublishDateField;
        
        private string SectionIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime AddDate {
            get {
                return this.AddDateField;
            }
            set {
                this.AddDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AppId {
            get {
                return this.AppIdField;
            }
            set {
                this.AppIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContentObject {
            get {
                return this.ContentObjectField;
            }
            set {
                this.ContentObjectField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ContentStatus {
            get {
                return this.ContentStatusField;
            }
            set {
                this.ContentStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ContentType {
            get {
                return this.ContentTypeField;
            }
            set {
                this.ContentTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PublishDate {
            get {
                return this.PublishDateField;
            }
            set {
                this.PublishDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SectionId {
            get {
                return this.SectionIdField;
            }
            set {
                this.SectionIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContribContent", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class ContribContent {
        
        private int IdField;
        
        private string ObjectField;
        
        private int TypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Object {
            get {
                return this.ObjectField;
            }
            set {
                this.ObjectField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Type {
            get {
                return this.TypeField;
            }
            set {
                this.TypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContainerApp", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class ContainerApp {
        
        private int AppIdField;
        
        private bool LoadIconsFromBlobField;
        
        private string LocationField;
        
        private string NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AppId {
            get {
                return this.AppIdField;
            }
            set {
                this.AppIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool LoadIconsFromBlob {
            get {
                return this.LoadIconsFromBlobField;
            }
            set {
                this.LoadIconsFromBlobField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Location {
            get {
                return this.LocationField;
            }
            set {
                this.LocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Chat", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class Chat {
        
        private System.Nullable<int> ContextContentIdField;
        
        private int IdField;
        
        private ChatMessage LastMessageField;
        
        private ChatMessage[] MessagesField;
        
        private ChatParticipant[] ParticipantsField;
        
        private ChatStatus StatusField;
        
        private string SubjectField;
        
        private ChatType TypeField;
        
        private int UnreadMessagesCountField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ContextContentId {
            get {
                return this.ContextContentIdField;
            }
            set {
                this.ContextContentIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChatMessage LastMessage {
            get {
                return this.LastMessageField;
            }
            set {
                this.LastMessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChatMessage[] Messages {
            get {
                return this.MessagesField;
            }
            set {
                this.MessagesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChatParticipant[] Participants {
            get {
                return this.ParticipantsField;
            }
            set {
                this.ParticipantsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChatStatus Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Subject {
            get {
                return this.SubjectField;
            }
            set {
                this.SubjectField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChatType Type {
            get {
                return this.TypeField;
            }
            set {
                this.TypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UnreadMessagesCount {
            get {
                return this.UnreadMessagesCountField;
            }
            set {
                this.UnreadMessagesCountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChatParticipant", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class ChatParticipant {
        
        private ChatParticipantStatus ChatParticipantStatusField;
        
        private string DisplayNameField;
        
        private bool IsTeacherField;
        
        private int LoginIdField;
        
        private bool MutedField;
        
        private string ProfilePictureField;
        
        private string ScreenNameField;
        
        private string SubtitleField;
        
        private int UserAccountIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChatParticipantStatus ChatParticipantStatus {
            get {
                return this.ChatParticipantStatusField;
            }
            set {
                this.ChatParticipantStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName {
            get {
                return this.DisplayNameField;
            }
            set {
                this.DisplayNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsTeacher {
            get {
                return this.IsTeacherField;
            }
            set {
                this.IsTeacherField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LoginId {
            get {
                return this.LoginIdField;
            }
            set {
                this.LoginIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Muted {
            get {
                return this.MutedField;
            }
            set {
                this.MutedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProfilePicture {
            get {
                return this.ProfilePictureField;
            }
            set {
                this.ProfilePictureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ScreenName {
            get {
                return this.ScreenNameField;
            }
            set {
                this.ScreenNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Subtitle {
            get {
                return this.SubtitleField;
            }
            set {
                this.SubtitleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserAccountId {
            get {
                return this.UserAccountIdField;
            }
            set {
                this.UserAccountIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChatMessage", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class ChatMessage {
        
        private ChatMessageAttachment[] AttachmentsField;
        
        private string MessageField;
        
        private System.Nullable<System.DateTime> SendTimeField;
        
        private ChatParticipant SenderField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChatMessageAttachment[] Attachments {
            get {
                return this.AttachmentsField;
            }
            set {
                this.AttachmentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SendTime {
            get {
                return this.SendTimeField;
            }
            set {
                this.SendTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChatParticipant Sender {
            get {
                return this.SenderField;
            }
            set {
                this.SenderField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Student", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class Student {
        
        private string BSN4Field;
        
        private System.DateTime BirthdateField;
        
        private ChildRelation RelationField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BSN4 {
            get {
                return this.BSN4Field;
            }
            set {
                this.BSN4Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Birthdate {
            get {
                return this.BirthdateField;
            }
            set {
                this.BirthdateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChildRelation Relation {
            get {
                return this.RelationField;
            }
            set {
                this.RelationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Issuer", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class Issuer {
        
        private string IssuerIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IssuerId {
            get {
                return this.IssuerIdField;
            }
            set {
                this.IssuerIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BookingOrderLine", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class BookingOrderLine {
        
        private string ProductIdentifierField;
        
        private int QuantityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductIdentifier {
            get {
                return this.ProductIdentifierField;
            }
            set {
                this.ProductIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Quantity {
            get {
                return this.QuantityField;
            }
            set {
                this.QuantityField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NameValuePair", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class NameValuePair {
        
        private string NameField;
        
        private string ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExceptionInfo", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_GymThirdParty.Interface.LeerlingVolg.Interface")]
    public class ExceptionInfo {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TourResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class TourResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Notification", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class Notification {
        
        private System.Nullable<System.DateTime> DateField;
        
        private System.Nullable<int> DisplayCountField;
        
        private System.Nullable<int> IdField;
        
        private System.Nullable<int> InterestCategoryField;
        
        private string MessageField;
        
        private string SectionIdField;
        
        private string TypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Date {
            get {
                return this.DateField;
            }
            set {
                this.DateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DisplayCount {
            get {
                return this.DisplayCountField;
            }
            set {
                this.DisplayCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> InterestCategory {
            get {
                return this.InterestCategoryField;
            }
            set {
                this.InterestCategoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SectionId {
            get {
                return this.SectionIdField;
            }
            set {
                this.SectionIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Type {
            get {
                return this.TypeField;
            }
            set {
                this.TypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Poll", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class Poll {
        
        private string DescriptionField;
        
        private int IdField;
        
        private string NameField;
        
        private string[] OptionsField;
        
        private string QuestionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] Options {
            get {
                return this.OptionsField;
            }
            set {
                this.OptionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Question {
            get {
                return this.QuestionField;
            }
            set {
                this.QuestionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Subscription", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class Subscription {
        
        private string IdField;
        
        private string NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Article", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class Article {
        
        private string NameField;
        
        private decimal PriceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Price {
            get {
                return this.PriceField;
            }
            set {
                this.PriceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Basket", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class Basket {
        
        private Anonymous AnonymousPersonField;
        
        private string CustomerIdField;
        
        private BasketItem[] ItemsField;
        
        private decimal PriceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Anonymous AnonymousPerson {
            get {
                return this.AnonymousPersonField;
            }
            set {
                this.AnonymousPersonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerId {
            get {
                return this.CustomerIdField;
            }
            set {
                this.CustomerIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BasketItem[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Price {
            get {
                return this.PriceField;
            }
            set {
                this.PriceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ArticleSale))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SubscriptionProlongation))]
    [System.Runtime.Serialization.DataContractAttribute(Name="BasketItem", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class BasketItem {
        
        private int QuantityField;
        
        private decimal UnitPriceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Quantity {
            get {
                return this.QuantityField;
            }
            set {
                this.QuantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal UnitPrice {
            get {
                return this.UnitPriceField;
            }
            set {
                this.UnitPriceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Person", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class Person {
        
        private Address AddressField;
        
        private System.Nullable<System.DateTime> BirthdateField;
        
        private string EmailField;
        
        private string FirstNameField;
        
        private Gender GenderField;
        
        private string IdField;
        
        private string LanguageField;
        
        private string LastNameField;
        
        private string MiddleNameField;
        
        private string PasswordField;
        
        private string PhoneField;
        
        private byte[] PhotoField;
        
        private string PhotoMimeField;
        
        private string UsernameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Address Address {
            get {
                return this.AddressField;
            }
            set {
                this.AddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Birthdate {
            get {
                return this.BirthdateField;
            }
            set {
                this.BirthdateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                this.EmailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                this.FirstNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Gender Gender {
            get {
                return this.GenderField;
            }
            set {
                this.GenderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Language {
            get {
                return this.LanguageField;
            }
            set {
                this.LanguageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                this.LastNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MiddleName {
            get {
                return this.MiddleNameField;
            }
            set {
                this.MiddleNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                this.PasswordField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone {
            get {
                return this.PhoneField;
            }
            set {
                this.PhoneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Photo {
            get {
                return this.PhotoField;
            }
            set {
                this.PhotoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PhotoMime {
            get {
                return this.PhotoMimeField;
            }
            set {
                this.PhotoMimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Username {
            get {
                return this.UsernameField;
            }
            set {
                this.UsernameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LessonGroup", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class LessonGroup {
        
        private string FullnameField;
        
        private string IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Fullname {
            get {
                return this.FullnameField;
            }
            set {
                this.FullnameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SwimmingDiploma", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class SwimmingDiploma {
        
        private string NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SwimmingNorm", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class SwimmingNorm {
        
        private string DescriptionField;
        
        private string NameField;
        
        private bool ReachedField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Reached {
            get {
                return this.ReachedField;
            }
            set {
                this.ReachedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="User", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class User {
        
        private string UserSettingsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserSettings {
            get {
                return this.UserSettingsField;
            }
            set {
                this.UserSettingsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidateBasketResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class ValidateBasketResult {
        
        private bool IsValidField;
        
        private string MessageField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsValid {
            get {
                return this.IsValidField;
            }
            set {
                this.IsValidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArticleSalesOrder", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class ArticleSalesOrder {
        
        private int InternalWebshopOrderIdField;
        
        private bool IsPaidField;
        
        private decimal PriceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int InternalWebshopOrderId {
            get {
                return this.InternalWebshopOrderIdField;
            }
            set {
                this.InternalWebshopOrderIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPaid {
            get {
                return this.IsPaidField;
            }
            set {
                this.IsPaidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Price {
            get {
                return this.PriceField;
            }
            set {
                this.PriceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseData", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class BaseData {
        
        private int IdField;
        
        private string NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AssuranceDocument", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class AssuranceDocument {
        
        private AssuranceDocumentType AssuranceDocumentTypeField;
        
        private byte[] BlobField;
        
        private string DescriptionField;
        
        private string FileNameField;
        
        private string IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AssuranceDocumentType AssuranceDocumentType {
            get {
                return this.AssuranceDocumentTypeField;
            }
            set {
                this.AssuranceDocumentTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Blob {
            get {
                return this.BlobField;
            }
            set {
                this.BlobField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileName {
            get {
                return this.FileNameField;
            }
            set {
                this.FileNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AssuranceOffice", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class AssuranceOffice {
        
        private AssuranceAddress[] AddressesField;
        
        private string[] MailAddressesField;
        
        private string NameField;
        
        private AssuranceOfficeOpeningHours[] OpeningHoursField;
        
        private string[] PhoneNumbersField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AssuranceAddress[] Addresses {
            get {
                return this.AddressesField;
            }
            set {
                this.AddressesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] MailAddresses {
            get {
                return this.MailAddressesField;
            }
            set {
                this.MailAddressesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AssuranceOfficeOpeningHours[] OpeningHours {
            get {
                return this.OpeningHoursField;
            }
            set {
                this.OpeningHoursField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] PhoneNumbers {
            get {
                return this.PhoneNumbersField;
            }
            set {
                this.PhoneNumbersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AssuranceAdvisor", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class AssuranceAdvisor {
        
        private string EmailField;
        
        private string NameField;
        
        private string PhoneNumberField;
        
        private AssuranceDocument ProfilePictureField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                this.EmailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PhoneNumber {
            get {
                return this.PhoneNumberField;
            }
            set {
                this.PhoneNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AssuranceDocument ProfilePicture {
            get {
                return this.ProfilePictureField;
            }
            set {
                this.ProfilePictureField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AssuranceAddress", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class AssuranceAddress {
        
        private string CityField;
        
        private string HouseNumberField;
        
        private string LatitudeField;
        
        private string LongitudeField;
        
        private string NameField;
        
        private string PostalCodeField;
        
        private string StreetAddressField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City {
            get {
                return this.CityField;
            }
            set {
                this.CityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HouseNumber {
            get {
                return this.HouseNumberField;
            }
            set {
                this.HouseNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Latitude {
            get {
                return this.LatitudeField;
            }
            set {
                this.LatitudeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Longitude {
            get {
                return this.LongitudeField;
            }
            set {
                this.LongitudeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PostalCode {
            get {
                return this.PostalCodeField;
            }
            set {
                this.PostalCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StreetAddress {
            get {
                return this.StreetAddressField;
            }
            set {
                this.StreetAddressField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AssuranceOfficeOpeningHours", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class AssuranceOfficeOpeningHours {
        
        private string DayField;
        
        private string FromField;
        
        private string ToField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day {
            get {
                return this.DayField;
            }
            set {
                this.DayField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string From {
            get {
                return this.FromField;
            }
            set {
                this.FromField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string To {
            get {
                return this.ToField;
            }
            set {
                this.ToField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InsurancePolicy", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class InsurancePolicy {
        
        private AssuranceAddress AddressField;
        
        private bool DetailCallNeededField;
        
        private string DetailLine1Field;
        
        private string DetailLine2Field;
        
        private string DetailLine3Field;
        
        private AssuranceDocument[] DocumentsField;
        
        private System.Collections.Generic.Dictionary<string,string> ExtraDetailInfoField;
        
        private int IdField;
        
        private InsurancePolicyType InsurancePolicyTypeField;
        
        private InsurancePersonCollection[] PersonCollectionsField;
        
        private string PolicyNameField;
        
        private string PolicyNumberField;
        
        private InsuranceProductPart[] ProductPartsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AssuranceAddress Address {
            get {
                return this.AddressField;
            }
            set {
                this.AddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DetailCallNeeded {
            get {
                return this.DetailCallNeededField;
            }
            set {
                this.DetailCallNeededField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLine1 {
            get {
                return this.DetailLine1Field;
            }
            set {
                this.DetailLine1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLine2 {
            get {
                return this.DetailLine2Field;
            }
            set {
                this.DetailLine2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLine3 {
            get {
                return this.DetailLine3Field;
            }
            set {
                this.DetailLine3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AssuranceDocument[] Documents {
            get {
                return this.DocumentsField;
            }
            set {
                this.DocumentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string,string> ExtraDetailInfo {
            get {
                return this.ExtraDetailInfoField;
            }
            set {
                this.ExtraDetailInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InsurancePolicyType InsurancePolicyType {
            get {
                return this.InsurancePolicyTypeField;
            }
            set {
                this.InsurancePolicyTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InsurancePersonCollection[] PersonCollections {
            get {
                return this.PersonCollectionsField;
            }
            set {
                this.PersonCollectionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PolicyName {
            get {
                return this.PolicyNameField;
            }
            set {
                this.PolicyNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PolicyNumber {
            get {
                return this.PolicyNumberField;
            }
            set {
                this.PolicyNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InsuranceProductPart[] ProductParts {
            get {
                return this.ProductPartsField;
            }
            set {
                this.ProductPartsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AssurancePersonalInfo", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class AssurancePersonalInfo {
        
        private System.Nullable<System.DateTime> BirthDateField;
        
        private string CityField;
        
        private string EmailField;
        
        private string Email2Field;
        
        private System.Collections.Generic.Dictionary<string,string> ExtraDetailInfoField;
        
        private string FirstNameField;
        
        private string FullNameField;
        
        private string GenderField;
        
        private string HouseNumberField;
        
        private string IdentifierField;
        
        private string LastNameField;
        
        private string MiddleNameField;
        
        private string NameField;
        
        private AssurancePersonalInfoType PersonalInfoTypeField;
        
        private string PhoneField;
        
        private string Phone2Field;
        
        private string PostalCodeField;
        
        private AssuranceDocument ProfilePictureField;
        
        private string StreetAddressField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> BirthDate {
            get {
                return this.BirthDateField;
            }
            set {
                this.BirthDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City {
            get {
                return this.CityField;
            }
            set {
                this.CityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                this.EmailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email2 {
            get {
                return this.Email2Field;
            }
            set {
                this.Email2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string,string> ExtraDetailInfo {
            get {
                return this.ExtraDetailInfoField;
            }
            set {
                this.ExtraDetailInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                this.FirstNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FullName {
            get {
                return this.FullNameField;
            }
            set {
                this.FullNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Gender {
            get {
                return this.GenderField;
            }
            set {
                this.GenderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HouseNumber {
            get {
                return this.HouseNumberField;
            }
            set {
                this.HouseNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Identifier {
            get {
                return this.IdentifierField;
            }
            set {
                this.IdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                this.LastNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MiddleName {
            get {
                return this.MiddleNameField;
            }
            set {
                this.MiddleNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AssurancePersonalInfoType PersonalInfoType {
            get {
                return this.PersonalInfoTypeField;
            }
            set {
                this.PersonalInfoTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone {
            get {
                return this.PhoneField;
            }
            set {
                this.PhoneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone2 {
            get {
                return this.Phone2Field;
            }
            set {
                this.Phone2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PostalCode {
            get {
                return this.PostalCodeField;
            }
            set {
                this.PostalCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AssuranceDocument ProfilePicture {
            get {
                return this.ProfilePictureField;
            }
            set {
                this.ProfilePictureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StreetAddress {
            get {
                return this.StreetAddressField;
            }
            set {
                this.StreetAddressField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Booking", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class Booking {
        
        private BookingDetails[] DetailsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BookingDetails[] Details {
            get {
                return this.DetailsField;
            }
            set {
                this.DetailsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Participant", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class Participant {
        
        private string BookingStatusField;
        
        private long CustomerIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BookingStatus {
            get {
                return this.BookingStatusField;
            }
            set {
                this.BookingStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long CustomerId {
            get {
                return this.CustomerIdField;
            }
            set {
                this.CustomerIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SportivityLessonsResponse", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class SportivityLessonsResponse : SportivityResponse {
        
        private LessonObject[] LessonObjectsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LessonObject[] LessonObjects {
            get {
                return this.LessonObjectsField;
            }
            set {
                this.LessonObjectsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Profile", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class Profile {
        
        private string BiographyField;
        
        private string BirthdayField;
        
        private string FirstNameField;
        
        private int[] GroupsField;
        
        private string LastNameField;
        
        private int LoginIdField;
        
        private string MailAddressField;
        
        private string PhoneField;
        
        private string ProfileImageField;
        
        private bool ShowBirthdayField;
        
        private bool ShowMailAddressField;
        
        private bool ShowPhoneField;
        
        private string SubtitleField;
        
        private string WebsiteField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Biography {
            get {
                return this.BiographyField;
            }
            set {
                this.BiographyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Birthday {
            get {
                return this.BirthdayField;
            }
            set {
                this.BirthdayField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                this.FirstNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] Groups {
            get {
                return this.GroupsField;
            }
            set {
                this.GroupsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                this.LastNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LoginId {
            get {
                return this.LoginIdField;
            }
            set {
                this.LoginIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MailAddress {
            get {
                return this.MailAddressField;
            }
            set {
                this.MailAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone {
            get {
                return this.PhoneField;
            }
            set {
                this.PhoneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProfileImage {
            get {
                return this.ProfileImageField;
            }
            set {
                this.ProfileImageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowBirthday {
            get {
                return this.ShowBirthdayField;
            }
            set {
                this.ShowBirthdayField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowMailAddress {
            get {
                return this.ShowMailAddressField;
            }
            set {
                this.ShowMailAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowPhone {
            get {
                return this.ShowPhoneField;
            }
            set {
                this.ShowPhoneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Subtitle {
            get {
                return this.SubtitleField;
            }
            set {
                this.SubtitleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Website {
            get {
                return this.WebsiteField;
            }
            set {
                this.WebsiteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Question", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class Question {
        
        private Answer[] AnswersField;
        
        private string QuestionTextField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Answer[] Answers {
            get {
                return this.AnswersField;
            }
            set {
                this.AnswersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QuestionText {
            get {
                return this.QuestionTextField;
            }
            set {
                this.QuestionTextField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Answer", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class Answer {
        
        private bool IsCorrectField;
        
        private string TextField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCorrect {
            get {
                return this.IsCorrectField;
            }
            set {
                this.IsCorrectField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text {
            get {
                return this.TextField;
            }
            set {
                this.TextField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSportivityAccessByQRResponse", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class GetSportivityAccessByQRResponse : SportivityResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NotificationItem", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class NotificationItem {
        
        private System.Nullable<System.DateTime> DateField;
        
        private System.Nullable<int> DisplayCountField;
        
        private DisplayTypeEnum DisplayTypeField;
        
        private int IdField;
        
        private string MessageField;
        
        private string SectionIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Date {
            get {
                return this.DateField;
            }
            set {
                this.DateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DisplayCount {
            get {
                return this.DisplayCountField;
            }
            set {
                this.DisplayCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DisplayTypeEnum DisplayType {
            get {
                return this.DisplayTypeField;
            }
            set {
                this.DisplayTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SectionId {
            get {
                return this.SectionIdField;
            }
            set {
                this.SectionIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Address", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class Address {
        
        private string CountryField;
        
        private string NumberField;
        
        private string StreetField;
        
        private string TownField;
        
        private string ZipCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Country {
            get {
                return this.CountryField;
            }
            set {
                this.CountryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Number {
            get {
                return this.NumberField;
            }
            set {
                this.NumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Street {
            get {
                return this.StreetField;
            }
            set {
                this.StreetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Town {
            get {
                return this.TownField;
            }
            set {
                this.TownField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZipCode {
            get {
                return this.ZipCodeField;
            }
            set {
                this.ZipCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChatMessageAttachment", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class ChatMessageAttachment {
        
        private string FileField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string File {
            get {
                return this.FileField;
            }
            set {
                this.FileField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InsurancePackage", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class InsurancePackage {
        
        private string DescriptionField;
        
        private string Detail1Field;
        
        private InsurancePolicy[] InsurancePoliciesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Detail1 {
            get {
                return this.Detail1Field;
            }
            set {
                this.Detail1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InsurancePolicy[] InsurancePolicies {
            get {
                return this.InsurancePoliciesField;
            }
            set {
                this.InsurancePoliciesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InsurancePersonCollection", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class InsurancePersonCollection {
        
        private AssurancePersonalInfo[] PersonsField;
        
        private string PersonsTitleField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AssurancePersonalInfo[] Persons {
            get {
                return this.PersonsField;
            }
            set {
                this.PersonsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PersonsTitle {
            get {
                return this.PersonsTitleField;
            }
            set {
                this.PersonsTitleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InsuranceProductPart", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class InsuranceProductPart {
        
        private System.Collections.Generic.Dictionary<string,string> ExtraDetailInfoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string,string> ExtraDetailInfo {
            get {
                return this.ExtraDetailInfoField;
            }
            set {
                this.ExtraDetailInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LessonObject", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class LessonObject {
        
        private string ActivityField;
        
        private string DescriptionField;
        
        private string EndTimeField;
        
        private long FreeSpotsField;
        
        private bool IsBookableField;
        
        private string LocationNameField;
        
        private long MaximumSpotsField;
        
        private string StartTimeField;
        
        private int LessonIdField;
        
        private Participant[] ParticipantsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Activity {
            get {
                return this.ActivityField;
            }
            set {
                this.ActivityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EndTime {
            get {
                return this.EndTimeField;
            }
            set {
                this.EndTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long FreeSpots {
            get {
                return this.FreeSpotsField;
            }
            set {
                this.FreeSpotsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBookable {
            get {
                return this.IsBookableField;
            }
            set {
                this.IsBookableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LocationName {
            get {
                return this.LocationNameField;
            }
            set {
                this.LocationNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long MaximumSpots {
            get {
                return this.MaximumSpotsField;
            }
            set {
                this.MaximumSpotsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StartTime {
            get {
                return this.StartTimeField;
            }
            set {
                this.StartTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LessonId {
            get {
                return this.LessonIdField;
            }
            set {
                this.LessonIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Participant[] Participants {
            get {
                return this.ParticipantsField;
            }
            set {
                this.ParticipantsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BookingProduct", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class BookingProduct {
        
        private string DisplayPriceField;
        
        private string IdentifierField;
        
        private string NameField;
        
        private System.Nullable<bool> QuantityRequiredField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayPrice {
            get {
                return this.DisplayPriceField;
            }
            set {
                this.DisplayPriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Identifier {
            get {
                return this.IdentifierField;
            }
            set {
                this.IdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> QuantityRequired {
            get {
                return this.QuantityRequiredField;
            }
            set {
                this.QuantityRequiredField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AssuranceInvoice", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class AssuranceInvoice {
        
        private System.Nullable<decimal> AmountField;
        
        private string DescriptionField;
        
        private System.Nullable<System.DateTime> DueDateField;
        
        private int IdField;
        
        private System.Nullable<System.DateTime> InvoiceDateField;
        
        private string StatusField;
        
        private System.Nullable<decimal> TaxAmountField;
        
        private System.Nullable<decimal> TotalAmountField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Amount {
            get {
                return this.AmountField;
            }
            set {
                this.AmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DueDate {
            get {
                return this.DueDateField;
            }
            set {
                this.DueDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> InvoiceDate {
            get {
                return this.InvoiceDateField;
            }
            set {
                this.InvoiceDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TaxAmount {
            get {
                return this.TaxAmountField;
            }
            set {
                this.TaxAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalAmount {
            get {
                return this.TotalAmountField;
            }
            set {
                this.TotalAmountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InsuranceClaim", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class InsuranceClaim {
        
        private string Detail1Field;
        
        private string Detail2Field;
        
        private System.Collections.Generic.Dictionary<string,string> ExtraDetailInfoField;
        
        private InsuranceClaimStatus StatusField;
        
        private string StatusTextField;
        
        private string TitleField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Detail1 {
            get {
                return this.Detail1Field;
            }
            set {
                this.Detail1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Detail2 {
            get {
                return this.Detail2Field;
            }
            set {
                this.Detail2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string,string> ExtraDetailInfo {
            get {
                return this.ExtraDetailInfoField;
            }
            set {
                this.ExtraDetailInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InsuranceClaimStatus Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusText {
            get {
                return this.StatusTextField;
            }
            set {
                this.StatusTextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                this.TitleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AssurancePart", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class AssurancePart {
        
        private bool CanUploadDocumentField;
        
        private string DescriptionField;
        
        private string Detail1Field;
        
        private string Detail2Field;
        
        private string DocumentIdField;
        
        private System.Collections.Generic.Dictionary<string,string> ExtraDetailInfoField;
        
        private string GroupHeaderField;
        
        private int IdField;
        
        private System.Nullable<bool> IsDeclinedField;
        
        private AssurancePartDocumentStatus StatusField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CanUploadDocument {
            get {
                return this.CanUploadDocumentField;
            }
            set {
                this.CanUploadDocumentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Detail1 {
            get {
                return this.Detail1Field;
            }
            set {
                this.Detail1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Detail2 {
            get {
                return this.Detail2Field;
            }
            set {
                this.Detail2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentId {
            get {
                return this.DocumentIdField;
            }
            set {
                this.DocumentIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string,string> ExtraDetailInfo {
            get {
                return this.ExtraDetailInfoField;
            }
            set {
                this.ExtraDetailInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GroupHeader {
            get {
                return this.GroupHeaderField;
            }
            set {
                this.GroupHeaderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsDeclined {
            get {
                return this.IsDeclinedField;
            }
            set {
                this.IsDeclinedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AssurancePartDocumentStatus Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BookingDetails", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class BookingDetails {
        
        private System.Collections.Generic.Dictionary<string,string> DetailsField;
        
        private string TitleField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string,string> Details {
            get {
                return this.DetailsField;
            }
            set {
                this.DetailsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                this.TitleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Connection", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class Connection {
        
        private int ContentTypeField;
        
        private int ContribIdField;
        
        private string DescriptionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ContentType {
            get {
                return this.ContentTypeField;
            }
            set {
                this.ContentTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ContribId {
            get {
                return this.ContribIdField;
            }
            set {
                this.ContribIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArticleSale", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class ArticleSale : BasketItem {
        
        private Article ArticleField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Article Article {
            get {
                return this.ArticleField;
            }
            set {
                this.ArticleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SubscriptionProlongation", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class SubscriptionProlongation : BasketItem {
        
        private string SubscriptionIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubscriptionId {
            get {
                return this.SubscriptionIdField;
            }
            set {
                this.SubscriptionIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Anonymous", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class Anonymous {
        
        private string EmailField;
        
        private string FirstNameField;
        
        private string NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                this.EmailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                this.FirstNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContentApprovalItem", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class ContentApprovalItem {
        
        private string SectionIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SectionId {
            get {
                return this.SectionIdField;
            }
            set {
                this.SectionIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SportivityLessonsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetSportivityAccessByQRResponse))]
    [System.Runtime.Serialization.DataContractAttribute(Name="SportivityResponse", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class SportivityResponse {
        
        private SportivityError ErrorField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SportivityError Error {
            get {
                return this.ErrorField;
            }
            set {
                this.ErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SportivityError", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class SportivityError {
        
        private int HttpStatusCodeField;
        
        private string MessageField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HttpStatusCode {
            get {
                return this.HttpStatusCodeField;
            }
            set {
                this.HttpStatusCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
    }
}
