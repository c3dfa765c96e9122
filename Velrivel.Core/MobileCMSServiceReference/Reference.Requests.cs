namespace MobileCMSServiceReference {
    using Microsoft.Maui.Controls;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddChatParticipantsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class AddChatParticipantsRequest : AppRequest {
        private int AddedByField;
        
        private int ChatIdField;
        
        private int[] ParticipantsField;
        
        private ChatParticipant[] ParticpantsField;
        
        private int UserAccountIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AddedBy {
            get {
                return this.AddedByField;
            }
            set {
                this.AddedByField = value;
            }
        }
        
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
        public int[] Participants {
            get {
                return this.ParticipantsField;
            }
            set {
                this.ParticipantsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChatParticipant[] Particpants {
            get {
                return this.ParticpantsField;
            }
            set {
                this.ParticpantsField = value;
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetChatContactsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetChatContactsRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSportivityLocationLessonsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetSportivityLocationLessonsRequest : AppRequest {
        private string LessonDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LessonDate {
            get {
                return this.LessonDateField;
            }
            set {
                this.LessonDateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSportivityParticipantsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetSportivityParticipantsRequest : AppRequest {
        private long LessonDefIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long LessonDefID {
            get {
                return this.LessonDefIDField;
            }
            set {
                this.LessonDefIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BookSportivityLessonAndPresenceRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class BookSportivityLessonAndPresenceRequest : AppRequest {
        private long CustomerIdField;
        
        private bool LessonCancelledField;
        
        private long LessonIdField;
        
        private bool NoShowField;
        
        private bool UseWaitlistField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long CustomerId {
            get {
                return this.CustomerIdField;
            }
            set {
                this.CustomerIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool LessonCancelled {
            get {
                return this.LessonCancelledField;
            }
            set {
                this.LessonCancelledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long LessonId {
            get {
                return this.LessonIdField;
            }
            set {
                this.LessonIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool NoShow {
            get {
                return this.NoShowField;
            }
            set {
                this.NoShowField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseWaitlist {
            get {
                return this.UseWaitlistField;
            }
            set {
                this.UseWaitlistField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSportivityAccessByQRRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetSportivityAccessByQRRequest : AppRequest {
        private long CustomerIdField;
        
        private string QRCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long CustomerId {
            get {
                return this.CustomerIdField;
            }
            set {
                this.CustomerIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QRCode {
            get {
                return this.QRCodeField;
            }
            set {
                this.QRCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PostSportivityMembershipRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class PostSportivityMembershipRequest : AppRequest {
        private long CustomerIdField;
        
        private long MembershipDefinitionIdField;
        
        private bool SendEmailField;
        
        private string StartDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long CustomerId {
            get {
                return this.CustomerIdField;
            }
            set {
                this.CustomerIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long MembershipDefinitionId {
            get {
                return this.MembershipDefinitionIdField;
            }
            set {
                this.MembershipDefinitionIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SendEmail {
            get {
                return this.SendEmailField;
            }
            set {
                this.SendEmailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StartDate {
            get {
                return this.StartDateField;
            }
            set {
                this.StartDateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSportivityMembershipRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetSportivityMembershipRequest : AppRequest {
        private long MembershipIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long MembershipId {
            get {
                return this.MembershipIdField;
            }
            set {
                this.MembershipIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SportivityMembershipsCancelRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SportivityMembershipsCancelRequest : AppRequest {
        private string CancelPerDateField;
        
        private long CustomerIdField;
        
        private long MembershipIdField;
        
        private long TerminationIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CancelPerDate {
            get {
                return this.CancelPerDateField;
            }
            set {
                this.CancelPerDateField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long MembershipId {
            get {
                return this.MembershipIdField;
            }
            set {
                this.MembershipIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long TerminationId {
            get {
                return this.TerminationIdField;
            }
            set {
                this.TerminationIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSportivityMembershipsCancelReasonsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetSportivityMembershipsCancelReasonsRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSportivityMembershipDefinitionRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetSportivityMembershipDefinitionRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSportivityLocationsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetSportivityLocationsRequest : AppRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegisterOAuthUserRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class RegisterOAuthUserRequest : AppRequest {
        private string UserGuidField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserGuid {
            get {
                return this.UserGuidField;
            }
            set {
                this.UserGuidField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetBookingRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetBookingRequest : AppRequest {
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "GetContentItemsForWallRequest", Namespace = "http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetContentItemsForWallRequest : AppRequest {
        
        private string CultureNameField;
        
        private System.DateTime FromDateField;
        
        private System.DateTime ToDateField;

        private System.Nullable<int> UserAccountIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CultureName {
            get {
                return this.CultureNameField;
            }
            set {
                this.CultureNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime FromDate {
            get {
                return this.FromDateField;
            }
            set {
                this.FromDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ToDate {
            get {
                return this.ToDateField;
            }
            set {
                this.ToDateField = value;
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetContentSubscriptionRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetContentSubscriptionRequest : AppRequest {
        
        private int ContentIdField;
        
        private int UserAccountIdField;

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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SubscribeForContentRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SubscribeForContentRequest : AppRequest {
        
        private int AmountField;
        
        private int ChosenButtonIdField;
        
        private int ContentSubscriptionIdField;
        
        private string PhoneNumberField;
        
        private string RemarksField;
        
        private string SectionIdField;

        private int UserAccountIdField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Amount {
            get {
                return this.AmountField;
            }
            set {
                this.AmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ChosenButtonId {
            get {
                return this.ChosenButtonIdField;
            }
            set {
                this.ChosenButtonIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ContentSubscriptionId {
            get {
                return this.ContentSubscriptionIdField;
            }
            set {
                this.ContentSubscriptionIdField = value;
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
        public string Remarks {
            get {
                return this.RemarksField;
            }
            set {
                this.RemarksField = value;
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UnsubscribeForContentRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class UnsubscribeForContentRequest : AppRequest {
        
        private int ContentSubscriptionIdField;

        private string SectionIdField;
        
        private int UserAccountIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ContentSubscriptionId {
            get {
                return this.ContentSubscriptionIdField;
            }
            set {
                this.ContentSubscriptionIdField = value;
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveContentReadReceiptRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SaveContentReadReceiptRequest : AppRequest {
        
        private int ContentIdField;
        
        private string DeviceIdField;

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
        public System.Nullable<int> UserAccountId {
            get {
                return this.UserAccountIdField;
            }
            set {
                this.UserAccountIdField = value;
            }
        }
    }
}
