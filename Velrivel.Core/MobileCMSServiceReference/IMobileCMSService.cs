namespace MobileCMSServiceReference {
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://cms.appsuite.example/services", ConfigurationName="MobileCMSServiceReference.IMobileCMSService")]
    public interface IMobileCMSService {
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/Ping", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/PingResponse")]
        System.IAsyncResult BeginPing(System.AsyncCallback callback, object asyncState);
        
        void EndPing(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetVersion", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetVersionResponse")]
        System.IAsyncResult BeginGetVersion(System.AsyncCallback callback, object asyncState);
        
        string EndGetVersion(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/TestService", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/TestServiceResponse")]
        System.IAsyncResult BeginTestService(TestServiceRequest request, System.AsyncCallback callback, object asyncState);
        
        TestServiceResult EndTestService(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/LLVSAuthenticate", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/LLVSAuthenticateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionInfo), Action="http://cms.appsuite.example/services/IMobileCMSService/LLVSAuthenticateExceptionInfoFaul" +
            "t", Name="ExceptionInfo", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_GymThirdParty.Interface.LeerlingVo" +
            "lg.Interface")]
        System.IAsyncResult BeginLLVSAuthenticate(AuthenticateRequest1 request, System.AsyncCallback callback, object asyncState);
        
        AuthenticateResult1 EndLLVSAuthenticate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/LLVSGetFamilyData", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/LLVSGetFamilyDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionInfo), Action="http://cms.appsuite.example/services/IMobileCMSService/LLVSGetFamilyDataExceptio" +
            "nInfoFault", Name="ExceptionInfo", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_GymThirdParty.Interface.L" +
            "eerlingVolg.Interface")]
        System.IAsyncResult BeginLLVSGetFamilyData(LLVSGetFamilyDataRequest request, System.AsyncCallback callback, object asyncState);
        
        LLVSGetFamilyDataResult EndLLVSGetFamilyData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/LLVSGetPersonOverview", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/LLVSGetPersonOverviewResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionInfo), Action="http://cms.appsuite.example/services/IMobileCMSService/LLVSGetPersonOverviewEx" +
            "ceptionInfoFault", Name="ExceptionInfo", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_GymThirdParty.Inte" +
            "rface.LeerlingVolg.Interface")]
        System.IAsyncResult BeginLLVSGetPersonOverview(LLVSGetPersonOverviewRequest request, System.AsyncCallback callback, object asyncState);
        
        LLVSGetPersonOverviewResult EndLLVSGetPersonOverview(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/LLVSGetPersonLessengroupDeta" +
            "il", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/LLVSGetPersonLessengroupDetailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionInfo), Action="http://cms.appsuite.example/services/IMobileCMSService/LLVSGetPersonLessengro" +
            "upDetailExceptionInfoFault", Name="ExceptionInfo", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_GymThirdP" +
            "arty.Interface.LeerlingVolg.Interface")]
        System.IAsyncResult BeginLLVSGetPersonLessengroupDetail(LLVSGetPersonLessengroupDetailRequest request, System.AsyncCallback callback, object asyncState);
        
        LLVSGetPersonLessengroupDetailResult EndLLVSGetPersonLessengroupDetail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/LLVSCancelNextLesson", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/LLVSCancelNextLessonResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionInfo), Action="http://cms.appsuite.example/services/IMobileCMSService/LLVSCancelNextLessonEx" +
            "ceptionInfoFault", Name="ExceptionInfo", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_GymThirdParty.Inte" +
            "rface.LeerlingVolg.Interface")]
        System.IAsyncResult BeginLLVSCancelNextLesson(LLVSCancelNextLessonRequest request, System.AsyncCallback callback, object asyncState);
        
        LLVSCancelNextLessonResult EndLLVSCancelNextLesson(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/LLVSGetSubscriptionInfo", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/LLVSGetSubscriptionInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionInfo), Action="http://cms.appsuite.example/services/IMobileCMSService/LLVSGetSubscriptionInfoE" +
            "xceptionInfoFault", Name="ExceptionInfo", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_GymThirdParty.Int" +
            "erface.LeerlingVolg.Interface")]
        System.IAsyncResult BeginLLVSGetSubscriptionInfo(LLVSGetSubscriptionInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        LLVSGetSubscriptionInfoResult EndLLVSGetSubscriptionInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetStaticMap", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetStaticMapResponse")]
        System.IAsyncResult BeginGetStaticMap(GetStaticMapRequest request, System.AsyncCallback callback, object asyncState);
        
        GetStaticMapResult EndGetStaticMap(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/QueryNotifications", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/QueryNotificationsResponse")]
        System.IAsyncResult BeginQueryNotifications(QueryNotificationsRequest request, System.AsyncCallback callback, object asyncState);
        
        QueryNotificationsResult EndQueryNotifications(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetPolls", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetPollsResponse")]
        System.IAsyncResult BeginGetPolls(GetPollsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetPollsResult EndGetPolls(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/SubmitPoll", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/SubmitPollResponse")]
        System.IAsyncResult BeginSubmitPoll(SubmitPollRequest request, System.AsyncCallback callback, object asyncState);
        
        SubmitPollResult EndSubmitPoll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetContentItems", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetContentItemsResponse")]
        System.IAsyncResult BeginGetContentItems(GetContentItemsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetContentItemsResult EndGetContentItems(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetContentItemsEx", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetContentItemsExResponse")]
        System.IAsyncResult BeginGetContentItemsEx(GetContentItemsRequestEx request, System.AsyncCallback callback, object asyncState);
        
        GetContentItemsResult EndGetContentItemsEx(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetContribContentItems", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetContribContentItemsResponse")]
        System.IAsyncResult BeginGetContribContentItems(GetContribContentItemsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetContribContentItemsResult EndGetContribContentItems(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetAppConfig", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetAppConfigResponse")]
        System.IAsyncResult BeginGetAppConfig(GetAppConfigRequest request, System.AsyncCallback callback, object asyncState);
        
        GetAppConfigResult EndGetAppConfig(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetAppointments", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetAppointmentsResponse")]
        System.IAsyncResult BeginGetAppointments(GetAppointmentsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetAppointmentsResult EndGetAppointments(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/Authenticate", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/AuthenticateResponse")]
        System.IAsyncResult BeginAuthenticate(AuthenticateRequest request, System.AsyncCallback callback, object asyncState);
        
        AuthenticateResult EndAuthenticate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/AppLog", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/AppLogResponse")]
        System.IAsyncResult BeginAppLog(AppLogRequest request, System.AsyncCallback callback, object asyncState);
        
        AppLogResult EndAppLog(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetAppStoreData", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetAppStoreDataResponse")]
        System.IAsyncResult BeginGetAppStoreData(GetAppStoreDataRequest request, System.AsyncCallback callback, object asyncState);
        
        GetAppStoreDataResult EndGetAppStoreData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/QueueAppConfig", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/QueueAppConfigResponse")]
        System.IAsyncResult BeginQueueAppConfig(QueueAppConfigRequest request, System.AsyncCallback callback, object asyncState);
        
        QueueAppConfigResult EndQueueAppConfig(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetAppList", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetAppListResponse")]
        System.IAsyncResult BeginGetAppList(GetAppListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetAppListResult EndGetAppList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetClubFilterOptions", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetClubFilterOptionsResponse")]
        System.IAsyncResult BeginGetClubFilterOptions(GetClubFilterOptionsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetClubFilterOptionsResult EndGetClubFilterOptions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/RegisterPush", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/RegisterPushResponse")]
        System.IAsyncResult BeginRegisterPush(RegisterPushRequest request, System.AsyncCallback callback, object asyncState);
        
        RegisterPushResult EndRegisterPush(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/UnregisterPush", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/UnregisterPushResponse")]
        System.IAsyncResult BeginUnregisterPush(UnregisterPushRequest request, System.AsyncCallback callback, object asyncState);
        
        UnregisterPushResult EndUnregisterPush(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetNotificationSummary", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetNotificationSummaryResponse")]
        System.IAsyncResult BeginGetNotificationSummary(GetNotificationSummaryRequest request, System.AsyncCallback callback, object asyncState);
        
        GetNotificationSummaryResult EndGetNotificationSummary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetLocalizationData", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetLocalizationDataResponse")]
        System.IAsyncResult BeginGetLocalizationData(GetLocalizationDataRequest request, System.AsyncCallback callback, object asyncState);
        
        GetLocalizationDataResult EndGetLocalizationData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetAppLessonBookingInfo", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetAppLessonBookingInfoResponse")]
        System.IAsyncResult BeginGetAppLessonBookingInfo(GetAppLessonBookingInfoRequestInt request, System.AsyncCallback callback, object asyncState);
        
        GetAppLessonBookingInfoResult EndGetAppLessonBookingInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/AuthenticateCustomer", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/AuthenticateCustomerResponse")]
        System.IAsyncResult BeginAuthenticateCustomer(AuthenticateCustomerRequest request, System.AsyncCallback callback, object asyncState);
        
        AuthenticateCustomerResult EndAuthenticateCustomer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetCustomerRoles", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetCustomerRolesResponse")]
        System.IAsyncResult BeginGetCustomerRoles(GetCustomerRolesRequest request, System.AsyncCallback callback, object asyncState);
        
        GetCustomerRolesResult EndGetCustomerRoles(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetBookedLessons", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetBookedLessonsResponse")]
        System.IAsyncResult BeginGetBookedLessons(GetBookedLessonsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetBookedLessonsResult EndGetBookedLessons(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetBookableLessons", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetBookableLessonsResponse")]
        System.IAsyncResult BeginGetBookableLessons(GetBookableLessonsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetBookableLessonsResult EndGetBookableLessons(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/MakeBooking", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/MakeBookingResponse")]
        System.IAsyncResult BeginMakeBooking(MakeBookingRequest request, System.AsyncCallback callback, object asyncState);
        
        MakeBookingResult EndMakeBooking(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/RemoveBooking", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/RemoveBookingResponse")]
        System.IAsyncResult BeginRemoveBooking(RemoveBookingRequest request, System.AsyncCallback callback, object asyncState);
        
        RemoveBookingResult EndRemoveBooking(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/QueryLessons", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/QueryLessonsResponse")]
        System.IAsyncResult BeginQueryLessons(QueryLessonsRequest request, System.AsyncCallback callback, object asyncState);
        
        QueryLessonsResult EndQueryLessons(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/ReportPresent", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/ReportPresentResponse")]
        System.IAsyncResult BeginReportPresent(ReportPresentRequest request, System.AsyncCallback callback, object asyncState);
        
        ReportPresentResult EndReportPresent(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetSubscriptionForm", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetSubscriptionFormResponse")]
        System.IAsyncResult BeginGetSubscriptionForm(GetSubscriptionFormRequest request, System.AsyncCallback callback, object asyncState);
        
        GetSubscriptionFormResult EndGetSubscriptionForm(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/PostSubscriptionForm", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/PostSubscriptionFormResponse")]
        System.IAsyncResult BeginPostSubscriptionForm(PostSubscriptionFormRequest request, System.AsyncCallback callback, object asyncState);
        
        PostSubscriptionFormResult EndPostSubscriptionForm(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetLessonSchedules", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetLessonSchedulesResponse")]
        System.IAsyncResult BeginGetLessonSchedules(GetLessonSchedulesRequest request, System.AsyncCallback callback, object asyncState);
        
        GetLessonSchedulesResult EndGetLessonSchedules(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/SendNotification", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/SendNotificationResponse")]
        System.IAsyncResult BeginSendNotification(SendNotificationRequest request, System.AsyncCallback callback, object asyncState);
        
        SendNotification EndSendNotification(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/SaveContent", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/SaveContentResponse")]
        System.IAsyncResult BeginSaveContent(SaveContentRequest request, System.AsyncCallback callback, object asyncState);
        
        SaveContentResponse EndSaveContent(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/SaveUserAccount", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/SaveUserAccountResponse")]
        System.IAsyncResult BeginSaveUserAccount(SaveUserAccountRequest request, System.AsyncCallback callback, object asyncState);
        
        SaveUserAccountResponse EndSaveUserAccount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetUserAccounts", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetUserAccountsResponse")]
        System.IAsyncResult BeginGetUserAccounts(GetUserAccountsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetUserAccountsResponse EndGetUserAccounts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/AddContentItem", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/AddContentItemResponse")]
        System.IAsyncResult BeginAddContentItem(AddContentItemRequest request, System.AsyncCallback callback, object asyncState);
        
        bool EndAddContentItem(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/UploadBlob", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/UploadBlobResponse")]
        System.IAsyncResult BeginUploadBlob(UploadBlobRequest request, System.AsyncCallback callback, object asyncState);
        
        UploadBlobResponse EndUploadBlob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetContentAttributes", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetContentAttributesResponse")]
        System.IAsyncResult BeginGetContentAttributes(GetContentAttributesRequest request, System.AsyncCallback callback, object asyncState);
        
        GetContentAttributesResult EndGetContentAttributes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/SaveContentAttributes", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/SaveContentAttributesResponse")]
        System.IAsyncResult BeginSaveContentAttributes(SaveContentAttributesRequest request, System.AsyncCallback callback, object asyncState);
        
        SaveContentAttributesResult EndSaveContentAttributes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/AuthenticateAppUser", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/AuthenticateAppUserResponse")]
        System.IAsyncResult BeginAuthenticateAppUser(AuthenticateAppUserRequest request, System.AsyncCallback callback, object asyncState);
        
        AuthenticateAppUserResult EndAuthenticateAppUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/ValidateSession", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/ValidateSessionResponse")]
        System.IAsyncResult BeginValidateSession(ValidateSessionRequest request, System.AsyncCallback callback, object asyncState);
        
        ValidateSessionResult EndValidateSession(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/SendPushUser", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/SendPushUserResponse")]
        System.IAsyncResult BeginSendPushUser(SendPushUserRequest request, System.AsyncCallback callback, object asyncState);
        
        SendPushUserResult EndSendPushUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/SendMultiSectionForm", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/SendMultiSectionFormResponse")]
        System.IAsyncResult BeginSendMultiSectionForm(SendMultiSectionFormRequest request, System.AsyncCallback callback, object asyncState);
        
        SendMultiSectionFormResult EndSendMultiSectionForm(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/LoginApplication", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/LoginApplicationResponse")]
        System.IAsyncResult BeginLoginApplication(LoginApplicationRequest request, System.AsyncCallback callback, object asyncState);
        
        LoginApplicationResult EndLoginApplication(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/LoginApplicationEx", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/LoginApplicationExResponse")]
        System.IAsyncResult BeginLoginApplicationEx(LoginApplicationRequestEx request, System.AsyncCallback callback, object asyncState);
        
        LoginApplicationResult EndLoginApplicationEx(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/AddStudentsToLogin", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/AddStudentsToLoginResponse")]
        System.IAsyncResult BeginAddStudentsToLogin(StudentsToLoginRequest request, System.AsyncCallback callback, object asyncState);
        
        StudentsToLoginResult EndAddStudentsToLogin(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/AddStudentsToLoginEx", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/AddStudentsToLoginExResponse")]
        System.IAsyncResult BeginAddStudentsToLoginEx(StudentsToLoginRequestEx request, System.AsyncCallback callback, object asyncState);
        
        StudentsToLoginResult EndAddStudentsToLoginEx(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetLoginGroups", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetLoginGroupsResponse")]
        System.IAsyncResult BeginGetLoginGroups(GetLoginGroupsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetLoginGroupsResult EndGetLoginGroups(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetStudentAccountInfo", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetStudentAccountInfoResponse")]
        System.IAsyncResult BeginGetStudentAccountInfo(StudentAccountRequest request, System.AsyncCallback callback, object asyncState);
        
        StudentAccountResult EndGetStudentAccountInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetStudentAccountInfoEx", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetStudentAccountInfoExResponse")]
        System.IAsyncResult BeginGetStudentAccountInfoEx(StudentAccountRequestEx request, System.AsyncCallback callback, object asyncState);
        
        StudentAccountResult EndGetStudentAccountInfoEx(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetNameToMessage", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetNameToMessageResponse")]
        System.IAsyncResult BeginGetNameToMessage(NameToMessageRequest request, System.AsyncCallback callback, object asyncState);
        
        NameToMessageResult EndGetNameToMessage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetGroupsAndUsers", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetGroupsAndUsersResponse")]
        System.IAsyncResult BeginGetGroupsAndUsers(GroupsAndUsersRequest request, System.AsyncCallback callback, object asyncState);
        
        GroupsAndUsersResult EndGetGroupsAndUsers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/SendPersonalInboxMessage", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/SendPersonalInboxMessageResponse")]
        System.IAsyncResult BeginSendPersonalInboxMessage(SendPersonalInboxMessageRequest request, System.AsyncCallback callback, object asyncState);
        
        SendPersonalInboxMessageResult EndSendPersonalInboxMessage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/SearchForContainerApps", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/SearchForContainerAppsResponse")]
        System.IAsyncResult BeginSearchForContainerApps(SearchForContainerAppsRequest request, System.AsyncCallback callback, object asyncState);
        
        SearchForContainerAppsResult EndSearchForContainerApps(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetAppConfigByAppSecret", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetAppConfigByAppSecretResponse")]
        System.IAsyncResult BeginGetAppConfigByAppSecret(GetAppConfigByAppSecretRequest request, System.AsyncCallback callback, object asyncState);
        
        GetAppConfigResult EndGetAppConfigByAppSecret(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/AutoSaveApp", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/AutoSaveAppResponse")]
        System.IAsyncResult BeginAutoSaveApp(AutoSaveAppRequest request, System.AsyncCallback callback, object asyncState);
        
        AutoSaveAppResult EndAutoSaveApp(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetAutoSavedApps", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetAutoSavedAppsResponse")]
        System.IAsyncResult BeginGetAutoSavedApps(GetAutoSavedAppsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetAutoSavedAppsResult EndGetAutoSavedApps(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetPaymentUrl", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetPaymentUrlResponse")]
        System.IAsyncResult BeginGetPaymentUrl(GetPaymentUrlRequest request, System.AsyncCallback callback, object asyncState);
        
        GetPaymentUrlResult EndGetPaymentUrl(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/WebshopPaymentChargeIdeal", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/WebshopPaymentChargeIdealResponse")]
        System.IAsyncResult BeginWebshopPaymentChargeIdeal(WebshopPaymentChargeRequest request, System.AsyncCallback callback, object asyncState);
        
        WebshopPaymentChargeResult EndWebshopPaymentChargeIdeal(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/PaymentGetIssuersIdeal", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/PaymentGetIssuersIdealResponse")]
        System.IAsyncResult BeginPaymentGetIssuersIdeal(PaymentIssuersRequest request, System.AsyncCallback callback, object asyncState);
        
        PaymentIssuersResult EndPaymentGetIssuersIdeal(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetContentItemsFeed", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetContentItemsFeedResponse")]
        System.IAsyncResult BeginGetContentItemsFeed(GetContentItemsFeedRequest request, System.AsyncCallback callback, object asyncState);
        
        GetContentItemsFeedResult EndGetContentItemsFeed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetForm", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetFormResponse")]
        System.IAsyncResult BeginGetForm(GetFormRequest request, System.AsyncCallback callback, object asyncState);
        
        GetFormResult EndGetForm(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/SendForm", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/SendFormResponse")]
        System.IAsyncResult BeginSendForm(SendFormRequest request, System.AsyncCallback callback, object asyncState);
        
        SendFormResult EndSendForm(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetGymPersonalInfo", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetGymPersonalInfoResponse")]
        System.IAsyncResult BeginGetGymPersonalInfo(GetPersonalInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        GetPersonalInfoResult EndGetGymPersonalInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetTestAppConfig", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetTestAppConfigResponse")]
        System.IAsyncResult BeginGetTestAppConfig(GetTestAppConfigRequest request, System.AsyncCallback callback, object asyncState);
        
        GetTestAppConfigResult EndGetTestAppConfig(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/SaveTestAppConfig", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/SaveTestAppConfigResponse")]
        System.IAsyncResult BeginSaveTestAppConfig(SaveTestAppConfigRequest request, System.AsyncCallback callback, object asyncState);
        
        SaveTestAppConfigResult EndSaveTestAppConfig(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetTestAppConfigList", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetTestAppConfigListResponse")]
        System.IAsyncResult BeginGetTestAppConfigList(GetTestAppConfigListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetTestAppConfigListResult EndGetTestAppConfigList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetAccountInfo", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetAccountInfoResponse")]
        System.IAsyncResult BeginGetAccountInfo(GetAccountInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        GetAccountInfoResult EndGetAccountInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/RemoveAccountInfo", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/RemoveAccountInfoResponse")]
        System.IAsyncResult BeginRemoveAccountInfo(RemoveAccountInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        RemoveAccountInfoResult EndRemoveAccountInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/KlikschemaRequestCode", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/KlikschemaRequestCodeResponse")]
        System.IAsyncResult BeginKlikschemaRequestCode(KlikschemaRequestCodeRequest request, System.AsyncCallback callback, object asyncState);
        
        KlikschemaRequestCodeResult EndKlikschemaRequestCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/KlikschemaPasscodeAuthenti" +
            "cation", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/KlikschemaPasscodeAuthenticationResponse")]
        System.IAsyncResult BeginKlikschemaPasscodeAuthentication(KlikschemaPasscodeAuthenticationRequest request, System.AsyncCallback callback, object asyncState);
        
        KlikschemaPasscodeAuthenticationResult EndKlikschemaPasscodeAuthentication(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/SetUserSettings", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/SetUserSettingsResponse")]
        System.IAsyncResult BeginSetUserSettings(SetUserSettingsRequest request, System.AsyncCallback callback, object asyncState);
        
        SetUserSettingsResult EndSetUserSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetUserSettings", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetUserSettingsResponse")]
        System.IAsyncResult BeginGetUserSettings(GetUserSettingsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetUserSettingsResult EndGetUserSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetAppSections", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetAppSectionsResponse")]
        System.IAsyncResult BeginGetAppSections(GetAppSectionsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetAppSectionsResult EndGetAppSections(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetPlaylistVideos", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetPlaylistVideosResponse")]
        System.IAsyncResult BeginGetPlaylistVideos(GetPlaylistVideosRequest request, System.AsyncCallback callback, object asyncState);
        
        GetPlaylistVideosResult EndGetPlaylistVideos(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/ExecuteLogQuery", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/ExecuteLogQueryResponse")]
        System.IAsyncResult BeginExecuteLogQuery(ExecuteLogQueryRequest request, System.AsyncCallback callback, object asyncState);
        
        ExecuteLogQueryResult EndExecuteLogQuery(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/SendResetPasswordToken", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/SendResetPasswordTokenResponse")]
        System.IAsyncResult BeginSendResetPasswordToken(SendResetPasswordTokenRequest request, System.AsyncCallback callback, object asyncState);
        
        SendResetPasswordTokenResult EndSendResetPasswordToken(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/ResetPassword", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/ResetPasswordResponse")]
        System.IAsyncResult BeginResetPassword(ResetPasswordRequest request, System.AsyncCallback callback, object asyncState);
        
        ResetPasswordResult EndResetPassword(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/RegisterThirdPartyData", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/RegisterThirdPartyDataResponse")]
        System.IAsyncResult BeginRegisterThirdPartyData(RegisterThirdPartyDataRequest request, System.AsyncCallback callback, object asyncState);
        
        RegisterThirdPartyDataResult EndRegisterThirdPartyData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetInsurancePolicies", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetInsurancePoliciesResponse")]
        System.IAsyncResult BeginGetInsurancePolicies(GetInsurancePoliciesRequest request, System.AsyncCallback callback, object asyncState);
        
        GetInsurancePoliciesResult EndGetInsurancePolicies(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetInsuranceProductDet" +
            "ails", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetInsuranceProductDetailsResponse")]
        System.IAsyncResult BeginGetInsuranceProductDetails(GetInsuranceProductDetailsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetInsuranceProductDetailsResult EndGetInsuranceProductDetails(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetAssuranceInvoices", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetAssuranceInvoicesResponse")]
        System.IAsyncResult BeginGetAssuranceInvoices(GetAssuranceInvoicesRequest request, System.AsyncCallback callback, object asyncState);
        
        GetAssuranceInvoicesResult EndGetAssuranceInvoices(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetAssuranceContactInfo", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetAssuranceContactInfoResponse")]
        System.IAsyncResult BeginGetAssuranceContactInfo(GetAssuranceContactInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        GetAssuranceContactInfoResult EndGetAssuranceContactInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetAssurancePersonalInfo", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetAssurancePersonalInfoResponse")]
        System.IAsyncResult BeginGetAssurancePersonalInfo(GetAssurancePersonalInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        GetAssurancePersonalInfoResult EndGetAssurancePersonalInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetAssuranceRelations", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetAssuranceRelationsResponse")]
        System.IAsyncResult BeginGetAssuranceRelations(GetAssuranceRelationsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetAssuranceRelationsResult EndGetAssuranceRelations(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetAssuranceDocuments", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetAssuranceDocumentsResponse")]
        System.IAsyncResult BeginGetAssuranceDocuments(GetAssuranceDocumentsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetAssuranceDocumentsResult EndGetAssuranceDocuments(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetInsuranceClaims", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetInsuranceClaimsResponse")]
        System.IAsyncResult BeginGetInsuranceClaims(GetInsuranceClaimsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetInsuranceClaimsResult EndGetInsuranceClaims(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetAssuranceDocument", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetAssuranceDocumentResponse")]
        System.IAsyncResult BeginGetAssuranceDocument(GetAssuranceDocumentRequest request, System.AsyncCallback callback, object asyncState);
        
        GetAssuranceDocumentResult EndGetAssuranceDocument(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetAssurancePartsList", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetAssurancePartsListResponse")]
        System.IAsyncResult BeginGetAssurancePartsList(GetAssurancePartsListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetAssurancePartsListResult EndGetAssurancePartsList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/UploadAssurancePart", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/UploadAssurancePartResponse")]
        System.IAsyncResult BeginUploadAssurancePart(UploadAssurancePartRequest request, System.AsyncCallback callback, object asyncState);
        
        UploadAssurancePartResult EndUploadAssurancePart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetThirdPartyOAuthData", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetThirdPartyOAuthDataResponse")]
        System.IAsyncResult BeginGetThirdPartyOAuthData(GetThirdPartyOAuthDataRequest request, System.AsyncCallback callback, object asyncState);
        
        GetThirdPartyOAuthDataResult EndGetThirdPartyOAuthData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/ProcessThirdPartyOAuthResult", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/ProcessThirdPartyOAuthResultResponse")]
        System.IAsyncResult BeginProcessThirdPartyOAuthResult(ProcessThirdPartyOAuthResultRequest request, System.AsyncCallback callback, object asyncState);
        
        ProcessThirdPartyOAuthResultResult EndProcessThirdPartyOAuthResult(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/WebshopGetArticles", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/WebshopGetArticlesResponse")]
        System.IAsyncResult BeginWebshopGetArticles(WebshopGetArticlesRequest request, System.AsyncCallback callback, object asyncState);
        
        WebshopGetArticlesResult EndWebshopGetArticles(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/WebshopSavePerson", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/WebshopSavePersonResponse")]
        System.IAsyncResult BeginWebshopSavePerson(WebshopSavePersonRequest request, System.AsyncCallback callback, object asyncState);
        
        WebshopSavePersonResult EndWebshopSavePerson(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/WebshopRecalculateBasket", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/WebshopRecalculateBasketResponse")]
        System.IAsyncResult BeginWebshopRecalculateBasket(WebshopRecalculateBasketRequest request, System.AsyncCallback callback, object asyncState);
        
        WebshopRecalculateBasketResult EndWebshopRecalculateBasket(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/WebshopValidateBasket", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/WebshopValidateBasketResponse")]
        System.IAsyncResult BeginWebshopValidateBasket(WebshopValidateBasketRequest request, System.AsyncCallback callback, object asyncState);
        
        WebshopValidateBasketResult EndWebshopValidateBasket(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/WebshopGetArticleSalesOrder" +
            "s", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/WebshopGetArticleSalesOrdersResponse")]
        System.IAsyncResult BeginWebshopGetArticleSalesOrders(WebshopGetArticleSalesOrdersRequest request, System.AsyncCallback callback, object asyncState);
        
        WebshopGetArticleSalesOrdersResult EndWebshopGetArticleSalesOrders(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/WebshopDownloadAttachmen" +
            "t", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/WebshopDownloadAttachmentResponse")]
        System.IAsyncResult BeginWebshopDownloadAttachment(WebshopDownloadAttachmentRequest request, System.AsyncCallback callback, object asyncState);
        
        WebshopDownloadAttachmentResult EndWebshopDownloadAttachment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetWordpressPage", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetWordpressPageResponse")]
        System.IAsyncResult BeginGetWordpressPage(GetWordpressPageRequest request, System.AsyncCallback callback, object asyncState);
        
        GetWordpressPageResult EndGetWordpressPage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetWordpressPages", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetWordpressPagesResponse")]
        System.IAsyncResult BeginGetWordpressPages(GetWordpressPagesRequest request, System.AsyncCallback callback, object asyncState);
        
        GetWordpressPagesResult EndGetWordpressPages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/SaveCustomFieldsForWordpres" +
            "sPage", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/SaveCustomFieldsForWordpressPageResponse")]
        System.IAsyncResult BeginSaveCustomFieldsForWordpressPage(SaveCustomFieldsForWordpressPageRequest request, System.AsyncCallback callback, object asyncState);
        
        SaveCustomFieldsForWordpressPageResult EndSaveCustomFieldsForWordpressPage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/AddAppRelease", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/AddAppReleaseResponse")]
        System.IAsyncResult BeginAddAppRelease(AddAppReleaseRequest request, System.AsyncCallback callback, object asyncState);
        
        AddAppReleaseResult EndAddAppRelease(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/AddChatParticipants", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/AddChatParticipantsResponse")]
        System.IAsyncResult BeginAddChatParticipants(AddChatParticipantsRequest request, System.AsyncCallback callback, object asyncState);
        
        AddChatParticipantsResult EndAddChatParticipants(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/AddProductsToBooking", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/AddProductsToBookingResponse")]
        System.IAsyncResult BeginAddProductsToBooking(AddProductsToBookingRequest request, System.AsyncCallback callback, object asyncState);
        
        AddProductsToBookingResult EndAddProductsToBooking(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/BookSportivityLessonAndPresence", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/BookSportivityLessonAndPresenceResponse")]
        System.IAsyncResult BeginBookSportivityLessonAndPresence(BookSportivityLessonAndPresenceRequest request, System.AsyncCallback callback, object asyncState);
        
        BookSportivityLessonAndPresenceResult EndBookSportivityLessonAndPresence(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/CreateChat", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/CreateChatResponse")]
        System.IAsyncResult BeginCreateChat(CreateChatRequest request, System.AsyncCallback callback, object asyncState);
        
        CreateChatResult EndCreateChat(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/DeleteBlobAppFile", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/DeleteBlobAppFileResponse")]
        System.IAsyncResult BeginDeleteBlobAppFile(DeleteBlobAppFileRequest request, System.AsyncCallback callback, object asyncState);
        
        DeleteBlobAppFileResult EndDeleteBlobAppFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/DeleteChat", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/DeleteChatResponse")]
        System.IAsyncResult BeginDeleteChat(DeleteChatRequest request, System.AsyncCallback callback, object asyncState);
        
        DeleteChatResult EndDeleteChat(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/DeleteChatMessage", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/DeleteChatMessageResponse")]
        System.IAsyncResult BeginDeleteChatMessage(DeleteChatMessageRequest request, System.AsyncCallback callback, object asyncState);
        
        DeleteChatMessageResult EndDeleteChatMessage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/DeleteChatParticipant", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/DeleteChatParticipantResponse")]
        System.IAsyncResult BeginDeleteChatParticipant(DeleteChatParticipantRequest request, System.AsyncCallback callback, object asyncState);
        
        DeleteChatParticipantResult EndDeleteChatParticipant(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/DeleteChatParticipants", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/DeleteChatParticipantsResponse")]
        System.IAsyncResult BeginDeleteChatParticipants(DeleteChatParticipantsRequest request, System.AsyncCallback callback, object asyncState);
        
        DeleteChatParticipantsResult EndDeleteChatParticipants(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/EditChatName", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/EditChatNameResponse")]
        System.IAsyncResult BeginEditChatName(EditChatNameRequest request, System.AsyncCallback callback, object asyncState);
        
        EditChatNameResult EndEditChatName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetActiveContentApprovalItems", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetActiveContentApprovalItemsResponse")]
        System.IAsyncResult BeginGetActiveContentApprovalItems(GetActiveContentApprovalItemsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetActiveContentApprovalItemsResult EndGetActiveContentApprovalItems(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetAvailableBookingProducts", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetAvailableBookingProductsResponse")]
        System.IAsyncResult BeginGetAvailableBookingProducts(GetAvailableBookingProductsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetAvailableBookingProductsResult EndGetAvailableBookingProducts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetBooking", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetBookingResponse")]
        System.IAsyncResult BeginGetBooking(GetBookingRequest request, System.AsyncCallback callback, object asyncState);
        
        GetBookingResult EndGetBooking(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetChatContacts", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetChatContactsResponse")]
        System.IAsyncResult BeginGetChatContacts(GetChatContactsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetChatContactsResult EndGetChatContacts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetChatInfo", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetChatInfoResponse")]
        System.IAsyncResult BeginGetChatInfo(GetChatInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        GetChatInfoResult EndGetChatInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetChatSettings", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetChatSettingsResponse")]
        System.IAsyncResult BeginGetChatSettings(GetChatSettingsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetChatSettingsResult EndGetChatSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetSignalRPath", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetSignalRPathResponse")]
        System.IAsyncResult BeginGetSignalRPath(GetSignalRPathRequest request, System.AsyncCallback callback, object asyncState);
        
        GetSignalRPathResult EndGetSignalRPath(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetSportivityAccessByQR", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetSportivityAccessByQRResponse")]
        System.IAsyncResult BeginGetSportivityAccessByQR(GetSportivityAccessByQRRequest request, System.AsyncCallback callback, object asyncState);
        
        GetSportivityAccessByQRResult EndGetSportivityAccessByQR(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetSportivityBookableLessonsForCustomer", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetSportivityBookableLessonsForCustomerResponse")]
        System.IAsyncResult BeginGetSportivityBookableLessonsForCustomer(GetSportivityBookableLessonsForCustomerRequest request, System.AsyncCallback callback, object asyncState);
        
        GetSportivityBookableLessonsForCustomerResult EndGetSportivityBookableLessonsForCustomer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetSportivityBookedLessons", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetSportivityBookedLessonsResponse")]
        System.IAsyncResult BeginGetSportivityBookedLessons(GetSportivityBookedLessonsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetSportivityBookedLessonsResult EndGetSportivityBookedLessons(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetSportivityCustomersByType", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetSportivityCustomersByTypeResponse")]
        System.IAsyncResult BeginGetSportivityCustomersByType(GetSportivityCustomersByTypeRequest request, System.AsyncCallback callback, object asyncState);
        
        GetSportivityCustomersByTypeResult EndGetSportivityCustomersByType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetSportivityLocationLessons", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetSportivityLocationLessonsResponse")]
        System.IAsyncResult BeginGetSportivityLocationLessons(GetSportivityLocationLessonsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetSportivityLocationLessonsResult EndGetSportivityLocationLessons(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetSportivityLocations", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetSportivityLocationsResponse")]
        System.IAsyncResult BeginGetSportivityLocations(GetSportivityLocationsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetSportivityLocationsResult EndGetSportivityLocations(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetSportivityParticipants", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetSportivityParticipantsResponse")]
        System.IAsyncResult BeginGetSportivityParticipants(GetSportivityParticipantsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetSportivityParticipantsResult EndGetSportivityParticipants(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/HideChatForUser", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/HideChatForUserResponse")]
        System.IAsyncResult BeginHideChatForUser(HideChatForUserRequest request, System.AsyncCallback callback, object asyncState);
        
        HideChatForUserResult EndHideChatForUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/IsActiveDirectoryUser", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/IsActiveDirectoryUserResponse")]
        System.IAsyncResult BeginIsActiveDirectoryUser(IsActiveDirectoryRequest request, System.AsyncCallback callback, object asyncState);
        
        IsActiveDirectoryUserResult EndIsActiveDirectoryUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/LoadChat", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/LoadChatResponse")]
        System.IAsyncResult BeginLoadChat(LoadChatRequest request, System.AsyncCallback callback, object asyncState);
        
        LoadChatResult EndLoadChat(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/LoadChatMessage", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/LoadChatMessageResponse")]
        System.IAsyncResult BeginLoadChatMessage(LoadChatMessageRequest request, System.AsyncCallback callback, object asyncState);
        
        LoadChatMessageResult EndLoadChatMessage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/LoadChatMessagesPaged", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/LoadChatMessagesPagedResponse")]
        System.IAsyncResult BeginLoadChatMessagesPaged(LoadChatMessagesPagedRequest request, System.AsyncCallback callback, object asyncState);
        
        LoadChatMessagesPagedResult EndLoadChatMessagesPaged(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/LoadChats", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/LoadChatsResponse")]
        System.IAsyncResult BeginLoadChats(LoadChatsRequest request, System.AsyncCallback callback, object asyncState);
        
        LoadChatsResult EndLoadChats(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/LoadGroupsForProfileList", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/LoadGroupsForProfileListResponse")]
        System.IAsyncResult BeginLoadGroupsForProfileList(LoadGroupsForProfileList request, System.AsyncCallback callback, object asyncState);
        
        LoadGroupsForProfileListResult EndLoadGroupsForProfileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/MarkChatAsRead", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/MarkChatAsReadResponse")]
        System.IAsyncResult BeginMarkChatAsRead(MarkChatAsReadRequest request, System.AsyncCallback callback, object asyncState);
        
        MarkChatAsReadResult EndMarkChatAsRead(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/MuteChat", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/MuteChatResponse")]
        System.IAsyncResult BeginMuteChat(MuteChatRequest request, System.AsyncCallback callback, object asyncState);
        
        MuteChatResult EndMuteChat(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/SaveContentApproval", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/SaveContentApprovalResponse")]
        System.IAsyncResult BeginSaveContentApproval(SaveContentApprovalRequest request, System.AsyncCallback callback, object asyncState);
        
        SaveContentApprovalResult EndSaveContentApproval(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/SaveContentReadReceipt", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/SaveContentReadReceiptResponse")]
        System.IAsyncResult BeginSaveContentReadReceipt(SaveContentReadReceiptRequest request, System.AsyncCallback callback, object asyncState);
        
        SaveContentReadReceiptResult EndSaveContentReadReceipt(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/SaveCultureSettings", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/SaveCultureSettingsResponse")]
        System.IAsyncResult BeginSaveCultureSettings(SaveCultureSettingsRequest request, System.AsyncCallback callback, object asyncState);
        
        SaveCultureSettingsResult EndSaveCultureSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/SaveProfile", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/SaveProfileResponse")]
        System.IAsyncResult BeginSaveProfile(SaveProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        SaveProfileResult EndSaveProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/SendChatMessage", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/SendChatMessageResponse")]
        System.IAsyncResult BeginSendChatMessage(SendChatMessageRequest request, System.AsyncCallback callback, object asyncState);
        
        SendChatMessageResult EndSendChatMessage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/SetChatInfo", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/SetChatInfoResponse")]
        System.IAsyncResult BeginSetChatInfo(SetChatInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        SetChatInfoResult EndSetChatInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/SetChatSettings", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/SetChatSettingsResponse")]
        System.IAsyncResult BeginSetChatSettings(SetChatSettingsRequest request, System.AsyncCallback callback, object asyncState);
        
        SetChatSettingsResult EndSetChatSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/SubscribeForContent", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/SubscribeForContentResponse")]
        System.IAsyncResult BeginSubscribeForContent(SubscribeForContentRequest request, System.AsyncCallback callback, object asyncState);
        
        SubscribeForContentResult EndSubscribeForContent(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/UploadBlobSecure", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/UploadBlobSecureResponse")]
        System.IAsyncResult BeginUploadBlobSecure(UploadBlobRequest request, System.AsyncCallback callback, object asyncState);
        
        UploadBlobSecureResult EndUploadBlobSecure(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://cms.appsuite.example/services/IMobileCMSService/GetQuestions", ReplyAction="http://cms.appsuite.example/services/IMobileCMSService/GetQuestionsResponse")]
        System.IAsyncResult BeginGetQuestions(GetQuestionsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetQuestionsResult EndGetQuestions(System.IAsyncResult result);
}
}
