/*
 * Exposes each service operation of the client in two calling styles: Begin/End pairs that forward
 * straight to the WCF channel, and event-based XxxAsync methods paired with XxxCompleted events.
 * An XxxAsync call creates its three delegates on first use and hands them to
 * ClientBase.InvokeAsync. The base class calls the OnBegin helper with a one-element argument
 * array and calls the OnEnd helper when the channel finishes. It then posts the completion helper
 * through the synchronization context captured when the call started. That helper wraps results,
 * error, cancellation flag and user state in an operation-specific event args object and raises
 * the event when a handler is attached.
 */
namespace MobileCMSServiceReference {
    public partial class MobileCMSServiceClient : System.ServiceModel.ClientBase<IMobileCMSService>, IMobileCMSService {
        /// <summary>
        /// Explicit interface implementation, so it can only be reached through an
        /// IMobileCMSService reference, and the attribute hides it from editor completion in some
        /// settings. It starts the call on the channel and returns the channel's IAsyncResult,
        /// which must later be handed to EndGetGroupsAndUsers to collect the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetGroupsAndUsers(GroupsAndUsersRequest request, System.AsyncCallback callback, object asyncState) {
            // callback and asyncState pass through untouched, so the caller's callback runs when
            // the channel completes and sees the same state object.
            return base.Channel.BeginGetGroupsAndUsers(request, callback, asyncState);
        }
        
        /// <summary>
        /// Under the Begin/End pattern this waits if the call is still running, and any fault or
        /// communication error from the call surfaces here rather than in Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GroupsAndUsersResult IMobileCMSService.EndGetGroupsAndUsers(System.IAsyncResult result) {
            return base.Channel.EndGetGroupsAndUsers(result);
        }
        
        /// <summary>
        /// Adapter with the shape of ClientBase.BeginOperationDelegate. InvokeAsync passes it the
        /// array built in GetGroupsAndUsersAsync, so inValues holds exactly one element, the
        /// request.
        /// </summary>
        private System.IAsyncResult OnBeginGetGroupsAndUsers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GroupsAndUsersRequest request = ((GroupsAndUsersRequest)(inValues[0]));
            // The interface cast is required because Begin and End are explicit implementations
            // and cannot be called through this directly.
            return ((IMobileCMSService)(this)).BeginGetGroupsAndUsers(request, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter with the shape of EndOperationDelegate: it collects the reply and packs it into
        /// an array, which InvokeAsync stores as Results on the completion args. If End throws,
        /// InvokeAsync records the exception as Error and Results stays null.
        /// </summary>
        private object[] OnEndGetGroupsAndUsers(System.IAsyncResult result) {
            GroupsAndUsersResult retVal = ((IMobileCMSService)(this)).EndGetGroupsAndUsers(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the AsyncOperation that InvokeAsync posts, so under a UI synchronization
        /// context it runs on the thread that started the call. state is the
        /// InvokeAsyncCompletedEventArgs that ClientBase built for this call.
        /// </summary>
        private void OnGetGroupsAndUsersCompleted(object state) {
            // With no handler attached, the result and any error are dropped with no other notice.
            if ((this.GetGroupsAndUsersCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                // Example: a call that failed arrives with Error set and Results null, and both
                // are copied unchanged into the typed args, so a handler should look at Error
                // before reading the result.
                this.GetGroupsAndUsersCompleted(this, new GetGroupsAndUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState, so concurrent calls made through this overload can't be told
        /// apart by state in the completed handler.
        /// </summary>
        public void GetGroupsAndUsersAsync(GroupsAndUsersRequest request) {
            this.GetGroupsAndUsersAsync(request, null);
        }
        
        /// <summary>
        /// Returns as soon as the call is queued; the outcome arrives only through
        /// GetGroupsAndUsersCompleted.
        /// </summary>
        public void GetGroupsAndUsersAsync(GroupsAndUsersRequest request, object userState) {
            // Each of the three delegates is created on the first call and kept in a field, so
            // later calls reuse the same instances instead of allocating new ones.
            if ((this.onBeginGetGroupsAndUsersDelegate == null)) {
                this.onBeginGetGroupsAndUsersDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetGroupsAndUsers);
            }
            if ((this.onEndGetGroupsAndUsersDelegate == null)) {
                this.onEndGetGroupsAndUsersDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetGroupsAndUsers);
            }
            if ((this.onGetGroupsAndUsersCompletedDelegate == null)) {
                this.onGetGroupsAndUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGroupsAndUsersCompleted);
            }
            // The request is wrapped in a one-element array because InvokeAsync carries arguments
            // as object[]; OnBeginGetGroupsAndUsers unpacks index 0. userState goes to the
            // completed event unchanged.
            base.InvokeAsync(this.onBeginGetGroupsAndUsersDelegate, new object[] {
                        request}, this.onEndGetGroupsAndUsersDelegate, this.onGetGroupsAndUsersCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same forwarding pattern as the group call; the SendPersonalInboxMessageRequest is handed
        /// to the channel as given, with no checks on this side.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginSendPersonalInboxMessage(SendPersonalInboxMessageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendPersonalInboxMessage(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendPersonalInboxMessageResult IMobileCMSService.EndSendPersonalInboxMessage(System.IAsyncResult result) {
            return base.Channel.EndSendPersonalInboxMessage(result);
        }
        
        private System.IAsyncResult OnBeginSendPersonalInboxMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Any other value at index 0 would throw InvalidCastException here, but the only array
            // passed in comes from SendPersonalInboxMessageAsync below.
            SendPersonalInboxMessageRequest request = ((SendPersonalInboxMessageRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginSendPersonalInboxMessage(request, callback, asyncState);
        }
        
        private object[] OnEndSendPersonalInboxMessage(System.IAsyncResult result) {
            // InvokeAsync calls this from the channel's completion callback, so the reply is
            // already available when End runs.
            SendPersonalInboxMessageResult retVal = ((IMobileCMSService)(this)).EndSendPersonalInboxMessage(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendPersonalInboxMessageCompleted(object state) {
            if ((this.SendPersonalInboxMessageCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                // SendPersonalInboxMessageCompletedEventArgs receives the one-element array from
                // OnEndSendPersonalInboxMessage, giving the handler a typed view of the reply.
                this.SendPersonalInboxMessageCompleted(this, new SendPersonalInboxMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendPersonalInboxMessageAsync(SendPersonalInboxMessageRequest request) {
            this.SendPersonalInboxMessageAsync(request, null);
        }
        
        /// <summary>
        /// Two calls in a row start two independent sends; the shared delegates hold no per-call
        /// data, so userState is what ties each Completed event to its call.
        /// </summary>
        public void SendPersonalInboxMessageAsync(SendPersonalInboxMessageRequest request, object userState) {
            if ((this.onBeginSendPersonalInboxMessageDelegate == null)) {
                this.onBeginSendPersonalInboxMessageDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginSendPersonalInboxMessage);
            }
            if ((this.onEndSendPersonalInboxMessageDelegate == null)) {
                this.onEndSendPersonalInboxMessageDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndSendPersonalInboxMessage);
            }
            if ((this.onSendPersonalInboxMessageCompletedDelegate == null)) {
                this.onSendPersonalInboxMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendPersonalInboxMessageCompleted);
            }
            base.InvokeAsync(this.onBeginSendPersonalInboxMessageDelegate, new object[] {
                        request}, this.onEndSendPersonalInboxMessageDelegate, this.onSendPersonalInboxMessageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of the container app search; as with every Begin here, the returned
        /// IAsyncResult comes unchanged from the channel, so its IsCompleted and AsyncWaitHandle
        /// reflect the channel operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginSearchForContainerApps(SearchForContainerAppsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchForContainerApps(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SearchForContainerAppsResult IMobileCMSService.EndSearchForContainerApps(System.IAsyncResult result) {
            return base.Channel.EndSearchForContainerApps(result);
        }
        
        private System.IAsyncResult OnBeginSearchForContainerApps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Same single-slot unpacking as the other operations: the array is built in
            // SearchForContainerAppsAsync and carries only the request.
            SearchForContainerAppsRequest request = ((SearchForContainerAppsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginSearchForContainerApps(request, callback, asyncState);
        }
        
        private object[] OnEndSearchForContainerApps(System.IAsyncResult result) {
            // Trace: SearchForContainerAppsAsync(req, tag) reaches InvokeAsync, which calls
            // OnBeginSearchForContainerApps with {req}; when the channel finishes, this method
            // returns {result}, and OnSearchForContainerAppsCompleted later raises the event with
            // that array and tag.
            SearchForContainerAppsResult retVal = ((IMobileCMSService)(this)).EndSearchForContainerApps(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSearchForContainerAppsCompleted(object state) {
            if ((this.SearchForContainerAppsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Cancelled is passed on exactly as ClientBase reports it; nothing in this file
                // sets or reads it.
                this.SearchForContainerAppsCompleted(this, new SearchForContainerAppsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchForContainerAppsAsync(SearchForContainerAppsRequest request) {
            this.SearchForContainerAppsAsync(request, null);
        }
        
        public void SearchForContainerAppsAsync(SearchForContainerAppsRequest request, object userState) {
            // The null checks make this set-up run only once per delegate: after the first call
            // all three fields are set and these branches are skipped.
            if ((this.onBeginSearchForContainerAppsDelegate == null)) {
                this.onBeginSearchForContainerAppsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginSearchForContainerApps);
            }
            if ((this.onEndSearchForContainerAppsDelegate == null)) {
                this.onEndSearchForContainerAppsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndSearchForContainerApps);
            }
            if ((this.onSearchForContainerAppsCompletedDelegate == null)) {
                this.onSearchForContainerAppsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchForContainerAppsCompleted);
            }
            base.InvokeAsync(this.onBeginSearchForContainerAppsDelegate, new object[] {
                        request}, this.onEndSearchForContainerAppsDelegate, this.onSearchForContainerAppsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the request that carries the app secret to the channel. Unlike most operations
        /// here, the reply type is GetAppConfigResult rather than a type named after the request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetAppConfigByAppSecret(GetAppConfigByAppSecretRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAppConfigByAppSecret(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAppConfigResult IMobileCMSService.EndGetAppConfigByAppSecret(System.IAsyncResult result) {
            return base.Channel.EndGetAppConfigByAppSecret(result);
        }
        
        private System.IAsyncResult OnBeginGetAppConfigByAppSecret(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetAppConfigByAppSecretRequest request = ((GetAppConfigByAppSecretRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetAppConfigByAppSecret(request, callback, asyncState);
        }
        
        private object[] OnEndGetAppConfigByAppSecret(System.IAsyncResult result) {
            // The typed retVal is stored as object in the array; e.Results carries it on to
            // GetAppConfigByAppSecretCompletedEventArgs.
            GetAppConfigResult retVal = ((IMobileCMSService)(this)).EndGetAppConfigByAppSecret(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAppConfigByAppSecretCompleted(object state) {
            if ((this.GetAppConfigByAppSecretCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                // The handler receives this client as sender, which lets one handler serve several
                // client instances.
                this.GetAppConfigByAppSecretCompleted(this, new GetAppConfigByAppSecretCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAppConfigByAppSecretAsync(GetAppConfigByAppSecretRequest request) {
            this.GetAppConfigByAppSecretAsync(request, null);
        }
        
        /// <summary>
        /// This style needs no IAsyncResult handling, but the handler should be attached to
        /// GetAppConfigByAppSecretCompleted before calling, because a completion posted with no
        /// handler is discarded.
        /// </summary>
        public void GetAppConfigByAppSecretAsync(GetAppConfigByAppSecretRequest request, object userState) {
            if ((this.onBeginGetAppConfigByAppSecretDelegate == null)) {
                this.onBeginGetAppConfigByAppSecretDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetAppConfigByAppSecret);
            }
            if ((this.onEndGetAppConfigByAppSecretDelegate == null)) {
                this.onEndGetAppConfigByAppSecretDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetAppConfigByAppSecret);
            }
            if ((this.onGetAppConfigByAppSecretCompletedDelegate == null)) {
                this.onGetAppConfigByAppSecretCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAppConfigByAppSecretCompleted);
            }
            base.InvokeAsync(this.onBeginGetAppConfigByAppSecretDelegate, new object[] {
                        request}, this.onEndGetAppConfigByAppSecretDelegate, this.onGetAppConfigByAppSecretCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of the auto-save operation; nothing here waits for or checks the save, so
        /// success or failure is only known from EndAutoSaveApp or the AutoSaveAppCompleted event.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginAutoSaveApp(AutoSaveAppRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAutoSaveApp(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AutoSaveAppResult IMobileCMSService.EndAutoSaveApp(System.IAsyncResult result) {
            // Returns AutoSaveAppResult, and any error of the save is raised here for Begin/End
            // callers.
            return base.Channel.EndAutoSaveApp(result);
        }
        
        private System.IAsyncResult OnBeginAutoSaveApp(object[] inValues, System.AsyncCallback callback, object asyncState) {
            AutoSaveAppRequest request = ((AutoSaveAppRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginAutoSaveApp(request, callback, asyncState);
        }
        
        private object[] OnEndAutoSaveApp(System.IAsyncResult result) {
            // For event-style callers, an exception from this End call does not escape; it becomes
            // the Error on the completion args.
            AutoSaveAppResult retVal = ((IMobileCMSService)(this)).EndAutoSaveApp(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAutoSaveAppCompleted(object state) {
            if ((this.AutoSaveAppCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                // This still fires when EndAutoSaveApp threw, with Error set; nothing in this file
                // retries the save.
                this.AutoSaveAppCompleted(this, new AutoSaveAppCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AutoSaveAppAsync(AutoSaveAppRequest request) {
            this.AutoSaveAppAsync(request, null);
        }
        
        /// <summary>
        /// A new save started while an earlier one is running is not blocked here; both go to the
        /// channel and each completes when its own reply arrives.
        /// </summary>
        public void AutoSaveAppAsync(AutoSaveAppRequest request, object userState) {
            if ((this.onBeginAutoSaveAppDelegate == null)) {
                this.onBeginAutoSaveAppDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginAutoSaveApp);
            }
            if ((this.onEndAutoSaveAppDelegate == null)) {
                this.onEndAutoSaveAppDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndAutoSaveApp);
            }
            if ((this.onAutoSaveAppCompletedDelegate == null)) {
                this.onAutoSaveAppCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAutoSaveAppCompleted);
            }
            base.InvokeAsync(this.onBeginAutoSaveAppDelegate, new object[] {
                        request}, this.onEndAutoSaveAppDelegate, this.onAutoSaveAppCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half for GetAutoSavedApps, forwarding the request and the caller's callback and
        /// state to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetAutoSavedApps(GetAutoSavedAppsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAutoSavedApps(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAutoSavedAppsResult IMobileCMSService.EndGetAutoSavedApps(System.IAsyncResult result) {
            return base.Channel.EndGetAutoSavedApps(result);
        }
        
        private System.IAsyncResult OnBeginGetAutoSavedApps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast assumes the array from GetAutoSavedAppsAsync, whose only element is a
            // GetAutoSavedAppsRequest.
            GetAutoSavedAppsRequest request = ((GetAutoSavedAppsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetAutoSavedApps(request, callback, asyncState);
        }
        
        private object[] OnEndGetAutoSavedApps(System.IAsyncResult result) {
            // Packs the GetAutoSavedAppsResult into the one-element shape that every OnEnd helper
            // here returns.
            GetAutoSavedAppsResult retVal = ((IMobileCMSService)(this)).EndGetAutoSavedApps(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAutoSavedAppsCompleted(object state) {
            // Handlers run under the captured synchronization context, so one started on a UI
            // thread can update UI without marshalling of its own.
            if ((this.GetAutoSavedAppsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAutoSavedAppsCompleted(this, new GetAutoSavedAppsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAutoSavedAppsAsync(GetAutoSavedAppsRequest request) {
            this.GetAutoSavedAppsAsync(request, null);
        }
        
        /// <summary>
        /// As with the other operations, the request is not inspected here; a request that the
        /// service rejects surfaces only as Error in GetAutoSavedAppsCompleted.
        /// </summary>
        public void GetAutoSavedAppsAsync(GetAutoSavedAppsRequest request, object userState) {
            if ((this.onBeginGetAutoSavedAppsDelegate == null)) {
                this.onBeginGetAutoSavedAppsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetAutoSavedApps);
            }
            if ((this.onEndGetAutoSavedAppsDelegate == null)) {
                this.onEndGetAutoSavedAppsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetAutoSavedApps);
            }
            if ((this.onGetAutoSavedAppsCompletedDelegate == null)) {
                this.onGetAutoSavedAppsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAutoSavedAppsCompleted);
            }
            base.InvokeAsync(this.onBeginGetAutoSavedAppsDelegate, new object[] {
                        request}, this.onEndGetAutoSavedAppsDelegate, this.onGetAutoSavedAppsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half for GetPaymentUrl; the data the caller needs is inside the
        /// GetPaymentUrlResult returned by EndGetPaymentUrl.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetPaymentUrl(GetPaymentUrlRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPaymentUrl(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPaymentUrlResult IMobileCMSService.EndGetPaymentUrl(System.IAsyncResult result) {
            return base.Channel.EndGetPaymentUrl(result);
        }
        
        private System.IAsyncResult OnBeginGetPaymentUrl(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unpacks the request from the array that GetPaymentUrlAsync builds.
            GetPaymentUrlRequest request = ((GetPaymentUrlRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetPaymentUrl(request, callback, asyncState);
        }
        
        private object[] OnEndGetPaymentUrl(System.IAsyncResult result) {
            // The result object is passed on as it came from the channel; this method does not
            // inspect or check it.
            GetPaymentUrlResult retVal = ((IMobileCMSService)(this)).EndGetPaymentUrl(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPaymentUrlCompleted(object state) {
            if ((this.GetPaymentUrlCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                // e.UserState is the object given to GetPaymentUrlAsync, so a caller can pass any
                // object there and read it back in the handler.
                this.GetPaymentUrlCompleted(this, new GetPaymentUrlCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPaymentUrlAsync(GetPaymentUrlRequest request) {
            this.GetPaymentUrlAsync(request, null);
        }
        
        /// <summary>
        /// Uses its own three delegate fields; operations here share no delegates, so calls to
        /// different operations do not interfere at this level.
        /// </summary>
        public void GetPaymentUrlAsync(GetPaymentUrlRequest request, object userState) {
            if ((this.onBeginGetPaymentUrlDelegate == null)) {
                this.onBeginGetPaymentUrlDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetPaymentUrl);
            }
            if ((this.onEndGetPaymentUrlDelegate == null)) {
                this.onEndGetPaymentUrlDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetPaymentUrl);
            }
            if ((this.onGetPaymentUrlCompletedDelegate == null)) {
                this.onGetPaymentUrlCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPaymentUrlCompleted);
            }
            base.InvokeAsync(this.onBeginGetPaymentUrlDelegate, new object[] {
                        request}, this.onEndGetPaymentUrlDelegate, this.onGetPaymentUrlCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The request and result types, WebshopPaymentChargeRequest and
        /// WebshopPaymentChargeResult, carry no Ideal suffix, while the operation, helpers and
        /// event args do.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginWebshopPaymentChargeIdeal(WebshopPaymentChargeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginWebshopPaymentChargeIdeal(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WebshopPaymentChargeResult IMobileCMSService.EndWebshopPaymentChargeIdeal(System.IAsyncResult result) {
            // Begin/End callers get the charge outcome or its error only here; nothing in this
            // file records the charge.
            return base.Channel.EndWebshopPaymentChargeIdeal(result);
        }
        
        private System.IAsyncResult OnBeginWebshopPaymentChargeIdeal(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WebshopPaymentChargeRequest request = ((WebshopPaymentChargeRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginWebshopPaymentChargeIdeal(request, callback, asyncState);
        }
        
        private object[] OnEndWebshopPaymentChargeIdeal(System.IAsyncResult result) {
            // An exception thrown by this End call becomes Error on the completion args instead of
            // reaching the caller of WebshopPaymentChargeIdealAsync.
            WebshopPaymentChargeResult retVal = ((IMobileCMSService)(this)).EndWebshopPaymentChargeIdeal(result);
            return new object[] {
                    retVal};
        }
        
        private void OnWebshopPaymentChargeIdealCompleted(object state) {
            if ((this.WebshopPaymentChargeIdealCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                // Success, failure and cancellation all reach the handler through this one event;
                // there is no separate failure event.
                this.WebshopPaymentChargeIdealCompleted(this, new WebshopPaymentChargeIdealCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void WebshopPaymentChargeIdealAsync(WebshopPaymentChargeRequest request) {
            this.WebshopPaymentChargeIdealAsync(request, null);
        }
        
        /// <summary>
        /// Calling this twice sends two charge requests; nothing in this method detects or merges
        /// duplicates.
        /// </summary>
        public void WebshopPaymentChargeIdealAsync(WebshopPaymentChargeRequest request, object userState) {
            if ((this.onBeginWebshopPaymentChargeIdealDelegate == null)) {
                this.onBeginWebshopPaymentChargeIdealDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginWebshopPaymentChargeIdeal);
            }
            if ((this.onEndWebshopPaymentChargeIdealDelegate == null)) {
                this.onEndWebshopPaymentChargeIdealDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndWebshopPaymentChargeIdeal);
            }
            if ((this.onWebshopPaymentChargeIdealCompletedDelegate == null)) {
                this.onWebshopPaymentChargeIdealCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnWebshopPaymentChargeIdealCompleted);
            }
            base.InvokeAsync(this.onBeginWebshopPaymentChargeIdealDelegate, new object[] {
                        request}, this.onEndWebshopPaymentChargeIdealDelegate, this.onWebshopPaymentChargeIdealCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half for the issuer list; PaymentIssuersRequest and PaymentIssuersResult are not
        /// named after the operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginPaymentGetIssuersIdeal(PaymentIssuersRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPaymentGetIssuersIdeal(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaymentIssuersResult IMobileCMSService.EndPaymentGetIssuersIdeal(System.IAsyncResult result) {
            return base.Channel.EndPaymentGetIssuersIdeal(result);
        }
        
        private System.IAsyncResult OnBeginPaymentGetIssuersIdeal(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // As in every OnBegin helper, index 0 is the only slot read; the array is built in
            // PaymentGetIssuersIdealAsync.
            PaymentIssuersRequest request = ((PaymentIssuersRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginPaymentGetIssuersIdeal(request, callback, asyncState);
        }
        
        private object[] OnEndPaymentGetIssuersIdeal(System.IAsyncResult result) {
            PaymentIssuersResult retVal = ((IMobileCMSService)(this)).EndPaymentGetIssuersIdeal(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPaymentGetIssuersIdealCompleted(object state) {
            if ((this.PaymentGetIssuersIdealCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                // PaymentGetIssuersIdealCompletedEventArgs gets the same four values that every
                // completion helper in this file passes on.
                this.PaymentGetIssuersIdealCompleted(this, new PaymentGetIssuersIdealCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PaymentGetIssuersIdealAsync(PaymentIssuersRequest request) {
            this.PaymentGetIssuersIdealAsync(request, null);
        }
        
        /// <summary>
        /// Same once-only delegate set-up as the other operations, with its own three fields.
        /// </summary>
        public void PaymentGetIssuersIdealAsync(PaymentIssuersRequest request, object userState) {
            if ((this.onBeginPaymentGetIssuersIdealDelegate == null)) {
                this.onBeginPaymentGetIssuersIdealDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginPaymentGetIssuersIdeal);
            }
            if ((this.onEndPaymentGetIssuersIdealDelegate == null)) {
                this.onEndPaymentGetIssuersIdealDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndPaymentGetIssuersIdeal);
            }
            if ((this.onPaymentGetIssuersIdealCompletedDelegate == null)) {
                this.onPaymentGetIssuersIdealCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPaymentGetIssuersIdealCompleted);
            }
            base.InvokeAsync(this.onBeginPaymentGetIssuersIdealDelegate, new object[] {
                        request}, this.onEndPaymentGetIssuersIdealDelegate, this.onPaymentGetIssuersIdealCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half for the content items feed, forwarding GetContentItemsFeedRequest to the
        /// channel as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetContentItemsFeed(GetContentItemsFeedRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetContentItemsFeed(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetContentItemsFeedResult IMobileCMSService.EndGetContentItemsFeed(System.IAsyncResult result) {
            // Returns GetContentItemsFeedResult and raises any error from the call for Begin/End
            // callers.
            return base.Channel.EndGetContentItemsFeed(result);
        }
        
        private System.IAsyncResult OnBeginGetContentItemsFeed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetContentItemsFeedRequest request = ((GetContentItemsFeedRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetContentItemsFeed(request, callback, asyncState);
        }
        
        private object[] OnEndGetContentItemsFeed(System.IAsyncResult result) {
            // For event-style callers the result travels in this array to
            // GetContentItemsFeedCompletedEventArgs.
            GetContentItemsFeedResult retVal = ((IMobileCMSService)(this)).EndGetContentItemsFeed(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetContentItemsFeedCompleted(object state) {
            if ((this.GetContentItemsFeedCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                // Raised through the captured context like every other completion here; a handler
                // that throws does so on that context's thread.
                this.GetContentItemsFeedCompleted(this, new GetContentItemsFeedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetContentItemsFeedAsync(GetContentItemsFeedRequest request) {
            this.GetContentItemsFeedAsync(request, null);
        }
        
        /// <summary>
        /// Like every XxxAsync method here, it returns no task or handle; the only way to get the
        /// feed is GetContentItemsFeedCompleted.
        /// </summary>
        public void GetContentItemsFeedAsync(GetContentItemsFeedRequest request, object userState) {
            if ((this.onBeginGetContentItemsFeedDelegate == null)) {
                this.onBeginGetContentItemsFeedDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetContentItemsFeed);
            }
            if ((this.onEndGetContentItemsFeedDelegate == null)) {
                this.onEndGetContentItemsFeedDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetContentItemsFeed);
            }
            if ((this.onGetContentItemsFeedCompletedDelegate == null)) {
                this.onGetContentItemsFeedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetContentItemsFeedCompleted);
            }
            base.InvokeAsync(this.onBeginGetContentItemsFeedDelegate, new object[] {
                        request}, this.onEndGetContentItemsFeedDelegate, this.onGetContentItemsFeedCompletedDelegate, userState);
        }
    }
}
