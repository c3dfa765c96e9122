/*
 * Gives the app an asynchronous client for the remote IMobileCMSService contract, built on WCF's
 * ClientBase in two layers. The explicit interface members start and finish each operation on the
 * base channel, so code holding the interface can use the Begin/End pattern directly. For most
 * operations an event-based layer sits on top. XAsync caches three delegates and hands the request
 * to ClientBase.InvokeAsync. InvokeAsync calls OnBeginX, then OnEndX when the reply arrives, and
 * then posts OnXCompleted back to the caller's synchronization context. There the XCompleted event
 * fires with the result, error, cancellation flag and user state.
 */
namespace MobileCMSServiceReference {
    
    
    public partial class MobileCMSServiceClient : System.ServiceModel.ClientBase<IMobileCMSService>, IMobileCMSService {
        
        /// <summary>
        /// Uses ClientBase's parameterless constructor, which takes the binding and address from
        /// the application's configuration file. If no endpoint for this contract is configured
        /// there, construction fails, so code that has no configuration should use the overload
        /// that takes a binding and an address.
        /// </summary>
        public MobileCMSServiceClient() {
        }
        
        /// <summary>
        /// Skips configuration entirely: the caller supplies the binding (transport, encoding,
        /// timeouts) and the service address, and ClientBase builds its channel factory from just
        /// these two values.
        /// </summary>
        public MobileCMSServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Raised by OnLLVSAuthenticateCompleted when an LLVSAuthenticateAsync call ends, whether
        /// it succeeded, failed or was cancelled. If nobody is subscribed at that moment, the
        /// outcome, including any error, is dropped without notice.
        /// </summary>
        public event System.EventHandler<LLVSAuthenticateCompletedEventArgs> LLVSAuthenticateCompleted;
        
        /// <summary>
        /// Raised by OnLLVSGetFamilyDataCompleted after LLVSGetFamilyDataAsync finishes. Subscribe
        /// before starting the call, because a reply that arrives with no handler attached is
        /// discarded.
        /// </summary>
        public event System.EventHandler<LLVSGetFamilyDataCompletedEventArgs> LLVSGetFamilyDataCompleted;
        
        /// <summary>
        /// Carries the outcome of LLVSGetPersonOverviewAsync to subscribers;
        /// OnLLVSGetPersonOverviewCompleted fires it on the context that started the call.
        /// </summary>
        public event System.EventHandler<LLVSGetPersonOverviewCompletedEventArgs> LLVSGetPersonOverviewCompleted;
        
        public event System.EventHandler<LLVSGetSubscriptionInfoCompletedEventArgs> LLVSGetSubscriptionInfoCompleted;
        
        public event System.EventHandler<GetStaticMapCompletedEventArgs> GetStaticMapCompleted;
        
        public event System.EventHandler<QueryNotificationsCompletedEventArgs> QueryNotificationsCompleted;
        
        public event System.EventHandler<GetPollsCompletedEventArgs> GetPollsCompleted;
        
        public event System.EventHandler<SubmitPollCompletedEventArgs> SubmitPollCompleted;
        
        public event System.EventHandler<GetContentItemsCompletedEventArgs> GetContentItemsCompleted;
        
        public event System.EventHandler<GetContentItemsExCompletedEventArgs> GetContentItemsExCompleted;
        
        public event System.EventHandler<GetContribContentItemsCompletedEventArgs> GetContribContentItemsCompleted;
        
        public event System.EventHandler<GetAppConfigCompletedEventArgs> GetAppConfigCompleted;
        
        public event System.EventHandler<AuthenticateCompletedEventArgs> AuthenticateCompleted;
        
        public event System.EventHandler<GetAppStoreDataCompletedEventArgs> GetAppStoreDataCompleted;
        
        public event System.EventHandler<RegisterPushCompletedEventArgs> RegisterPushCompleted;
        
        public event System.EventHandler<UnregisterPushCompletedEventArgs> UnregisterPushCompleted;
        
        public event System.EventHandler<GetNotificationSummaryCompletedEventArgs> GetNotificationSummaryCompleted;
        
        /// <summary>
        /// Fired by OnGetLessonSchedulesCompleted with a GetLessonSchedulesCompletedEventArgs;
        /// handlers should check Error and Cancelled before trusting the result.
        /// </summary>
        public event System.EventHandler<GetLessonSchedulesCompletedEventArgs> GetLessonSchedulesCompleted;
        
        /// <summary>
        /// Delivers the SendNotification outcome posted by InvokeAsync; with no subscriber, a
        /// failed send goes unnoticed.
        /// </summary>
        public event System.EventHandler<SendNotificationCompletedEventArgs> SendNotificationCompleted;
        
        /// <summary>
        /// Raised once per SaveContentAsync call by OnSaveContentCompleted, carrying the
        /// SaveContentResponse or the error.
        /// </summary>
        public event System.EventHandler<SaveContentCompletedEventArgs> SaveContentCompleted;
        
        /// <summary>
        /// Reports completion of SaveUserAccountAsync; the sender is always this client instance.
        /// </summary>
        public event System.EventHandler<SaveUserAccountCompletedEventArgs> SaveUserAccountCompleted;
        
        /// <summary>
        /// Reports the boolean outcome of AddContentItemAsync, wrapped in
        /// AddContentItemCompletedEventArgs by OnAddContentItemCompleted.
        /// </summary>
        public event System.EventHandler<AddContentItemCompletedEventArgs> AddContentItemCompleted;
        
        /// <summary>
        /// Raised when an UploadBlobAsync call ends; the e.UserState property lets a handler match
        /// the reply to the upload that started it.
        /// </summary>
        public event System.EventHandler<UploadBlobCompletedEventArgs> UploadBlobCompleted;
        
        /// <summary>
        /// Fired by OnAuthenticateAppUserCompleted with the AuthenticateAppUserResult or the error
        /// from the call.
        /// </summary>
        public event System.EventHandler<AuthenticateAppUserCompletedEventArgs> AuthenticateAppUserCompleted;
        
        public event System.EventHandler<ValidateSessionCompletedEventArgs> ValidateSessionCompleted;
        
        public event System.EventHandler<SendPushUserCompletedEventArgs> SendPushUserCompleted;
        
        public event System.EventHandler<LoginApplicationCompletedEventArgs> LoginApplicationCompleted;
        
        public event System.EventHandler<LoginApplicationExCompletedEventArgs> LoginApplicationExCompleted;
        
        public event System.EventHandler<AddStudentsToLoginCompletedEventArgs> AddStudentsToLoginCompleted;
        
        public event System.EventHandler<AddStudentsToLoginExCompletedEventArgs> AddStudentsToLoginExCompleted;
        
        public event System.EventHandler<GetLoginGroupsCompletedEventArgs> GetLoginGroupsCompleted;
        
        public event System.EventHandler<GetStudentAccountInfoCompletedEventArgs> GetStudentAccountInfoCompleted;
        
        public event System.EventHandler<GetStudentAccountInfoExCompletedEventArgs> GetStudentAccountInfoExCompleted;
        
        public event System.EventHandler<SearchForContainerAppsCompletedEventArgs> SearchForContainerAppsCompleted;
        
        public event System.EventHandler<GetAppConfigByAppSecretCompletedEventArgs> GetAppConfigByAppSecretCompleted;
        
        public event System.EventHandler<GetPaymentUrlCompletedEventArgs> GetPaymentUrlCompleted;
        
        public event System.EventHandler<PaymentGetIssuersIdealCompletedEventArgs> PaymentGetIssuersIdealCompleted;
        
        public event System.EventHandler<GetContentItemsFeedCompletedEventArgs> GetContentItemsFeedCompleted;
        
        /// <summary>
        /// Raised by OnSetUserSettingsCompleted after SetUserSettingsAsync finishes on the remote
        /// side.
        /// </summary>
        public event System.EventHandler<SetUserSettingsCompletedEventArgs> SetUserSettingsCompleted;
        
        /// <summary>
        /// Carries the GetUserSettingsResult or the failure of GetUserSettingsAsync to subscribers.
        /// </summary>
        public event System.EventHandler<GetUserSettingsCompletedEventArgs> GetUserSettingsCompleted;
        
        /// <summary>
        /// Fired once for each GetAppSectionsAsync call; with no subscriber, the reply is lost.
        /// </summary>
        public event System.EventHandler<GetAppSectionsCompletedEventArgs> GetAppSectionsCompleted;
        
        /// <summary>
        /// Delivers the outcome of GetPlaylistVideosAsync, including cancellation and the caller's
        /// user state.
        /// </summary>
        public event System.EventHandler<GetPlaylistVideosCompletedEventArgs> GetPlaylistVideosCompleted;
        
        /// <summary>
        /// Raised by OnSendResetPasswordTokenCompleted when SendResetPasswordTokenAsync ends.
        /// </summary>
        public event System.EventHandler<SendResetPasswordTokenCompletedEventArgs> SendResetPasswordTokenCompleted;
        
        /// <summary>
        /// Raised by OnResetPasswordCompleted when a ResetPasswordAsync call ends, successfully or
        /// with an error.
        /// </summary>
        public event System.EventHandler<ResetPasswordCompletedEventArgs> ResetPasswordCompleted;
        
        /// <summary>
        /// Carries the RegisterThirdPartyData reply, wrapped by OnRegisterThirdPartyDataCompleted.
        /// </summary>
        public event System.EventHandler<RegisterThirdPartyDataCompletedEventArgs> RegisterThirdPartyDataCompleted;
        
        /// <summary>
        /// Fired by OnGetInsurancePoliciesCompleted with the outcome of GetInsurancePoliciesAsync.
        /// </summary>
        public event System.EventHandler<GetInsurancePoliciesCompletedEventArgs> GetInsurancePoliciesCompleted;
        
        /// <summary>
        /// Delivers the GetInsuranceProductDetails reply or error to handlers on the caller's
        /// context.
        /// </summary>
        public event System.EventHandler<GetInsuranceProductDetailsCompletedEventArgs> GetInsuranceProductDetailsCompleted;
        
        /// <summary>
        /// Raised by OnGetAssuranceInvoicesCompleted when an invoices request finishes.
        /// </summary>
        public event System.EventHandler<GetAssuranceInvoicesCompletedEventArgs> GetAssuranceInvoicesCompleted;
        
        public event System.EventHandler<GetAssuranceContactInfoCompletedEventArgs> GetAssuranceContactInfoCompleted;
        
        public event System.EventHandler<GetAssurancePersonalInfoCompletedEventArgs> GetAssurancePersonalInfoCompleted;
        
        public event System.EventHandler<GetAssuranceRelationsCompletedEventArgs> GetAssuranceRelationsCompleted;
        
        public event System.EventHandler<GetAssuranceDocumentsCompletedEventArgs> GetAssuranceDocumentsCompleted;
        
        public event System.EventHandler<GetInsuranceClaimsCompletedEventArgs> GetInsuranceClaimsCompleted;
        
        public event System.EventHandler<GetAssuranceDocumentCompletedEventArgs> GetAssuranceDocumentCompleted;
        
        public event System.EventHandler<GetAssurancePartsListCompletedEventArgs> GetAssurancePartsListCompleted;
        
        public event System.EventHandler<UploadAssurancePartCompletedEventArgs> UploadAssurancePartCompleted;
        
        public event System.EventHandler<GetThirdPartyOAuthDataCompletedEventArgs> GetThirdPartyOAuthDataCompleted;
        
        public event System.EventHandler<ProcessThirdPartyOAuthResultCompletedEventArgs> ProcessThirdPartyOAuthResultCompleted;
        
        /// <summary>
        /// Raised by OnWebshopGetArticlesCompleted after WebshopGetArticlesAsync ends.
        /// </summary>
        public event System.EventHandler<WebshopGetArticlesCompletedEventArgs> WebshopGetArticlesCompleted;
        
        /// <summary>
        /// Carries the WebshopSavePersonResult or error from WebshopSavePersonAsync.
        /// </summary>
        public event System.EventHandler<WebshopSavePersonCompletedEventArgs> WebshopSavePersonCompleted;
        
        /// <summary>
        /// Fired when WebshopRecalculateBasketAsync completes; handlers receive the recalculated
        /// result or the failure.
        /// </summary>
        public event System.EventHandler<WebshopRecalculateBasketCompletedEventArgs> WebshopRecalculateBasketCompleted;
        
        /// <summary>
        /// Reports the outcome of WebshopValidateBasketAsync through
        /// WebshopValidateBasketCompletedEventArgs.
        /// </summary>
        public event System.EventHandler<WebshopValidateBasketCompletedEventArgs> WebshopValidateBasketCompleted;
        
        /// <summary>
        /// Raised by OnWebshopGetArticleSalesOrdersCompleted when WebshopGetArticleSalesOrdersAsync
        /// finishes.
        /// </summary>
        public event System.EventHandler<WebshopGetArticleSalesOrdersCompletedEventArgs> WebshopGetArticleSalesOrdersCompleted;
        
        /// <summary>
        /// Delivers the AddChatParticipants outcome once the reply has been posted back to the
        /// caller's context.
        /// </summary>
        public event System.EventHandler<AddChatParticipantsCompletedEventArgs> AddChatParticipantsCompleted;
        
        /// <summary>
        /// Raised when AddProductsToBookingAsync ends, carrying the result, error, cancellation
        /// flag and user state.
        /// </summary>
        public event System.EventHandler<AddProductsToBookingCompletedEventArgs> AddProductsToBookingCompleted;
        
        /// <summary>
        /// Fired by OnBookSportivityLessonAndPresenceCompleted with the booking call's outcome.
        /// </summary>
        public event System.EventHandler<BookSportivityLessonAndPresenceCompletedEventArgs> BookSportivityLessonAndPresenceCompleted;
        
        /// <summary>
        /// Carries the CreateChatResult or error from CreateChatAsync.
        /// </summary>
        public event System.EventHandler<CreateChatCompletedEventArgs> CreateChatCompleted;
        
        /// <summary>
        /// Raised after DeleteBlobAppFileAsync completes on the remote side.
        /// </summary>
        public event System.EventHandler<DeleteBlobAppFileCompletedEventArgs> DeleteBlobAppFileCompleted;
        
        /// <summary>
        /// Raised by OnDeleteChatCompleted once a DeleteChatAsync call returns or fails.
        /// </summary>
        public event System.EventHandler<DeleteChatCompletedEventArgs> DeleteChatCompleted;
        
        /// <summary>
        /// Reports the outcome of DeleteChatMessageAsync to subscribers.
        /// </summary>
        public event System.EventHandler<DeleteChatMessageCompletedEventArgs> DeleteChatMessageCompleted;
        
        /// <summary>
        /// Fired when a single-participant removal started by DeleteChatParticipantAsync ends.
        /// </summary>
        public event System.EventHandler<DeleteChatParticipantCompletedEventArgs> DeleteChatParticipantCompleted;
        
        /// <summary>
        /// Fired when the batch removal started by DeleteChatParticipantsAsync ends.
        /// </summary>
        public event System.EventHandler<DeleteChatParticipantsCompletedEventArgs> DeleteChatParticipantsCompleted;
        
        /// <summary>
        /// Carries the EditChatNameResult or error back to handlers.
        /// </summary>
        public event System.EventHandler<EditChatNameCompletedEventArgs> EditChatNameCompleted;
        
        /// <summary>
        /// Delivers the reply of GetActiveContentApprovalItemsAsync.
        /// </summary>
        public event System.EventHandler<GetActiveContentApprovalItemsCompletedEventArgs> GetActiveContentApprovalItemsCompleted;
        
        /// <summary>
        /// Raised by OnGetAvailableBookingProductsCompleted with the products reply or the error.
        /// </summary>
        public event System.EventHandler<GetAvailableBookingProductsCompletedEventArgs> GetAvailableBookingProductsCompleted;
        
        /// <summary>
        /// Raised once per GetBookingAsync call.
        /// </summary>
        public event System.EventHandler<GetBookingCompletedEventArgs> GetBookingCompleted;
        
        /// <summary>
        /// Carries the GetChatContactsResult or error from GetChatContactsAsync.
        /// </summary>
        public event System.EventHandler<GetChatContactsCompletedEventArgs> GetChatContactsCompleted;
        
        /// <summary>
        /// Delivers the GetChatInfo reply on the caller's synchronization context.
        /// </summary>
        public event System.EventHandler<GetChatInfoCompletedEventArgs> GetChatInfoCompleted;
        
        /// <summary>
        /// Reports the outcome of GetChatSettingsAsync.
        /// </summary>
        public event System.EventHandler<GetChatSettingsCompletedEventArgs> GetChatSettingsCompleted;
        
        /// <summary>
        /// Raised by OnGetSignalRPathCompleted when GetSignalRPathAsync ends.
        /// </summary>
        public event System.EventHandler<GetSignalRPathCompletedEventArgs> GetSignalRPathCompleted;
        
        /// <summary>
        /// Carries the outcome of GetSportivityAccessByQRAsync.
        /// </summary>
        public event System.EventHandler<GetSportivityAccessByQRCompletedEventArgs> GetSportivityAccessByQRCompleted;
        
        /// <summary>
        /// Delivers the reply of GetSportivityBookableLessonsForCustomerAsync.
        /// </summary>
        public event System.EventHandler<GetSportivityBookableLessonsForCustomerCompletedEventArgs> GetSportivityBookableLessonsForCustomerCompleted;
        
        /// <summary>
        /// Fired when GetSportivityBookedLessonsAsync completes.
        /// </summary>
        public event System.EventHandler<GetSportivityBookedLessonsCompletedEventArgs> GetSportivityBookedLessonsCompleted;
        
        /// <summary>
        /// Raised by OnGetSportivityCustomersByTypeCompleted with the reply or the error.
        /// </summary>
        public event System.EventHandler<GetSportivityCustomersByTypeCompletedEventArgs> GetSportivityCustomersByTypeCompleted;
        
        /// <summary>
        /// Carries the outcome of GetSportivityLocationLessonsAsync.
        /// </summary>
        public event System.EventHandler<GetSportivityLocationLessonsCompletedEventArgs> GetSportivityLocationLessonsCompleted;
        
        /// <summary>
        /// Delivers the GetSportivityLocationsResult or error.
        /// </summary>
        public event System.EventHandler<GetSportivityLocationsCompletedEventArgs> GetSportivityLocationsCompleted;
        
        /// <summary>
        /// Raised when GetSportivityParticipantsAsync ends.
        /// </summary>
        public event System.EventHandler<GetSportivityParticipantsCompletedEventArgs> GetSportivityParticipantsCompleted;
        
        /// <summary>
        /// Reports the outcome of HideChatForUserAsync.
        /// </summary>
        public event System.EventHandler<HideChatForUserCompletedEventArgs> HideChatForUserCompleted;
        
        /// <summary>
        /// Raised by OnIsActiveDirectoryUserCompleted with the IsActiveDirectoryUserResult or
        /// error.
        /// </summary>
        public event System.EventHandler<IsActiveDirectoryUserCompletedEventArgs> IsActiveDirectoryUserCompleted;
        
        /// <summary>
        /// Carries the LoadChatResult back to handlers.
        /// </summary>
        public event System.EventHandler<LoadChatCompletedEventArgs> LoadChatCompleted;
        
        /// <summary>
        /// Delivers the outcome of LoadChatMessageAsync.
        /// </summary>
        public event System.EventHandler<LoadChatMessageCompletedEventArgs> LoadChatMessageCompleted;
        
        /// <summary>
        /// Raised once per LoadChatMessagesPagedAsync call; with several pages requested at once,
        /// use userState to tell the replies apart.
        /// </summary>
        public event System.EventHandler<LoadChatMessagesPagedCompletedEventArgs> LoadChatMessagesPagedCompleted;
        
        /// <summary>
        /// Carries the LoadChatsResult or error from LoadChatsAsync.
        /// </summary>
        public event System.EventHandler<LoadChatsCompletedEventArgs> LoadChatsCompleted;
        
        /// <summary>
        /// Raised by OnLoadGroupsForProfileListCompleted when LoadGroupsForProfileListAsync ends.
        /// </summary>
        public event System.EventHandler<LoadGroupsForProfileListCompletedEventArgs> LoadGroupsForProfileListCompleted;
        
        /// <summary>
        /// Reports completion of MarkChatAsReadAsync.
        /// </summary>
        public event System.EventHandler<MarkChatAsReadCompletedEventArgs> MarkChatAsReadCompleted;
        
        /// <summary>
        /// Reports completion of MuteChatAsync.
        /// </summary>
        public event System.EventHandler<MuteChatCompletedEventArgs> MuteChatCompleted;
        
        /// <summary>
        /// Carries the SaveContentApprovalResult or error.
        /// </summary>
        public event System.EventHandler<SaveContentApprovalCompletedEventArgs> SaveContentApprovalCompleted;
        
        /// <summary>
        /// Raised when SaveContentReadReceiptAsync finishes.
        /// </summary>
        public event System.EventHandler<SaveContentReadReceiptCompletedEventArgs> SaveContentReadReceiptCompleted;
        
        /// <summary>
        /// Delivers the outcome of SaveCultureSettingsAsync.
        /// </summary>
        public event System.EventHandler<SaveCultureSettingsCompletedEventArgs> SaveCultureSettingsCompleted;
        
        /// <summary>
        /// Raised by OnSaveProfileCompleted when SaveProfileAsync ends.
        /// </summary>
        public event System.EventHandler<SaveProfileCompletedEventArgs> SaveProfileCompleted;
        
        /// <summary>
        /// Carries the SendChatMessageResult or error for each SendChatMessageAsync call.
        /// </summary>
        public event System.EventHandler<SendChatMessageCompletedEventArgs> SendChatMessageCompleted;
        
        /// <summary>
        /// Reports completion of SetChatInfoAsync.
        /// </summary>
        public event System.EventHandler<SetChatInfoCompletedEventArgs> SetChatInfoCompleted;
        
        /// <summary>
        /// Reports completion of SetChatSettingsAsync.
        /// </summary>
        public event System.EventHandler<SetChatSettingsCompletedEventArgs> SetChatSettingsCompleted;
        
        /// <summary>
        /// Delivers the SubscribeForContentResult or error.
        /// </summary>
        public event System.EventHandler<SubscribeForContentCompletedEventArgs> SubscribeForContentCompleted;
        
        /// <summary>
        /// Raised by OnUploadBlobSecureCompleted; its result type differs from the UploadBlob event
        /// although both use UploadBlobRequest.
        /// </summary>
        public event System.EventHandler<UploadBlobSecureCompletedEventArgs> UploadBlobSecureCompleted;
        
        public event System.EventHandler<AppLogCompletedEventArgs> AppLogCompleted;
        
        public event System.EventHandler<AutoSaveAppCompletedEventArgs> AutoSaveAppCompleted;
        
        public event System.EventHandler<GetAccountInfoCompletedEventArgs> GetAccountInfoCompleted;
        
        public event System.EventHandler<GetAppListCompletedEventArgs> GetAppListCompleted;
        
        public event System.EventHandler<GetAppointmentsCompletedEventArgs> GetAppointmentsCompleted;
        
        public event System.EventHandler<GetAutoSavedAppsCompletedEventArgs> GetAutoSavedAppsCompleted;
        
        public event System.EventHandler<GetClubFilterOptionsCompletedEventArgs> GetClubFilterOptionsCompleted;
        
        public event System.EventHandler<GetFormCompletedEventArgs> GetFormCompleted;
        
        public event System.EventHandler<GetGroupsAndUsersCompletedEventArgs> GetGroupsAndUsersCompleted;
        
        public event System.EventHandler<GetGymPersonalInfoCompletedEventArgs> GetGymPersonalInfoCompleted;
        
        public event System.EventHandler<GetLocalizationDataCompletedEventArgs> GetLocalizationDataCompleted;
        
        public event System.EventHandler<GetNameToMessageCompletedEventArgs> GetNameToMessageCompleted;
        
        public event System.EventHandler<GetTestAppConfigCompletedEventArgs> GetTestAppConfigCompleted;
        
        public event System.EventHandler<GetTestAppConfigListCompletedEventArgs> GetTestAppConfigListCompleted;
        
        public event System.EventHandler<KlikschemaPasscodeAuthenticationCompletedEventArgs> KlikschemaPasscodeAuthenticationCompleted;
        
        public event System.EventHandler<KlikschemaRequestCodeCompletedEventArgs> KlikschemaRequestCodeCompleted;
        
        public event System.EventHandler<LLVSCancelNextLessonCompletedEventArgs> LLVSCancelNextLessonCompleted;
        
        public event System.EventHandler<LLVSGetPersonLessengroupDetailCompletedEventArgs> LLVSGetPersonLessengroupDetailCompleted;
        
        public event System.EventHandler<QueueAppConfigCompletedEventArgs> QueueAppConfigCompleted;
        
        public event System.EventHandler<RemoveAccountInfoCompletedEventArgs> RemoveAccountInfoCompleted;
        
        public event System.EventHandler<SaveTestAppConfigCompletedEventArgs> SaveTestAppConfigCompleted;
        
        public event System.EventHandler<SendFormCompletedEventArgs> SendFormCompleted;
        
        public event System.EventHandler<SendMultiSectionFormCompletedEventArgs> SendMultiSectionFormCompleted;
        
        public event System.EventHandler<SendPersonalInboxMessageCompletedEventArgs> SendPersonalInboxMessageCompleted;
        
        public event System.EventHandler<WebshopPaymentChargeIdealCompletedEventArgs> WebshopPaymentChargeIdealCompleted;
        
        
        /// <summary>
        /// This is an explicit interface member, so it can be reached only through an
        /// IMobileCMSService reference. It starts the LLVSAuthenticate exchange on the channel that
        /// ClientBase manages and returns at once with the pending IAsyncResult; callback runs with
        /// asyncState when the reply is in.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginLLVSAuthenticate(AuthenticateRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLLVSAuthenticate(request, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the exchange started by BeginLLVSAuthenticate and must be given that same
        /// IAsyncResult. If the reply is not yet in, it blocks, and any fault or communication
        /// error surfaces here as an exception rather than as a return value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AuthenticateResult1 IMobileCMSService.EndLLVSAuthenticate(System.IAsyncResult result) {
            return base.Channel.EndLLVSAuthenticate(result);
        }
        
        /// <summary>
        /// Begin half of the event-based path. InvokeAsync passes in the array built by
        /// LLVSAuthenticateAsync, whose slot 0 holds the request, and the call goes through an
        /// interface cast because BeginLLVSAuthenticate is explicitly implemented.
        /// </summary>
        private System.IAsyncResult OnBeginLLVSAuthenticate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null request casts without error and is sent on as null; LLVSAuthenticateAsync
            // always puts an AuthenticateRequest1 or null in slot 0.
            AuthenticateRequest1 inValue = ((AuthenticateRequest1)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginLLVSAuthenticate(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End half, which InvokeAsync calls when the reply is ready. It wraps the
        /// AuthenticateResult1 as the single element of an object array, which
        /// OnLLVSAuthenticateCompleted later receives as e.Results.
        /// </summary>
        private object[] OnEndLLVSAuthenticate(System.IAsyncResult result) {
            AuthenticateResult1 retVal = ((IMobileCMSService)(this)).EndLLVSAuthenticate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This is the SendOrPostCallback that InvokeAsync posts to the synchronization context
        /// captured when LLVSAuthenticateAsync was called, so when the call started on a UI thread
        /// the handlers run on that thread. It turns the untyped completion data into typed event
        /// args.
        /// </summary>
        private void OnLLVSAuthenticateCompleted(object state) {
            if ((this.LLVSAuthenticateCompleted != null)) {
                // The posted state is ClientBase's InvokeAsyncCompletedEventArgs. Its Results
                // holds the array from OnEndLLVSAuthenticate, and Error, Cancelled and UserState
                // are passed on unchanged so handlers can detect failures and tell calls apart.
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.LLVSAuthenticateCompleted(this, new LLVSAuthenticateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state, so handlers see e.UserState as null. With several
        /// LLVSAuthenticate calls in flight, the caller cannot then match replies to requests by
        /// state.
        /// </summary>
        public void LLVSAuthenticateAsync(AuthenticateRequest1 request) {
            this.LLVSAuthenticateAsync(request, null);
        }
        
        /// <summary>
        /// Starts LLVSAuthenticate without blocking and reports back only through the
        /// LLVSAuthenticateCompleted event; userState travels untouched to the handler's
        /// e.UserState.
        /// </summary>
        public void LLVSAuthenticateAsync(AuthenticateRequest1 request, object userState) {
            // The three delegates are built on first use and kept in fields, so later calls reuse
            // the same instances instead of allocating new ones. If two threads race here, both
            // build equivalent delegates and the last write stays.
            if ((this.onBeginLLVSAuthenticateDelegate == null)) {
                this.onBeginLLVSAuthenticateDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginLLVSAuthenticate);
            }
            if ((this.onEndLLVSAuthenticateDelegate == null)) {
                this.onEndLLVSAuthenticateDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndLLVSAuthenticate);
            }
            if ((this.onLLVSAuthenticateCompletedDelegate == null)) {
                this.onLLVSAuthenticateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLLVSAuthenticateCompleted);
            }
            // InvokeAsync runs the Begin delegate with the one-element request array, then the End
            // delegate when the reply arrives, then posts the completion callback. An exception
            // from the End step reaches handlers as e.Error instead of being thrown from this
            // method.
            base.InvokeAsync(this.onBeginLLVSAuthenticateDelegate, new object[] {
                    request}, this.onEndLLVSAuthenticateDelegate, this.onLLVSAuthenticateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends an LLVSGetFamilyDataRequest over the base channel and returns the pending
        /// IAsyncResult straight away; the callback receives asyncState unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginLLVSGetFamilyData(LLVSGetFamilyDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLLVSGetFamilyData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from BeginLLVSGetFamilyData and yields the
        /// LLVSGetFamilyDataResult; it blocks if called before the reply has arrived and throws on
        /// a service fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LLVSGetFamilyDataResult IMobileCMSService.EndLLVSGetFamilyData(System.IAsyncResult result) {
            return base.Channel.EndLLVSGetFamilyData(result);
        }
        
        /// <summary>
        /// Unpacks slot 0 of the array that LLVSGetFamilyDataAsync built and starts the call
        /// through the explicit interface member.
        /// </summary>
        private System.IAsyncResult OnBeginLLVSGetFamilyData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LLVSGetFamilyDataRequest inValue = ((LLVSGetFamilyDataRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginLLVSGetFamilyData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the LLVSGetFamilyDataResult into a one-element array; that array is what
        /// ClientBase hands to the completion callback as Results.
        /// </summary>
        private object[] OnEndLLVSGetFamilyData(System.IAsyncResult result) {
            LLVSGetFamilyDataResult retVal = ((IMobileCMSService)(this)).EndLLVSGetFamilyData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the caller's captured context. It builds LLVSGetFamilyDataCompletedEventArgs
        /// from the completion data only when a handler is attached; otherwise it does nothing.
        /// </summary>
        private void OnLLVSGetFamilyDataCompleted(object state) {
            if ((this.LLVSGetFamilyDataCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.LLVSGetFamilyDataCompleted(this, new LLVSGetFamilyDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument overload with a null user state.
        /// </summary>
        public void LLVSGetFamilyDataAsync(LLVSGetFamilyDataRequest request) {
            this.LLVSGetFamilyDataAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking entry point. The outcome arrives only through LLVSGetFamilyDataCompleted,
        /// so a caller that never subscribes never learns whether the call failed.
        /// </summary>
        public void LLVSGetFamilyDataAsync(LLVSGetFamilyDataRequest request, object userState) {
            if ((this.onBeginLLVSGetFamilyDataDelegate == null)) {
                this.onBeginLLVSGetFamilyDataDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginLLVSGetFamilyData);
            }
            if ((this.onEndLLVSGetFamilyDataDelegate == null)) {
                this.onEndLLVSGetFamilyDataDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndLLVSGetFamilyData);
            }
            if ((this.onLLVSGetFamilyDataCompletedDelegate == null)) {
                this.onLLVSGetFamilyDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLLVSGetFamilyDataCompleted);
            }
            // The Begin, End and completion delegates cached just above are passed in the order
            // InvokeAsync calls them; the request goes in as the sole element of the inValues
            // array.
            base.InvokeAsync(this.onBeginLLVSGetFamilyDataDelegate, new object[] {
                    request}, this.onEndLLVSGetFamilyDataDelegate, this.onLLVSGetFamilyDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts the LLVSGetPersonOverview exchange on the channel and returns without waiting for
        /// the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginLLVSGetPersonOverview(LLVSGetPersonOverviewRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLLVSGetPersonOverview(request, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the LLVSGetPersonOverview exchange. The argument must be the IAsyncResult
        /// returned by BeginLLVSGetPersonOverview on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LLVSGetPersonOverviewResult IMobileCMSService.EndLLVSGetPersonOverview(System.IAsyncResult result) {
            return base.Channel.EndLLVSGetPersonOverview(result);
        }
        
        /// <summary>
        /// Called by InvokeAsync with the inValues array; index 0 is the
        /// LLVSGetPersonOverviewRequest that LLVSGetPersonOverviewAsync stored there.
        /// </summary>
        private System.IAsyncResult OnBeginLLVSGetPersonOverview(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LLVSGetPersonOverviewRequest inValue = ((LLVSGetPersonOverviewRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginLLVSGetPersonOverview(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Turns the typed LLVSGetPersonOverviewResult into the object-array form that ClientBase
        /// passes back through InvokeAsyncCompletedEventArgs.Results.
        /// </summary>
        private object[] OnEndLLVSGetPersonOverview(System.IAsyncResult result) {
            LLVSGetPersonOverviewResult retVal = ((IMobileCMSService)(this)).EndLLVSGetPersonOverview(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted back by InvokeAsync after the End step. It forwards results, error, cancellation
        /// flag and user state into LLVSGetPersonOverviewCompletedEventArgs for the subscribers.
        /// </summary>
        private void OnLLVSGetPersonOverviewCompleted(object state) {
            if ((this.LLVSGetPersonOverviewCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.LLVSGetPersonOverviewCompleted(this, new LLVSGetPersonOverviewCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState; e.UserState in the handler will be null.
        /// </summary>
        public void LLVSGetPersonOverviewAsync(LLVSGetPersonOverviewRequest request) {
            this.LLVSGetPersonOverviewAsync(request, null);
        }
        
        /// <summary>
        /// Event-based wrapper over BeginLLVSGetPersonOverview/EndLLVSGetPersonOverview. It returns
        /// immediately, and LLVSGetPersonOverviewCompleted later carries the outcome.
        /// </summary>
        public void LLVSGetPersonOverviewAsync(LLVSGetPersonOverviewRequest request, object userState) {
            if ((this.onBeginLLVSGetPersonOverviewDelegate == null)) {
                this.onBeginLLVSGetPersonOverviewDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginLLVSGetPersonOverview);
            }
            if ((this.onEndLLVSGetPersonOverviewDelegate == null)) {
                this.onEndLLVSGetPersonOverviewDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndLLVSGetPersonOverview);
            }
            if ((this.onLLVSGetPersonOverviewCompletedDelegate == null)) {
                this.onLLVSGetPersonOverviewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLLVSGetPersonOverviewCompleted);
            }
            // Hands the request to ClientBase, which starts the call, collects the reply and posts
            // OnLLVSGetPersonOverviewCompleted to the caller's context.
            base.InvokeAsync(this.onBeginLLVSGetPersonOverviewDelegate, new object[] {
                    request}, this.onEndLLVSGetPersonOverviewDelegate, this.onLLVSGetPersonOverviewCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards a GetLessonSchedulesRequest to the channel proxy and returns the in-progress
        /// IAsyncResult; the reply triggers callback.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetLessonSchedules(GetLessonSchedulesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLessonSchedules(request, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the GetLessonSchedulesResult; faults raised by the service are thrown from this
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLessonSchedulesResult IMobileCMSService.EndGetLessonSchedules(System.IAsyncResult result) {
            return base.Channel.EndGetLessonSchedules(result);
        }
        
        /// <summary>
        /// Reads the request that GetLessonSchedulesAsync packed into inValues[0] and starts the
        /// Begin/End exchange.
        /// </summary>
        private System.IAsyncResult OnBeginGetLessonSchedules(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetLessonSchedulesRequest inValue = ((GetLessonSchedulesRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetLessonSchedules(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the schedules result in a single-slot array, so e.Results[0] later holds the
        /// GetLessonSchedulesResult.
        /// </summary>
        private object[] OnEndGetLessonSchedules(System.IAsyncResult result) {
            GetLessonSchedulesResult retVal = ((IMobileCMSService)(this)).EndGetLessonSchedules(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds GetLessonSchedulesCompletedEventArgs from ClientBase's completion data and raises
        /// GetLessonSchedulesCompleted; without subscribers it returns without doing anything.
        /// </summary>
        private void OnGetLessonSchedulesCompleted(object state) {
            if ((this.GetLessonSchedulesCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLessonSchedulesCompleted(this, new GetLessonSchedulesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts GetLessonSchedules with no user state attached.
        /// </summary>
        public void GetLessonSchedulesAsync(GetLessonSchedulesRequest request) {
            this.GetLessonSchedulesAsync(request, null);
        }
        
        /// <summary>
        /// Returns at once. The reply, or the error if the call fails, comes back through
        /// GetLessonSchedulesCompleted on the thread context that was current when this was called.
        /// </summary>
        public void GetLessonSchedulesAsync(GetLessonSchedulesRequest request, object userState) {
            if ((this.onBeginGetLessonSchedulesDelegate == null)) {
                this.onBeginGetLessonSchedulesDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetLessonSchedules);
            }
            if ((this.onEndGetLessonSchedulesDelegate == null)) {
                this.onEndGetLessonSchedulesDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetLessonSchedules);
            }
            if ((this.onGetLessonSchedulesCompletedDelegate == null)) {
                this.onGetLessonSchedulesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLessonSchedulesCompleted);
            }
            // The cached delegates let repeated calls share one set of instances. The request is
            // wrapped so that OnBeginGetLessonSchedules can find it at index 0.
            base.InvokeAsync(this.onBeginGetLessonSchedulesDelegate, new object[] {
                    request}, this.onEndGetLessonSchedulesDelegate, this.onGetLessonSchedulesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts SendNotification on the channel and returns the pending IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginSendNotification(SendNotificationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendNotification(request, callback, asyncState);
        }
        
        /// <summary>
        /// The reply type of this operation is named SendNotification, the same as the operation.
        /// The method blocks until the reply arrives and throws if the service faulted.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendNotification IMobileCMSService.EndSendNotification(System.IAsyncResult result) {
            return base.Channel.EndSendNotification(result);
        }
        
        /// <summary>
        /// Takes the SendNotificationRequest from slot 0 of the array that SendNotificationAsync
        /// built.
        /// </summary>
        private System.IAsyncResult OnBeginSendNotification(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SendNotificationRequest inValue = ((SendNotificationRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginSendNotification(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Stores the SendNotification reply as the only element of the results array.
        /// </summary>
        private object[] OnEndSendNotification(System.IAsyncResult result) {
            SendNotification retVal = ((IMobileCMSService)(this)).EndSendNotification(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SendNotificationCompleted with the typed event args when at least one handler is
        /// attached; otherwise the reply is discarded.
        /// </summary>
        private void OnSendNotificationCompleted(object state) {
            if ((this.SendNotificationCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendNotificationCompleted(this, new SendNotificationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Sends without user state; the handler's e.UserState is null.
        /// </summary>
        public void SendNotificationAsync(SendNotificationRequest request) {
            this.SendNotificationAsync(request, null);
        }
        
        /// <summary>
        /// Queues the notification request without blocking; completion is reported only through
        /// SendNotificationCompleted.
        /// </summary>
        public void SendNotificationAsync(SendNotificationRequest request, object userState) {
            if ((this.onBeginSendNotificationDelegate == null)) {
                this.onBeginSendNotificationDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginSendNotification);
            }
            if ((this.onEndSendNotificationDelegate == null)) {
                this.onEndSendNotificationDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndSendNotification);
            }
            if ((this.onSendNotificationCompletedDelegate == null)) {
                this.onSendNotificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendNotificationCompleted);
            }
            // InvokeAsync calls OnBeginSendNotification now, OnEndSendNotification when the reply
            // is in, and then posts OnSendNotificationCompleted.
            base.InvokeAsync(this.onBeginSendNotificationDelegate, new object[] {
                    request}, this.onEndSendNotificationDelegate, this.onSendNotificationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards a SaveContentRequest to the channel; the returned IAsyncResult must later go to
        /// EndSaveContent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginSaveContent(SaveContentRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveContent(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the SaveContentResponse for the matching BeginSaveContent; it throws if the save
        /// faulted on the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveContentResponse IMobileCMSService.EndSaveContent(System.IAsyncResult result) {
            return base.Channel.EndSaveContent(result);
        }
        
        /// <summary>
        /// Unpacks the SaveContentRequest that SaveContentAsync put at index 0 and starts the save
        /// through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginSaveContent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SaveContentRequest inValue = ((SaveContentRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginSaveContent(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the SaveContentResponse into the one-element array that ClientBase expects back
        /// from an End delegate.
        /// </summary>
        private object[] OnEndSaveContent(System.IAsyncResult result) {
            SaveContentResponse retVal = ((IMobileCMSService)(this)).EndSaveContent(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Marshalled back to the caller's context by InvokeAsync. It copies Results, Error,
        /// Cancelled and UserState into SaveContentCompletedEventArgs and raises the event.
        /// </summary>
        private void OnSaveContentCompleted(object state) {
            if ((this.SaveContentCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveContentCompleted(this, new SaveContentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload for callers that do not need to correlate replies; the user state is null.
        /// </summary>
        public void SaveContentAsync(SaveContentRequest request) {
            this.SaveContentAsync(request, null);
        }
        
        /// <summary>
        /// Starts the save and returns; the outcome arrives only on SaveContentCompleted.
        /// </summary>
        public void SaveContentAsync(SaveContentRequest request, object userState) {
            if ((this.onBeginSaveContentDelegate == null)) {
                this.onBeginSaveContentDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginSaveContent);
            }
            if ((this.onEndSaveContentDelegate == null)) {
                this.onEndSaveContentDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndSaveContent);
            }
            if ((this.onSaveContentCompletedDelegate == null)) {
                this.onSaveContentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveContentCompleted);
            }
            // The save request rides in a one-element array; InvokeAsync drives the three cached
            // delegates in Begin, End, completion order.
            base.InvokeAsync(this.onBeginSaveContentDelegate, new object[] {
                    request}, this.onEndSaveContentDelegate, this.onSaveContentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins SaveUserAccount on the channel and returns immediately.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginSaveUserAccount(SaveUserAccountRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveUserAccount(request, callback, asyncState);
        }
        
        /// <summary>
        /// Ends SaveUserAccount and returns its SaveUserAccountResponse, blocking if the reply is
        /// still pending.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveUserAccountResponse IMobileCMSService.EndSaveUserAccount(System.IAsyncResult result) {
            return base.Channel.EndSaveUserAccount(result);
        }
        
        /// <summary>
        /// Reads the SaveUserAccountRequest from inValues[0], which SaveUserAccountAsync filled.
        /// </summary>
        private System.IAsyncResult OnBeginSaveUserAccount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SaveUserAccountRequest inValue = ((SaveUserAccountRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginSaveUserAccount(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the SaveUserAccountResponse so it reaches the completion callback as e.Results.
        /// </summary>
        private object[] OnEndSaveUserAccount(System.IAsyncResult result) {
            SaveUserAccountResponse retVal = ((IMobileCMSService)(this)).EndSaveUserAccount(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveUserAccountCompleted with typed args; it does nothing when no handler is
        /// attached.
        /// </summary>
        private void OnSaveUserAccountCompleted(object state) {
            if ((this.SaveUserAccountCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveUserAccountCompleted(this, new SaveUserAccountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the two-argument overload with a null user state.
        /// </summary>
        public void SaveUserAccountAsync(SaveUserAccountRequest request) {
            this.SaveUserAccountAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking save of a user account; the result or error is delivered through
        /// SaveUserAccountCompleted.
        /// </summary>
        public void SaveUserAccountAsync(SaveUserAccountRequest request, object userState) {
            if ((this.onBeginSaveUserAccountDelegate == null)) {
                this.onBeginSaveUserAccountDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginSaveUserAccount);
            }
            if ((this.onEndSaveUserAccountDelegate == null)) {
                this.onEndSaveUserAccountDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndSaveUserAccount);
            }
            if ((this.onSaveUserAccountCompletedDelegate == null)) {
                this.onSaveUserAccountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUserAccountCompleted);
            }
            // Starts the operation through ClientBase with this operation's cached delegates and
            // the caller's user state.
            base.InvokeAsync(this.onBeginSaveUserAccountDelegate, new object[] {
                    request}, this.onEndSaveUserAccountDelegate, this.onSaveUserAccountCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts AddContentItem on the channel; unlike most operations here, its End member
        /// returns a plain bool.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginAddContentItem(AddContentItemRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddContentItem(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the boolean reply of AddContentItem for the IAsyncResult that
        /// BeginAddContentItem produced; faults surface as exceptions.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IMobileCMSService.EndAddContentItem(System.IAsyncResult result) {
            return base.Channel.EndAddContentItem(result);
        }
        
        /// <summary>
        /// Takes the AddContentItemRequest from slot 0 and starts the call through the explicit
        /// interface member.
        /// </summary>
        private System.IAsyncResult OnBeginAddContentItem(object[] inValues, System.AsyncCallback callback, object asyncState) {
            AddContentItemRequest inValue = ((AddContentItemRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginAddContentItem(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool into the results array. For example, a true reply becomes an object[] of
        /// length 1 holding a boxed true, which OnAddContentItemCompleted passes on as e.Results.
        /// </summary>
        private object[] OnEndAddContentItem(System.IAsyncResult result) {
            // A failed call never gets here with a value, because the End call throws first and
            // ClientBase records that exception as the error.
            bool retVal = ((IMobileCMSService)(this)).EndAddContentItem(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Wraps the completion data in AddContentItemCompletedEventArgs and raises
        /// AddContentItemCompleted if anyone is listening.
        /// </summary>
        private void OnAddContentItemCompleted(object state) {
            if ((this.AddContentItemCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.AddContentItemCompleted(this, new AddContentItemCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Adds a content item with a null user state.
        /// </summary>
        public void AddContentItemAsync(AddContentItemRequest request) {
            this.AddContentItemAsync(request, null);
        }
        
        /// <summary>
        /// Starts AddContentItem without blocking; the boolean outcome comes back through
        /// AddContentItemCompleted.
        /// </summary>
        public void AddContentItemAsync(AddContentItemRequest request, object userState) {
            if ((this.onBeginAddContentItemDelegate == null)) {
                this.onBeginAddContentItemDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginAddContentItem);
            }
            if ((this.onEndAddContentItemDelegate == null)) {
                this.onEndAddContentItemDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndAddContentItem);
            }
            if ((this.onAddContentItemCompletedDelegate == null)) {
                this.onAddContentItemCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddContentItemCompleted);
            }
            // Passes the request array and the cached delegates to InvokeAsync, which posts
            // OnAddContentItemCompleted when done.
            base.InvokeAsync(this.onBeginAddContentItemDelegate, new object[] {
                    request}, this.onEndAddContentItemDelegate, this.onAddContentItemCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts an UploadBlob exchange with the given UploadBlobRequest and returns the pending
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginUploadBlob(UploadBlobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadBlob(request, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the upload and returns the UploadBlobResponse; call it with the IAsyncResult
        /// from BeginUploadBlob.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadBlobResponse IMobileCMSService.EndUploadBlob(System.IAsyncResult result) {
            return base.Channel.EndUploadBlob(result);
        }
        
        /// <summary>
        /// Unpacks the UploadBlobRequest that UploadBlobAsync stored at index 0. The same request
        /// type also feeds UploadBlobSecure, but this path always calls BeginUploadBlob.
        /// </summary>
        private System.IAsyncResult OnBeginUploadBlob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UploadBlobRequest inValue = ((UploadBlobRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginUploadBlob(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Places the UploadBlobResponse in a one-element array for ClientBase.
        /// </summary>
        private object[] OnEndUploadBlob(System.IAsyncResult result) {
            UploadBlobResponse retVal = ((IMobileCMSService)(this)).EndUploadBlob(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns the untyped completion into UploadBlobCompletedEventArgs and raises
        /// UploadBlobCompleted on the caller's context.
        /// </summary>
        private void OnUploadBlobCompleted(object state) {
            if ((this.UploadBlobCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.UploadBlobCompleted(this, new UploadBlobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uploads without user state; the handler cannot tell concurrent uploads apart by
        /// e.UserState.
        /// </summary>
        public void UploadBlobAsync(UploadBlobRequest request) {
            this.UploadBlobAsync(request, null);
        }
        
        /// <summary>
        /// Starts the upload and returns at once; progress is not reported, only the final outcome
        /// through UploadBlobCompleted.
        /// </summary>
        public void UploadBlobAsync(UploadBlobRequest request, object userState) {
            if ((this.onBeginUploadBlobDelegate == null)) {
                this.onBeginUploadBlobDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginUploadBlob);
            }
            if ((this.onEndUploadBlobDelegate == null)) {
                this.onEndUploadBlobDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndUploadBlob);
            }
            if ((this.onUploadBlobCompletedDelegate == null)) {
                this.onUploadBlobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadBlobCompleted);
            }
            // InvokeAsync begins the upload with the request array and, on completion, calls
            // OnEndUploadBlob and posts OnUploadBlobCompleted.
            base.InvokeAsync(this.onBeginUploadBlobDelegate, new object[] {
                    request}, this.onEndUploadBlobDelegate, this.onUploadBlobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts AuthenticateAppUser on the channel with the given request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginAuthenticateAppUser(AuthenticateAppUserRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAuthenticateAppUser(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the AuthenticateAppUserResult for the matching Begin call, or throws on a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AuthenticateAppUserResult IMobileCMSService.EndAuthenticateAppUser(System.IAsyncResult result) {
            return base.Channel.EndAuthenticateAppUser(result);
        }
        
        /// <summary>
        /// Reads the AuthenticateAppUserRequest from inValues[0] and starts the call through the
        /// interface.
        /// </summary>
        private System.IAsyncResult OnBeginAuthenticateAppUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            AuthenticateAppUserRequest inValue = ((AuthenticateAppUserRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginAuthenticateAppUser(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the authentication result as the single element of the results array.
        /// </summary>
        private object[] OnEndAuthenticateAppUser(System.IAsyncResult result) {
            AuthenticateAppUserResult retVal = ((IMobileCMSService)(this)).EndAuthenticateAppUser(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises AuthenticateAppUserCompleted with typed args built from ClientBase's completion
        /// data, provided a handler is attached.
        /// </summary>
        private void OnAuthenticateAppUserCompleted(object state) {
            if ((this.AuthenticateAppUserCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.AuthenticateAppUserCompleted(this, new AuthenticateAppUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Authenticates with a null user state.
        /// </summary>
        public void AuthenticateAppUserAsync(AuthenticateAppUserRequest request) {
            this.AuthenticateAppUserAsync(request, null);
        }
        
        /// <summary>
        /// Starts authentication and returns; the result arrives on AuthenticateAppUserCompleted,
        /// on the context that called this.
        /// </summary>
        public void AuthenticateAppUserAsync(AuthenticateAppUserRequest request, object userState) {
            if ((this.onBeginAuthenticateAppUserDelegate == null)) {
                this.onBeginAuthenticateAppUserDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginAuthenticateAppUser);
            }
            if ((this.onEndAuthenticateAppUserDelegate == null)) {
                this.onEndAuthenticateAppUserDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndAuthenticateAppUser);
            }
            if ((this.onAuthenticateAppUserCompletedDelegate == null)) {
                this.onAuthenticateAppUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAuthenticateAppUserCompleted);
            }
            // The three cached delegates and the request array go to InvokeAsync, which runs
            // Begin, then End, then posts the completion callback.
            base.InvokeAsync(this.onBeginAuthenticateAppUserDelegate, new object[] {
                    request}, this.onEndAuthenticateAppUserDelegate, this.onAuthenticateAppUserCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts ValidateSession on the channel and returns the pending IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginValidateSession(ValidateSessionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateSession(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ValidateSessionResult for the IAsyncResult from BeginValidateSession; it
        /// blocks until the reply arrives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValidateSessionResult IMobileCMSService.EndValidateSession(System.IAsyncResult result) {
            return base.Channel.EndValidateSession(result);
        }
        
        /// <summary>
        /// Reads the ValidateSessionRequest from slot 0 of the inValues array and starts the call
        /// through the explicit interface member.
        /// </summary>
        private System.IAsyncResult OnBeginValidateSession(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ValidateSessionRequest inValue = ((ValidateSessionRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginValidateSession(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ValidateSessionResult in a one-element array, the shape ClientBase expects
        /// from an End delegate.
        /// </summary>
        private object[] OnEndValidateSession(System.IAsyncResult result) {
            ValidateSessionResult retVal = ((IMobileCMSService)(this)).EndValidateSession(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SetUserSettingsCompleted with SetUserSettingsCompletedEventArgs built from the
        /// posted completion data; it does nothing without subscribers.
        /// </summary>
        private void OnSetUserSettingsCompleted(object state) {
            if ((this.SetUserSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetUserSettingsCompleted(this, new SetUserSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Saves user settings with a null user state.
        /// </summary>
        public void SetUserSettingsAsync(SetUserSettingsRequest request) {
            this.SetUserSettingsAsync(request, null);
        }
        
        /// <summary>
        /// Starts SetUserSettings without blocking; the outcome is reported only through
        /// SetUserSettingsCompleted.
        /// </summary>
        public void SetUserSettingsAsync(SetUserSettingsRequest request, object userState) {
            if ((this.onBeginSetUserSettingsDelegate == null)) {
                this.onBeginSetUserSettingsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginSetUserSettings);
            }
            if ((this.onEndSetUserSettingsDelegate == null)) {
                this.onEndSetUserSettingsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndSetUserSettings);
            }
            if ((this.onSetUserSettingsCompletedDelegate == null)) {
                this.onSetUserSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetUserSettingsCompleted);
            }
            // InvokeAsync calls the Begin delegate with the request array, the End delegate on
            // reply, and posts OnSetUserSettingsCompleted.
            base.InvokeAsync(this.onBeginSetUserSettingsDelegate, new object[] {
                    request}, this.onEndSetUserSettingsDelegate, this.onSetUserSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards a GetUserSettingsRequest to the channel and returns immediately.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetUserSettings(GetUserSettingsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserSettings(request, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the GetUserSettingsResult; a fault from the service is thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUserSettingsResult IMobileCMSService.EndGetUserSettings(System.IAsyncResult result) {
            return base.Channel.EndGetUserSettings(result);
        }
        
        /// <summary>
        /// Unpacks the request that GetUserSettingsAsync placed at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetUserSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetUserSettingsRequest inValue = ((GetUserSettingsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetUserSettings(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the GetUserSettingsResult in the one-slot results array.
        /// </summary>
        private object[] OnEndGetUserSettings(System.IAsyncResult result) {
            GetUserSettingsResult retVal = ((IMobileCMSService)(this)).EndGetUserSettings(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds GetUserSettingsCompletedEventArgs and raises GetUserSettingsCompleted when a
        /// handler exists.
        /// </summary>
        private void OnGetUserSettingsCompleted(object state) {
            if ((this.GetUserSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUserSettingsCompleted(this, new GetUserSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Fetches user settings with no user state.
        /// </summary>
        public void GetUserSettingsAsync(GetUserSettingsRequest request) {
            this.GetUserSettingsAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking fetch; the settings or the error come back through
        /// GetUserSettingsCompleted.
        /// </summary>
        public void GetUserSettingsAsync(GetUserSettingsRequest request, object userState) {
            if ((this.onBeginGetUserSettingsDelegate == null)) {
                this.onBeginGetUserSettingsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetUserSettings);
            }
            if ((this.onEndGetUserSettingsDelegate == null)) {
                this.onEndGetUserSettingsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetUserSettings);
            }
            if ((this.onGetUserSettingsCompletedDelegate == null)) {
                this.onGetUserSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserSettingsCompleted);
            }
            // Starts the call through ClientBase with this operation's cached delegates.
            base.InvokeAsync(this.onBeginGetUserSettingsDelegate, new object[] {
                    request}, this.onEndGetUserSettingsDelegate, this.onGetUserSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins GetAppSections on the channel with the given request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetAppSections(GetAppSectionsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAppSections(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the GetAppSectionsResult once the reply is in; it throws on a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAppSectionsResult IMobileCMSService.EndGetAppSections(System.IAsyncResult result) {
            return base.Channel.EndGetAppSections(result);
        }
        
        /// <summary>
        /// Reads the GetAppSectionsRequest from inValues[0] and starts the exchange.
        /// </summary>
        private System.IAsyncResult OnBeginGetAppSections(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetAppSectionsRequest inValue = ((GetAppSectionsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetAppSections(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the sections result for delivery as e.Results.
        /// </summary>
        private object[] OnEndGetAppSections(System.IAsyncResult result) {
            GetAppSectionsResult retVal = ((IMobileCMSService)(this)).EndGetAppSections(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAppSectionsCompleted with typed args on the context captured when the call
        /// started.
        /// </summary>
        private void OnGetAppSectionsCompleted(object state) {
            if ((this.GetAppSectionsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAppSectionsCompleted(this, new GetAppSectionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Requests app sections with a null user state.
        /// </summary>
        public void GetAppSectionsAsync(GetAppSectionsRequest request) {
            this.GetAppSectionsAsync(request, null);
        }
        
        /// <summary>
        /// Returns immediately; GetAppSectionsCompleted later carries the sections or the failure.
        /// </summary>
        public void GetAppSectionsAsync(GetAppSectionsRequest request, object userState) {
            if ((this.onBeginGetAppSectionsDelegate == null)) {
                this.onBeginGetAppSectionsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetAppSections);
            }
            if ((this.onEndGetAppSectionsDelegate == null)) {
                this.onEndGetAppSectionsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetAppSections);
            }
            if ((this.onGetAppSectionsCompletedDelegate == null)) {
                this.onGetAppSectionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAppSectionsCompleted);
            }
            // Hands the one-element request array and the cached delegates to InvokeAsync.
            base.InvokeAsync(this.onBeginGetAppSectionsDelegate, new object[] {
                    request}, this.onEndGetAppSectionsDelegate, this.onGetAppSectionsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts GetPlaylistVideos on the channel and returns the pending IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetPlaylistVideos(GetPlaylistVideosRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPlaylistVideos(request, callback, asyncState);
        }
        
        /// <summary>
        /// Completes GetPlaylistVideos and returns its result; pass the IAsyncResult from the
        /// matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPlaylistVideosResult IMobileCMSService.EndGetPlaylistVideos(System.IAsyncResult result) {
            return base.Channel.EndGetPlaylistVideos(result);
        }
        
        /// <summary>
        /// Unpacks the GetPlaylistVideosRequest that GetPlaylistVideosAsync stored in slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetPlaylistVideos(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetPlaylistVideosRequest inValue = ((GetPlaylistVideosRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetPlaylistVideos(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Places the GetPlaylistVideosResult into the results array for ClientBase.
        /// </summary>
        private object[] OnEndGetPlaylistVideos(System.IAsyncResult result) {
            GetPlaylistVideosResult retVal = ((IMobileCMSService)(this)).EndGetPlaylistVideos(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetPlaylistVideosCompleted with the typed args, or does nothing if no one
        /// subscribed.
        /// </summary>
        private void OnGetPlaylistVideosCompleted(object state) {
            if ((this.GetPlaylistVideosCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPlaylistVideosCompleted(this, new GetPlaylistVideosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Requests playlist videos without user state.
        /// </summary>
        public void GetPlaylistVideosAsync(GetPlaylistVideosRequest request) {
            this.GetPlaylistVideosAsync(request, null);
        }
        
        /// <summary>
        /// Starts the request and returns; the reply is delivered only via
        /// GetPlaylistVideosCompleted.
        /// </summary>
        public void GetPlaylistVideosAsync(GetPlaylistVideosRequest request, object userState) {
            if ((this.onBeginGetPlaylistVideosDelegate == null)) {
                this.onBeginGetPlaylistVideosDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetPlaylistVideos);
            }
            if ((this.onEndGetPlaylistVideosDelegate == null)) {
                this.onEndGetPlaylistVideosDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetPlaylistVideos);
            }
            if ((this.onGetPlaylistVideosCompletedDelegate == null)) {
                this.onGetPlaylistVideosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPlaylistVideosCompleted);
            }
            // InvokeAsync drives OnBeginGetPlaylistVideos, OnEndGetPlaylistVideos and then
            // OnGetPlaylistVideosCompleted in that order.
            base.InvokeAsync(this.onBeginGetPlaylistVideosDelegate, new object[] {
                    request}, this.onEndGetPlaylistVideosDelegate, this.onGetPlaylistVideosCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts SendResetPasswordToken on the channel with the given request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginSendResetPasswordToken(SendResetPasswordTokenRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendResetPasswordToken(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the SendResetPasswordTokenResult or throws if the service faulted.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendResetPasswordTokenResult IMobileCMSService.EndSendResetPasswordToken(System.IAsyncResult result) {
            return base.Channel.EndSendResetPasswordToken(result);
        }
        
        /// <summary>
        /// Reads the request from inValues[0], where SendResetPasswordTokenAsync put it.
        /// </summary>
        private System.IAsyncResult OnBeginSendResetPasswordToken(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SendResetPasswordTokenRequest inValue = ((SendResetPasswordTokenRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginSendResetPasswordToken(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the token-send result as the single element of the results array.
        /// </summary>
        private object[] OnEndSendResetPasswordToken(System.IAsyncResult result) {
            SendResetPasswordTokenResult retVal = ((IMobileCMSService)(this)).EndSendResetPasswordToken(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SendResetPasswordTokenCompleted with typed args when a handler is attached.
        /// </summary>
        private void OnSendResetPasswordTokenCompleted(object state) {
            if ((this.SendResetPasswordTokenCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendResetPasswordTokenCompleted(this, new SendResetPasswordTokenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Sends the reset token request with a null user state.
        /// </summary>
        public void SendResetPasswordTokenAsync(SendResetPasswordTokenRequest request) {
            this.SendResetPasswordTokenAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking; the outcome arrives on SendResetPasswordTokenCompleted on the caller's
        /// context.
        /// </summary>
        public void SendResetPasswordTokenAsync(SendResetPasswordTokenRequest request, object userState) {
            if ((this.onBeginSendResetPasswordTokenDelegate == null)) {
                this.onBeginSendResetPasswordTokenDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginSendResetPasswordToken);
            }
            if ((this.onEndSendResetPasswordTokenDelegate == null)) {
                this.onEndSendResetPasswordTokenDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndSendResetPasswordToken);
            }
            if ((this.onSendResetPasswordTokenCompletedDelegate == null)) {
                this.onSendResetPasswordTokenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendResetPasswordTokenCompleted);
            }
            // Passes the request array, the cached delegates and userState to InvokeAsync.
            base.InvokeAsync(this.onBeginSendResetPasswordTokenDelegate, new object[] {
                    request}, this.onEndSendResetPasswordTokenDelegate, this.onSendResetPasswordTokenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins ResetPassword on the channel and returns the pending IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginResetPassword(ResetPasswordRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginResetPassword(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ResetPasswordResult for the matching BeginResetPassword call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResetPasswordResult IMobileCMSService.EndResetPassword(System.IAsyncResult result) {
            return base.Channel.EndResetPassword(result);
        }
        
        /// <summary>
        /// Unpacks the ResetPasswordRequest from slot 0 and starts the call through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginResetPassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ResetPasswordRequest inValue = ((ResetPasswordRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginResetPassword(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the ResetPasswordResult into the one-element results array.
        /// </summary>
        private object[] OnEndResetPassword(System.IAsyncResult result) {
            ResetPasswordResult retVal = ((IMobileCMSService)(this)).EndResetPassword(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds ResetPasswordCompletedEventArgs from the posted data and raises
        /// ResetPasswordCompleted if anyone listens.
        /// </summary>
        private void OnResetPasswordCompleted(object state) {
            if ((this.ResetPasswordCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.ResetPasswordCompleted(this, new ResetPasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Resets the password with no user state attached.
        /// </summary>
        public void ResetPasswordAsync(ResetPasswordRequest request) {
            this.ResetPasswordAsync(request, null);
        }
        
        /// <summary>
        /// Starts ResetPassword and returns; only ResetPasswordCompleted reports success or
        /// failure.
        /// </summary>
        public void ResetPasswordAsync(ResetPasswordRequest request, object userState) {
            if ((this.onBeginResetPasswordDelegate == null)) {
                this.onBeginResetPasswordDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginResetPassword);
            }
            if ((this.onEndResetPasswordDelegate == null)) {
                this.onEndResetPasswordDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndResetPassword);
            }
            if ((this.onResetPasswordCompletedDelegate == null)) {
                this.onResetPasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnResetPasswordCompleted);
            }
            // InvokeAsync calls Begin with the request array, End on reply, then posts the
            // completion callback.
            base.InvokeAsync(this.onBeginResetPasswordDelegate, new object[] {
                    request}, this.onEndResetPasswordDelegate, this.onResetPasswordCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards a RegisterThirdPartyDataRequest to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginRegisterThirdPartyData(RegisterThirdPartyDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegisterThirdPartyData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the RegisterThirdPartyDataResult; service faults are thrown from this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RegisterThirdPartyDataResult IMobileCMSService.EndRegisterThirdPartyData(System.IAsyncResult result) {
            return base.Channel.EndRegisterThirdPartyData(result);
        }
        
        /// <summary>
        /// Reads the request that RegisterThirdPartyDataAsync placed at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginRegisterThirdPartyData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RegisterThirdPartyDataRequest inValue = ((RegisterThirdPartyDataRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginRegisterThirdPartyData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the registration result for ClientBase's completion data.
        /// </summary>
        private object[] OnEndRegisterThirdPartyData(System.IAsyncResult result) {
            RegisterThirdPartyDataResult retVal = ((IMobileCMSService)(this)).EndRegisterThirdPartyData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises RegisterThirdPartyDataCompleted with typed args, or does nothing when there is no
        /// subscriber.
        /// </summary>
        private void OnRegisterThirdPartyDataCompleted(object state) {
            if ((this.RegisterThirdPartyDataCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.RegisterThirdPartyDataCompleted(this, new RegisterThirdPartyDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Registers third-party data with a null user state.
        /// </summary>
        public void RegisterThirdPartyDataAsync(RegisterThirdPartyDataRequest request) {
            this.RegisterThirdPartyDataAsync(request, null);
        }
        
        /// <summary>
        /// Returns at once; the outcome is reported through RegisterThirdPartyDataCompleted.
        /// </summary>
        public void RegisterThirdPartyDataAsync(RegisterThirdPartyDataRequest request, object userState) {
            if ((this.onBeginRegisterThirdPartyDataDelegate == null)) {
                this.onBeginRegisterThirdPartyDataDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginRegisterThirdPartyData);
            }
            if ((this.onEndRegisterThirdPartyDataDelegate == null)) {
                this.onEndRegisterThirdPartyDataDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndRegisterThirdPartyData);
            }
            if ((this.onRegisterThirdPartyDataCompletedDelegate == null)) {
                this.onRegisterThirdPartyDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegisterThirdPartyDataCompleted);
            }
            // Starts the call through InvokeAsync with the cached delegates.
            base.InvokeAsync(this.onBeginRegisterThirdPartyDataDelegate, new object[] {
                    request}, this.onEndRegisterThirdPartyDataDelegate, this.onRegisterThirdPartyDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts GetInsurancePolicies on the channel and returns immediately.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetInsurancePolicies(GetInsurancePoliciesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInsurancePolicies(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the GetInsurancePoliciesResult, blocking if the reply is still pending.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetInsurancePoliciesResult IMobileCMSService.EndGetInsurancePolicies(System.IAsyncResult result) {
            return base.Channel.EndGetInsurancePolicies(result);
        }
        
        /// <summary>
        /// Unpacks the GetInsurancePoliciesRequest from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBeginGetInsurancePolicies(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetInsurancePoliciesRequest inValue = ((GetInsurancePoliciesRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetInsurancePolicies(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the policies result into the single-slot results array.
        /// </summary>
        private object[] OnEndGetInsurancePolicies(System.IAsyncResult result) {
            GetInsurancePoliciesResult retVal = ((IMobileCMSService)(this)).EndGetInsurancePolicies(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetInsurancePoliciesCompleted on the captured context with typed args when a
        /// handler exists.
        /// </summary>
        private void OnGetInsurancePoliciesCompleted(object state) {
            if ((this.GetInsurancePoliciesCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInsurancePoliciesCompleted(this, new GetInsurancePoliciesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Requests policies with a null user state.
        /// </summary>
        public void GetInsurancePoliciesAsync(GetInsurancePoliciesRequest request) {
            this.GetInsurancePoliciesAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking request; GetInsurancePoliciesCompleted carries the reply or the error.
        /// </summary>
        public void GetInsurancePoliciesAsync(GetInsurancePoliciesRequest request, object userState) {
            if ((this.onBeginGetInsurancePoliciesDelegate == null)) {
                this.onBeginGetInsurancePoliciesDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetInsurancePolicies);
            }
            if ((this.onEndGetInsurancePoliciesDelegate == null)) {
                this.onEndGetInsurancePoliciesDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetInsurancePolicies);
            }
            if ((this.onGetInsurancePoliciesCompletedDelegate == null)) {
                this.onGetInsurancePoliciesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInsurancePoliciesCompleted);
            }
            // Passes the request and the cached delegates to InvokeAsync, which runs them in
            // Begin, End, completion order.
            base.InvokeAsync(this.onBeginGetInsurancePoliciesDelegate, new object[] {
                    request}, this.onEndGetInsurancePoliciesDelegate, this.onGetInsurancePoliciesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins GetInsuranceProductDetails on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetInsuranceProductDetails(GetInsuranceProductDetailsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInsuranceProductDetails(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the GetInsuranceProductDetailsResult for the matching Begin call; it throws on a
        /// fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetInsuranceProductDetailsResult IMobileCMSService.EndGetInsuranceProductDetails(System.IAsyncResult result) {
            return base.Channel.EndGetInsuranceProductDetails(result);
        }
        
        /// <summary>
        /// Reads the request that GetInsuranceProductDetailsAsync stored in slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetInsuranceProductDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetInsuranceProductDetailsRequest inValue = ((GetInsuranceProductDetailsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetInsuranceProductDetails(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the product-details result as e.Results[0] for the completion handler.
        /// </summary>
        private object[] OnEndGetInsuranceProductDetails(System.IAsyncResult result) {
            GetInsuranceProductDetailsResult retVal = ((IMobileCMSService)(this)).EndGetInsuranceProductDetails(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetInsuranceProductDetailsCompleted with typed args if a subscriber is attached.
        /// </summary>
        private void OnGetInsuranceProductDetailsCompleted(object state) {
            if ((this.GetInsuranceProductDetailsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInsuranceProductDetailsCompleted(this, new GetInsuranceProductDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Requests product details without user state.
        /// </summary>
        public void GetInsuranceProductDetailsAsync(GetInsuranceProductDetailsRequest request) {
            this.GetInsuranceProductDetailsAsync(request, null);
        }
        
        /// <summary>
        /// Starts the request and returns; the reply comes only through
        /// GetInsuranceProductDetailsCompleted.
        /// </summary>
        public void GetInsuranceProductDetailsAsync(GetInsuranceProductDetailsRequest request, object userState) {
            if ((this.onBeginGetInsuranceProductDetailsDelegate == null)) {
                this.onBeginGetInsuranceProductDetailsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetInsuranceProductDetails);
            }
            if ((this.onEndGetInsuranceProductDetailsDelegate == null)) {
                this.onEndGetInsuranceProductDetailsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetInsuranceProductDetails);
            }
            if ((this.onGetInsuranceProductDetailsCompletedDelegate == null)) {
                this.onGetInsuranceProductDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInsuranceProductDetailsCompleted);
            }
            // InvokeAsync uses this operation's three cached delegates and the one-element request
            // array.
            base.InvokeAsync(this.onBeginGetInsuranceProductDetailsDelegate, new object[] {
                    request}, this.onEndGetInsuranceProductDetailsDelegate, this.onGetInsuranceProductDetailsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts GetAssuranceInvoices on the channel with the given request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetAssuranceInvoices(GetAssuranceInvoicesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAssuranceInvoices(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the GetAssuranceInvoicesResult or throws if the service faulted.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAssuranceInvoicesResult IMobileCMSService.EndGetAssuranceInvoices(System.IAsyncResult result) {
            return base.Channel.EndGetAssuranceInvoices(result);
        }
        
        /// <summary>
        /// Unpacks the GetAssuranceInvoicesRequest from inValues[0] and starts the exchange.
        /// </summary>
        private System.IAsyncResult OnBeginGetAssuranceInvoices(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetAssuranceInvoicesRequest inValue = ((GetAssuranceInvoicesRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetAssuranceInvoices(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Places the invoices result in the one-element results array.
        /// </summary>
        private object[] OnEndGetAssuranceInvoices(System.IAsyncResult result) {
            GetAssuranceInvoicesResult retVal = ((IMobileCMSService)(this)).EndGetAssuranceInvoices(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAssuranceInvoicesCompleted with typed args built from the posted completion
        /// data.
        /// </summary>
        private void OnGetAssuranceInvoicesCompleted(object state) {
            if ((this.GetAssuranceInvoicesCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAssuranceInvoicesCompleted(this, new GetAssuranceInvoicesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the two-argument overload with a null user state.
        /// </summary>
        public void GetAssuranceInvoicesAsync(GetAssuranceInvoicesRequest request) {
            this.GetAssuranceInvoicesAsync(request, null);
        }
        
        /// <summary>
        /// Raises WebshopGetArticlesCompleted with WebshopGetArticlesCompletedEventArgs when a
        /// handler is attached; without one the reply is dropped.
        /// </summary>
        private void OnWebshopGetArticlesCompleted(object state) {
            if ((this.WebshopGetArticlesCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.WebshopGetArticlesCompleted(this, new WebshopGetArticlesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Requests webshop articles with no user state.
        /// </summary>
        public void WebshopGetArticlesAsync(WebshopGetArticlesRequest request) {
            this.WebshopGetArticlesAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking; the article list or the error arrives on WebshopGetArticlesCompleted.
        /// </summary>
        public void WebshopGetArticlesAsync(WebshopGetArticlesRequest request, object userState) {
            if ((this.onBeginWebshopGetArticlesDelegate == null)) {
                this.onBeginWebshopGetArticlesDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginWebshopGetArticles);
            }
            if ((this.onEndWebshopGetArticlesDelegate == null)) {
                this.onEndWebshopGetArticlesDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndWebshopGetArticles);
            }
            if ((this.onWebshopGetArticlesCompletedDelegate == null)) {
                this.onWebshopGetArticlesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnWebshopGetArticlesCompleted);
            }
            // InvokeAsync begins the call with the request array, ends it on reply, and posts
            // OnWebshopGetArticlesCompleted.
            base.InvokeAsync(this.onBeginWebshopGetArticlesDelegate, new object[] {
                    request}, this.onEndWebshopGetArticlesDelegate, this.onWebshopGetArticlesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins WebshopSavePerson on the channel and returns the pending IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginWebshopSavePerson(WebshopSavePersonRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginWebshopSavePerson(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the WebshopSavePersonResult for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WebshopSavePersonResult IMobileCMSService.EndWebshopSavePerson(System.IAsyncResult result) {
            return base.Channel.EndWebshopSavePerson(result);
        }
        
        /// <summary>
        /// Reads the WebshopSavePersonRequest from slot 0 of the inValues array.
        /// </summary>
        private System.IAsyncResult OnBeginWebshopSavePerson(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WebshopSavePersonRequest inValue = ((WebshopSavePersonRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginWebshopSavePerson(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the save result for ClientBase.
        /// </summary>
        private object[] OnEndWebshopSavePerson(System.IAsyncResult result) {
            WebshopSavePersonResult retVal = ((IMobileCMSService)(this)).EndWebshopSavePerson(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises WebshopSavePersonCompleted with typed args when someone listens.
        /// </summary>
        private void OnWebshopSavePersonCompleted(object state) {
            if ((this.WebshopSavePersonCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.WebshopSavePersonCompleted(this, new WebshopSavePersonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Saves the person with a null user state.
        /// </summary>
        public void WebshopSavePersonAsync(WebshopSavePersonRequest request) {
            this.WebshopSavePersonAsync(request, null);
        }
        
        /// <summary>
        /// Starts the save and returns; the outcome is reported through WebshopSavePersonCompleted.
        /// </summary>
        public void WebshopSavePersonAsync(WebshopSavePersonRequest request, object userState) {
            if ((this.onBeginWebshopSavePersonDelegate == null)) {
                this.onBeginWebshopSavePersonDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginWebshopSavePerson);
            }
            if ((this.onEndWebshopSavePersonDelegate == null)) {
                this.onEndWebshopSavePersonDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndWebshopSavePerson);
            }
            if ((this.onWebshopSavePersonCompletedDelegate == null)) {
                this.onWebshopSavePersonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnWebshopSavePersonCompleted);
            }
            // Hands the request array and the cached delegates to InvokeAsync.
            base.InvokeAsync(this.onBeginWebshopSavePersonDelegate, new object[] {
                    request}, this.onEndWebshopSavePersonDelegate, this.onWebshopSavePersonCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts WebshopRecalculateBasket on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginWebshopRecalculateBasket(WebshopRecalculateBasketRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginWebshopRecalculateBasket(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the WebshopRecalculateBasketResult, or throws on a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WebshopRecalculateBasketResult IMobileCMSService.EndWebshopRecalculateBasket(System.IAsyncResult result) {
            return base.Channel.EndWebshopRecalculateBasket(result);
        }
        
        /// <summary>
        /// Unpacks the basket request that WebshopRecalculateBasketAsync put at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginWebshopRecalculateBasket(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WebshopRecalculateBasketRequest inValue = ((WebshopRecalculateBasketRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginWebshopRecalculateBasket(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the recalculation result into the one-slot results array.
        /// </summary>
        private object[] OnEndWebshopRecalculateBasket(System.IAsyncResult result) {
            WebshopRecalculateBasketResult retVal = ((IMobileCMSService)(this)).EndWebshopRecalculateBasket(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises WebshopRecalculateBasketCompleted on the caller's context with typed args, if
        /// subscribed.
        /// </summary>
        private void OnWebshopRecalculateBasketCompleted(object state) {
            if ((this.WebshopRecalculateBasketCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.WebshopRecalculateBasketCompleted(this, new WebshopRecalculateBasketCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Recalculates the basket with a null user state.
        /// </summary>
        public void WebshopRecalculateBasketAsync(WebshopRecalculateBasketRequest request) {
            this.WebshopRecalculateBasketAsync(request, null);
        }
        
        /// <summary>
        /// Returns immediately; the recalculated basket or the error arrives on
        /// WebshopRecalculateBasketCompleted.
        /// </summary>
        public void WebshopRecalculateBasketAsync(WebshopRecalculateBasketRequest request, object userState) {
            if ((this.onBeginWebshopRecalculateBasketDelegate == null)) {
                this.onBeginWebshopRecalculateBasketDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginWebshopRecalculateBasket);
            }
            if ((this.onEndWebshopRecalculateBasketDelegate == null)) {
                this.onEndWebshopRecalculateBasketDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndWebshopRecalculateBasket);
            }
            if ((this.onWebshopRecalculateBasketCompletedDelegate == null)) {
                this.onWebshopRecalculateBasketCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnWebshopRecalculateBasketCompleted);
            }
            // InvokeAsync calls this operation's Begin, End and completion delegates in that
            // order.
            base.InvokeAsync(this.onBeginWebshopRecalculateBasketDelegate, new object[] {
                    request}, this.onEndWebshopRecalculateBasketDelegate, this.onWebshopRecalculateBasketCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins WebshopValidateBasket on the channel with the given request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginWebshopValidateBasket(WebshopValidateBasketRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginWebshopValidateBasket(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the WebshopValidateBasketResult for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WebshopValidateBasketResult IMobileCMSService.EndWebshopValidateBasket(System.IAsyncResult result) {
            return base.Channel.EndWebshopValidateBasket(result);
        }
        
        /// <summary>
        /// Reads the validation request from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBeginWebshopValidateBasket(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WebshopValidateBasketRequest inValue = ((WebshopValidateBasketRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginWebshopValidateBasket(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the validation result as the single element of the results array.
        /// </summary>
        private object[] OnEndWebshopValidateBasket(System.IAsyncResult result) {
            WebshopValidateBasketResult retVal = ((IMobileCMSService)(this)).EndWebshopValidateBasket(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises WebshopValidateBasketCompleted with typed args when a handler is attached.
        /// </summary>
        private void OnWebshopValidateBasketCompleted(object state) {
            if ((this.WebshopValidateBasketCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.WebshopValidateBasketCompleted(this, new WebshopValidateBasketCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Validates the basket without user state.
        /// </summary>
        public void WebshopValidateBasketAsync(WebshopValidateBasketRequest request) {
            this.WebshopValidateBasketAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking validation; the outcome arrives through WebshopValidateBasketCompleted.
        /// </summary>
        public void WebshopValidateBasketAsync(WebshopValidateBasketRequest request, object userState) {
            if ((this.onBeginWebshopValidateBasketDelegate == null)) {
                this.onBeginWebshopValidateBasketDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginWebshopValidateBasket);
            }
            if ((this.onEndWebshopValidateBasketDelegate == null)) {
                this.onEndWebshopValidateBasketDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndWebshopValidateBasket);
            }
            if ((this.onWebshopValidateBasketCompletedDelegate == null)) {
                this.onWebshopValidateBasketCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnWebshopValidateBasketCompleted);
            }
            // Passes the request and the cached delegates to InvokeAsync.
            base.InvokeAsync(this.onBeginWebshopValidateBasketDelegate, new object[] {
                    request}, this.onEndWebshopValidateBasketDelegate, this.onWebshopValidateBasketCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts AddChatParticipants on the channel and returns at once.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginAddChatParticipants(AddChatParticipantsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddChatParticipants(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the AddChatParticipantsResult or throws on a service fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddChatParticipantsResult IMobileCMSService.EndAddChatParticipants(System.IAsyncResult result) {
            return base.Channel.EndAddChatParticipants(result);
        }
        
        /// <summary>
        /// Unpacks the AddChatParticipantsRequest from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginAddChatParticipants(object[] inValues, System.AsyncCallback callback, object asyncState) {
            AddChatParticipantsRequest inValue = ((AddChatParticipantsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginAddChatParticipants(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the result for delivery as e.Results.
        /// </summary>
        private object[] OnEndAddChatParticipants(System.IAsyncResult result) {
            AddChatParticipantsResult retVal = ((IMobileCMSService)(this)).EndAddChatParticipants(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises AddChatParticipantsCompleted with typed args, or does nothing without a
        /// subscriber.
        /// </summary>
        private void OnAddChatParticipantsCompleted(object state) {
            if ((this.AddChatParticipantsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.AddChatParticipantsCompleted(this, new AddChatParticipantsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Adds participants with a null user state.
        /// </summary>
        public void AddChatParticipantsAsync(AddChatParticipantsRequest request) {
            this.AddChatParticipantsAsync(request, null);
        }
        
        /// <summary>
        /// Starts the call and returns; completion is reported through
        /// AddChatParticipantsCompleted.
        /// </summary>
        public void AddChatParticipantsAsync(AddChatParticipantsRequest request, object userState) {
            if ((this.onBeginAddChatParticipantsDelegate == null)) {
                this.onBeginAddChatParticipantsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginAddChatParticipants);
            }
            if ((this.onEndAddChatParticipantsDelegate == null)) {
                this.onEndAddChatParticipantsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndAddChatParticipants);
            }
            if ((this.onAddChatParticipantsCompletedDelegate == null)) {
                this.onAddChatParticipantsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddChatParticipantsCompleted);
            }
            // InvokeAsync drives the three cached delegates with the one-element request array.
            base.InvokeAsync(this.onBeginAddChatParticipantsDelegate, new object[] {
                    request}, this.onEndAddChatParticipantsDelegate, this.onAddChatParticipantsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins AddProductsToBooking on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginAddProductsToBooking(AddProductsToBookingRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddProductsToBooking(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the AddProductsToBookingResult for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddProductsToBookingResult IMobileCMSService.EndAddProductsToBooking(System.IAsyncResult result) {
            return base.Channel.EndAddProductsToBooking(result);
        }
        
        /// <summary>
        /// Reads the request that AddProductsToBookingAsync stored at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginAddProductsToBooking(object[] inValues, System.AsyncCallback callback, object asyncState) {
            AddProductsToBookingRequest inValue = ((AddProductsToBookingRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginAddProductsToBooking(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the result in the one-element array expected by ClientBase.
        /// </summary>
        private object[] OnEndAddProductsToBooking(System.IAsyncResult result) {
            AddProductsToBookingResult retVal = ((IMobileCMSService)(this)).EndAddProductsToBooking(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises AddProductsToBookingCompleted with typed args on the captured context.
        /// </summary>
        private void OnAddProductsToBookingCompleted(object state) {
            if ((this.AddProductsToBookingCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.AddProductsToBookingCompleted(this, new AddProductsToBookingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Adds products with no user state.
        /// </summary>
        public void AddProductsToBookingAsync(AddProductsToBookingRequest request) {
            this.AddProductsToBookingAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking; the outcome arrives only via AddProductsToBookingCompleted.
        /// </summary>
        public void AddProductsToBookingAsync(AddProductsToBookingRequest request, object userState) {
            if ((this.onBeginAddProductsToBookingDelegate == null)) {
                this.onBeginAddProductsToBookingDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginAddProductsToBooking);
            }
            if ((this.onEndAddProductsToBookingDelegate == null)) {
                this.onEndAddProductsToBookingDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndAddProductsToBooking);
            }
            if ((this.onAddProductsToBookingCompletedDelegate == null)) {
                this.onAddProductsToBookingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddProductsToBookingCompleted);
            }
            // Starts the call through InvokeAsync with the cached delegates and the caller's
            // userState.
            base.InvokeAsync(this.onBeginAddProductsToBookingDelegate, new object[] {
                    request}, this.onEndAddProductsToBookingDelegate, this.onAddProductsToBookingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts BookSportivityLessonAndPresence on the channel with the given request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginBookSportivityLessonAndPresence(BookSportivityLessonAndPresenceRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginBookSportivityLessonAndPresence(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the BookSportivityLessonAndPresenceResult, or throws if the service faulted.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BookSportivityLessonAndPresenceResult IMobileCMSService.EndBookSportivityLessonAndPresence(System.IAsyncResult result) {
            return base.Channel.EndBookSportivityLessonAndPresence(result);
        }
        
        /// <summary>
        /// Unpacks the booking request from inValues[0] and starts the exchange through the
        /// interface.
        /// </summary>
        private System.IAsyncResult OnBeginBookSportivityLessonAndPresence(object[] inValues, System.AsyncCallback callback, object asyncState) {
            BookSportivityLessonAndPresenceRequest inValue = ((BookSportivityLessonAndPresenceRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginBookSportivityLessonAndPresence(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the booking result into the results array.
        /// </summary>
        private object[] OnEndBookSportivityLessonAndPresence(System.IAsyncResult result) {
            BookSportivityLessonAndPresenceResult retVal = ((IMobileCMSService)(this)).EndBookSportivityLessonAndPresence(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises BookSportivityLessonAndPresenceCompleted with typed args when a handler exists.
        /// </summary>
        private void OnBookSportivityLessonAndPresenceCompleted(object state) {
            if ((this.BookSportivityLessonAndPresenceCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.BookSportivityLessonAndPresenceCompleted(this, new BookSportivityLessonAndPresenceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Books with a null user state.
        /// </summary>
        public void BookSportivityLessonAndPresenceAsync(BookSportivityLessonAndPresenceRequest request) {
            this.BookSportivityLessonAndPresenceAsync(request, null);
        }
        
        /// <summary>
        /// Starts the booking and returns; success or failure arrives on
        /// BookSportivityLessonAndPresenceCompleted.
        /// </summary>
        public void BookSportivityLessonAndPresenceAsync(BookSportivityLessonAndPresenceRequest request, object userState) {
            if ((this.onBeginBookSportivityLessonAndPresenceDelegate == null)) {
                this.onBeginBookSportivityLessonAndPresenceDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginBookSportivityLessonAndPresence);
            }
            if ((this.onEndBookSportivityLessonAndPresenceDelegate == null)) {
                this.onEndBookSportivityLessonAndPresenceDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndBookSportivityLessonAndPresence);
            }
            if ((this.onBookSportivityLessonAndPresenceCompletedDelegate == null)) {
                this.onBookSportivityLessonAndPresenceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnBookSportivityLessonAndPresenceCompleted);
            }
            // InvokeAsync calls Begin with the request array, End on reply, and then posts the
            // completion callback.
            base.InvokeAsync(this.onBeginBookSportivityLessonAndPresenceDelegate, new object[] {
                    request}, this.onEndBookSportivityLessonAndPresenceDelegate, this.onBookSportivityLessonAndPresenceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins CreateChat on the channel and returns the pending IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginCreateChat(CreateChatRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateChat(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the CreateChatResult for the matching BeginCreateChat.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateChatResult IMobileCMSService.EndCreateChat(System.IAsyncResult result) {
            return base.Channel.EndCreateChat(result);
        }
        
        /// <summary>
        /// Reads the CreateChatRequest from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginCreateChat(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CreateChatRequest inValue = ((CreateChatRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginCreateChat(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the CreateChatResult for ClientBase's completion data.
        /// </summary>
        private object[] OnEndCreateChat(System.IAsyncResult result) {
            CreateChatResult retVal = ((IMobileCMSService)(this)).EndCreateChat(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises CreateChatCompleted with typed args if anyone is subscribed.
        /// </summary>
        private void OnCreateChatCompleted(object state) {
            if ((this.CreateChatCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateChatCompleted(this, new CreateChatCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Creates a chat with a null user state.
        /// </summary>
        public void CreateChatAsync(CreateChatRequest request) {
            this.CreateChatAsync(request, null);
        }
        
        /// <summary>
        /// Returns immediately; CreateChatCompleted later carries the new chat's result or the
        /// error.
        /// </summary>
        public void CreateChatAsync(CreateChatRequest request, object userState) {
            if ((this.onBeginCreateChatDelegate == null)) {
                this.onBeginCreateChatDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginCreateChat);
            }
            if ((this.onEndCreateChatDelegate == null)) {
                this.onEndCreateChatDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndCreateChat);
            }
            if ((this.onCreateChatCompletedDelegate == null)) {
                this.onCreateChatCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateChatCompleted);
            }
            // Hands the request and the cached delegates to InvokeAsync.
            base.InvokeAsync(this.onBeginCreateChatDelegate, new object[] {
                    request}, this.onEndCreateChatDelegate, this.onCreateChatCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts DeleteBlobAppFile on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginDeleteBlobAppFile(DeleteBlobAppFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteBlobAppFile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the DeleteBlobAppFileResult, blocking until the reply is in.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteBlobAppFileResult IMobileCMSService.EndDeleteBlobAppFile(System.IAsyncResult result) {
            return base.Channel.EndDeleteBlobAppFile(result);
        }
        
        /// <summary>
        /// Unpacks the delete request from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBeginDeleteBlobAppFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DeleteBlobAppFileRequest inValue = ((DeleteBlobAppFileRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginDeleteBlobAppFile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the deletion result as e.Results[0].
        /// </summary>
        private object[] OnEndDeleteBlobAppFile(System.IAsyncResult result) {
            DeleteBlobAppFileResult retVal = ((IMobileCMSService)(this)).EndDeleteBlobAppFile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteBlobAppFileCompleted with typed args when a handler is attached.
        /// </summary>
        private void OnDeleteBlobAppFileCompleted(object state) {
            if ((this.DeleteBlobAppFileCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteBlobAppFileCompleted(this, new DeleteBlobAppFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Deletes the file with no user state.
        /// </summary>
        public void DeleteBlobAppFileAsync(DeleteBlobAppFileRequest request) {
            this.DeleteBlobAppFileAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking delete; the outcome is reported only through DeleteBlobAppFileCompleted.
        /// </summary>
        public void DeleteBlobAppFileAsync(DeleteBlobAppFileRequest request, object userState) {
            if ((this.onBeginDeleteBlobAppFileDelegate == null)) {
                this.onBeginDeleteBlobAppFileDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginDeleteBlobAppFile);
            }
            if ((this.onEndDeleteBlobAppFileDelegate == null)) {
                this.onEndDeleteBlobAppFileDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndDeleteBlobAppFile);
            }
            if ((this.onDeleteBlobAppFileCompletedDelegate == null)) {
                this.onDeleteBlobAppFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteBlobAppFileCompleted);
            }
            // InvokeAsync runs this operation's cached delegates in Begin, End, completion order.
            base.InvokeAsync(this.onBeginDeleteBlobAppFileDelegate, new object[] {
                    request}, this.onEndDeleteBlobAppFileDelegate, this.onDeleteBlobAppFileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins DeleteChat on the channel with the given request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginDeleteChat(DeleteChatRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteChat(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the DeleteChatResult or throws on a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteChatResult IMobileCMSService.EndDeleteChat(System.IAsyncResult result) {
            return base.Channel.EndDeleteChat(result);
        }
        
        /// <summary>
        /// Reads the DeleteChatRequest from slot 0 of the inValues array.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteChat(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DeleteChatRequest inValue = ((DeleteChatRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginDeleteChat(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the DeleteChatResult in the single-slot results array.
        /// </summary>
        private object[] OnEndDeleteChat(System.IAsyncResult result) {
            DeleteChatResult retVal = ((IMobileCMSService)(this)).EndDeleteChat(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteChatCompleted with typed args, or does nothing without subscribers.
        /// </summary>
        private void OnDeleteChatCompleted(object state) {
            if ((this.DeleteChatCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteChatCompleted(this, new DeleteChatCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Deletes the chat with a null user state.
        /// </summary>
        public void DeleteChatAsync(DeleteChatRequest request) {
            this.DeleteChatAsync(request, null);
        }
        
        /// <summary>
        /// Starts the delete and returns; completion arrives via DeleteChatCompleted.
        /// </summary>
        public void DeleteChatAsync(DeleteChatRequest request, object userState) {
            if ((this.onBeginDeleteChatDelegate == null)) {
                this.onBeginDeleteChatDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginDeleteChat);
            }
            if ((this.onEndDeleteChatDelegate == null)) {
                this.onEndDeleteChatDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndDeleteChat);
            }
            if ((this.onDeleteChatCompletedDelegate == null)) {
                this.onDeleteChatCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteChatCompleted);
            }
            // Passes the request array and the cached delegates to InvokeAsync.
            base.InvokeAsync(this.onBeginDeleteChatDelegate, new object[] {
                    request}, this.onEndDeleteChatDelegate, this.onDeleteChatCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts DeleteChatMessage on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginDeleteChatMessage(DeleteChatMessageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteChatMessage(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the DeleteChatMessageResult for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteChatMessageResult IMobileCMSService.EndDeleteChatMessage(System.IAsyncResult result) {
            return base.Channel.EndDeleteChatMessage(result);
        }
        
        /// <summary>
        /// Unpacks the message-delete request from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBeginDeleteChatMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DeleteChatMessageRequest inValue = ((DeleteChatMessageRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginDeleteChatMessage(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the result for the completion callback.
        /// </summary>
        private object[] OnEndDeleteChatMessage(System.IAsyncResult result) {
            DeleteChatMessageResult retVal = ((IMobileCMSService)(this)).EndDeleteChatMessage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteChatMessageCompleted with typed args on the caller's context.
        /// </summary>
        private void OnDeleteChatMessageCompleted(object state) {
            if ((this.DeleteChatMessageCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteChatMessageCompleted(this, new DeleteChatMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Deletes a message with no user state.
        /// </summary>
        public void DeleteChatMessageAsync(DeleteChatMessageRequest request) {
            this.DeleteChatMessageAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking; the outcome arrives through DeleteChatMessageCompleted.
        /// </summary>
        public void DeleteChatMessageAsync(DeleteChatMessageRequest request, object userState) {
            if ((this.onBeginDeleteChatMessageDelegate == null)) {
                this.onBeginDeleteChatMessageDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginDeleteChatMessage);
            }
            if ((this.onEndDeleteChatMessageDelegate == null)) {
                this.onEndDeleteChatMessageDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndDeleteChatMessage);
            }
            if ((this.onDeleteChatMessageCompletedDelegate == null)) {
                this.onDeleteChatMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteChatMessageCompleted);
            }
            // InvokeAsync begins the call, ends it on reply, and posts
            // OnDeleteChatMessageCompleted.
            base.InvokeAsync(this.onBeginDeleteChatMessageDelegate, new object[] {
                    request}, this.onEndDeleteChatMessageDelegate, this.onDeleteChatMessageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins DeleteChatParticipant, the single-participant removal, on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginDeleteChatParticipant(DeleteChatParticipantRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteChatParticipant(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the DeleteChatParticipantResult or throws on a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteChatParticipantResult IMobileCMSService.EndDeleteChatParticipant(System.IAsyncResult result) {
            return base.Channel.EndDeleteChatParticipant(result);
        }
        
        /// <summary>
        /// Reads the DeleteChatParticipantRequest from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteChatParticipant(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DeleteChatParticipantRequest inValue = ((DeleteChatParticipantRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginDeleteChatParticipant(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Places the result in the one-element results array.
        /// </summary>
        private object[] OnEndDeleteChatParticipant(System.IAsyncResult result) {
            DeleteChatParticipantResult retVal = ((IMobileCMSService)(this)).EndDeleteChatParticipant(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteChatParticipantCompleted with typed args if a handler exists.
        /// </summary>
        private void OnDeleteChatParticipantCompleted(object state) {
            if ((this.DeleteChatParticipantCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteChatParticipantCompleted(this, new DeleteChatParticipantCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Removes one participant with a null user state.
        /// </summary>
        public void DeleteChatParticipantAsync(DeleteChatParticipantRequest request) {
            this.DeleteChatParticipantAsync(request, null);
        }
        
        /// <summary>
        /// Returns immediately; DeleteChatParticipantCompleted reports the outcome.
        /// </summary>
        public void DeleteChatParticipantAsync(DeleteChatParticipantRequest request, object userState) {
            if ((this.onBeginDeleteChatParticipantDelegate == null)) {
                this.onBeginDeleteChatParticipantDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginDeleteChatParticipant);
            }
            if ((this.onEndDeleteChatParticipantDelegate == null)) {
                this.onEndDeleteChatParticipantDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndDeleteChatParticipant);
            }
            if ((this.onDeleteChatParticipantCompletedDelegate == null)) {
                this.onDeleteChatParticipantCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteChatParticipantCompleted);
            }
            // Starts the call through InvokeAsync with this operation's cached delegates.
            base.InvokeAsync(this.onBeginDeleteChatParticipantDelegate, new object[] {
                    request}, this.onEndDeleteChatParticipantDelegate, this.onDeleteChatParticipantCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins DeleteChatParticipants, the multi-participant counterpart of
        /// DeleteChatParticipant.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginDeleteChatParticipants(DeleteChatParticipantsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteChatParticipants(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the DeleteChatParticipantsResult for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteChatParticipantsResult IMobileCMSService.EndDeleteChatParticipants(System.IAsyncResult result) {
            return base.Channel.EndDeleteChatParticipants(result);
        }
        
        /// <summary>
        /// Unpacks the batch request from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBeginDeleteChatParticipants(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DeleteChatParticipantsRequest inValue = ((DeleteChatParticipantsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginDeleteChatParticipants(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the batch result for ClientBase.
        /// </summary>
        private object[] OnEndDeleteChatParticipants(System.IAsyncResult result) {
            DeleteChatParticipantsResult retVal = ((IMobileCMSService)(this)).EndDeleteChatParticipants(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteChatParticipantsCompleted with typed args when subscribed.
        /// </summary>
        private void OnDeleteChatParticipantsCompleted(object state) {
            if ((this.DeleteChatParticipantsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteChatParticipantsCompleted(this, new DeleteChatParticipantsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Removes participants with no user state.
        /// </summary>
        public void DeleteChatParticipantsAsync(DeleteChatParticipantsRequest request) {
            this.DeleteChatParticipantsAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking batch removal; the outcome arrives on DeleteChatParticipantsCompleted.
        /// </summary>
        public void DeleteChatParticipantsAsync(DeleteChatParticipantsRequest request, object userState) {
            if ((this.onBeginDeleteChatParticipantsDelegate == null)) {
                this.onBeginDeleteChatParticipantsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginDeleteChatParticipants);
            }
            if ((this.onEndDeleteChatParticipantsDelegate == null)) {
                this.onEndDeleteChatParticipantsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndDeleteChatParticipants);
            }
            if ((this.onDeleteChatParticipantsCompletedDelegate == null)) {
                this.onDeleteChatParticipantsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteChatParticipantsCompleted);
            }
            // Passes the request array and the cached delegates to InvokeAsync.
            base.InvokeAsync(this.onBeginDeleteChatParticipantsDelegate, new object[] {
                    request}, this.onEndDeleteChatParticipantsDelegate, this.onDeleteChatParticipantsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts EditChatName on the channel with the given request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginEditChatName(EditChatNameRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEditChatName(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the EditChatNameResult, or throws if the rename faulted.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EditChatNameResult IMobileCMSService.EndEditChatName(System.IAsyncResult result) {
            return base.Channel.EndEditChatName(result);
        }
        
        /// <summary>
        /// Reads the rename request from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginEditChatName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            EditChatNameRequest inValue = ((EditChatNameRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginEditChatName(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the rename result in the results array.
        /// </summary>
        private object[] OnEndEditChatName(System.IAsyncResult result) {
            EditChatNameResult retVal = ((IMobileCMSService)(this)).EndEditChatName(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises EditChatNameCompleted with typed args if a handler is attached.
        /// </summary>
        private void OnEditChatNameCompleted(object state) {
            if ((this.EditChatNameCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.EditChatNameCompleted(this, new EditChatNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Renames the chat with a null user state.
        /// </summary>
        public void EditChatNameAsync(EditChatNameRequest request) {
            this.EditChatNameAsync(request, null);
        }
        
        /// <summary>
        /// Starts the rename and returns; the outcome is reported through EditChatNameCompleted.
        /// </summary>
        public void EditChatNameAsync(EditChatNameRequest request, object userState) {
            if ((this.onBeginEditChatNameDelegate == null)) {
                this.onBeginEditChatNameDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginEditChatName);
            }
            if ((this.onEndEditChatNameDelegate == null)) {
                this.onEndEditChatNameDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndEditChatName);
            }
            if ((this.onEditChatNameCompletedDelegate == null)) {
                this.onEditChatNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEditChatNameCompleted);
            }
            // InvokeAsync drives the cached delegates with the one-element request array.
            base.InvokeAsync(this.onBeginEditChatNameDelegate, new object[] {
                    request}, this.onEndEditChatNameDelegate, this.onEditChatNameCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins GetActiveContentApprovalItems on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetActiveContentApprovalItems(GetActiveContentApprovalItemsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActiveContentApprovalItems(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the GetActiveContentApprovalItemsResult for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetActiveContentApprovalItemsResult IMobileCMSService.EndGetActiveContentApprovalItems(System.IAsyncResult result) {
            return base.Channel.EndGetActiveContentApprovalItems(result);
        }
        
        /// <summary>
        /// Unpacks the request that GetActiveContentApprovalItemsAsync stored at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetActiveContentApprovalItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetActiveContentApprovalItemsRequest inValue = ((GetActiveContentApprovalItemsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetActiveContentApprovalItems(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the approval-items result as e.Results[0].
        /// </summary>
        private object[] OnEndGetActiveContentApprovalItems(System.IAsyncResult result) {
            GetActiveContentApprovalItemsResult retVal = ((IMobileCMSService)(this)).EndGetActiveContentApprovalItems(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetActiveContentApprovalItemsCompleted with typed args when someone listens.
        /// </summary>
        private void OnGetActiveContentApprovalItemsCompleted(object state) {
            if ((this.GetActiveContentApprovalItemsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetActiveContentApprovalItemsCompleted(this, new GetActiveContentApprovalItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Fetches approval items with no user state.
        /// </summary>
        public void GetActiveContentApprovalItemsAsync(GetActiveContentApprovalItemsRequest request) {
            this.GetActiveContentApprovalItemsAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking; the items or the error arrive through
        /// GetActiveContentApprovalItemsCompleted.
        /// </summary>
        public void GetActiveContentApprovalItemsAsync(GetActiveContentApprovalItemsRequest request, object userState) {
            if ((this.onBeginGetActiveContentApprovalItemsDelegate == null)) {
                this.onBeginGetActiveContentApprovalItemsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetActiveContentApprovalItems);
            }
            if ((this.onEndGetActiveContentApprovalItemsDelegate == null)) {
                this.onEndGetActiveContentApprovalItemsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetActiveContentApprovalItems);
            }
            if ((this.onGetActiveContentApprovalItemsCompletedDelegate == null)) {
                this.onGetActiveContentApprovalItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetActiveContentApprovalItemsCompleted);
            }
            // Hands the request and the cached delegates to InvokeAsync.
            base.InvokeAsync(this.onBeginGetActiveContentApprovalItemsDelegate, new object[] {
                    request}, this.onEndGetActiveContentApprovalItemsDelegate, this.onGetActiveContentApprovalItemsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts GetAvailableBookingProducts on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetAvailableBookingProducts(GetAvailableBookingProductsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAvailableBookingProducts(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the GetAvailableBookingProductsResult, blocking if the reply is still pending.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAvailableBookingProductsResult IMobileCMSService.EndGetAvailableBookingProducts(System.IAsyncResult result) {
            return base.Channel.EndGetAvailableBookingProducts(result);
        }
        
        /// <summary>
        /// Reads the request from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBeginGetAvailableBookingProducts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetAvailableBookingProductsRequest inValue = ((GetAvailableBookingProductsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetAvailableBookingProducts(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Places the products result in the one-slot results array.
        /// </summary>
        private object[] OnEndGetAvailableBookingProducts(System.IAsyncResult result) {
            GetAvailableBookingProductsResult retVal = ((IMobileCMSService)(this)).EndGetAvailableBookingProducts(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAvailableBookingProductsCompleted with typed args, or does nothing without
        /// subscribers.
        /// </summary>
        private void OnGetAvailableBookingProductsCompleted(object state) {
            if ((this.GetAvailableBookingProductsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAvailableBookingProductsCompleted(this, new GetAvailableBookingProductsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Requests booking products with a null user state.
        /// </summary>
        public void GetAvailableBookingProductsAsync(GetAvailableBookingProductsRequest request) {
            this.GetAvailableBookingProductsAsync(request, null);
        }
        
        /// <summary>
        /// Returns immediately; the products arrive on GetAvailableBookingProductsCompleted.
        /// </summary>
        public void GetAvailableBookingProductsAsync(GetAvailableBookingProductsRequest request, object userState) {
            if ((this.onBeginGetAvailableBookingProductsDelegate == null)) {
                this.onBeginGetAvailableBookingProductsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetAvailableBookingProducts);
            }
            if ((this.onEndGetAvailableBookingProductsDelegate == null)) {
                this.onEndGetAvailableBookingProductsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetAvailableBookingProducts);
            }
            if ((this.onGetAvailableBookingProductsCompletedDelegate == null)) {
                this.onGetAvailableBookingProductsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAvailableBookingProductsCompleted);
            }
            // InvokeAsync calls Begin, End and the completion callback in order.
            base.InvokeAsync(this.onBeginGetAvailableBookingProductsDelegate, new object[] {
                    request}, this.onEndGetAvailableBookingProductsDelegate, this.onGetAvailableBookingProductsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins GetBooking on the channel and returns the pending IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetBooking(GetBookingRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBooking(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the GetBookingResult for the matching BeginGetBooking call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetBookingResult IMobileCMSService.EndGetBooking(System.IAsyncResult result) {
            return base.Channel.EndGetBooking(result);
        }
        
        /// <summary>
        /// Unpacks the GetBookingRequest from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetBooking(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetBookingRequest inValue = ((GetBookingRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetBooking(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the booking result for the completion handler.
        /// </summary>
        private object[] OnEndGetBooking(System.IAsyncResult result) {
            GetBookingResult retVal = ((IMobileCMSService)(this)).EndGetBooking(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetBookingCompleted with typed args if a handler is attached.
        /// </summary>
        private void OnGetBookingCompleted(object state) {
            if ((this.GetBookingCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetBookingCompleted(this, new GetBookingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Fetches the booking without user state.
        /// </summary>
        public void GetBookingAsync(GetBookingRequest request) {
            this.GetBookingAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking; the booking or the error comes back via GetBookingCompleted.
        /// </summary>
        public void GetBookingAsync(GetBookingRequest request, object userState) {
            if ((this.onBeginGetBookingDelegate == null)) {
                this.onBeginGetBookingDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetBooking);
            }
            if ((this.onEndGetBookingDelegate == null)) {
                this.onEndGetBookingDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetBooking);
            }
            if ((this.onGetBookingCompletedDelegate == null)) {
                this.onGetBookingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBookingCompleted);
            }
            // Starts the call through InvokeAsync with the cached delegates.
            base.InvokeAsync(this.onBeginGetBookingDelegate, new object[] {
                    request}, this.onEndGetBookingDelegate, this.onGetBookingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts GetChatContacts on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetChatContacts(GetChatContactsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetChatContacts(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the GetChatContactsResult, or throws on a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetChatContactsResult IMobileCMSService.EndGetChatContacts(System.IAsyncResult result) {
            return base.Channel.EndGetChatContacts(result);
        }
        
        /// <summary>
        /// Reads the contacts request from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBeginGetChatContacts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetChatContactsRequest inValue = ((GetChatContactsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetChatContacts(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the contacts result in the results array.
        /// </summary>
        private object[] OnEndGetChatContacts(System.IAsyncResult result) {
            GetChatContactsResult retVal = ((IMobileCMSService)(this)).EndGetChatContacts(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetChatContactsCompleted with typed args when subscribed.
        /// </summary>
        private void OnGetChatContactsCompleted(object state) {
            if ((this.GetChatContactsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetChatContactsCompleted(this, new GetChatContactsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Requests contacts with a null user state.
        /// </summary>
        public void GetChatContactsAsync(GetChatContactsRequest request) {
            this.GetChatContactsAsync(request, null);
        }
        
        /// <summary>
        /// Returns at once; contacts arrive via GetChatContactsCompleted.
        /// </summary>
        public void GetChatContactsAsync(GetChatContactsRequest request, object userState) {
            if ((this.onBeginGetChatContactsDelegate == null)) {
                this.onBeginGetChatContactsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetChatContacts);
            }
            if ((this.onEndGetChatContactsDelegate == null)) {
                this.onEndGetChatContactsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetChatContacts);
            }
            if ((this.onGetChatContactsCompletedDelegate == null)) {
                this.onGetChatContactsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetChatContactsCompleted);
            }
            // Passes the request array and the cached delegates to InvokeAsync.
            base.InvokeAsync(this.onBeginGetChatContactsDelegate, new object[] {
                    request}, this.onEndGetChatContactsDelegate, this.onGetChatContactsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins GetChatInfo on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetChatInfo(GetChatInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetChatInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the GetChatInfoResult for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetChatInfoResult IMobileCMSService.EndGetChatInfo(System.IAsyncResult result) {
            return base.Channel.EndGetChatInfo(result);
        }
        
        /// <summary>
        /// Unpacks the GetChatInfoRequest from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetChatInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetChatInfoRequest inValue = ((GetChatInfoRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetChatInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the chat info as the single element of the results array.
        /// </summary>
        private object[] OnEndGetChatInfo(System.IAsyncResult result) {
            GetChatInfoResult retVal = ((IMobileCMSService)(this)).EndGetChatInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetChatInfoCompleted with typed args on the caller's context.
        /// </summary>
        private void OnGetChatInfoCompleted(object state) {
            if ((this.GetChatInfoCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetChatInfoCompleted(this, new GetChatInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Requests chat info with no user state.
        /// </summary>
        public void GetChatInfoAsync(GetChatInfoRequest request) {
            this.GetChatInfoAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking; GetChatInfoCompleted carries the reply.
        /// </summary>
        public void GetChatInfoAsync(GetChatInfoRequest request, object userState) {
            if ((this.onBeginGetChatInfoDelegate == null)) {
                this.onBeginGetChatInfoDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetChatInfo);
            }
            if ((this.onEndGetChatInfoDelegate == null)) {
                this.onEndGetChatInfoDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetChatInfo);
            }
            if ((this.onGetChatInfoCompletedDelegate == null)) {
                this.onGetChatInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetChatInfoCompleted);
            }
            // InvokeAsync runs this operation's cached delegates with the request array.
            base.InvokeAsync(this.onBeginGetChatInfoDelegate, new object[] {
                    request}, this.onEndGetChatInfoDelegate, this.onGetChatInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts GetChatSettings on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetChatSettings(GetChatSettingsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetChatSettings(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the GetChatSettingsResult or throws on a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetChatSettingsResult IMobileCMSService.EndGetChatSettings(System.IAsyncResult result) {
            return base.Channel.EndGetChatSettings(result);
        }
        
        /// <summary>
        /// Reads the settings request from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBeginGetChatSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetChatSettingsRequest inValue = ((GetChatSettingsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetChatSettings(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Places the settings result in the one-element array.
        /// </summary>
        private object[] OnEndGetChatSettings(System.IAsyncResult result) {
            GetChatSettingsResult retVal = ((IMobileCMSService)(this)).EndGetChatSettings(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetChatSettingsCompleted with typed args if a subscriber exists.
        /// </summary>
        private void OnGetChatSettingsCompleted(object state) {
            if ((this.GetChatSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetChatSettingsCompleted(this, new GetChatSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Requests chat settings with a null user state.
        /// </summary>
        public void GetChatSettingsAsync(GetChatSettingsRequest request) {
            this.GetChatSettingsAsync(request, null);
        }
        
        /// <summary>
        /// Returns immediately; the settings arrive through GetChatSettingsCompleted.
        /// </summary>
        public void GetChatSettingsAsync(GetChatSettingsRequest request, object userState) {
            if ((this.onBeginGetChatSettingsDelegate == null)) {
                this.onBeginGetChatSettingsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetChatSettings);
            }
            if ((this.onEndGetChatSettingsDelegate == null)) {
                this.onEndGetChatSettingsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetChatSettings);
            }
            if ((this.onGetChatSettingsCompletedDelegate == null)) {
                this.onGetChatSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetChatSettingsCompleted);
            }
            // Hands the request and the cached delegates to InvokeAsync.
            base.InvokeAsync(this.onBeginGetChatSettingsDelegate, new object[] {
                    request}, this.onEndGetChatSettingsDelegate, this.onGetChatSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins GetSignalRPath on the channel with the given request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetSignalRPath(GetSignalRPathRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSignalRPath(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the GetSignalRPathResult for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSignalRPathResult IMobileCMSService.EndGetSignalRPath(System.IAsyncResult result) {
            return base.Channel.EndGetSignalRPath(result);
        }
        
        /// <summary>
        /// Unpacks the GetSignalRPathRequest from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetSignalRPath(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetSignalRPathRequest inValue = ((GetSignalRPathRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetSignalRPath(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the path result for ClientBase.
        /// </summary>
        private object[] OnEndGetSignalRPath(System.IAsyncResult result) {
            GetSignalRPathResult retVal = ((IMobileCMSService)(this)).EndGetSignalRPath(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetSignalRPathCompleted with typed args when a handler is attached.
        /// </summary>
        private void OnGetSignalRPathCompleted(object state) {
            if ((this.GetSignalRPathCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSignalRPathCompleted(this, new GetSignalRPathCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Requests the path with no user state.
        /// </summary>
        public void GetSignalRPathAsync(GetSignalRPathRequest request) {
            this.GetSignalRPathAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking; the reply arrives on GetSignalRPathCompleted.
        /// </summary>
        public void GetSignalRPathAsync(GetSignalRPathRequest request, object userState) {
            if ((this.onBeginGetSignalRPathDelegate == null)) {
                this.onBeginGetSignalRPathDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetSignalRPath);
            }
            if ((this.onEndGetSignalRPathDelegate == null)) {
                this.onEndGetSignalRPathDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetSignalRPath);
            }
            if ((this.onGetSignalRPathCompletedDelegate == null)) {
                this.onGetSignalRPathCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSignalRPathCompleted);
            }
            // InvokeAsync begins, ends and then posts the completion callback for this operation.
            base.InvokeAsync(this.onBeginGetSignalRPathDelegate, new object[] {
                    request}, this.onEndGetSignalRPathDelegate, this.onGetSignalRPathCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts GetSportivityAccessByQR on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetSportivityAccessByQR(GetSportivityAccessByQRRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSportivityAccessByQR(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the GetSportivityAccessByQRResult, or throws if the service faulted.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSportivityAccessByQRResult IMobileCMSService.EndGetSportivityAccessByQR(System.IAsyncResult result) {
            return base.Channel.EndGetSportivityAccessByQR(result);
        }
        
        /// <summary>
        /// Reads the access request from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBeginGetSportivityAccessByQR(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetSportivityAccessByQRRequest inValue = ((GetSportivityAccessByQRRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetSportivityAccessByQR(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the access result into the single-slot results array.
        /// </summary>
        private object[] OnEndGetSportivityAccessByQR(System.IAsyncResult result) {
            GetSportivityAccessByQRResult retVal = ((IMobileCMSService)(this)).EndGetSportivityAccessByQR(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetSportivityAccessByQRCompleted with typed args if subscribed.
        /// </summary>
        private void OnGetSportivityAccessByQRCompleted(object state) {
            if ((this.GetSportivityAccessByQRCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSportivityAccessByQRCompleted(this, new GetSportivityAccessByQRCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Requests access with a null user state.
        /// </summary>
        public void GetSportivityAccessByQRAsync(GetSportivityAccessByQRRequest request) {
            this.GetSportivityAccessByQRAsync(request, null);
        }
        
        /// <summary>
        /// Returns at once; the outcome is reported through GetSportivityAccessByQRCompleted.
        /// </summary>
        public void GetSportivityAccessByQRAsync(GetSportivityAccessByQRRequest request, object userState) {
            if ((this.onBeginGetSportivityAccessByQRDelegate == null)) {
                this.onBeginGetSportivityAccessByQRDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetSportivityAccessByQR);
            }
            if ((this.onEndGetSportivityAccessByQRDelegate == null)) {
                this.onEndGetSportivityAccessByQRDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetSportivityAccessByQR);
            }
            if ((this.onGetSportivityAccessByQRCompletedDelegate == null)) {
                this.onGetSportivityAccessByQRCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSportivityAccessByQRCompleted);
            }
            // Passes the request and the cached delegates to InvokeAsync.
            base.InvokeAsync(this.onBeginGetSportivityAccessByQRDelegate, new object[] {
                    request}, this.onEndGetSportivityAccessByQRDelegate, this.onGetSportivityAccessByQRCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins GetSportivityBookableLessonsForCustomer on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetSportivityBookableLessonsForCustomer(GetSportivityBookableLessonsForCustomerRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSportivityBookableLessonsForCustomer(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bookable-lessons result for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSportivityBookableLessonsForCustomerResult IMobileCMSService.EndGetSportivityBookableLessonsForCustomer(System.IAsyncResult result) {
            return base.Channel.EndGetSportivityBookableLessonsForCustomer(result);
        }
        
        /// <summary>
        /// Unpacks the GetSportivityBookableLessonsForCustomerRequest from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetSportivityBookableLessonsForCustomer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetSportivityBookableLessonsForCustomerRequest inValue = ((GetSportivityBookableLessonsForCustomerRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetSportivityBookableLessonsForCustomer(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the lessons result as e.Results[0].
        /// </summary>
        private object[] OnEndGetSportivityBookableLessonsForCustomer(System.IAsyncResult result) {
            GetSportivityBookableLessonsForCustomerResult retVal = ((IMobileCMSService)(this)).EndGetSportivityBookableLessonsForCustomer(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetSportivityBookableLessonsForCustomerCompleted with typed args when a handler
        /// exists.
        /// </summary>
        private void OnGetSportivityBookableLessonsForCustomerCompleted(object state) {
            if ((this.GetSportivityBookableLessonsForCustomerCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSportivityBookableLessonsForCustomerCompleted(this, new GetSportivityBookableLessonsForCustomerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Requests bookable lessons with no user state.
        /// </summary>
        public void GetSportivityBookableLessonsForCustomerAsync(GetSportivityBookableLessonsForCustomerRequest request) {
            this.GetSportivityBookableLessonsForCustomerAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking; lessons arrive through GetSportivityBookableLessonsForCustomerCompleted.
        /// </summary>
        public void GetSportivityBookableLessonsForCustomerAsync(GetSportivityBookableLessonsForCustomerRequest request, object userState) {
            if ((this.onBeginGetSportivityBookableLessonsForCustomerDelegate == null)) {
                this.onBeginGetSportivityBookableLessonsForCustomerDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetSportivityBookableLessonsForCustomer);
            }
            if ((this.onEndGetSportivityBookableLessonsForCustomerDelegate == null)) {
                this.onEndGetSportivityBookableLessonsForCustomerDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetSportivityBookableLessonsForCustomer);
            }
            if ((this.onGetSportivityBookableLessonsForCustomerCompletedDelegate == null)) {
                this.onGetSportivityBookableLessonsForCustomerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSportivityBookableLessonsForCustomerCompleted);
            }
            // InvokeAsync drives this operation's three cached delegates.
            base.InvokeAsync(this.onBeginGetSportivityBookableLessonsForCustomerDelegate, new object[] {
                    request}, this.onEndGetSportivityBookableLessonsForCustomerDelegate, this.onGetSportivityBookableLessonsForCustomerCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts GetSportivityBookedLessons on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetSportivityBookedLessons(GetSportivityBookedLessonsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSportivityBookedLessons(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the GetSportivityBookedLessonsResult, or throws on a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSportivityBookedLessonsResult IMobileCMSService.EndGetSportivityBookedLessons(System.IAsyncResult result) {
            return base.Channel.EndGetSportivityBookedLessons(result);
        }
        
        /// <summary>
        /// Reads the booked-lessons request from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBeginGetSportivityBookedLessons(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetSportivityBookedLessonsRequest inValue = ((GetSportivityBookedLessonsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetSportivityBookedLessons(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Places the result in the results array.
        /// </summary>
        private object[] OnEndGetSportivityBookedLessons(System.IAsyncResult result) {
            GetSportivityBookedLessonsResult retVal = ((IMobileCMSService)(this)).EndGetSportivityBookedLessons(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetSportivityBookedLessonsCompleted with typed args if subscribed.
        /// </summary>
        private void OnGetSportivityBookedLessonsCompleted(object state) {
            if ((this.GetSportivityBookedLessonsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSportivityBookedLessonsCompleted(this, new GetSportivityBookedLessonsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Requests booked lessons with a null user state.
        /// </summary>
        public void GetSportivityBookedLessonsAsync(GetSportivityBookedLessonsRequest request) {
            this.GetSportivityBookedLessonsAsync(request, null);
        }
        
        /// <summary>
        /// Returns immediately; GetSportivityBookedLessonsCompleted carries the reply.
        /// </summary>
        public void GetSportivityBookedLessonsAsync(GetSportivityBookedLessonsRequest request, object userState) {
            if ((this.onBeginGetSportivityBookedLessonsDelegate == null)) {
                this.onBeginGetSportivityBookedLessonsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetSportivityBookedLessons);
            }
            if ((this.onEndGetSportivityBookedLessonsDelegate == null)) {
                this.onEndGetSportivityBookedLessonsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetSportivityBookedLessons);
            }
            if ((this.onGetSportivityBookedLessonsCompletedDelegate == null)) {
                this.onGetSportivityBookedLessonsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSportivityBookedLessonsCompleted);
            }
            // Hands the request array and the cached delegates to InvokeAsync.
            base.InvokeAsync(this.onBeginGetSportivityBookedLessonsDelegate, new object[] {
                    request}, this.onEndGetSportivityBookedLessonsDelegate, this.onGetSportivityBookedLessonsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins GetSportivityCustomersByType on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetSportivityCustomersByType(GetSportivityCustomersByTypeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSportivityCustomersByType(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the GetSportivityCustomersByTypeResult for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSportivityCustomersByTypeResult IMobileCMSService.EndGetSportivityCustomersByType(System.IAsyncResult result) {
            return base.Channel.EndGetSportivityCustomersByType(result);
        }
        
        /// <summary>
        /// Unpacks the request from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetSportivityCustomersByType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetSportivityCustomersByTypeRequest inValue = ((GetSportivityCustomersByTypeRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetSportivityCustomersByType(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the customers result for ClientBase.
        /// </summary>
        private object[] OnEndGetSportivityCustomersByType(System.IAsyncResult result) {
            GetSportivityCustomersByTypeResult retVal = ((IMobileCMSService)(this)).EndGetSportivityCustomersByType(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetSportivityCustomersByTypeCompleted with typed args when a handler is attached.
        /// </summary>
        private void OnGetSportivityCustomersByTypeCompleted(object state) {
            if ((this.GetSportivityCustomersByTypeCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSportivityCustomersByTypeCompleted(this, new GetSportivityCustomersByTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Requests customers with no user state.
        /// </summary>
        public void GetSportivityCustomersByTypeAsync(GetSportivityCustomersByTypeRequest request) {
            this.GetSportivityCustomersByTypeAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking; the reply arrives via GetSportivityCustomersByTypeCompleted.
        /// </summary>
        public void GetSportivityCustomersByTypeAsync(GetSportivityCustomersByTypeRequest request, object userState) {
            if ((this.onBeginGetSportivityCustomersByTypeDelegate == null)) {
                this.onBeginGetSportivityCustomersByTypeDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetSportivityCustomersByType);
            }
            if ((this.onEndGetSportivityCustomersByTypeDelegate == null)) {
                this.onEndGetSportivityCustomersByTypeDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetSportivityCustomersByType);
            }
            if ((this.onGetSportivityCustomersByTypeCompletedDelegate == null)) {
                this.onGetSportivityCustomersByTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSportivityCustomersByTypeCompleted);
            }
            // InvokeAsync calls Begin, End and the completion callback in order.
            base.InvokeAsync(this.onBeginGetSportivityCustomersByTypeDelegate, new object[] {
                    request}, this.onEndGetSportivityCustomersByTypeDelegate, this.onGetSportivityCustomersByTypeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts GetSportivityLocationLessons on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetSportivityLocationLessons(GetSportivityLocationLessonsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSportivityLocationLessons(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the GetSportivityLocationLessonsResult, or throws on a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSportivityLocationLessonsResult IMobileCMSService.EndGetSportivityLocationLessons(System.IAsyncResult result) {
            return base.Channel.EndGetSportivityLocationLessons(result);
        }
        
        /// <summary>
        /// Reads the location-lessons request from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBeginGetSportivityLocationLessons(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetSportivityLocationLessonsRequest inValue = ((GetSportivityLocationLessonsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetSportivityLocationLessons(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the result in the one-slot results array.
        /// </summary>
        private object[] OnEndGetSportivityLocationLessons(System.IAsyncResult result) {
            GetSportivityLocationLessonsResult retVal = ((IMobileCMSService)(this)).EndGetSportivityLocationLessons(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetSportivityLocationLessonsCompleted with typed args if a subscriber exists.
        /// </summary>
        private void OnGetSportivityLocationLessonsCompleted(object state) {
            if ((this.GetSportivityLocationLessonsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSportivityLocationLessonsCompleted(this, new GetSportivityLocationLessonsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Requests location lessons with a null user state.
        /// </summary>
        public void GetSportivityLocationLessonsAsync(GetSportivityLocationLessonsRequest request) {
            this.GetSportivityLocationLessonsAsync(request, null);
        }
        
        /// <summary>
        /// Returns at once; the lessons arrive on GetSportivityLocationLessonsCompleted.
        /// </summary>
        public void GetSportivityLocationLessonsAsync(GetSportivityLocationLessonsRequest request, object userState) {
            if ((this.onBeginGetSportivityLocationLessonsDelegate == null)) {
                this.onBeginGetSportivityLocationLessonsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetSportivityLocationLessons);
            }
            if ((this.onEndGetSportivityLocationLessonsDelegate == null)) {
                this.onEndGetSportivityLocationLessonsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetSportivityLocationLessons);
            }
            if ((this.onGetSportivityLocationLessonsCompletedDelegate == null)) {
                this.onGetSportivityLocationLessonsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSportivityLocationLessonsCompleted);
            }
            // Passes the request and the cached delegates to InvokeAsync.
            base.InvokeAsync(this.onBeginGetSportivityLocationLessonsDelegate, new object[] {
                    request}, this.onEndGetSportivityLocationLessonsDelegate, this.onGetSportivityLocationLessonsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins GetSportivityLocations on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetSportivityLocations(GetSportivityLocationsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSportivityLocations(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the GetSportivityLocationsResult for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSportivityLocationsResult IMobileCMSService.EndGetSportivityLocations(System.IAsyncResult result) {
            return base.Channel.EndGetSportivityLocations(result);
        }
        
        /// <summary>
        /// Unpacks the locations request from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetSportivityLocations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetSportivityLocationsRequest inValue = ((GetSportivityLocationsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetSportivityLocations(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the locations result as e.Results[0].
        /// </summary>
        private object[] OnEndGetSportivityLocations(System.IAsyncResult result) {
            GetSportivityLocationsResult retVal = ((IMobileCMSService)(this)).EndGetSportivityLocations(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetSportivityLocationsCompleted with typed args when subscribed.
        /// </summary>
        private void OnGetSportivityLocationsCompleted(object state) {
            if ((this.GetSportivityLocationsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSportivityLocationsCompleted(this, new GetSportivityLocationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Requests locations with no user state.
        /// </summary>
        public void GetSportivityLocationsAsync(GetSportivityLocationsRequest request) {
            this.GetSportivityLocationsAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking; the reply comes through GetSportivityLocationsCompleted.
        /// </summary>
        public void GetSportivityLocationsAsync(GetSportivityLocationsRequest request, object userState) {
            if ((this.onBeginGetSportivityLocationsDelegate == null)) {
                this.onBeginGetSportivityLocationsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetSportivityLocations);
            }
            if ((this.onEndGetSportivityLocationsDelegate == null)) {
                this.onEndGetSportivityLocationsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetSportivityLocations);
            }
            if ((this.onGetSportivityLocationsCompletedDelegate == null)) {
                this.onGetSportivityLocationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSportivityLocationsCompleted);
            }
            // InvokeAsync runs this operation's cached delegates with the request array.
            base.InvokeAsync(this.onBeginGetSportivityLocationsDelegate, new object[] {
                    request}, this.onEndGetSportivityLocationsDelegate, this.onGetSportivityLocationsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts GetSportivityParticipants on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetSportivityParticipants(GetSportivityParticipantsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSportivityParticipants(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the GetSportivityParticipantsResult, or throws if faulted.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSportivityParticipantsResult IMobileCMSService.EndGetSportivityParticipants(System.IAsyncResult result) {
            return base.Channel.EndGetSportivityParticipants(result);
        }
        
        /// <summary>
        /// Reads the participants request from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBeginGetSportivityParticipants(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetSportivityParticipantsRequest inValue = ((GetSportivityParticipantsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetSportivityParticipants(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Places the participants result in the results array.
        /// </summary>
        private object[] OnEndGetSportivityParticipants(System.IAsyncResult result) {
            GetSportivityParticipantsResult retVal = ((IMobileCMSService)(this)).EndGetSportivityParticipants(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetSportivityParticipantsCompleted with typed args if a handler is attached.
        /// </summary>
        private void OnGetSportivityParticipantsCompleted(object state) {
            if ((this.GetSportivityParticipantsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSportivityParticipantsCompleted(this, new GetSportivityParticipantsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Requests participants with a null user state.
        /// </summary>
        public void GetSportivityParticipantsAsync(GetSportivityParticipantsRequest request) {
            this.GetSportivityParticipantsAsync(request, null);
        }
        
        /// <summary>
        /// Returns immediately; participants arrive via GetSportivityParticipantsCompleted.
        /// </summary>
        public void GetSportivityParticipantsAsync(GetSportivityParticipantsRequest request, object userState) {
            if ((this.onBeginGetSportivityParticipantsDelegate == null)) {
                this.onBeginGetSportivityParticipantsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetSportivityParticipants);
            }
            if ((this.onEndGetSportivityParticipantsDelegate == null)) {
                this.onEndGetSportivityParticipantsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetSportivityParticipants);
            }
            if ((this.onGetSportivityParticipantsCompletedDelegate == null)) {
                this.onGetSportivityParticipantsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSportivityParticipantsCompleted);
            }
            // Hands the request and the cached delegates to InvokeAsync.
            base.InvokeAsync(this.onBeginGetSportivityParticipantsDelegate, new object[] {
                    request}, this.onEndGetSportivityParticipantsDelegate, this.onGetSportivityParticipantsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins HideChatForUser on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginHideChatForUser(HideChatForUserRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginHideChatForUser(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the HideChatForUserResult for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HideChatForUserResult IMobileCMSService.EndHideChatForUser(System.IAsyncResult result) {
            return base.Channel.EndHideChatForUser(result);
        }
        
        /// <summary>
        /// Unpacks the HideChatForUserRequest from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginHideChatForUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            HideChatForUserRequest inValue = ((HideChatForUserRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginHideChatForUser(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the result for ClientBase.
        /// </summary>
        private object[] OnEndHideChatForUser(System.IAsyncResult result) {
            HideChatForUserResult retVal = ((IMobileCMSService)(this)).EndHideChatForUser(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises HideChatForUserCompleted with typed args when someone listens.
        /// </summary>
        private void OnHideChatForUserCompleted(object state) {
            if ((this.HideChatForUserCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.HideChatForUserCompleted(this, new HideChatForUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Hides the chat with no user state.
        /// </summary>
        public void HideChatForUserAsync(HideChatForUserRequest request) {
            this.HideChatForUserAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking; the outcome is reported through HideChatForUserCompleted.
        /// </summary>
        public void HideChatForUserAsync(HideChatForUserRequest request, object userState) {
            if ((this.onBeginHideChatForUserDelegate == null)) {
                this.onBeginHideChatForUserDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginHideChatForUser);
            }
            if ((this.onEndHideChatForUserDelegate == null)) {
                this.onEndHideChatForUserDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndHideChatForUser);
            }
            if ((this.onHideChatForUserCompletedDelegate == null)) {
                this.onHideChatForUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnHideChatForUserCompleted);
            }
            // InvokeAsync begins the call, ends it on reply and posts the completion callback.
            base.InvokeAsync(this.onBeginHideChatForUserDelegate, new object[] {
                    request}, this.onEndHideChatForUserDelegate, this.onHideChatForUserCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts IsActiveDirectoryUser on the channel; its request type is
        /// IsActiveDirectoryRequest, without the User part of the operation name.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginIsActiveDirectoryUser(IsActiveDirectoryRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsActiveDirectoryUser(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the IsActiveDirectoryUserResult, or throws on a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IsActiveDirectoryUserResult IMobileCMSService.EndIsActiveDirectoryUser(System.IAsyncResult result) {
            return base.Channel.EndIsActiveDirectoryUser(result);
        }
        
        /// <summary>
        /// Reads the IsActiveDirectoryRequest from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBeginIsActiveDirectoryUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            IsActiveDirectoryRequest inValue = ((IsActiveDirectoryRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginIsActiveDirectoryUser(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the result in the single-slot results array.
        /// </summary>
        private object[] OnEndIsActiveDirectoryUser(System.IAsyncResult result) {
            IsActiveDirectoryUserResult retVal = ((IMobileCMSService)(this)).EndIsActiveDirectoryUser(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises IsActiveDirectoryUserCompleted with typed args if subscribed.
        /// </summary>
        private void OnIsActiveDirectoryUserCompleted(object state) {
            if ((this.IsActiveDirectoryUserCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.IsActiveDirectoryUserCompleted(this, new IsActiveDirectoryUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Checks the user with a null user state.
        /// </summary>
        public void IsActiveDirectoryUserAsync(IsActiveDirectoryRequest request) {
            this.IsActiveDirectoryUserAsync(request, null);
        }
        
        /// <summary>
        /// Returns at once; the answer arrives on IsActiveDirectoryUserCompleted.
        /// </summary>
        public void IsActiveDirectoryUserAsync(IsActiveDirectoryRequest request, object userState) {
            if ((this.onBeginIsActiveDirectoryUserDelegate == null)) {
                this.onBeginIsActiveDirectoryUserDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginIsActiveDirectoryUser);
            }
            if ((this.onEndIsActiveDirectoryUserDelegate == null)) {
                this.onEndIsActiveDirectoryUserDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndIsActiveDirectoryUser);
            }
            if ((this.onIsActiveDirectoryUserCompletedDelegate == null)) {
                this.onIsActiveDirectoryUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsActiveDirectoryUserCompleted);
            }
            // Passes the request array and the cached delegates to InvokeAsync.
            base.InvokeAsync(this.onBeginIsActiveDirectoryUserDelegate, new object[] {
                    request}, this.onEndIsActiveDirectoryUserDelegate, this.onIsActiveDirectoryUserCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins LoadChat on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginLoadChat(LoadChatRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadChat(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the LoadChatResult for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoadChatResult IMobileCMSService.EndLoadChat(System.IAsyncResult result) {
            return base.Channel.EndLoadChat(result);
        }
        
        /// <summary>
        /// Unpacks the LoadChatRequest from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginLoadChat(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LoadChatRequest inValue = ((LoadChatRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginLoadChat(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the chat result as e.Results[0].
        /// </summary>
        private object[] OnEndLoadChat(System.IAsyncResult result) {
            LoadChatResult retVal = ((IMobileCMSService)(this)).EndLoadChat(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises LoadChatCompleted with typed args when a handler exists.
        /// </summary>
        private void OnLoadChatCompleted(object state) {
            if ((this.LoadChatCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadChatCompleted(this, new LoadChatCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Loads the chat with no user state.
        /// </summary>
        public void LoadChatAsync(LoadChatRequest request) {
            this.LoadChatAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking; the chat arrives via LoadChatCompleted.
        /// </summary>
        public void LoadChatAsync(LoadChatRequest request, object userState) {
            if ((this.onBeginLoadChatDelegate == null)) {
                this.onBeginLoadChatDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginLoadChat);
            }
            if ((this.onEndLoadChatDelegate == null)) {
                this.onEndLoadChatDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndLoadChat);
            }
            if ((this.onLoadChatCompletedDelegate == null)) {
                this.onLoadChatCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadChatCompleted);
            }
            // InvokeAsync drives the cached delegates with the one-element request array.
            base.InvokeAsync(this.onBeginLoadChatDelegate, new object[] {
                    request}, this.onEndLoadChatDelegate, this.onLoadChatCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts LoadChatMessage on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginLoadChatMessage(LoadChatMessageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadChatMessage(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the LoadChatMessageResult, or throws on a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoadChatMessageResult IMobileCMSService.EndLoadChatMessage(System.IAsyncResult result) {
            return base.Channel.EndLoadChatMessage(result);
        }
        
        /// <summary>
        /// Reads the message request from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBeginLoadChatMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LoadChatMessageRequest inValue = ((LoadChatMessageRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginLoadChatMessage(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Places the message result in the results array.
        /// </summary>
        private object[] OnEndLoadChatMessage(System.IAsyncResult result) {
            LoadChatMessageResult retVal = ((IMobileCMSService)(this)).EndLoadChatMessage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises LoadChatMessageCompleted with typed args if a handler is attached.
        /// </summary>
        private void OnLoadChatMessageCompleted(object state) {
            if ((this.LoadChatMessageCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadChatMessageCompleted(this, new LoadChatMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Loads one message with a null user state.
        /// </summary>
        public void LoadChatMessageAsync(LoadChatMessageRequest request) {
            this.LoadChatMessageAsync(request, null);
        }
        
        /// <summary>
        /// Returns immediately; the message arrives through LoadChatMessageCompleted.
        /// </summary>
        public void LoadChatMessageAsync(LoadChatMessageRequest request, object userState) {
            if ((this.onBeginLoadChatMessageDelegate == null)) {
                this.onBeginLoadChatMessageDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginLoadChatMessage);
            }
            if ((this.onEndLoadChatMessageDelegate == null)) {
                this.onEndLoadChatMessageDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndLoadChatMessage);
            }
            if ((this.onLoadChatMessageCompletedDelegate == null)) {
                this.onLoadChatMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadChatMessageCompleted);
            }
            // Hands the request and the cached delegates to InvokeAsync.
            base.InvokeAsync(this.onBeginLoadChatMessageDelegate, new object[] {
                    request}, this.onEndLoadChatMessageDelegate, this.onLoadChatMessageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins LoadChatMessagesPaged on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginLoadChatMessagesPaged(LoadChatMessagesPagedRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadChatMessagesPaged(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the LoadChatMessagesPagedResult for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoadChatMessagesPagedResult IMobileCMSService.EndLoadChatMessagesPaged(System.IAsyncResult result) {
            return base.Channel.EndLoadChatMessagesPaged(result);
        }
        
        /// <summary>
        /// Unpacks the paged request from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginLoadChatMessagesPaged(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LoadChatMessagesPagedRequest inValue = ((LoadChatMessagesPagedRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginLoadChatMessagesPaged(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the page of messages for ClientBase.
        /// </summary>
        private object[] OnEndLoadChatMessagesPaged(System.IAsyncResult result) {
            LoadChatMessagesPagedResult retVal = ((IMobileCMSService)(this)).EndLoadChatMessagesPaged(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises LoadChatMessagesPagedCompleted with typed args when subscribed.
        /// </summary>
        private void OnLoadChatMessagesPagedCompleted(object state) {
            if ((this.LoadChatMessagesPagedCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadChatMessagesPagedCompleted(this, new LoadChatMessagesPagedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Loads a page with no user state, which leaves overlapping page requests
        /// indistinguishable in the handler.
        /// </summary>
        public void LoadChatMessagesPagedAsync(LoadChatMessagesPagedRequest request) {
            this.LoadChatMessagesPagedAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking; each page arrives as a separate LoadChatMessagesPagedCompleted event.
        /// </summary>
        public void LoadChatMessagesPagedAsync(LoadChatMessagesPagedRequest request, object userState) {
            if ((this.onBeginLoadChatMessagesPagedDelegate == null)) {
                this.onBeginLoadChatMessagesPagedDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginLoadChatMessagesPaged);
            }
            if ((this.onEndLoadChatMessagesPagedDelegate == null)) {
                this.onEndLoadChatMessagesPagedDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndLoadChatMessagesPaged);
            }
            if ((this.onLoadChatMessagesPagedCompletedDelegate == null)) {
                this.onLoadChatMessagesPagedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadChatMessagesPagedCompleted);
            }
            // InvokeAsync runs Begin, End and the completion callback for this page request.
            base.InvokeAsync(this.onBeginLoadChatMessagesPagedDelegate, new object[] {
                    request}, this.onEndLoadChatMessagesPagedDelegate, this.onLoadChatMessagesPagedCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts LoadChats on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginLoadChats(LoadChatsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadChats(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the LoadChatsResult, or throws on a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoadChatsResult IMobileCMSService.EndLoadChats(System.IAsyncResult result) {
            return base.Channel.EndLoadChats(result);
        }
        
        /// <summary>
        /// Reads the LoadChatsRequest from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBeginLoadChats(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LoadChatsRequest inValue = ((LoadChatsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginLoadChats(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the chats result in the single-slot array.
        /// </summary>
        private object[] OnEndLoadChats(System.IAsyncResult result) {
            LoadChatsResult retVal = ((IMobileCMSService)(this)).EndLoadChats(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises LoadChatsCompleted with typed args if subscribed.
        /// </summary>
        private void OnLoadChatsCompleted(object state) {
            if ((this.LoadChatsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadChatsCompleted(this, new LoadChatsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Loads chats with a null user state.
        /// </summary>
        public void LoadChatsAsync(LoadChatsRequest request) {
            this.LoadChatsAsync(request, null);
        }
        
        /// <summary>
        /// Returns at once; the chats arrive via LoadChatsCompleted.
        /// </summary>
        public void LoadChatsAsync(LoadChatsRequest request, object userState) {
            if ((this.onBeginLoadChatsDelegate == null)) {
                this.onBeginLoadChatsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginLoadChats);
            }
            if ((this.onEndLoadChatsDelegate == null)) {
                this.onEndLoadChatsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndLoadChats);
            }
            if ((this.onLoadChatsCompletedDelegate == null)) {
                this.onLoadChatsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadChatsCompleted);
            }
            // Passes the request and the cached delegates to InvokeAsync.
            base.InvokeAsync(this.onBeginLoadChatsDelegate, new object[] {
                    request}, this.onEndLoadChatsDelegate, this.onLoadChatsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins LoadGroupsForProfileList; its request type is named LoadGroupsForProfileList, the
        /// same as the operation, with no Request suffix.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginLoadGroupsForProfileList(LoadGroupsForProfileList request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadGroupsForProfileList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the LoadGroupsForProfileListResult for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoadGroupsForProfileListResult IMobileCMSService.EndLoadGroupsForProfileList(System.IAsyncResult result) {
            return base.Channel.EndLoadGroupsForProfileList(result);
        }
        
        /// <summary>
        /// Unpacks the LoadGroupsForProfileList request from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginLoadGroupsForProfileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LoadGroupsForProfileList inValue = ((LoadGroupsForProfileList)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginLoadGroupsForProfileList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the groups result as e.Results[0].
        /// </summary>
        private object[] OnEndLoadGroupsForProfileList(System.IAsyncResult result) {
            LoadGroupsForProfileListResult retVal = ((IMobileCMSService)(this)).EndLoadGroupsForProfileList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises LoadGroupsForProfileListCompleted with typed args when a handler exists.
        /// </summary>
        private void OnLoadGroupsForProfileListCompleted(object state) {
            if ((this.LoadGroupsForProfileListCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadGroupsForProfileListCompleted(this, new LoadGroupsForProfileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Loads the groups with no user state.
        /// </summary>
        public void LoadGroupsForProfileListAsync(LoadGroupsForProfileList request) {
            this.LoadGroupsForProfileListAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking; the groups arrive through LoadGroupsForProfileListCompleted.
        /// </summary>
        public void LoadGroupsForProfileListAsync(LoadGroupsForProfileList request, object userState) {
            if ((this.onBeginLoadGroupsForProfileListDelegate == null)) {
                this.onBeginLoadGroupsForProfileListDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginLoadGroupsForProfileList);
            }
            if ((this.onEndLoadGroupsForProfileListDelegate == null)) {
                this.onEndLoadGroupsForProfileListDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndLoadGroupsForProfileList);
            }
            if ((this.onLoadGroupsForProfileListCompletedDelegate == null)) {
                this.onLoadGroupsForProfileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadGroupsForProfileListCompleted);
            }
            // InvokeAsync drives this operation's cached delegates.
            base.InvokeAsync(this.onBeginLoadGroupsForProfileListDelegate, new object[] {
                    request}, this.onEndLoadGroupsForProfileListDelegate, this.onLoadGroupsForProfileListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts MarkChatAsRead on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginMarkChatAsRead(MarkChatAsReadRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMarkChatAsRead(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the MarkChatAsReadResult, or throws on a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MarkChatAsReadResult IMobileCMSService.EndMarkChatAsRead(System.IAsyncResult result) {
            return base.Channel.EndMarkChatAsRead(result);
        }
        
        /// <summary>
        /// Reads the request from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBeginMarkChatAsRead(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MarkChatAsReadRequest inValue = ((MarkChatAsReadRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginMarkChatAsRead(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Places the result in the results array.
        /// </summary>
        private object[] OnEndMarkChatAsRead(System.IAsyncResult result) {
            MarkChatAsReadResult retVal = ((IMobileCMSService)(this)).EndMarkChatAsRead(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises MarkChatAsReadCompleted with typed args if subscribed.
        /// </summary>
        private void OnMarkChatAsReadCompleted(object state) {
            if ((this.MarkChatAsReadCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.MarkChatAsReadCompleted(this, new MarkChatAsReadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Marks the chat read with a null user state.
        /// </summary>
        public void MarkChatAsReadAsync(MarkChatAsReadRequest request) {
            this.MarkChatAsReadAsync(request, null);
        }
        
        /// <summary>
        /// Returns immediately; the outcome arrives on MarkChatAsReadCompleted.
        /// </summary>
        public void MarkChatAsReadAsync(MarkChatAsReadRequest request, object userState) {
            if ((this.onBeginMarkChatAsReadDelegate == null)) {
                this.onBeginMarkChatAsReadDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginMarkChatAsRead);
            }
            if ((this.onEndMarkChatAsReadDelegate == null)) {
                this.onEndMarkChatAsReadDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndMarkChatAsRead);
            }
            if ((this.onMarkChatAsReadCompletedDelegate == null)) {
                this.onMarkChatAsReadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMarkChatAsReadCompleted);
            }
            // Hands the request array and the cached delegates to InvokeAsync.
            base.InvokeAsync(this.onBeginMarkChatAsReadDelegate, new object[] {
                    request}, this.onEndMarkChatAsReadDelegate, this.onMarkChatAsReadCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins MuteChat on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginMuteChat(MuteChatRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMuteChat(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the MuteChatResult for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MuteChatResult IMobileCMSService.EndMuteChat(System.IAsyncResult result) {
            return base.Channel.EndMuteChat(result);
        }
        
        /// <summary>
        /// Unpacks the MuteChatRequest from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginMuteChat(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MuteChatRequest inValue = ((MuteChatRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginMuteChat(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the mute result for ClientBase.
        /// </summary>
        private object[] OnEndMuteChat(System.IAsyncResult result) {
            MuteChatResult retVal = ((IMobileCMSService)(this)).EndMuteChat(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises MuteChatCompleted with typed args when someone listens.
        /// </summary>
        private void OnMuteChatCompleted(object state) {
            if ((this.MuteChatCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.MuteChatCompleted(this, new MuteChatCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Mutes the chat with no user state.
        /// </summary>
        public void MuteChatAsync(MuteChatRequest request) {
            this.MuteChatAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking; the outcome is reported via MuteChatCompleted.
        /// </summary>
        public void MuteChatAsync(MuteChatRequest request, object userState) {
            if ((this.onBeginMuteChatDelegate == null)) {
                this.onBeginMuteChatDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginMuteChat);
            }
            if ((this.onEndMuteChatDelegate == null)) {
                this.onEndMuteChatDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndMuteChat);
            }
            if ((this.onMuteChatCompletedDelegate == null)) {
                this.onMuteChatCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMuteChatCompleted);
            }
            // InvokeAsync begins, ends and then posts the completion callback.
            base.InvokeAsync(this.onBeginMuteChatDelegate, new object[] {
                    request}, this.onEndMuteChatDelegate, this.onMuteChatCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts SaveContentApproval on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginSaveContentApproval(SaveContentApprovalRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveContentApproval(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the SaveContentApprovalResult, or throws on a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveContentApprovalResult IMobileCMSService.EndSaveContentApproval(System.IAsyncResult result) {
            return base.Channel.EndSaveContentApproval(result);
        }
        
        /// <summary>
        /// Reads the approval request from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBeginSaveContentApproval(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SaveContentApprovalRequest inValue = ((SaveContentApprovalRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginSaveContentApproval(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the approval result in the single-slot array.
        /// </summary>
        private object[] OnEndSaveContentApproval(System.IAsyncResult result) {
            SaveContentApprovalResult retVal = ((IMobileCMSService)(this)).EndSaveContentApproval(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveContentApprovalCompleted with typed args if a handler is attached.
        /// </summary>
        private void OnSaveContentApprovalCompleted(object state) {
            if ((this.SaveContentApprovalCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveContentApprovalCompleted(this, new SaveContentApprovalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Saves the approval with a null user state.
        /// </summary>
        public void SaveContentApprovalAsync(SaveContentApprovalRequest request) {
            this.SaveContentApprovalAsync(request, null);
        }
        
        /// <summary>
        /// Returns at once; the outcome arrives through SaveContentApprovalCompleted.
        /// </summary>
        public void SaveContentApprovalAsync(SaveContentApprovalRequest request, object userState) {
            if ((this.onBeginSaveContentApprovalDelegate == null)) {
                this.onBeginSaveContentApprovalDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginSaveContentApproval);
            }
            if ((this.onEndSaveContentApprovalDelegate == null)) {
                this.onEndSaveContentApprovalDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndSaveContentApproval);
            }
            if ((this.onSaveContentApprovalCompletedDelegate == null)) {
                this.onSaveContentApprovalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveContentApprovalCompleted);
            }
            // Passes the request and the cached delegates to InvokeAsync.
            base.InvokeAsync(this.onBeginSaveContentApprovalDelegate, new object[] {
                    request}, this.onEndSaveContentApprovalDelegate, this.onSaveContentApprovalCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins SaveContentReadReceipt on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginSaveContentReadReceipt(SaveContentReadReceiptRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveContentReadReceipt(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the SaveContentReadReceiptResult for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveContentReadReceiptResult IMobileCMSService.EndSaveContentReadReceipt(System.IAsyncResult result) {
            return base.Channel.EndSaveContentReadReceipt(result);
        }
        
        /// <summary>
        /// Unpacks the read-receipt request from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginSaveContentReadReceipt(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SaveContentReadReceiptRequest inValue = ((SaveContentReadReceiptRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginSaveContentReadReceipt(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the receipt result as e.Results[0].
        /// </summary>
        private object[] OnEndSaveContentReadReceipt(System.IAsyncResult result) {
            SaveContentReadReceiptResult retVal = ((IMobileCMSService)(this)).EndSaveContentReadReceipt(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveContentReadReceiptCompleted with typed args when subscribed.
        /// </summary>
        private void OnSaveContentReadReceiptCompleted(object state) {
            if ((this.SaveContentReadReceiptCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveContentReadReceiptCompleted(this, new SaveContentReadReceiptCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Saves the receipt with no user state.
        /// </summary>
        public void SaveContentReadReceiptAsync(SaveContentReadReceiptRequest request) {
            this.SaveContentReadReceiptAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking; the outcome arrives via SaveContentReadReceiptCompleted.
        /// </summary>
        public void SaveContentReadReceiptAsync(SaveContentReadReceiptRequest request, object userState) {
            if ((this.onBeginSaveContentReadReceiptDelegate == null)) {
                this.onBeginSaveContentReadReceiptDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginSaveContentReadReceipt);
            }
            if ((this.onEndSaveContentReadReceiptDelegate == null)) {
                this.onEndSaveContentReadReceiptDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndSaveContentReadReceipt);
            }
            if ((this.onSaveContentReadReceiptCompletedDelegate == null)) {
                this.onSaveContentReadReceiptCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveContentReadReceiptCompleted);
            }
            // InvokeAsync runs the cached delegates with the request array.
            base.InvokeAsync(this.onBeginSaveContentReadReceiptDelegate, new object[] {
                    request}, this.onEndSaveContentReadReceiptDelegate, this.onSaveContentReadReceiptCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts SaveCultureSettings on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginSaveCultureSettings(SaveCultureSettingsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCultureSettings(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the SaveCultureSettingsResult, or throws on a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveCultureSettingsResult IMobileCMSService.EndSaveCultureSettings(System.IAsyncResult result) {
            return base.Channel.EndSaveCultureSettings(result);
        }
        
        /// <summary>
        /// Reads the culture-settings request from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBeginSaveCultureSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SaveCultureSettingsRequest inValue = ((SaveCultureSettingsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginSaveCultureSettings(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Places the result in the results array.
        /// </summary>
        private object[] OnEndSaveCultureSettings(System.IAsyncResult result) {
            SaveCultureSettingsResult retVal = ((IMobileCMSService)(this)).EndSaveCultureSettings(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveCultureSettingsCompleted with typed args if subscribed.
        /// </summary>
        private void OnSaveCultureSettingsCompleted(object state) {
            if ((this.SaveCultureSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCultureSettingsCompleted(this, new SaveCultureSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Saves culture settings with a null user state.
        /// </summary>
        public void SaveCultureSettingsAsync(SaveCultureSettingsRequest request) {
            this.SaveCultureSettingsAsync(request, null);
        }
        
        /// <summary>
        /// Returns immediately; the outcome arrives on SaveCultureSettingsCompleted.
        /// </summary>
        public void SaveCultureSettingsAsync(SaveCultureSettingsRequest request, object userState) {
            if ((this.onBeginSaveCultureSettingsDelegate == null)) {
                this.onBeginSaveCultureSettingsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginSaveCultureSettings);
            }
            if ((this.onEndSaveCultureSettingsDelegate == null)) {
                this.onEndSaveCultureSettingsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndSaveCultureSettings);
            }
            if ((this.onSaveCultureSettingsCompletedDelegate == null)) {
                this.onSaveCultureSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCultureSettingsCompleted);
            }
            // Hands the request and the cached delegates to InvokeAsync.
            base.InvokeAsync(this.onBeginSaveCultureSettingsDelegate, new object[] {
                    request}, this.onEndSaveCultureSettingsDelegate, this.onSaveCultureSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins SaveProfile on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginSaveProfile(SaveProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the SaveProfileResult for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveProfileResult IMobileCMSService.EndSaveProfile(System.IAsyncResult result) {
            return base.Channel.EndSaveProfile(result);
        }
        
        /// <summary>
        /// Unpacks the SaveProfileRequest from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginSaveProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SaveProfileRequest inValue = ((SaveProfileRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginSaveProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the profile result for ClientBase.
        /// </summary>
        private object[] OnEndSaveProfile(System.IAsyncResult result) {
            SaveProfileResult retVal = ((IMobileCMSService)(this)).EndSaveProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveProfileCompleted with typed args when a handler exists.
        /// </summary>
        private void OnSaveProfileCompleted(object state) {
            if ((this.SaveProfileCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveProfileCompleted(this, new SaveProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Saves the profile with no user state.
        /// </summary>
        public void SaveProfileAsync(SaveProfileRequest request) {
            this.SaveProfileAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking; the outcome is reported through SaveProfileCompleted.
        /// </summary>
        public void SaveProfileAsync(SaveProfileRequest request, object userState) {
            if ((this.onBeginSaveProfileDelegate == null)) {
                this.onBeginSaveProfileDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginSaveProfile);
            }
            if ((this.onEndSaveProfileDelegate == null)) {
                this.onEndSaveProfileDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndSaveProfile);
            }
            if ((this.onSaveProfileCompletedDelegate == null)) {
                this.onSaveProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveProfileCompleted);
            }
            // InvokeAsync drives Begin, End and the completion callback in order.
            base.InvokeAsync(this.onBeginSaveProfileDelegate, new object[] {
                    request}, this.onEndSaveProfileDelegate, this.onSaveProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts SendChatMessage on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginSendChatMessage(SendChatMessageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendChatMessage(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the SendChatMessageResult, or throws on a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendChatMessageResult IMobileCMSService.EndSendChatMessage(System.IAsyncResult result) {
            return base.Channel.EndSendChatMessage(result);
        }
        
        /// <summary>
        /// Reads the message request from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBeginSendChatMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SendChatMessageRequest inValue = ((SendChatMessageRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginSendChatMessage(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the send result in the single-slot array.
        /// </summary>
        private object[] OnEndSendChatMessage(System.IAsyncResult result) {
            SendChatMessageResult retVal = ((IMobileCMSService)(this)).EndSendChatMessage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SendChatMessageCompleted with typed args if a subscriber exists.
        /// </summary>
        private void OnSendChatMessageCompleted(object state) {
            if ((this.SendChatMessageCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendChatMessageCompleted(this, new SendChatMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Sends with a null user state, so a handler cannot tell which of several messages a reply
        /// belongs to.
        /// </summary>
        public void SendChatMessageAsync(SendChatMessageRequest request) {
            this.SendChatMessageAsync(request, null);
        }
        
        /// <summary>
        /// Returns at once; each send is reported separately via SendChatMessageCompleted.
        /// </summary>
        public void SendChatMessageAsync(SendChatMessageRequest request, object userState) {
            if ((this.onBeginSendChatMessageDelegate == null)) {
                this.onBeginSendChatMessageDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginSendChatMessage);
            }
            if ((this.onEndSendChatMessageDelegate == null)) {
                this.onEndSendChatMessageDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndSendChatMessage);
            }
            if ((this.onSendChatMessageCompletedDelegate == null)) {
                this.onSendChatMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendChatMessageCompleted);
            }
            // Passes the request array and the cached delegates to InvokeAsync.
            base.InvokeAsync(this.onBeginSendChatMessageDelegate, new object[] {
                    request}, this.onEndSendChatMessageDelegate, this.onSendChatMessageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins SetChatInfo on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginSetChatInfo(SetChatInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetChatInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the SetChatInfoResult for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetChatInfoResult IMobileCMSService.EndSetChatInfo(System.IAsyncResult result) {
            return base.Channel.EndSetChatInfo(result);
        }
        
        /// <summary>
        /// Unpacks the SetChatInfoRequest from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginSetChatInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SetChatInfoRequest inValue = ((SetChatInfoRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginSetChatInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the result as e.Results[0].
        /// </summary>
        private object[] OnEndSetChatInfo(System.IAsyncResult result) {
            SetChatInfoResult retVal = ((IMobileCMSService)(this)).EndSetChatInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SetChatInfoCompleted with typed args when subscribed.
        /// </summary>
        private void OnSetChatInfoCompleted(object state) {
            if ((this.SetChatInfoCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetChatInfoCompleted(this, new SetChatInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Sets chat info with no user state.
        /// </summary>
        public void SetChatInfoAsync(SetChatInfoRequest request) {
            this.SetChatInfoAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking; the outcome arrives through SetChatInfoCompleted.
        /// </summary>
        public void SetChatInfoAsync(SetChatInfoRequest request, object userState) {
            if ((this.onBeginSetChatInfoDelegate == null)) {
                this.onBeginSetChatInfoDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginSetChatInfo);
            }
            if ((this.onEndSetChatInfoDelegate == null)) {
                this.onEndSetChatInfoDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndSetChatInfo);
            }
            if ((this.onSetChatInfoCompletedDelegate == null)) {
                this.onSetChatInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetChatInfoCompleted);
            }
            // InvokeAsync runs this operation's cached delegates.
            base.InvokeAsync(this.onBeginSetChatInfoDelegate, new object[] {
                    request}, this.onEndSetChatInfoDelegate, this.onSetChatInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts SetChatSettings on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginSetChatSettings(SetChatSettingsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetChatSettings(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the SetChatSettingsResult, or throws on a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetChatSettingsResult IMobileCMSService.EndSetChatSettings(System.IAsyncResult result) {
            return base.Channel.EndSetChatSettings(result);
        }
        
        /// <summary>
        /// Reads the settings request from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBeginSetChatSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SetChatSettingsRequest inValue = ((SetChatSettingsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginSetChatSettings(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Places the result in the results array.
        /// </summary>
        private object[] OnEndSetChatSettings(System.IAsyncResult result) {
            SetChatSettingsResult retVal = ((IMobileCMSService)(this)).EndSetChatSettings(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SetChatSettingsCompleted with typed args if a handler is attached.
        /// </summary>
        private void OnSetChatSettingsCompleted(object state) {
            if ((this.SetChatSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetChatSettingsCompleted(this, new SetChatSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Sets chat settings with a null user state.
        /// </summary>
        public void SetChatSettingsAsync(SetChatSettingsRequest request) {
            this.SetChatSettingsAsync(request, null);
        }
        
        /// <summary>
        /// Returns immediately; the outcome arrives on SetChatSettingsCompleted.
        /// </summary>
        public void SetChatSettingsAsync(SetChatSettingsRequest request, object userState) {
            if ((this.onBeginSetChatSettingsDelegate == null)) {
                this.onBeginSetChatSettingsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginSetChatSettings);
            }
            if ((this.onEndSetChatSettingsDelegate == null)) {
                this.onEndSetChatSettingsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndSetChatSettings);
            }
            if ((this.onSetChatSettingsCompletedDelegate == null)) {
                this.onSetChatSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetChatSettingsCompleted);
            }
            // Hands the request and the cached delegates to InvokeAsync.
            base.InvokeAsync(this.onBeginSetChatSettingsDelegate, new object[] {
                    request}, this.onEndSetChatSettingsDelegate, this.onSetChatSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins SubscribeForContent on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginSubscribeForContent(SubscribeForContentRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSubscribeForContent(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the SubscribeForContentResult for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SubscribeForContentResult IMobileCMSService.EndSubscribeForContent(System.IAsyncResult result) {
            return base.Channel.EndSubscribeForContent(result);
        }
        
        /// <summary>
        /// Unpacks the subscription request from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginSubscribeForContent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SubscribeForContentRequest inValue = ((SubscribeForContentRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginSubscribeForContent(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the subscription result for ClientBase.
        /// </summary>
        private object[] OnEndSubscribeForContent(System.IAsyncResult result) {
            SubscribeForContentResult retVal = ((IMobileCMSService)(this)).EndSubscribeForContent(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SubscribeForContentCompleted with typed args when someone listens.
        /// </summary>
        private void OnSubscribeForContentCompleted(object state) {
            if ((this.SubscribeForContentCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.SubscribeForContentCompleted(this, new SubscribeForContentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Subscribes with no user state.
        /// </summary>
        public void SubscribeForContentAsync(SubscribeForContentRequest request) {
            this.SubscribeForContentAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking; the outcome is reported via SubscribeForContentCompleted.
        /// </summary>
        public void SubscribeForContentAsync(SubscribeForContentRequest request, object userState) {
            if ((this.onBeginSubscribeForContentDelegate == null)) {
                this.onBeginSubscribeForContentDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginSubscribeForContent);
            }
            if ((this.onEndSubscribeForContentDelegate == null)) {
                this.onEndSubscribeForContentDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndSubscribeForContent);
            }
            if ((this.onSubscribeForContentCompletedDelegate == null)) {
                this.onSubscribeForContentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubscribeForContentCompleted);
            }
            // InvokeAsync begins, ends and then posts the completion callback.
            base.InvokeAsync(this.onBeginSubscribeForContentDelegate, new object[] {
                    request}, this.onEndSubscribeForContentDelegate, this.onSubscribeForContentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts UploadBlobSecure on the channel. It takes the same UploadBlobRequest type as
        /// UploadBlob, but the reply type is UploadBlobSecureResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginUploadBlobSecure(UploadBlobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadBlobSecure(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the UploadBlobSecureResult, or throws on a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadBlobSecureResult IMobileCMSService.EndUploadBlobSecure(System.IAsyncResult result) {
            return base.Channel.EndUploadBlobSecure(result);
        }
        
        /// <summary>
        /// Reads the UploadBlobRequest from inValues[0] and starts the secure variant, never the
        /// plain UploadBlob.
        /// </summary>
        private System.IAsyncResult OnBeginUploadBlobSecure(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UploadBlobRequest inValue = ((UploadBlobRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginUploadBlobSecure(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the secure-upload result in the single-slot array.
        /// </summary>
        private object[] OnEndUploadBlobSecure(System.IAsyncResult result) {
            UploadBlobSecureResult retVal = ((IMobileCMSService)(this)).EndUploadBlobSecure(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises UploadBlobSecureCompleted with typed args if subscribed.
        /// </summary>
        private void OnUploadBlobSecureCompleted(object state) {
            if ((this.UploadBlobSecureCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.UploadBlobSecureCompleted(this, new UploadBlobSecureCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uploads with a null user state.
        /// </summary>
        public void UploadBlobSecureAsync(UploadBlobRequest request) {
            this.UploadBlobSecureAsync(request, null);
        }
        
        /// <summary>
        /// Returns at once; the outcome arrives through UploadBlobSecureCompleted, never through
        /// UploadBlobCompleted.
        /// </summary>
        public void UploadBlobSecureAsync(UploadBlobRequest request, object userState) {
            if ((this.onBeginUploadBlobSecureDelegate == null)) {
                this.onBeginUploadBlobSecureDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginUploadBlobSecure);
            }
            if ((this.onEndUploadBlobSecureDelegate == null)) {
                this.onEndUploadBlobSecureDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndUploadBlobSecure);
            }
            if ((this.onUploadBlobSecureCompletedDelegate == null)) {
                this.onUploadBlobSecureCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadBlobSecureCompleted);
            }
            // Passes the request and the cached delegates to InvokeAsync.
            base.InvokeAsync(this.onBeginUploadBlobSecureDelegate, new object[] {
                    request}, this.onEndUploadBlobSecureDelegate, this.onUploadBlobSecureCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Reached only through the IMobileCMSService interface. This and the following Begin/End
        /// pairs up to WebshopDownloadAttachment have no Async method or completion handler in this
        /// file, so callers drive the Begin/End pair themselves.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginAddAppRelease(AddAppReleaseRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddAppRelease(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the AddAppReleaseResult; pass the IAsyncResult from BeginAddAppRelease.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddAppReleaseResult IMobileCMSService.EndAddAppRelease(System.IAsyncResult result) {
            return base.Channel.EndAddAppRelease(result);
        }
        
        /// <summary>
        /// Starts AuthenticateCustomer on the channel and returns the pending IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginAuthenticateCustomer(AuthenticateCustomerRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAuthenticateCustomer(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the AuthenticateCustomerResult, or throws on a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AuthenticateCustomerResult IMobileCMSService.EndAuthenticateCustomer(System.IAsyncResult result) {
            return base.Channel.EndAuthenticateCustomer(result);
        }
        
        /// <summary>
        /// Starts ExecuteLogQuery with the given request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginExecuteLogQuery(ExecuteLogQueryRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExecuteLogQuery(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ExecuteLogQueryResult for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExecuteLogQueryResult IMobileCMSService.EndExecuteLogQuery(System.IAsyncResult result) {
            return base.Channel.EndExecuteLogQuery(result);
        }
        
        /// <summary>
        /// Starts GetAppLessonBookingInfo; its request type is GetAppLessonBookingInfoRequestInt.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetAppLessonBookingInfo(GetAppLessonBookingInfoRequestInt request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAppLessonBookingInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the GetAppLessonBookingInfoResult, blocking if the reply is pending.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAppLessonBookingInfoResult IMobileCMSService.EndGetAppLessonBookingInfo(System.IAsyncResult result) {
            return base.Channel.EndGetAppLessonBookingInfo(result);
        }
        
        /// <summary>
        /// Starts GetBookableLessons on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetBookableLessons(GetBookableLessonsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBookableLessons(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the GetBookableLessonsResult, or throws on a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetBookableLessonsResult IMobileCMSService.EndGetBookableLessons(System.IAsyncResult result) {
            return base.Channel.EndGetBookableLessons(result);
        }
        
        /// <summary>
        /// Starts GetBookedLessons on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetBookedLessons(GetBookedLessonsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBookedLessons(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the GetBookedLessonsResult for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetBookedLessonsResult IMobileCMSService.EndGetBookedLessons(System.IAsyncResult result) {
            return base.Channel.EndGetBookedLessons(result);
        }
        
        /// <summary>
        /// Starts GetContentAttributes with the given request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetContentAttributes(GetContentAttributesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetContentAttributes(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the GetContentAttributesResult, or throws on a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetContentAttributesResult IMobileCMSService.EndGetContentAttributes(System.IAsyncResult result) {
            return base.Channel.EndGetContentAttributes(result);
        }
        
        /// <summary>
        /// Starts GetCustomerRoles on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetCustomerRoles(GetCustomerRolesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCustomerRoles(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the GetCustomerRolesResult for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCustomerRolesResult IMobileCMSService.EndGetCustomerRoles(System.IAsyncResult result) {
            return base.Channel.EndGetCustomerRoles(result);
        }
        
        /// <summary>
        /// Starts GetSubscriptionForm on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetSubscriptionForm(GetSubscriptionFormRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubscriptionForm(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the GetSubscriptionFormResult, or throws on a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSubscriptionFormResult IMobileCMSService.EndGetSubscriptionForm(System.IAsyncResult result) {
            return base.Channel.EndGetSubscriptionForm(result);
        }
        
        /// <summary>
        /// Starts GetUserAccounts with the given request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetUserAccounts(GetUserAccountsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserAccounts(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the GetUserAccountsResponse for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUserAccountsResponse IMobileCMSService.EndGetUserAccounts(System.IAsyncResult result) {
            return base.Channel.EndGetUserAccounts(result);
        }
        
        /// <summary>
        /// Takes no request, only the callback and state; the operation sends no arguments.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetVersion(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVersion(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the version string reported by the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IMobileCMSService.EndGetVersion(System.IAsyncResult result) {
            return base.Channel.EndGetVersion(result);
        }
        
        /// <summary>
        /// Starts GetWordpressPage with the given request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetWordpressPage(GetWordpressPageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWordpressPage(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the GetWordpressPageResult, or throws on a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetWordpressPageResult IMobileCMSService.EndGetWordpressPage(System.IAsyncResult result) {
            return base.Channel.EndGetWordpressPage(result);
        }
        
        /// <summary>
        /// Starts GetWordpressPages with the given request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetWordpressPages(GetWordpressPagesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWordpressPages(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the GetWordpressPagesResult for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetWordpressPagesResult IMobileCMSService.EndGetWordpressPages(System.IAsyncResult result) {
            return base.Channel.EndGetWordpressPages(result);
        }
        
        /// <summary>
        /// Starts LLVSGetPersonLessengroupDetail on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginLLVSGetPersonLessengroupDetail(LLVSGetPersonLessengroupDetailRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLLVSGetPersonLessengroupDetail(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the LLVSGetPersonLessengroupDetailResult, or throws on a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LLVSGetPersonLessengroupDetailResult IMobileCMSService.EndLLVSGetPersonLessengroupDetail(System.IAsyncResult result) {
            return base.Channel.EndLLVSGetPersonLessengroupDetail(result);
        }
        
        /// <summary>
        /// Starts MakeBooking with the given request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginMakeBooking(MakeBookingRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMakeBooking(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the MakeBookingResult for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MakeBookingResult IMobileCMSService.EndMakeBooking(System.IAsyncResult result) {
            return base.Channel.EndMakeBooking(result);
        }
        
        /// <summary>
        /// Takes no request; it only carries the callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginPing(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPing(callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing; its only effect is to complete the call and rethrow any fault or
        /// communication error, which makes it useful for confirming the endpoint answers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IMobileCMSService.EndPing(System.IAsyncResult result) {
            base.Channel.EndPing(result);
        }
        
        /// <summary>
        /// Starts PostSubscriptionForm with the given request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginPostSubscriptionForm(PostSubscriptionFormRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPostSubscriptionForm(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the PostSubscriptionFormResult, or throws on a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PostSubscriptionFormResult IMobileCMSService.EndPostSubscriptionForm(System.IAsyncResult result) {
            return base.Channel.EndPostSubscriptionForm(result);
        }
        
        /// <summary>
        /// Starts QueryLessons on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginQueryLessons(QueryLessonsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginQueryLessons(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the QueryLessonsResult for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryLessonsResult IMobileCMSService.EndQueryLessons(System.IAsyncResult result) {
            return base.Channel.EndQueryLessons(result);
        }
        
        /// <summary>
        /// Starts RemoveBooking with the given request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginRemoveBooking(RemoveBookingRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveBooking(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the RemoveBookingResult, or throws on a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoveBookingResult IMobileCMSService.EndRemoveBooking(System.IAsyncResult result) {
            return base.Channel.EndRemoveBooking(result);
        }
        
        /// <summary>
        /// Starts ReportPresent on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginReportPresent(ReportPresentRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReportPresent(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ReportPresentResult for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReportPresentResult IMobileCMSService.EndReportPresent(System.IAsyncResult result) {
            return base.Channel.EndReportPresent(result);
        }
        
        /// <summary>
        /// Starts SaveContentAttributes with the given request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginSaveContentAttributes(SaveContentAttributesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveContentAttributes(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the SaveContentAttributesResult, or throws on a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveContentAttributesResult IMobileCMSService.EndSaveContentAttributes(System.IAsyncResult result) {
            return base.Channel.EndSaveContentAttributes(result);
        }
        
        /// <summary>
        /// Starts SaveCustomFieldsForWordpressPage with the given request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginSaveCustomFieldsForWordpressPage(SaveCustomFieldsForWordpressPageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCustomFieldsForWordpressPage(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the SaveCustomFieldsForWordpressPageResult for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveCustomFieldsForWordpressPageResult IMobileCMSService.EndSaveCustomFieldsForWordpressPage(System.IAsyncResult result) {
            return base.Channel.EndSaveCustomFieldsForWordpressPage(result);
        }
        
        /// <summary>
        /// Starts TestService on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginTestService(TestServiceRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTestService(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the TestServiceResult, or throws on a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TestServiceResult IMobileCMSService.EndTestService(System.IAsyncResult result) {
            return base.Channel.EndTestService(result);
        }
        
        /// <summary>
        /// Starts WebshopDownloadAttachment with the given request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginWebshopDownloadAttachment(WebshopDownloadAttachmentRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginWebshopDownloadAttachment(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the WebshopDownloadAttachmentResult for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WebshopDownloadAttachmentResult IMobileCMSService.EndWebshopDownloadAttachment(System.IAsyncResult result) {
            return base.Channel.EndWebshopDownloadAttachment(result);
        }
        
        /// <summary>
        /// Begins WebshopGetArticleSalesOrders on the channel; unlike the pairs just above, this
        /// one also has an event-based wrapper below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginWebshopGetArticleSalesOrders(WebshopGetArticleSalesOrdersRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginWebshopGetArticleSalesOrders(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the WebshopGetArticleSalesOrdersResult, or throws on a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WebshopGetArticleSalesOrdersResult IMobileCMSService.EndWebshopGetArticleSalesOrders(System.IAsyncResult result) {
            return base.Channel.EndWebshopGetArticleSalesOrders(result);
        }
        
        /// <summary>
        /// Unpacks the request from slot 0, here held in a local named request, and starts the call
        /// through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginWebshopGetArticleSalesOrders(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WebshopGetArticleSalesOrdersRequest request = ((WebshopGetArticleSalesOrdersRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginWebshopGetArticleSalesOrders(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the sales-orders result as the single element of the results array.
        /// </summary>
        private object[] OnEndWebshopGetArticleSalesOrders(System.IAsyncResult result) {
            WebshopGetArticleSalesOrdersResult retVal = ((IMobileCMSService)(this)).EndWebshopGetArticleSalesOrders(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises WebshopGetArticleSalesOrdersCompleted with typed args when a handler is attached.
        /// </summary>
        private void OnWebshopGetArticleSalesOrdersCompleted(object state) {
            if ((this.WebshopGetArticleSalesOrdersCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.WebshopGetArticleSalesOrdersCompleted(this, new WebshopGetArticleSalesOrdersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Requests sales orders with a null user state.
        /// </summary>
        public void WebshopGetArticleSalesOrdersAsync(WebshopGetArticleSalesOrdersRequest request) {
            this.WebshopGetArticleSalesOrdersAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking; the orders or the error arrive through
        /// WebshopGetArticleSalesOrdersCompleted.
        /// </summary>
        public void WebshopGetArticleSalesOrdersAsync(WebshopGetArticleSalesOrdersRequest request, object userState) {
            if ((this.onBeginWebshopGetArticleSalesOrdersDelegate == null)) {
                this.onBeginWebshopGetArticleSalesOrdersDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginWebshopGetArticleSalesOrders);
            }
            if ((this.onEndWebshopGetArticleSalesOrdersDelegate == null)) {
                this.onEndWebshopGetArticleSalesOrdersDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndWebshopGetArticleSalesOrders);
            }
            if ((this.onWebshopGetArticleSalesOrdersCompletedDelegate == null)) {
                this.onWebshopGetArticleSalesOrdersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnWebshopGetArticleSalesOrdersCompleted);
            }
            // InvokeAsync drives this operation's cached delegates with the one-element request
            // array.
            base.InvokeAsync(this.onBeginWebshopGetArticleSalesOrdersDelegate, new object[] {
                        request}, this.onEndWebshopGetArticleSalesOrdersDelegate, this.onWebshopGetArticleSalesOrdersCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts GetLocalizationData without blocking; the outcome is delivered to
        /// GetLocalizationDataCompleted subscribers via OnGetLocalizationDataCompleted.
        /// </summary>
        public void GetLocalizationDataAsync(GetLocalizationDataRequest request, object userState) {
            if ((this.onBeginGetLocalizationDataDelegate == null)) {
                this.onBeginGetLocalizationDataDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetLocalizationData);
            }
            if ((this.onEndGetLocalizationDataDelegate == null)) {
                this.onEndGetLocalizationDataDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetLocalizationData);
            }
            if ((this.onGetLocalizationDataCompletedDelegate == null)) {
                this.onGetLocalizationDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLocalizationDataCompleted);
            }
            // InvokeAsync calls OnBeginGetLocalizationData with the request array,
            // OnEndGetLocalizationData on reply, and then posts the completion callback.
            base.InvokeAsync(this.onBeginGetLocalizationDataDelegate, new object[] {
                    request}, this.onEndGetLocalizationDataDelegate, this.onGetLocalizationDataCompletedDelegate, userState);
        }
            
        /// <summary>
        /// Cached Begin delegate for GetQuestions; it stays null until the first GetQuestionsAsync
        /// call creates it and is then reused.
        /// </summary>
        private System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate onBeginGetQuestionsDelegate;
        
        /// <summary>
        /// Cached End delegate for GetQuestions, created together with the Begin delegate on first
        /// use.
        /// </summary>
        private System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate onEndGetQuestionsDelegate;
        
        /// <summary>
        /// Cached completion callback that InvokeAsync posts to the caller's synchronization
        /// context when a GetQuestions call ends.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetQuestionsCompletedDelegate;
        
        /// <summary>
        /// Raised by OnGetQuestionsCompleted once per GetQuestionsAsync call; if no handler is
        /// attached, the reply is dropped.
        /// </summary>
        public event System.EventHandler<GetQuestionsCompletedEventArgs> GetQuestionsCompleted;
        
        /// <summary>
        /// Starts GetQuestions on the channel and returns the pending IAsyncResult; it is reached
        /// only through the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetQuestions(GetQuestionsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetQuestions(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the GetQuestionsResult for the matching BeginGetQuestions call, or throws on a
        /// fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetQuestionsResult IMobileCMSService.EndGetQuestions(System.IAsyncResult result) {
            return base.Channel.EndGetQuestions(result);
        }
        
        /// <summary>
        /// Reads the GetQuestionsRequest from inValues[0], where GetQuestionsAsync put it.
        /// </summary>
        private System.IAsyncResult OnBeginGetQuestions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetQuestionsRequest inValue = ((GetQuestionsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetQuestions(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the questions result in a one-element array, which reaches the handler through
        /// e.Results.
        /// </summary>
        private object[] OnEndGetQuestions(System.IAsyncResult result) {
            GetQuestionsResult retVal = ((IMobileCMSService)(this)).EndGetQuestions(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds GetQuestionsCompletedEventArgs from the posted completion data and raises
        /// GetQuestionsCompleted when subscribed.
        /// </summary>
        private void OnGetQuestionsCompleted(object state) {
            if ((this.GetQuestionsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetQuestionsCompleted(this, new GetQuestionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Requests questions with a null user state.
        /// </summary>
        public void GetQuestionsAsync(GetQuestionsRequest request) {
            this.GetQuestionsAsync(request, null);
        }
        
        /// <summary>
        /// Fills the three cached fields declared above on first use, then starts the call; the
        /// outcome arrives only through GetQuestionsCompleted.
        /// </summary>
        public void GetQuestionsAsync(GetQuestionsRequest request, object userState) {
            if ((this.onBeginGetQuestionsDelegate == null)) {
                this.onBeginGetQuestionsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetQuestions);
            }
            if ((this.onEndGetQuestionsDelegate == null)) {
                this.onEndGetQuestionsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetQuestions);
            }
            if ((this.onGetQuestionsCompletedDelegate == null)) {
                this.onGetQuestionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetQuestionsCompleted);
            }
            // Hands the one-element request array, the cached delegates and userState to
            // InvokeAsync, which runs Begin, End and then the posted completion callback.
            base.InvokeAsync(this.onBeginGetQuestionsDelegate, new object[] {
                    request}, this.onEndGetQuestionsDelegate, this.onGetQuestionsCompletedDelegate, userState);
        }
}
}
