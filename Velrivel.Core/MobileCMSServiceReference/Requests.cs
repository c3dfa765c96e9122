namespace MobileCMSServiceReference {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuthenticateRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_GymThirdParty.Interface.LeerlingVolg.Interface")]
    public class AuthenticateRequest1 : AppRequest {
        
        private string PasswordField;
        
        private string UserNameField;
        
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
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                this.UserNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LLVSGetFamilyDataRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class LLVSGetFamilyDataRequest : AppRequest {
        
        private string PersonIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PersonId {
            get {
                return this.PersonIdField;
            }
            set {
                this.PersonIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LLVSGetPersonOverviewRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class LLVSGetPersonOverviewRequest : AppRequest {
        
        private string PersonIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PersonId {
            get {
                return this.PersonIdField;
            }
            set {
                this.PersonIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LLVSGetSubscriptionInfoRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class LLVSGetSubscriptionInfoRequest : AppRequest {
        
        private string PersonIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PersonId {
            get {
                return this.PersonIdField;
            }
            set {
                this.PersonIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetStaticMapRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetStaticMapRequest : AppRequest {
        
        private double CentreXField;
        
        private double CentreYField;
        
        private int HeightField;
        
        private double MarkerXField;
        
        private double MarkerYField;
        
        private int WidthField;
        
        private int ZoomField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double CentreX {
            get {
                return this.CentreXField;
            }
            set {
                this.CentreXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double CentreY {
            get {
                return this.CentreYField;
            }
            set {
                this.CentreYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Height {
            get {
                return this.HeightField;
            }
            set {
                this.HeightField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double MarkerX {
            get {
                return this.MarkerXField;
            }
            set {
                this.MarkerXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double MarkerY {
            get {
                return this.MarkerYField;
            }
            set {
                this.MarkerYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Width {
            get {
                return this.WidthField;
            }
            set {
                this.WidthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Zoom {
            get {
                return this.ZoomField;
            }
            set {
                this.ZoomField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QueryNotificationsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class QueryNotificationsRequest : AppRequest {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPollsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetPollsRequest : AppRequest {
        
        private string DeviceIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeviceId {
            get {
                return this.DeviceIdField;
            }
            set {
                this.DeviceIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SubmitPollRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SubmitPollRequest : AppRequest {
        
        private string DeviceIdField;
        
        private int PollIdField;
        
        private int SelectedOptionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeviceId {
            get {
                return this.DeviceIdField;
            }
            set {
                this.DeviceIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PollId {
            get {
                return this.PollIdField;
            }
            set {
                this.PollIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SelectedOption {
            get {
                return this.SelectedOptionField;
            }
            set {
                this.SelectedOptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetContentItemsRequestEx", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetContentItemsRequestEx : GetContentItemsRequest {
        
        private System.Nullable<int> LoginIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LoginId {
            get {
                return this.LoginIdField;
            }
            set {
                this.LoginIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetContribContentItemsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetContribContentItemsRequest : AppRequest {
        
        private System.Nullable<ContentType> ContentTypeField;
        
        private string ContextSectionIdField;
        
        private string SectionIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<ContentType> ContentType {
            get {
                return this.ContentTypeField;
            }
            set {
                this.ContentTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContextSectionId {
            get {
                return this.ContextSectionIdField;
            }
            set {
                this.ContextSectionIdField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAppConfigRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAppConfigRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuthenticateRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class AuthenticateRequest : AppRequest {
        
        private System.DateTime BirthDayField;
        
        private InterfaceType InterfaceTypeField;
        
        private string PasswordField;
        
        private string UserNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime BirthDay {
            get {
                return this.BirthDayField;
            }
            set {
                this.BirthDayField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InterfaceType InterfaceType {
            get {
                return this.InterfaceTypeField;
            }
            set {
                this.InterfaceTypeField = value;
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
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                this.UserNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAppStoreDataRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAppStoreDataRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegisterPushRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class RegisterPushRequest : AppRequest {
        
        private string AppField;
        
        private int[] BranchesField;
        
        private string DeviceField;
        
        private string PushTokenField;
        
        private System.Nullable<int> UserAccountIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string App {
            get {
                return this.AppField;
            }
            set {
                this.AppField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] Branches {
            get {
                return this.BranchesField;
            }
            set {
                this.BranchesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Device {
            get {
                return this.DeviceField;
            }
            set {
                this.DeviceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PushToken {
            get {
                return this.PushTokenField;
            }
            set {
                this.PushTokenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UserAccountId {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="UnregisterPushRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class UnregisterPushRequest : AppRequest {
        
        private string DeviceField;
        
        private string PushTokenField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Device {
            get {
                return this.DeviceField;
            }
            set {
                this.DeviceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PushToken {
            get {
                return this.PushTokenField;
            }
            set {
                this.PushTokenField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetNotificationSummaryRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetNotificationSummaryRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetLessonSchedulesRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetLessonSchedulesRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendNotificationRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SendNotificationRequest : AppRequest {
        
        private System.Nullable<int> IntresseIdField;
        
        private string MessageField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IntresseId {
            get {
                return this.IntresseIdField;
            }
            set {
                this.IntresseIdField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveContentRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SaveContentRequest : AppRequest {
        
        private string BodyField;
        
        private int ClassboardCategoryField;
        
        private Connection[] ConnectionsField;
        
        private int ContentIdField;
        
        private int ContentStatusField;
        
        private bool PublishToAppField;
        
        private string SectionIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Body {
            get {
                return this.BodyField;
            }
            set {
                this.BodyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ClassboardCategory {
            get {
                return this.ClassboardCategoryField;
            }
            set {
                this.ClassboardCategoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Connection[] Connections {
            get {
                return this.ConnectionsField;
            }
            set {
                this.ConnectionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ContentId {
            get {
                return this.ContentIdField;
            }
            set {
                this.ContentIdField = value;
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
        public bool PublishToApp {
            get {
                return this.PublishToAppField;
            }
            set {
                this.PublishToAppField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveUserAccountRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SaveUserAccountRequest : AppRequest {
        
        private byte[] ImageBlobField;
        
        private string MimeTypeField;
        
        private int UserAccountIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] ImageBlob {
            get {
                return this.ImageBlobField;
            }
            set {
                this.ImageBlobField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MimeType {
            get {
                return this.MimeTypeField;
            }
            set {
                this.MimeTypeField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AddContentItemRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class AddContentItemRequest : AppRequest {
        
        private Content ItemField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Content Item {
            get {
                return this.ItemField;
            }
            set {
                this.ItemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UploadBlobRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class UploadBlobRequest : AppRequest {
        
        private byte[] BlobField;
        
        private int ContentTypeField;
        
        private string MimeTypeField;
        
        private string NameField;
        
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
        public int ContentType {
            get {
                return this.ContentTypeField;
            }
            set {
                this.ContentTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MimeType {
            get {
                return this.MimeTypeField;
            }
            set {
                this.MimeTypeField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AuthenticateAppUserRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class AuthenticateAppUserRequest : AppRequest {
        
        private string PasswordField;
        
        private string UsernameField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidateSessionRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class ValidateSessionRequest : AppRequest {
        
        private string SessionKeyField;
        
        private string UsernameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SessionKey {
            get {
                return this.SessionKeyField;
            }
            set {
                this.SessionKeyField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SendPushUserRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SendPushUserRequest : AppRequest {
        
        private string DeviceIdField;
        
        private string MessageField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeviceId {
            get {
                return this.DeviceIdField;
            }
            set {
                this.DeviceIdField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LoginApplicationRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class LoginApplicationRequest : AppRequest {
        
        private string DescriptionField;
        
        private string EmailField;
        
        private string FirstNameField;
        
        private string LastNameField;
        
        private string MobileField;
        
        private string PostalCodeField;
        
        private string StreetNumberField;
        
        private Student[] StudentsField;
        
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
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                this.LastNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mobile {
            get {
                return this.MobileField;
            }
            set {
                this.MobileField = value;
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
        public string StreetNumber {
            get {
                return this.StreetNumberField;
            }
            set {
                this.StreetNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Student[] Students {
            get {
                return this.StudentsField;
            }
            set {
                this.StudentsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoginApplicationRequestEx", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class LoginApplicationRequestEx : AppRequest {
        
        private string DescriptionField;
        
        private string EmailField;
        
        private string FirstNameField;
        
        private string LastNameField;
        
        private string MobileField;
        
        private string PostalCodeField;
        
        private string StreetNumberField;
        
        private string StudentHashField;
        
        private Student[] StudentsField;
        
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
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                this.LastNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mobile {
            get {
                return this.MobileField;
            }
            set {
                this.MobileField = value;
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
        public string StreetNumber {
            get {
                return this.StreetNumberField;
            }
            set {
                this.StreetNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StudentHash {
            get {
                return this.StudentHashField;
            }
            set {
                this.StudentHashField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Student[] Students {
            get {
                return this.StudentsField;
            }
            set {
                this.StudentsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="StudentsToLoginRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class StudentsToLoginRequest : AppRequest {
        
        private int LoginIdField;
        
        private Student[] StudentsField;
        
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
        public Student[] Students {
            get {
                return this.StudentsField;
            }
            set {
                this.StudentsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="StudentsToLoginRequestEx", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class StudentsToLoginRequestEx : AppRequest {
        
        private int LoginIdField;
        
        private Student[] StudentsField;
        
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
        public Student[] Students {
            get {
                return this.StudentsField;
            }
            set {
                this.StudentsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetLoginGroupsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetLoginGroupsRequest : AppRequest {
        
        private int LoginIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LoginId {
            get {
                return this.LoginIdField;
            }
            set {
                this.LoginIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="StudentAccountRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class StudentAccountRequest : AppRequest {
        
        private int UserAccountIdField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="StudentAccountRequestEx", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class StudentAccountRequestEx : AppRequest {
        
        private int UserAccountIdField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchForContainerAppsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SearchForContainerAppsRequest : AppRequest {
        
        private System.Collections.Generic.Dictionary<string,string> SettingsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string,string> Settings {
            get {
                return this.SettingsField;
            }
            set {
                this.SettingsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAppConfigByAppSecretRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAppConfigByAppSecretRequest : AppRequest {
        
        private string AppSecretField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AppSecret {
            get {
                return this.AppSecretField;
            }
            set {
                this.AppSecretField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPaymentUrlRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetPaymentUrlRequest : AppRequest {
        
        private int ContentIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ContentId {
            get {
                return this.ContentIdField;
            }
            set {
                this.ContentIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PaymentIssuersRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class PaymentIssuersRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetContentItemsFeedRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetContentItemsFeedRequest : AppRequest {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SetUserSettingsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SetUserSettingsRequest : AppRequest {
        
        private string PushTokenField;
        
        private string UserSettingsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PushToken {
            get {
                return this.PushTokenField;
            }
            set {
                this.PushTokenField = value;
            }
        }
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GetUserSettingsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetUserSettingsRequest : AppRequest {
        
        private string PushTokenField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PushToken {
            get {
                return this.PushTokenField;
            }
            set {
                this.PushTokenField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAppSectionsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAppSectionsRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPlaylistVideosRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetPlaylistVideosRequest : AppRequest {
        
        private string PlaylistUrlField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PlaylistUrl {
            get {
                return this.PlaylistUrlField;
            }
            set {
                this.PlaylistUrlField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendResetPasswordTokenRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SendResetPasswordTokenRequest : AppRequest {
        
        private string UserNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                this.UserNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResetPasswordRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class ResetPasswordRequest : AppRequest {
        
        private string PasswordField;
        
        private string ResetPasswordTokenField;
        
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
        public string ResetPasswordToken {
            get {
                return this.ResetPasswordTokenField;
            }
            set {
                this.ResetPasswordTokenField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegisterThirdPartyDataRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class RegisterThirdPartyDataRequest : AppRequest {
        
        private string DataField;
        
        private string DeviceField;
        
        private string PushTokenField;
        
        private ThirdPartyDataType ThirdPartyDataTypeField;
        
        private string UserNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data {
            get {
                return this.DataField;
            }
            set {
                this.DataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Device {
            get {
                return this.DeviceField;
            }
            set {
                this.DeviceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PushToken {
            get {
                return this.PushTokenField;
            }
            set {
                this.PushTokenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ThirdPartyDataType ThirdPartyDataType {
            get {
                return this.ThirdPartyDataTypeField;
            }
            set {
                this.ThirdPartyDataTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                this.UserNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetInsurancePoliciesRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetInsurancePoliciesRequest : AppRequest {
        
        private string ClientIdField;
        
        private InterfaceType ThirdPartyTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientId {
            get {
                return this.ClientIdField;
            }
            set {
                this.ClientIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InterfaceType ThirdPartyType {
            get {
                return this.ThirdPartyTypeField;
            }
            set {
                this.ThirdPartyTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAssuranceInvoicesRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAssuranceInvoicesRequest : AppRequest {
        
        private string ClientIdField;
        
        private InterfaceType ThirdPartyTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientId {
            get {
                return this.ClientIdField;
            }
            set {
                this.ClientIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InterfaceType ThirdPartyType {
            get {
                return this.ThirdPartyTypeField;
            }
            set {
                this.ThirdPartyTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAssuranceContactInfoRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAssuranceContactInfoRequest : AppRequest {
        
        private string ClientIdField;
        
        private InterfaceType ThirdPartyTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientId {
            get {
                return this.ClientIdField;
            }
            set {
                this.ClientIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InterfaceType ThirdPartyType {
            get {
                return this.ThirdPartyTypeField;
            }
            set {
                this.ThirdPartyTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAssurancePersonalInfoRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAssurancePersonalInfoRequest : AppRequest {
        
        private string ClientIdField;
        
        private InterfaceType ThirdPartyTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientId {
            get {
                return this.ClientIdField;
            }
            set {
                this.ClientIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InterfaceType ThirdPartyType {
            get {
                return this.ThirdPartyTypeField;
            }
            set {
                this.ThirdPartyTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAssuranceRelationsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAssuranceRelationsRequest : AppRequest {
        
        private string ClientIdField;
        
        private InterfaceType ThirdPartyTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientId {
            get {
                return this.ClientIdField;
            }
            set {
                this.ClientIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InterfaceType ThirdPartyType {
            get {
                return this.ThirdPartyTypeField;
            }
            set {
                this.ThirdPartyTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAssuranceDocumentsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAssuranceDocumentsRequest : AppRequest {
        
        private string ClientIdField;
        
        private InterfaceType ThirdPartyTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientId {
            get {
                return this.ClientIdField;
            }
            set {
                this.ClientIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InterfaceType ThirdPartyType {
            get {
                return this.ThirdPartyTypeField;
            }
            set {
                this.ThirdPartyTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetInsuranceClaimsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetInsuranceClaimsRequest : AppRequest {
        
        private string ClientIdField;
        
        private InterfaceType ThirdPartyTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientId {
            get {
                return this.ClientIdField;
            }
            set {
                this.ClientIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InterfaceType ThirdPartyType {
            get {
                return this.ThirdPartyTypeField;
            }
            set {
                this.ThirdPartyTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAssurancePartsListRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAssurancePartsListRequest : AppRequest {
        
        private string ClientIdField;
        
        private InterfaceType ThirdPartyTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientId {
            get {
                return this.ClientIdField;
            }
            set {
                this.ClientIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InterfaceType ThirdPartyType {
            get {
                return this.ThirdPartyTypeField;
            }
            set {
                this.ThirdPartyTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetInsuranceProductDetailsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetInsuranceProductDetailsRequest : AppRequest {
        
        private string ClientIdField;
        
        private int ProductIdField;
        
        private InterfaceType ThirdPartyTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientId {
            get {
                return this.ClientIdField;
            }
            set {
                this.ClientIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ProductId {
            get {
                return this.ProductIdField;
            }
            set {
                this.ProductIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InterfaceType ThirdPartyType {
            get {
                return this.ThirdPartyTypeField;
            }
            set {
                this.ThirdPartyTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAssuranceDocumentRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAssuranceDocumentRequest : AppRequest {
        
        private string ClientIdField;
        
        private string DocumentIdField;
        
        private InterfaceType ThirdPartyTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientId {
            get {
                return this.ClientIdField;
            }
            set {
                this.ClientIdField = value;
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
        public InterfaceType ThirdPartyType {
            get {
                return this.ThirdPartyTypeField;
            }
            set {
                this.ThirdPartyTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UploadAssurancePartRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class UploadAssurancePartRequest : AppRequest {
        
        private string ClientIdField;
        
        private string FileField;
        
        private string FilenameField;
        
        private int PartIdField;
        
        private InterfaceType ThirdPartyTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientId {
            get {
                return this.ClientIdField;
            }
            set {
                this.ClientIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string File {
            get {
                return this.FileField;
            }
            set {
                this.FileField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Filename {
            get {
                return this.FilenameField;
            }
            set {
                this.FilenameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PartId {
            get {
                return this.PartIdField;
            }
            set {
                this.PartIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InterfaceType ThirdPartyType {
            get {
                return this.ThirdPartyTypeField;
            }
            set {
                this.ThirdPartyTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetThirdPartyOAuthDataRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetThirdPartyOAuthDataRequest : AppRequest {
        
        private InterfaceType ThirdPartyTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InterfaceType ThirdPartyType {
            get {
                return this.ThirdPartyTypeField;
            }
            set {
                this.ThirdPartyTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProcessThirdPartyOAuthResultRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class ProcessThirdPartyOAuthResultRequest : AppRequest {
        
        private System.Collections.Generic.Dictionary<string,string> AuthResultField;
        
        private InterfaceType ThirdPartyTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string,string> AuthResult {
            get {
                return this.AuthResultField;
            }
            set {
                this.AuthResultField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InterfaceType ThirdPartyType {
            get {
                return this.ThirdPartyTypeField;
            }
            set {
                this.ThirdPartyTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebshopGetArticlesRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class WebshopGetArticlesRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebshopSavePersonRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class WebshopSavePersonRequest : AppRequest {
        
        private Person PersonField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Person Person {
            get {
                return this.PersonField;
            }
            set {
                this.PersonField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebshopRecalculateBasketRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class WebshopRecalculateBasketRequest : AppRequest {
        
        private Basket BasketField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Basket Basket {
            get {
                return this.BasketField;
            }
            set {
                this.BasketField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebshopValidateBasketRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class WebshopValidateBasketRequest : AppRequest {
        
        private Basket BasketField;
        
        private WebshopPaymentMethod PaymentMethodField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Basket Basket {
            get {
                return this.BasketField;
            }
            set {
                this.BasketField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WebshopPaymentMethod PaymentMethod {
            get {
                return this.PaymentMethodField;
            }
            set {
                this.PaymentMethodField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddProductsToBookingRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class AddProductsToBookingRequest : AppRequest {
        
        private string BookingNumberField;
        
        private string CustomerEmailField;
        
        private BookingOrderLine[] OrderField;
        
        private InterfaceType ThirdPartyTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BookingNumber {
            get {
                return this.BookingNumberField;
            }
            set {
                this.BookingNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerEmail {
            get {
                return this.CustomerEmailField;
            }
            set {
                this.CustomerEmailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BookingOrderLine[] Order {
            get {
                return this.OrderField;
            }
            set {
                this.OrderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InterfaceType ThirdPartyType {
            get {
                return this.ThirdPartyTypeField;
            }
            set {
                this.ThirdPartyTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateChatRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class CreateChatRequest : AppRequest {
        
        private int LoginIdField;
        
        private int[] ParticipantsField;
        
        private string SubjectField;
        
        private ChatType TypeField;
        
        private int UserAccountIdField;
        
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
        public int[] Participants {
            get {
                return this.ParticipantsField;
            }
            set {
                this.ParticipantsField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteBlobAppFileRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class DeleteBlobAppFileRequest : AppRequest {
        
        private string FullPathField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FullPath {
            get {
                return this.FullPathField;
            }
            set {
                this.FullPathField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteChatMessageRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class DeleteChatMessageRequest : AppRequest {
        
        private int ChatMessageIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ChatMessageId {
            get {
                return this.ChatMessageIdField;
            }
            set {
                this.ChatMessageIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteChatParticipantsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class DeleteChatParticipantsRequest : AppRequest {
        
        private int ChatIdField;
        
        private int DeletedByField;
        
        private int[] ParticipantIdsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ChatId {
            get {
                return this.ChatIdField;
            }
            set {
                this.ChatIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DeletedBy {
            get {
                return this.DeletedByField;
            }
            set {
                this.DeletedByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] ParticipantIds {
            get {
                return this.ParticipantIdsField;
            }
            set {
                this.ParticipantIdsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EditChatNameRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class EditChatNameRequest : AppRequest {
        
        private int ChatIdField;
        
        private int LoginIdField;
        
        private string NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ChatId {
            get {
                return this.ChatIdField;
            }
            set {
                this.ChatIdField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GetActiveContentApprovalItemsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetActiveContentApprovalItemsRequest : AppRequest {
        
        private int LoginIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LoginId {
            get {
                return this.LoginIdField;
            }
            set {
                this.LoginIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAvailableBookingProductsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAvailableBookingProductsRequest : AppRequest {
        
        private string BookingNumberField;
        
        private string CustomerEmailField;
        
        private InterfaceType ThirdPartyTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BookingNumber {
            get {
                return this.BookingNumberField;
            }
            set {
                this.BookingNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerEmail {
            get {
                return this.CustomerEmailField;
            }
            set {
                this.CustomerEmailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InterfaceType ThirdPartyType {
            get {
                return this.ThirdPartyTypeField;
            }
            set {
                this.ThirdPartyTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSignalRPathRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetSignalRPathRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSportivityBookableLessonsForCustomerRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetSportivityBookableLessonsForCustomerRequest : AppRequest {
        
        private long CIDField;
        
        private string CaptionField;
        
        private string DateField;
        
        private bool FullLessonField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long CID {
            get {
                return this.CIDField;
            }
            set {
                this.CIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Caption {
            get {
                return this.CaptionField;
            }
            set {
                this.CaptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Date {
            get {
                return this.DateField;
            }
            set {
                this.DateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FullLesson {
            get {
                return this.FullLessonField;
            }
            set {
                this.FullLessonField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSportivityBookedLessonsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetSportivityBookedLessonsRequest : AppRequest {
        
        private long CIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long CID {
            get {
                return this.CIDField;
            }
            set {
                this.CIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSportivityCustomersByTypeRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetSportivityCustomersByTypeRequest : AppRequest {
        
        private long CIDField;
        
        private string EmailField;
        
        private string MemField;
        
        private string PassNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long CID {
            get {
                return this.CIDField;
            }
            set {
                this.CIDField = value;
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
        public string Mem {
            get {
                return this.MemField;
            }
            set {
                this.MemField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PassNumber {
            get {
                return this.PassNumberField;
            }
            set {
                this.PassNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="HideChatForUserRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class HideChatForUserRequest : AppRequest {
        
        private int ChatIdField;
        
        private int LoginIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ChatId {
            get {
                return this.ChatIdField;
            }
            set {
                this.ChatIdField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="IsActiveDirectoryRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class IsActiveDirectoryRequest : AppRequest {
        
        private string MailAddressField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MailAddress {
            get {
                return this.MailAddressField;
            }
            set {
                this.MailAddressField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoadChatRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class LoadChatRequest : AppRequest {
        
        private int ChatIdField;
        
        private int LoginIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ChatId {
            get {
                return this.ChatIdField;
            }
            set {
                this.ChatIdField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoadChatMessageRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class LoadChatMessageRequest : AppRequest {
        
        private int ChatIdField;
        
        private int ChatMessageIdField;
        
        private int LoginIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ChatId {
            get {
                return this.ChatIdField;
            }
            set {
                this.ChatIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ChatMessageId {
            get {
                return this.ChatMessageIdField;
            }
            set {
                this.ChatMessageIdField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoadChatMessagesPagedRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class LoadChatMessagesPagedRequest : AppRequest {
        
        private int ChatIdField;
        
        private int PageNumberField;
        
        private int PageSizeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ChatId {
            get {
                return this.ChatIdField;
            }
            set {
                this.ChatIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageNumber {
            get {
                return this.PageNumberField;
            }
            set {
                this.PageNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageSize {
            get {
                return this.PageSizeField;
            }
            set {
                this.PageSizeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoadChatsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class LoadChatsRequest : AppRequest {
        
        private int LoginIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LoginId {
            get {
                return this.LoginIdField;
            }
            set {
                this.LoginIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoadGroupsForProfileList", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class LoadGroupsForProfileList : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MarkChatAsReadRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class MarkChatAsReadRequest : AppRequest {
        
        private int ChatIdField;
        
        private int LoginIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ChatId {
            get {
                return this.ChatIdField;
            }
            set {
                this.ChatIdField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MuteChatRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class MuteChatRequest : AppRequest {
        
        private int ChatIdField;
        
        private int LoginIdField;
        
        private bool UnmuteField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ChatId {
            get {
                return this.ChatIdField;
            }
            set {
                this.ChatIdField = value;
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
        public bool Unmute {
            get {
                return this.UnmuteField;
            }
            set {
                this.UnmuteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveContentApprovalRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SaveContentApprovalRequest : AppRequest {
        
        private int ContentIdField;
        
        private string DeviceIdField;
        
        private string SignaturePathField;
        
        private System.Nullable<int> UserAccountIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ContentId {
            get {
                return this.ContentIdField;
            }
            set {
                this.ContentIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeviceId {
            get {
                return this.DeviceIdField;
            }
            set {
                this.DeviceIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SignaturePath {
            get {
                return this.SignaturePathField;
            }
            set {
                this.SignaturePathField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UserAccountId {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveCultureSettingsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SaveCultureSettingsRequest : AppRequest {
        
        private string CultureField;
        
        private string DeviceIdField;
        
        private string TimeZoneField;
        
        private string UICultureField;
        
        private System.Nullable<int> UserAccountIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Culture {
            get {
                return this.CultureField;
            }
            set {
                this.CultureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeviceId {
            get {
                return this.DeviceIdField;
            }
            set {
                this.DeviceIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TimeZone {
            get {
                return this.TimeZoneField;
            }
            set {
                this.TimeZoneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UICulture {
            get {
                return this.UICultureField;
            }
            set {
                this.UICultureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UserAccountId {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveProfileRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SaveProfileRequest : AppRequest {
        
        private Profile ProfileField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Profile Profile {
            get {
                return this.ProfileField;
            }
            set {
                this.ProfileField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendChatMessageRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SendChatMessageRequest : AppRequest {
        
        private int ChatIdField;
        
        private System.Nullable<int> ContextContentIdField;
        
        private int LoginIdField;
        
        private ChatMessage MessageField;
        
        private int UserAccountIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ChatId {
            get {
                return this.ChatIdField;
            }
            set {
                this.ChatIdField = value;
            }
        }
        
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
        public int LoginId {
            get {
                return this.LoginIdField;
            }
            set {
                this.LoginIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChatMessage Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AddAppReleaseRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class AddAppReleaseRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AppLogRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class AppLogRequest : AppRequest {
        
        private string MessageField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
        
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
        
        private string DataField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data {
            get {
                return this.DataField;
            }
            set {
                this.DataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuthenticateCustomerRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class AuthenticateCustomerRequest : Request {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AutoSaveAppRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class AutoSaveAppRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExecuteLogQueryRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class ExecuteLogQueryRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAccountInfoRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAccountInfoRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAppLessonBookingInfoRequestInt", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAppLessonBookingInfoRequestInt : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAppListRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAppListRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAppointmentsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAppointmentsRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAutoSavedAppsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAutoSavedAppsRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetBookableLessonsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetBookableLessonsRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetBookedLessonsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetBookedLessonsRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetClubFilterOptionsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetClubFilterOptionsRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetContentAttributesRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetContentAttributesRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetCustomerRolesRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetCustomerRolesRequest : Request {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetFormRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetFormRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetLocalizationDataRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetLocalizationDataRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPersonalInfoRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetPersonalInfoRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSubscriptionFormRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetSubscriptionFormRequest : Request {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetTestAppConfigListRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetTestAppConfigListRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetTestAppConfigRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetTestAppConfigRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetUserAccountsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetUserAccountsRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetWordpressPageRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetWordpressPageRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetWordpressPagesRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetWordpressPagesRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GroupsAndUsersRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GroupsAndUsersRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="KlikschemaPasscodeAuthenticationRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class KlikschemaPasscodeAuthenticationRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="KlikschemaRequestCodeRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class KlikschemaRequestCodeRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LLVSCancelNextLessonRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class LLVSCancelNextLessonRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LLVSGetPersonLessengroupDetailRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class LLVSGetPersonLessengroupDetailRequest : AppRequest {
        
        private string LessongroupIdField;
        
        private string PersonIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LessongroupId {
            get {
                return this.LessongroupIdField;
            }
            set {
                this.LessongroupIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PersonId {
            get {
                return this.PersonIdField;
            }
            set {
                this.PersonIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MakeBookingRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class MakeBookingRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NameToMessageRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class NameToMessageRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PostSubscriptionFormRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class PostSubscriptionFormRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QueryLessonsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class QueryLessonsRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QueueAppConfigRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class QueueAppConfigRequest : Request {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RemoveAccountInfoRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class RemoveAccountInfoRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RemoveBookingRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class RemoveBookingRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportPresentRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class ReportPresentRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveContentAttributesRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SaveContentAttributesRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveCustomFieldsForWordpressPageRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SaveCustomFieldsForWordpressPageRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveTestAppConfigRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SaveTestAppConfigRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendFormRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SendFormRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendMultiSectionFormRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SendMultiSectionFormRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendPersonalInboxMessageRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SendPersonalInboxMessageRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TestServiceRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class TestServiceRequest : Request {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebshopDownloadAttachmentRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class WebshopDownloadAttachmentRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebshopGetArticleSalesOrdersRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class WebshopGetArticleSalesOrdersRequest : AppRequest {
        
        private string CustomerIdField;
        
        private System.Nullable<int> InternalWebshopOrderIdField;
        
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
        public System.Nullable<int> InternalWebshopOrderId {
            get {
                return this.InternalWebshopOrderIdField;
            }
            set {
                this.InternalWebshopOrderIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebshopPaymentChargeRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class WebshopPaymentChargeRequest : AppRequest {
        
        private int InternalWebshopOrderIdField;
        
        private string IssuerIdField;
        
        private string ReturnUrlField;
        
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
        public string IssuerId {
            get {
                return this.IssuerIdField;
            }
            set {
                this.IssuerIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReturnUrl {
            get {
                return this.ReturnUrlField;
            }
            set {
                this.ReturnUrlField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetQuestionsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetQuestionsRequest : AppRequest {
        
        private int ContentIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ContentId {
            get {
                return this.ContentIdField;
            }
            set {
                this.ContentIdField = value;
            }
        }
    }
}
