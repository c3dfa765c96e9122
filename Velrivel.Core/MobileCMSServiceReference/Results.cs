namespace MobileCMSServiceReference {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuthenticateResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_GymThirdParty.Interface.LeerlingVolg.Interface")]
    public class AuthenticateResult1 {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LLVSGetFamilyDataResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class LLVSGetFamilyDataResult {
        
        private Person[] PersonsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Person[] Persons {
            get {
                return this.PersonsField;
            }
            set {
                this.PersonsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LLVSGetPersonOverviewResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class LLVSGetPersonOverviewResult {
        
        private SwimmingDiploma[] DiplomasField;
        
        private LessonGroup[] LessongroupsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SwimmingDiploma[] Diplomas {
            get {
                return this.DiplomasField;
            }
            set {
                this.DiplomasField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LessonGroup[] Lessongroups {
            get {
                return this.LessongroupsField;
            }
            set {
                this.LessongroupsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LLVSGetSubscriptionInfoResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class LLVSGetSubscriptionInfoResult {
        
        private Subscription[] SubscriptionsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Subscription[] Subscriptions {
            get {
                return this.SubscriptionsField;
            }
            set {
                this.SubscriptionsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetStaticMapResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetStaticMapResult {
        
        private byte[] DataField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Data {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="QueryNotificationsResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class QueryNotificationsResult {
        
        private NotificationItem[] NotificationsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NotificationItem[] Notifications {
            get {
                return this.NotificationsField;
            }
            set {
                this.NotificationsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPollsResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetPollsResult {
        
        private Poll PollItemField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Poll PollItem {
            get {
                return this.PollItemField;
            }
            set {
                this.PollItemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SubmitPollResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SubmitPollResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetContentItemsResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetContentItemsResult {
        
        private Content[] ContentItemsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Content[] ContentItems {
            get {
                return this.ContentItemsField;
            }
            set {
                this.ContentItemsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetContribContentItemsResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetContribContentItemsResult {
        
        private ContribContent[] ContentField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ContribContent[] Content {
            get {
                return this.ContentField;
            }
            set {
                this.ContentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAppConfigResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAppConfigResult {
        
        private MobileCMS_DTO.Objects.AppConfig ConfigField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileCMS_DTO.Objects.AppConfig Config {
            get {
                return this.ConfigField;
            }
            set {
                this.ConfigField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuthenticateResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class AuthenticateResult {
        
        private System.Nullable<int> ClientIdField;
        
        private string ClientIdStringField;
        
        private string SessionKeyField;
        
        private bool SuccessField;
        
        private string UsernameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ClientId {
            get {
                return this.ClientIdField;
            }
            set {
                this.ClientIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientIdString {
            get {
                return this.ClientIdStringField;
            }
            set {
                this.ClientIdStringField = value;
            }
        }
        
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
        public bool Success {
            get {
                return this.SuccessField;
            }
            set {
                this.SuccessField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAppStoreDataResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAppStoreDataResult {
        
        private string PlayStoreUrlField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PlayStoreUrl {
            get {
                return this.PlayStoreUrlField;
            }
            set {
                this.PlayStoreUrlField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegisterPushResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class RegisterPushResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UnregisterPushResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class UnregisterPushResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetNotificationSummaryResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetNotificationSummaryResult {
        
        private Notification[] NotificationsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Notification[] Notifications {
            get {
                return this.NotificationsField;
            }
            set {
                this.NotificationsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetLessonSchedulesResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetLessonSchedulesResult {
        
        private GetLessonSchedulesResult.Schedule[] ItemsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GetLessonSchedulesResult.Schedule[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="GetLessonSchedulesResult.Schedule", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
        public class Schedule {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendNotification", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SendNotification {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveContentResponse", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SaveContentResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveUserAccountResponse", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SaveUserAccountResponse {
        
        private string FilenameField;
        
        private bool IsSavedField;
        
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
        public bool IsSaved {
            get {
                return this.IsSavedField;
            }
            set {
                this.IsSavedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UploadBlobResponse", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class UploadBlobResponse {
        
        private string FileNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileName {
            get {
                return this.FileNameField;
            }
            set {
                this.FileNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuthenticateAppUserResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class AuthenticateAppUserResult {
        
        private System.Nullable<int> AccountTypeField;
        
        private string SessionKeyField;
        
        private bool SuccessField;
        
        private bool UserBlockedField;
        
        private System.Nullable<int> UserIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AccountType {
            get {
                return this.AccountTypeField;
            }
            set {
                this.AccountTypeField = value;
            }
        }
        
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
        public bool Success {
            get {
                return this.SuccessField;
            }
            set {
                this.SuccessField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UserBlocked {
            get {
                return this.UserBlockedField;
            }
            set {
                this.UserBlockedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UserId {
            get {
                return this.UserIdField;
            }
            set {
                this.UserIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidateSessionResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class ValidateSessionResult {
        
        private bool SuccessField;
        
        private bool UserBlockedField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Success {
            get {
                return this.SuccessField;
            }
            set {
                this.SuccessField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UserBlocked {
            get {
                return this.UserBlockedField;
            }
            set {
                this.UserBlockedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendPushUserResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SendPushUserResult {
        
        private bool SuccessField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Success {
            get {
                return this.SuccessField;
            }
            set {
                this.SuccessField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoginApplicationResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class LoginApplicationResult {
        
        private Student[] FailedStudentsField;
        
        private int StatusCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Student[] FailedStudents {
            get {
                return this.FailedStudentsField;
            }
            set {
                this.FailedStudentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StatusCode {
            get {
                return this.StatusCodeField;
            }
            set {
                this.StatusCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="StudentsToLoginResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class StudentsToLoginResult {
        
        private int StatusCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StatusCode {
            get {
                return this.StatusCodeField;
            }
            set {
                this.StatusCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetLoginGroupsResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetLoginGroupsResult {
        
        private Content[] GroupsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Content[] Groups {
            get {
                return this.GroupsField;
            }
            set {
                this.GroupsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="StudentAccountResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class StudentAccountResult {
        
        private System.Nullable<System.DateTime> BirthdateField;
        
        private string EmailField;
        
        private string FirstNameField;
        
        private int[] GroupIdsField;
        
        private string LastNameField;
        
        private int UserAccountIdField;
        
        private int[] UserIdsField;
        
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
        public int[] GroupIds {
            get {
                return this.GroupIdsField;
            }
            set {
                this.GroupIdsField = value;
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
        public int UserAccountId {
            get {
                return this.UserAccountIdField;
            }
            set {
                this.UserAccountIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] UserIds {
            get {
                return this.UserIdsField;
            }
            set {
                this.UserIdsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchForContainerAppsResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SearchForContainerAppsResult {
        
        private ContainerApp[] AppListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ContainerApp[] AppList {
            get {
                return this.AppListField;
            }
            set {
                this.AppListField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPaymentUrlResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetPaymentUrlResult {
        
        private string UrlField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Url {
            get {
                return this.UrlField;
            }
            set {
                this.UrlField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PaymentIssuersResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class PaymentIssuersResult {
        
        private Issuer[] IssuersField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Issuer[] Issuers {
            get {
                return this.IssuersField;
            }
            set {
                this.IssuersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetContentItemsFeedResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetContentItemsFeedResult {
        
        private Content[] ContentItemsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Content[] ContentItems {
            get {
                return this.ContentItemsField;
            }
            set {
                this.ContentItemsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetUserSettingsResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetUserSettingsResult {
        
        private User UserField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public User User {
            get {
                return this.UserField;
            }
            set {
                this.UserField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAppSectionsResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAppSectionsResult {
        
        private string SerializedAppSectionsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SerializedAppSections {
            get {
                return this.SerializedAppSectionsField;
            }
            set {
                this.SerializedAppSectionsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPlaylistVideosResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetPlaylistVideosResult {
        
        private Content[] ContentItemsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Content[] ContentItems {
            get {
                return this.ContentItemsField;
            }
            set {
                this.ContentItemsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendResetPasswordTokenResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SendResetPasswordTokenResult {
        
        private bool SuccessField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Success {
            get {
                return this.SuccessField;
            }
            set {
                this.SuccessField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResetPasswordResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class ResetPasswordResult {
        
        private ResetPasswordResultStatus ResetPasswordResultStatusField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ResetPasswordResultStatus ResetPasswordResultStatus {
            get {
                return this.ResetPasswordResultStatusField;
            }
            set {
                this.ResetPasswordResultStatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegisterThirdPartyDataResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class RegisterThirdPartyDataResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetInsurancePoliciesResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetInsurancePoliciesResult {
        
        private InsurancePackage[] InsurancePackagesField;
        
        private InsurancePolicy[] InsurancePoliciesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InsurancePackage[] InsurancePackages {
            get {
                return this.InsurancePackagesField;
            }
            set {
                this.InsurancePackagesField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GetInsuranceProductDetailsResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetInsuranceProductDetailsResult {
        
        private AssuranceDocument DocumentField;
        
        private InsurancePolicy ProductField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AssuranceDocument Document {
            get {
                return this.DocumentField;
            }
            set {
                this.DocumentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InsurancePolicy Product {
            get {
                return this.ProductField;
            }
            set {
                this.ProductField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAssuranceInvoicesResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAssuranceInvoicesResult {
        
        private AssuranceInvoice[] InvoicesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AssuranceInvoice[] Invoices {
            get {
                return this.InvoicesField;
            }
            set {
                this.InvoicesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAssuranceContactInfoResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAssuranceContactInfoResult {
        
        private AssuranceAdvisor[] AdvisorsField;
        
        private AssuranceOffice OfficeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AssuranceAdvisor[] Advisors {
            get {
                return this.AdvisorsField;
            }
            set {
                this.AdvisorsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AssuranceOffice Office {
            get {
                return this.OfficeField;
            }
            set {
                this.OfficeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAssuranceRelationsResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAssuranceRelationsResult {
        
        private AssurancePersonalInfo[] RelationsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AssurancePersonalInfo[] Relations {
            get {
                return this.RelationsField;
            }
            set {
                this.RelationsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAssurancePersonalInfoResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAssurancePersonalInfoResult : AssurancePersonalInfo {
        
        private AssurancePersonalInfo[] CoInsurersField;
        
        private InsurancePersonCollection[] PersonCollectionsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AssurancePersonalInfo[] CoInsurers {
            get {
                return this.CoInsurersField;
            }
            set {
                this.CoInsurersField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAssuranceDocumentsResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAssuranceDocumentsResult {
        
        private AssuranceDocument[] DocumentsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AssuranceDocument[] Documents {
            get {
                return this.DocumentsField;
            }
            set {
                this.DocumentsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetInsuranceClaimsResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetInsuranceClaimsResult {
        
        private InsuranceClaim[] ClaimsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InsuranceClaim[] Claims {
            get {
                return this.ClaimsField;
            }
            set {
                this.ClaimsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAssuranceDocumentResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAssuranceDocumentResult {
        
        private AssuranceDocument DocumentField;
        
        private string ErrorMessageField;
        
        private bool SuccessField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AssuranceDocument Document {
            get {
                return this.DocumentField;
            }
            set {
                this.DocumentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                this.ErrorMessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Success {
            get {
                return this.SuccessField;
            }
            set {
                this.SuccessField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAssurancePartsListResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAssurancePartsListResult {
        
        private AssurancePart[] PartsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AssurancePart[] Parts {
            get {
                return this.PartsField;
            }
            set {
                this.PartsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UploadAssurancePartResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class UploadAssurancePartResult {
        
        private string ErrorMessageField;
        
        private bool SuccessField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                this.ErrorMessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Success {
            get {
                return this.SuccessField;
            }
            set {
                this.SuccessField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetThirdPartyOAuthDataResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetThirdPartyOAuthDataResult {
        
        private System.Uri AccessTokenUrlField;
        
        private System.Uri AuthorizeUrlField;
        
        private string ClientIdField;
        
        private string ClientSecretField;
        
        private System.Collections.Generic.Dictionary<string,string> QueryParametersField;
        
        private System.Uri RedirectUrlField;
        
        private string RefreshTokenField;
        
        private string ScopeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Uri AccessTokenUrl {
            get {
                return this.AccessTokenUrlField;
            }
            set {
                this.AccessTokenUrlField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Uri AuthorizeUrl {
            get {
                return this.AuthorizeUrlField;
            }
            set {
                this.AuthorizeUrlField = value;
            }
        }
        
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
        public string ClientSecret {
            get {
                return this.ClientSecretField;
            }
            set {
                this.ClientSecretField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string,string> QueryParameters {
            get {
                return this.QueryParametersField;
            }
            set {
                this.QueryParametersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Uri RedirectUrl {
            get {
                return this.RedirectUrlField;
            }
            set {
                this.RedirectUrlField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RefreshToken {
            get {
                return this.RefreshTokenField;
            }
            set {
                this.RefreshTokenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Scope {
            get {
                return this.ScopeField;
            }
            set {
                this.ScopeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProcessThirdPartyOAuthResultResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class ProcessThirdPartyOAuthResultResult {
        
        private string ErrorMessageField;
        
        private bool IsErrorField;
        
        private string SessionKeyField;
        
        private int UserAccountIdField;
        
        private string UsernameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                this.ErrorMessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsError {
            get {
                return this.IsErrorField;
            }
            set {
                this.IsErrorField = value;
            }
        }
        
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
        public int UserAccountId {
            get {
                return this.UserAccountIdField;
            }
            set {
                this.UserAccountIdField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="WebshopGetArticlesResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class WebshopGetArticlesResult {
        
        private Article[] ArticlesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Article[] Articles {
            get {
                return this.ArticlesField;
            }
            set {
                this.ArticlesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebshopSavePersonResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class WebshopSavePersonResult {
        
        private string ErrorMessageField;
        
        private string PersonIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                this.ErrorMessageField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="WebshopRecalculateBasketResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class WebshopRecalculateBasketResult {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="WebshopValidateBasketResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class WebshopValidateBasketResult {
        
        private int InternalWebshopOrderIdField;
        
        private ValidateBasketResult ValidateBasketResultField;
        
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
        public ValidateBasketResult ValidateBasketResult {
            get {
                return this.ValidateBasketResultField;
            }
            set {
                this.ValidateBasketResultField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddChatParticipantsResult", Namespace="http://schemas.datacontract.org/2004/07/Velrivel.Logic.Business.Chat.Types")]
    public class AddChatParticipantsResult : RequestResultBase {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddProductsToBookingResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class AddProductsToBookingResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BookSportivityLessonAndPresenceResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class BookSportivityLessonAndPresenceResult {
        
        private SportivityResponse ResponseField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SportivityResponse Response {
            get {
                return this.ResponseField;
            }
            set {
                this.ResponseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateChatResult", Namespace="http://schemas.datacontract.org/2004/07/Velrivel.Logic.Business.Chat.Types")]
    public class CreateChatResult : RequestResultBase {
        
        private int ChatIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ChatId {
            get {
                return this.ChatIdField;
            }
            set {
                this.ChatIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteBlobAppFileResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class DeleteBlobAppFileResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteChatResult", Namespace="http://schemas.datacontract.org/2004/07/Velrivel.Logic.Business.Chat.Types")]
    public class DeleteChatResult : RequestResultBase {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteChatMessageResult", Namespace="http://schemas.datacontract.org/2004/07/Velrivel.Logic.Business.Chat.Types")]
    public class DeleteChatMessageResult : RequestResultBase {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteChatParticipantsResult", Namespace="http://schemas.datacontract.org/2004/07/Velrivel.Logic.Business.Chat.Types")]
    public class DeleteChatParticipantsResult : RequestResultBase {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EditChatNameResult", Namespace="http://schemas.datacontract.org/2004/07/Velrivel.Logic.Business.Chat.Types")]
    public class EditChatNameResult : RequestResultBase {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetActiveContentApprovalItemsResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetActiveContentApprovalItemsResult {
        
        private ContentApprovalItem[] ItemsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ContentApprovalItem[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAvailableBookingProductsResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAvailableBookingProductsResult {
        
        private Booking BookingField;
        
        private string ErrorMessageField;
        
        private bool IsErrorField;
        
        private BookingProduct[] ProductsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Booking Booking {
            get {
                return this.BookingField;
            }
            set {
                this.BookingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                this.ErrorMessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsError {
            get {
                return this.IsErrorField;
            }
            set {
                this.IsErrorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BookingProduct[] Products {
            get {
                return this.ProductsField;
            }
            set {
                this.ProductsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetBookingResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetBookingResult {
        
        private Booking BookingField;
        
        private string ErrorMessageField;
        
        private bool IsErrorField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Booking Booking {
            get {
                return this.BookingField;
            }
            set {
                this.BookingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                this.ErrorMessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsError {
            get {
                return this.IsErrorField;
            }
            set {
                this.IsErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetChatContactsResult", Namespace="http://schemas.datacontract.org/2004/07/Velrivel.Logic.Business.Chat.Types")]
    public class GetChatContactsResult : RequestResultBase {
        
        private ChatParticipant[] ContactsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChatParticipant[] Contacts {
            get {
                return this.ContactsField;
            }
            set {
                this.ContactsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSignalRPathResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetSignalRPathResult {
        
        private string PathField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Path {
            get {
                return this.PathField;
            }
            set {
                this.PathField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSportivityAccessByQRResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetSportivityAccessByQRResult {
        
        private GetSportivityAccessByQRResponse ResponseField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GetSportivityAccessByQRResponse Response {
            get {
                return this.ResponseField;
            }
            set {
                this.ResponseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSportivityBookableLessonsForCustomerResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetSportivityBookableLessonsForCustomerResult {
        
        private SportivityLessonsResponse ResponseField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SportivityLessonsResponse Response {
            get {
                return this.ResponseField;
            }
            set {
                this.ResponseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSportivityBookedLessonsResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetSportivityBookedLessonsResult {
        
        private SportivityLessonsResponse ResponseField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SportivityLessonsResponse Response {
            get {
                return this.ResponseField;
            }
            set {
                this.ResponseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSportivityCustomersByTypeResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetSportivityCustomersByTypeResult {
        
        private SportivityResponse ResponseField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SportivityResponse Response {
            get {
                return this.ResponseField;
            }
            set {
                this.ResponseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSportivityLocationLessonsResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetSportivityLocationLessonsResult {
        
        private SportivityLessonsResponse ResponseField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SportivityLessonsResponse Response {
            get {
                return this.ResponseField;
            }
            set {
                this.ResponseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSportivityLocationsResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetSportivityLocationsResult {
        
        private SportivityResponse ResponseField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SportivityResponse Response {
            get {
                return this.ResponseField;
            }
            set {
                this.ResponseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSportivityParticipantsResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetSportivityParticipantsResult {
        
        private SportivityLessonsResponse ResponseField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SportivityLessonsResponse Response {
            get {
                return this.ResponseField;
            }
            set {
                this.ResponseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="HideChatForUserResult", Namespace="http://schemas.datacontract.org/2004/07/Velrivel.Logic.Business.Chat.Types")]
    public class HideChatForUserResult : RequestResultBase {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="IsActiveDirectoryUserResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class IsActiveDirectoryUserResult {
        
        private bool IsActiveDirectoryUserField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActiveDirectoryUser {
            get {
                return this.IsActiveDirectoryUserField;
            }
            set {
                this.IsActiveDirectoryUserField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoadChatResult", Namespace="http://schemas.datacontract.org/2004/07/Velrivel.Logic.Business.Chat.Types")]
    public class LoadChatResult : RequestResultBase {
        
        private Chat ChatField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Chat Chat {
            get {
                return this.ChatField;
            }
            set {
                this.ChatField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoadChatMessageResult", Namespace="http://schemas.datacontract.org/2004/07/Velrivel.Logic.Business.Chat.Types")]
    public class LoadChatMessageResult : RequestResultBase {
        
        private ChatMessage ChatMessageField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChatMessage ChatMessage {
            get {
                return this.ChatMessageField;
            }
            set {
                this.ChatMessageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoadChatMessagesPagedResult", Namespace="http://schemas.datacontract.org/2004/07/Velrivel.Logic.Business.Chat.Types")]
    public class LoadChatMessagesPagedResult : RequestResultBase {
        
        private ChatMessage[] ItemsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChatMessage[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoadChatsResult", Namespace="http://schemas.datacontract.org/2004/07/Velrivel.Logic.Business.Chat.Types")]
    public class LoadChatsResult : RequestResultBase {
        
        private Chat[] ChatsField;
        
        private bool ExcludeInChatField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Chat[] Chats {
            get {
                return this.ChatsField;
            }
            set {
                this.ChatsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ExcludeInChat {
            get {
                return this.ExcludeInChatField;
            }
            set {
                this.ExcludeInChatField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoadGroupsForProfileListResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class LoadGroupsForProfileListResult {
        
        private BaseData[] GroupsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BaseData[] Groups {
            get {
                return this.GroupsField;
            }
            set {
                this.GroupsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MarkChatAsReadResult", Namespace="http://schemas.datacontract.org/2004/07/Velrivel.Logic.Business.Chat.Types")]
    public class MarkChatAsReadResult : RequestResultBase {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MuteChatResult", Namespace="http://schemas.datacontract.org/2004/07/Velrivel.Logic.Business.Chat.Types")]
    public class MuteChatResult : RequestResultBase {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveContentApprovalResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SaveContentApprovalResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveContentReadReceiptResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SaveContentReadReceiptResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveCultureSettingsResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SaveCultureSettingsResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveProfileResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SaveProfileResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendChatMessageResult", Namespace="http://schemas.datacontract.org/2004/07/Velrivel.Logic.Business.Chat.Types")]
    public class SendChatMessageResult : RequestResultBase {
        
        private Chat ChatField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Chat Chat {
            get {
                return this.ChatField;
            }
            set {
                this.ChatField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SetChatInfoResult", Namespace="http://schemas.datacontract.org/2004/07/Velrivel.Logic.Business.Chat.Types")]
    public class SetChatInfoResult : RequestResultBase {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SetChatSettingsResult", Namespace="http://schemas.datacontract.org/2004/07/Velrivel.Logic.Business.Chat.Types")]
    public class SetChatSettingsResult : RequestResultBase {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SubscribeForContentResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SubscribeForContentResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UploadBlobSecureResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class UploadBlobSecureResult {
        
        private string FileNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileName {
            get {
                return this.FileNameField;
            }
            set {
                this.FileNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestResultBase", Namespace="http://schemas.datacontract.org/2004/07/Velrivel.Logic.Business.Chat.Types")]
    public class RequestResultBase {
        
        private string ErrorMessageField;
        
        private bool IsErrorField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                this.ErrorMessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsError {
            get {
                return this.IsErrorField;
            }
            set {
                this.IsErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddAppReleaseResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class AddAppReleaseResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AppLogResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class AppLogResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuthenticateCustomerResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class AuthenticateCustomerResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AutoSaveAppResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class AutoSaveAppResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExecuteLogQueryResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class ExecuteLogQueryResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAppLessonBookingInfoResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAppLessonBookingInfoResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAppListResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAppListResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAppointmentsResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAppointmentsResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAutoSavedAppsResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAutoSavedAppsResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetBookableLessonsResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetBookableLessonsResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetBookedLessonsResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetBookedLessonsResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetClubFilterOptionsResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetClubFilterOptionsResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetContentAttributesResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetContentAttributesResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetCustomerRolesResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetCustomerRolesResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetLocalizationDataResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetLocalizationDataResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSubscriptionFormResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetSubscriptionFormResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetUserAccountsResponse", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetUserAccountsResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetWordpressPageResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetWordpressPageResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetWordpressPagesResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetWordpressPagesResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GroupsAndUsersResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GroupsAndUsersResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LLVSCancelNextLessonResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class LLVSCancelNextLessonResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LLVSGetPersonLessengroupDetailResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class LLVSGetPersonLessengroupDetailResult {
        
        private SwimmingNorm[] NormsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SwimmingNorm[] Norms {
            get {
                return this.NormsField;
            }
            set {
                this.NormsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MakeBookingResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class MakeBookingResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NameToMessageResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class NameToMessageResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PostSubscriptionFormResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class PostSubscriptionFormResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QueryLessonsResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class QueryLessonsResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QueueAppConfigResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class QueueAppConfigResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RemoveBookingResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class RemoveBookingResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportPresentResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class ReportPresentResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveContentAttributesResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SaveContentAttributesResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveCustomFieldsForWordpressPageResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SaveCustomFieldsForWordpressPageResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendMultiSectionFormResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SendMultiSectionFormResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendPersonalInboxMessageResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SendPersonalInboxMessageResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TestServiceResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class TestServiceResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebshopDownloadAttachmentResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class WebshopDownloadAttachmentResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebshopGetArticleSalesOrdersResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class WebshopGetArticleSalesOrdersResult {
        
        private ArticleSalesOrder[] OrdersField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ArticleSalesOrder[] Orders {
            get {
                return this.OrdersField;
            }
            set {
                this.OrdersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebshopPaymentChargeResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class WebshopPaymentChargeResult {
        
        private string PaymentUrlField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentUrl {
            get {
                return this.PaymentUrlField;
            }
            set {
                this.PaymentUrlField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetQuestionsResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetQuestionsResult {
        
        private Question[] QuestionsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Question[] Questions {
            get {
                return this.QuestionsField;
            }
            set {
                this.QuestionsField = value;
            }
        }
    }
}
