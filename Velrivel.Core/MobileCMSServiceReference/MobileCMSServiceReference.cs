namespace MobileCMSServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AppRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetContentItemsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetContentItemsRequestEx))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetContribContentItemsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAppConfigRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAppointmentsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AuthenticateRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AppLogRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAppStoreDataRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetClubFilterOptionsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RegisterPushRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UnregisterPushRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetNotificationSummaryRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAppLessonBookingInfoRequestInt))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetLessonSchedulesRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendNotificationRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SaveContentRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SaveUserAccountRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetUserAccountsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AddContentItemRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UploadBlobRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetContentAttributesRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SaveContentAttributesRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AuthenticateAppUserRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValidateSessionRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendPushUserRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendMultiSectionFormRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LoginApplicationRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LoginApplicationRequestEx))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(StudentsToLoginRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(StudentsToLoginRequestEx))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetLoginGroupsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(StudentAccountRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(StudentAccountRequestEx))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NameToMessageRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GroupsAndUsersRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendPersonalInboxMessageRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AutoSaveAppRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAutoSavedAppsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetPaymentUrlRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebshopPaymentChargeRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PaymentIssuersRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetContentItemsFeedRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetFormRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendFormRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetPersonalInfoRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetTestAppConfigRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SaveTestAppConfigRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetTestAppConfigListRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAccountInfoRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RemoveAccountInfoRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SetUserSettingsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetUserSettingsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAppSectionsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetPlaylistVideosRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExecuteLogQueryRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendResetPasswordTokenRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResetPasswordRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RegisterThirdPartyDataRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetInsurancePoliciesRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetInsuranceProductDetailsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAssuranceInvoicesRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAssuranceContactInfoRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAssurancePersonalInfoRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAssuranceRelationsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAssuranceDocumentsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetInsuranceClaimsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAssuranceDocumentRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAssurancePartsListRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetThirdPartyOAuthDataRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProcessThirdPartyOAuthResultRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetWordpressPageRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetWordpressPagesRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SaveCustomFieldsForWordpressPageRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AddAppReleaseRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(KlikschemaRequestCodeRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(KlikschemaPasscodeAuthenticationRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetBookedLessonsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetBookableLessonsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MakeBookingRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RemoveBookingRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(QueryLessonsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReportPresentRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(QueryNotificationsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetPollsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SubmitPollRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(QueueAppConfigRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AuthenticateCustomerRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetCustomerRolesRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetSubscriptionFormRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TestServiceRequest))]
    [System.Runtime.Serialization.DataContractAttribute(Name="Request", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface.Types")]
    public class Request {
        
        private string HashField;
        
        private NameValuePair[] MetaDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hash {
            get {
                return this.HashField;
            }
            set {
                this.HashField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NameValuePair[] MetaData {
            get {
                return this.MetaDataField;
            }
            set {
                this.MetaDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetContentItemsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetContentItemsRequestEx))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetContribContentItemsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAppConfigRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAppointmentsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AuthenticateRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AppLogRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAppStoreDataRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetClubFilterOptionsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RegisterPushRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UnregisterPushRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetNotificationSummaryRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAppLessonBookingInfoRequestInt))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetLessonSchedulesRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendNotificationRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SaveContentRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SaveUserAccountRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetUserAccountsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AddContentItemRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UploadBlobRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetContentAttributesRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SaveContentAttributesRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AuthenticateAppUserRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValidateSessionRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendPushUserRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendMultiSectionFormRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LoginApplicationRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LoginApplicationRequestEx))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(StudentsToLoginRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(StudentsToLoginRequestEx))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetLoginGroupsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(StudentAccountRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(StudentAccountRequestEx))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NameToMessageRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GroupsAndUsersRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendPersonalInboxMessageRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AutoSaveAppRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAutoSavedAppsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetPaymentUrlRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebshopPaymentChargeRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PaymentIssuersRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetContentItemsFeedRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetFormRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendFormRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetPersonalInfoRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetTestAppConfigRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SaveTestAppConfigRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetTestAppConfigListRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAccountInfoRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RemoveAccountInfoRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SetUserSettingsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetUserSettingsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAppSectionsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetPlaylistVideosRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExecuteLogQueryRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendResetPasswordTokenRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResetPasswordRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RegisterThirdPartyDataRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetInsurancePoliciesRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetInsuranceProductDetailsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAssuranceInvoicesRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAssuranceContactInfoRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAssurancePersonalInfoRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAssuranceRelationsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAssuranceDocumentsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetInsuranceClaimsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAssuranceDocumentRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAssurancePartsListRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetThirdPartyOAuthDataRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProcessThirdPartyOAuthResultRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetWordpressPageRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetWordpressPagesRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SaveCustomFieldsForWordpressPageRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AddAppReleaseRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(KlikschemaRequestCodeRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(KlikschemaPasscodeAuthenticationRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetBookedLessonsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetBookableLessonsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MakeBookingRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RemoveBookingRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(QueryLessonsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReportPresentRequest))]
    [System.Runtime.Serialization.DataContractAttribute(Name="AppRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface.Types")]
    public class AppRequest : Request {

        private int AppIdField;
        private System.Nullable<int> BranchIdField;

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
        public System.Nullable<int> BranchId {
            get {
                return this.BranchIdField;
            }
            set {
                this.BranchIdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetContentItemsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetContentItemsRequest : AppRequest {
        
        private GetContentItemsRequest.CategoryFilterData CategoryFilterField;
        
        private int[] ContentIdsField;
        
        private System.Nullable<ContentType> ContentTypeField;
        
        private string CultureNameField;
        
        private GetContentItemsRequest.CustomOperation[] CustomOperationsField;
        
        private GetContentItemsRequest.DateFilter DatesField;
        
        private string SectionIdField;
        
        private GetContentItemsRequest.ContentTargetFilter TargetFilterField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GetContentItemsRequest.CategoryFilterData CategoryFilter {
            get {
                return this.CategoryFilterField;
            }
            set {
                this.CategoryFilterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] ContentIds {
            get {
                return this.ContentIdsField;
            }
            set {
                this.ContentIdsField = value;
            }
        }
        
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
        public string CultureName {
            get {
                return this.CultureNameField;
            }
            set {
                this.CultureNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GetContentItemsRequest.CustomOperation[] CustomOperations {
            get {
                return this.CustomOperationsField;
            }
            set {
                this.CustomOperationsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GetContentItemsRequest.DateFilter Dates {
            get {
                return this.DatesField;
            }
            set {
                this.DatesField = value;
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
        public GetContentItemsRequest.ContentTargetFilter TargetFilter {
            get {
                return this.TargetFilterField;
            }
            set {
                this.TargetFilterField = value;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="GetContentItemsRequest.CategoryFilterData", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
        public class CategoryFilterData {
            
            private string[] CategoriesField;
            
            private int ContentTypeField;
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string[] Categories {
                get {
                    return this.CategoriesField;
                }
                set {
                    this.CategoriesField = value;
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
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="GetContentItemsRequest.DateFilter", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
        public class DateFilter {
            
            private System.Nullable<System.DateTime> EndDateField;
            
            private System.Nullable<System.DateTime> StartDateField;
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<System.DateTime> EndDate {
                get {
                    return this.EndDateField;
                }
                set {
                    this.EndDateField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<System.DateTime> StartDate {
                get {
                    return this.StartDateField;
                }
                set {
                    this.StartDateField = value;
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="GetContentItemsRequest.ContentTargetFilter", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
        public class ContentTargetFilter {
            
            private bool LoadAppContentField;
            
            private bool LoadSiteContentField;
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool LoadAppContent {
                get {
                    return this.LoadAppContentField;
                }
                set {
                    this.LoadAppContentField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool LoadSiteContent {
                get {
                    return this.LoadSiteContentField;
                }
                set {
                    this.LoadSiteContentField = value;
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="GetContentItemsRequest.CustomOperation", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
        public class CustomOperation {
            
            private string IdField;
            
            private GetContentItemsRequest.CustomOperation.Parameter[] ParametersField;
            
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
            public GetContentItemsRequest.CustomOperation.Parameter[] Parameters {
                get {
                    return this.ParametersField;
                }
                set {
                    this.ParametersField = value;
                }
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.Serialization.DataContractAttribute(Name="GetContentItemsRequest.CustomOperation.Parameter", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
            public class Parameter {
                
                private string LanguageField;
                
                private string OperatorField;
                
                private string ParameterNameField;
                
                private string ValueField;
                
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
                public string Operator {
                    get {
                        return this.OperatorField;
                    }
                    set {
                        this.OperatorField = value;
                    }
                }
                
                [System.Runtime.Serialization.DataMemberAttribute()]
                public string ParameterName {
                    get {
                        return this.ParameterNameField;
                    }
                    set {
                        this.ParameterNameField = value;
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
        }
    }
}
