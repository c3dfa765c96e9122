/*
 * Lets callers start each remote operation of the mobile CMS service contract without blocking,
 * and learn the outcome from an event. Explicit Begin/End interface methods pass straight through
 * to the WCF channel proxy. Private OnBegin/OnEnd adapters turn those typed calls into the untyped
 * delegate shapes that ClientBase.InvokeAsync accepts. Each public XAsync method lazily builds and
 * caches its delegates, wraps the request in a one-element array and hands everything to
 * InvokeAsync. When the channel finishes, InvokeAsync runs the OnEnd adapter and posts the
 * OnXCompleted callback, which repackages results, error, cancellation flag and user state into
 * typed event args and raises the matching public event.
 */
namespace MobileCMSServiceReference {
    using System;
    
    
    public partial class MobileCMSServiceClient : System.ServiceModel.ClientBase<IMobileCMSService>, IMobileCMSService {
        
        /// <remarks/>
        public void GetAppConfigAsync(GetAppConfigRequest request, object userState) {
            // Each delegate is created on first use and stored in a field, so later calls reuse
            // the same instances instead of allocating three new delegates per request.
            if ((this.onBeginGetAppConfigDelegate == null)) {
                this.onBeginGetAppConfigDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetAppConfig);
            }
            if ((this.onEndGetAppConfigDelegate == null)) {
                this.onEndGetAppConfigDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetAppConfig);
            }
            if ((this.onGetAppConfigCompletedDelegate == null)) {
                this.onGetAppConfigCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAppConfigCompleted);
            }
            // The request goes into a one-element object[] because InvokeAsync carries inputs
            // untyped; OnBeginGetAppConfig reads it back from index 0. userState travels untouched
            // to the completion event, so a caller with several overlapping calls can tell them
            // apart.
            base.InvokeAsync(this.onBeginGetAppConfigDelegate, new object[] {
                        request}, this.onEndGetAppConfigDelegate, this.onGetAppConfigCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation of the contract's Begin method, hidden from ordinary
        /// IntelliSense by EditorBrowsable Advanced; being explicit, it is reachable only through
        /// an IMobileCMSService reference, which is why the adapters below cast this.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetAppointments(GetAppointmentsRequest request, System.AsyncCallback callback, object asyncState) {
            // Forwards to the channel proxy with the caller's callback and state; nothing here
            // checks the request, so a null request reaches the channel as is.
            return base.Channel.BeginGetAppointments(request, callback, asyncState);
        }

        /// <summary>
        /// Must receive the IAsyncResult returned by the matching BeginGetAppointments; under the
        /// Begin/End pattern any fault from the remote call is raised by this End call, not by
        /// Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAppointmentsResult IMobileCMSService.EndGetAppointments(System.IAsyncResult result) {
            return base.Channel.EndGetAppointments(result);
        }
        
        /// <summary>
        /// Matches ClientBase.BeginOperationDelegate: unpacks the single request from inValues and
        /// calls the explicit interface method. A value of another type at index 0 would throw
        /// InvalidCastException here, before any network traffic.
        /// </summary>
        private System.IAsyncResult OnBeginGetAppointments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetAppointmentsRequest request = ((GetAppointmentsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetAppointments(request, callback, asyncState);
        }
        
        /// <summary>
        /// Matches EndOperationDelegate: finishes the call and returns the typed result as the only
        /// element of an object[], which InvokeAsync places in the completion state as Results.
        /// </summary>
        private object[] OnEndGetAppointments(System.IAsyncResult result) {
            GetAppointmentsResult retVal = ((IMobileCMSService)(this)).EndGetAppointments(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts when the operation ends; state is
        /// the InvokeAsyncCompletedEventArgs it built. With no subscriber the outcome is dropped
        /// without being read.
        /// </summary>
        private void OnGetAppointmentsCompleted(object state) {
            if ((this.GetAppointmentsCompleted != null)) {
                // Results, Error, Cancelled and UserState are copied unchanged into the typed
                // args, so handlers should check Error before trusting the result.
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAppointmentsCompleted(this, new GetAppointmentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetAppointmentsAsync(GetAppointmentsRequest request) {
            // Passes null as userState, so completions from overlapping calls made through this
            // overload carry no token to match them to their requests.
            this.GetAppointmentsAsync(request, null);
        }
        
        /// <remarks/>
        public void GetAppointmentsAsync(GetAppointmentsRequest request, object userState) {
            // Same lazy set-up as for every other operation here: three fields, each filled once
            // and reused afterwards.
            if ((this.onBeginGetAppointmentsDelegate == null)) {
                this.onBeginGetAppointmentsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetAppointments);
            }
            if ((this.onEndGetAppointmentsDelegate == null)) {
                this.onEndGetAppointmentsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetAppointments);
            }
            if ((this.onGetAppointmentsCompletedDelegate == null)) {
                this.onGetAppointmentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAppointmentsCompleted);
            }
            // InvokeAsync returns at once and this method returns void, so the result reaches the
            // caller only through GetAppointmentsCompleted; subscribe before calling or the
            // outcome is discarded.
            base.InvokeAsync(this.onBeginGetAppointmentsDelegate, new object[] {
                        request}, this.onEndGetAppointmentsDelegate, this.onGetAppointmentsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The AuthenticateRequest goes to the channel proxy exactly as received; this class
        /// neither reads nor alters its contents.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginAuthenticate(AuthenticateRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAuthenticate(request, callback, asyncState);
        }

        /// <summary>
        /// Returns whatever AuthenticateResult the channel produced; direct callers pairing Begin
        /// and End must pass back the same IAsyncResult they received from Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AuthenticateResult IMobileCMSService.EndAuthenticate(System.IAsyncResult result) {
            return base.Channel.EndAuthenticate(result);
        }
        
        /// <summary>
        /// inValues is the array built in AuthenticateAsync, holding one element, so index 0 is the
        /// request.
        /// </summary>
        private System.IAsyncResult OnBeginAuthenticate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            AuthenticateRequest request = ((AuthenticateRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginAuthenticate(request, callback, asyncState);
        }
        
        /// <summary>
        /// The result is not inspected here; the service's answer, whatever it contains, is handed
        /// on for the completion handler to interpret.
        /// </summary>
        private object[] OnEndAuthenticate(System.IAsyncResult result) {
            AuthenticateResult retVal = ((IMobileCMSService)(this)).EndAuthenticate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Executes on the synchronization context captured when AuthenticateAsync started, so a
        /// handler attached from a UI thread runs back on that thread.
        /// </summary>
        private void OnAuthenticateCompleted(object state) {
            if ((this.AuthenticateCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.AuthenticateCompleted(this, new AuthenticateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void AuthenticateAsync(AuthenticateRequest request) {
            // Convenience overload that supplies null as userState.
            this.AuthenticateAsync(request, null);
        }
        
        /// <remarks/>
        public void AuthenticateAsync(AuthenticateRequest request, object userState) {
            if ((this.onBeginAuthenticateDelegate == null)) {
                this.onBeginAuthenticateDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginAuthenticate);
            }
            if ((this.onEndAuthenticateDelegate == null)) {
                this.onEndAuthenticateDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndAuthenticate);
            }
            if ((this.onAuthenticateCompletedDelegate == null)) {
                this.onAuthenticateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAuthenticateCompleted);
            }
            // Example trace: AuthenticateAsync(req, 7) builds { req }, OnBeginAuthenticate reads
            // req from index 0, OnEndAuthenticate returns { result }, and the
            // AuthenticateCompleted handler sees UserState 7 alongside that result.
            base.InvokeAsync(this.onBeginAuthenticateDelegate, new object[] {
                        request}, this.onEndAuthenticateDelegate, this.onAuthenticateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// AppLog follows the same pass-through shape; the log request object is sent to the
        /// channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginAppLog(AppLogRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAppLog(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AppLogResult IMobileCMSService.EndAppLog(System.IAsyncResult result) {
            return base.Channel.EndAppLog(result);
        }
        
        /// <summary>
        /// The cast restores the static type lost when AppLogAsync packed the request into
        /// object[].
        /// </summary>
        private System.IAsyncResult OnBeginAppLog(object[] inValues, System.AsyncCallback callback, object asyncState) {
            AppLogRequest request = ((AppLogRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginAppLog(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wrapping the single result in an array is required by EndOperationDelegate, which
        /// returns object[] even when an operation has one output.
        /// </summary>
        private object[] OnEndAppLog(System.IAsyncResult result) {
            AppLogResult retVal = ((IMobileCMSService)(this)).EndAppLog(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Reads the event field once for the null test and again for the call; a handler removed
        /// in between on another thread would leave the second read null.
        /// </summary>
        private void OnAppLogCompleted(object state) {
            if ((this.AppLogCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.AppLogCompleted(this, new AppLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void AppLogAsync(AppLogRequest request) {
            // Forwards with null userState.
            this.AppLogAsync(request, null);
        }
        
        /// <remarks/>
        public void AppLogAsync(AppLogRequest request, object userState) {
            // The null checks mean the delegates are built only on the first AppLogAsync call on
            // this client instance; they stay cached for its lifetime.
            if ((this.onBeginAppLogDelegate == null)) {
                this.onBeginAppLogDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginAppLog);
            }
            if ((this.onEndAppLogDelegate == null)) {
                this.onEndAppLogDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndAppLog);
            }
            if ((this.onAppLogCompletedDelegate == null)) {
                this.onAppLogCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAppLogCompleted);
            }
            // Errors from OnEndAppLog are reported through the event's Error property rather than
            // thrown to the caller, since the caller has already returned by then.
            base.InvokeAsync(this.onBeginAppLogDelegate, new object[] {
                        request}, this.onEndAppLogDelegate, this.onAppLogCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes the GetAppStoreData request to the channel; the callback given here is the one
        /// InvokeAsync supplies, not user code, when reached through GetAppStoreDataAsync.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetAppStoreData(GetAppStoreDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAppStoreData(request, callback, asyncState);
        }

        /// <summary>
        /// Finishing the call through the channel surfaces any transport or service fault raised
        /// during the request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAppStoreDataResult IMobileCMSService.EndGetAppStoreData(System.IAsyncResult result) {
            return base.Channel.EndGetAppStoreData(result);
        }
        
        /// <summary>
        /// Reads the request from index 0 of the one-element array built by GetAppStoreDataAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetAppStoreData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetAppStoreDataRequest request = ((GetAppStoreDataRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetAppStoreData(request, callback, asyncState);
        }
        
        /// <summary>
        /// The returned array becomes e.Results in OnGetAppStoreDataCompleted.
        /// </summary>
        private object[] OnEndGetAppStoreData(System.IAsyncResult result) {
            GetAppStoreDataResult retVal = ((IMobileCMSService)(this)).EndGetAppStoreData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Cancelled and UserState are passed on as well as the result and error, so one handler
        /// can serve several concurrent requests.
        /// </summary>
        private void OnGetAppStoreDataCompleted(object state) {
            if ((this.GetAppStoreDataCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAppStoreDataCompleted(this, new GetAppStoreDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetAppStoreDataAsync(GetAppStoreDataRequest request) {
            // Null userState variant.
            this.GetAppStoreDataAsync(request, null);
        }
        
        /// <remarks/>
        public void GetAppStoreDataAsync(GetAppStoreDataRequest request, object userState) {
            if ((this.onBeginGetAppStoreDataDelegate == null)) {
                this.onBeginGetAppStoreDataDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetAppStoreData);
            }
            if ((this.onEndGetAppStoreDataDelegate == null)) {
                this.onEndGetAppStoreDataDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetAppStoreData);
            }
            if ((this.onGetAppStoreDataCompletedDelegate == null)) {
                this.onGetAppStoreDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAppStoreDataCompleted);
            }
            // Delegates are guaranteed non-null at this point because each was created above if
            // missing; InvokeAsync needs all three to start, finish and report the call.
            base.InvokeAsync(this.onBeginGetAppStoreDataDelegate, new object[] {
                        request}, this.onEndGetAppStoreDataDelegate, this.onGetAppStoreDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// QueueAppConfig requests pass through to the channel without change.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginQueueAppConfig(QueueAppConfigRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginQueueAppConfig(request, callback, asyncState);
        }

        /// <summary>
        /// Returns the QueueAppConfigResult from the channel for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueueAppConfigResult IMobileCMSService.EndQueueAppConfig(System.IAsyncResult result) {
            return base.Channel.EndQueueAppConfig(result);
        }
        
        /// <summary>
        /// The cast must match the element GetAppConfig's sibling method QueueAppConfigAsync placed
        /// in the array; a mismatch fails here with InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginQueueAppConfig(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QueueAppConfigRequest request = ((QueueAppConfigRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginQueueAppConfig(request, callback, asyncState);
        }
        
        /// <summary>
        /// Produces the one-element output array that InvokeAsync forwards to the completion
        /// callback.
        /// </summary>
        private object[] OnEndQueueAppConfig(System.IAsyncResult result) {
            QueueAppConfigResult retVal = ((IMobileCMSService)(this)).EndQueueAppConfig(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises QueueAppConfigCompleted with typed args; when nobody has subscribed, the call
        /// still completes but its result is not seen.
        /// </summary>
        private void OnQueueAppConfigCompleted(object state) {
            if ((this.QueueAppConfigCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.QueueAppConfigCompleted(this, new QueueAppConfigCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void QueueAppConfigAsync(QueueAppConfigRequest request) {
            // Uses null for userState.
            this.QueueAppConfigAsync(request, null);
        }
        
        /// <remarks/>
        public void QueueAppConfigAsync(QueueAppConfigRequest request, object userState) {
            // The cache fields are per instance, so two client objects each build their own
            // delegate set.
            if ((this.onBeginQueueAppConfigDelegate == null)) {
                this.onBeginQueueAppConfigDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginQueueAppConfig);
            }
            if ((this.onEndQueueAppConfigDelegate == null)) {
                this.onEndQueueAppConfigDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndQueueAppConfig);
            }
            if ((this.onQueueAppConfigCompletedDelegate == null)) {
                this.onQueueAppConfigCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnQueueAppConfigCompleted);
            }
            // Returns without waiting; the queue request's outcome arrives through
            // QueueAppConfigCompleted.
            base.InvokeAsync(this.onBeginQueueAppConfigDelegate, new object[] {
                        request}, this.onEndQueueAppConfigDelegate, this.onQueueAppConfigCompletedDelegate, userState);
        }
        
        /// <summary>
        /// GetAppList call forwarded directly to the channel proxy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetAppList(GetAppListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAppList(request, callback, asyncState);
        }

        /// <summary>
        /// Completes the GetAppList call; must be paired with the IAsyncResult from
        /// BeginGetAppList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAppListResult IMobileCMSService.EndGetAppList(System.IAsyncResult result) {
            return base.Channel.EndGetAppList(result);
        }
        
        /// <summary>
        /// Unpacks the request placed at index 0 by GetAppListAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetAppList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetAppListRequest request = ((GetAppListRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetAppList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the list result so it fits the object[] shape that EndOperationDelegate requires.
        /// </summary>
        private object[] OnEndGetAppList(System.IAsyncResult result) {
            GetAppListResult retVal = ((IMobileCMSService)(this)).EndGetAppList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the untyped completion state into GetAppListCompletedEventArgs before raising
        /// the event.
        /// </summary>
        private void OnGetAppListCompleted(object state) {
            if ((this.GetAppListCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAppListCompleted(this, new GetAppListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetAppListAsync(GetAppListRequest request) {
            // Null userState overload.
            this.GetAppListAsync(request, null);
        }
        
        /// <remarks/>
        public void GetAppListAsync(GetAppListRequest request, object userState) {
            if ((this.onBeginGetAppListDelegate == null)) {
                this.onBeginGetAppListDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetAppList);
            }
            if ((this.onEndGetAppListDelegate == null)) {
                this.onEndGetAppListDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetAppList);
            }
            if ((this.onGetAppListCompletedDelegate == null)) {
                this.onGetAppListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAppListCompleted);
            }
            // Example trace: GetAppListAsync(req, "a") packs { req }, the channel call runs,
            // OnEndGetAppList returns { result }, and the GetAppListCompleted handler receives
            // that result with UserState "a".
            base.InvokeAsync(this.onBeginGetAppListDelegate, new object[] {
                        request}, this.onEndGetAppListDelegate, this.onGetAppListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The club filter options request is forwarded unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetClubFilterOptions(GetClubFilterOptionsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClubFilterOptions(request, callback, asyncState);
        }

        /// <summary>
        /// Fetches the result of the matching BeginGetClubFilterOptions; faults from the service
        /// appear here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetClubFilterOptionsResult IMobileCMSService.EndGetClubFilterOptions(System.IAsyncResult result) {
            return base.Channel.EndGetClubFilterOptions(result);
        }
        
        /// <summary>
        /// inValues always has exactly one element when reached through GetClubFilterOptionsAsync,
        /// since that method builds it.
        /// </summary>
        private System.IAsyncResult OnBeginGetClubFilterOptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetClubFilterOptionsRequest request = ((GetClubFilterOptionsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetClubFilterOptions(request, callback, asyncState);
        }
        
        /// <summary>
        /// The typed result becomes the sole element of the output array.
        /// </summary>
        private object[] OnEndGetClubFilterOptions(System.IAsyncResult result) {
            GetClubFilterOptionsResult retVal = ((IMobileCMSService)(this)).EndGetClubFilterOptions(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Handlers receive results, error, cancellation and user state exactly as InvokeAsync
        /// recorded them.
        /// </summary>
        private void OnGetClubFilterOptionsCompleted(object state) {
            if ((this.GetClubFilterOptionsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetClubFilterOptionsCompleted(this, new GetClubFilterOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetClubFilterOptionsAsync(GetClubFilterOptionsRequest request) {
            // Calls the two-argument overload with null state.
            this.GetClubFilterOptionsAsync(request, null);
        }
        
        /// <remarks/>
        public void GetClubFilterOptionsAsync(GetClubFilterOptionsRequest request, object userState) {
            if ((this.onBeginGetClubFilterOptionsDelegate == null)) {
                this.onBeginGetClubFilterOptionsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetClubFilterOptions);
            }
            if ((this.onEndGetClubFilterOptionsDelegate == null)) {
                this.onEndGetClubFilterOptionsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetClubFilterOptions);
            }
            if ((this.onGetClubFilterOptionsCompletedDelegate == null)) {
                this.onGetClubFilterOptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClubFilterOptionsCompleted);
            }
            // The three cached delegates are the link between InvokeAsync and this operation's
            // adapters; passing delegates of another operation would route the reply to the wrong
            // event.
            base.InvokeAsync(this.onBeginGetClubFilterOptionsDelegate, new object[] {
                        request}, this.onEndGetClubFilterOptionsDelegate, this.onGetClubFilterOptionsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// RegisterPush request goes straight to the channel proxy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginRegisterPush(RegisterPushRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegisterPush(request, callback, asyncState);
        }

        /// <summary>
        /// Returns the RegisterPushResult produced by the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RegisterPushResult IMobileCMSService.EndRegisterPush(System.IAsyncResult result) {
            return base.Channel.EndRegisterPush(result);
        }
        
        /// <summary>
        /// Recovers the typed request from the untyped input array.
        /// </summary>
        private System.IAsyncResult OnBeginRegisterPush(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RegisterPushRequest request = ((RegisterPushRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginRegisterPush(request, callback, asyncState);
        }
        
        /// <summary>
        /// Hands back the result inside a one-element array for InvokeAsync.
        /// </summary>
        private object[] OnEndRegisterPush(System.IAsyncResult result) {
            RegisterPushResult retVal = ((IMobileCMSService)(this)).EndRegisterPush(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises RegisterPushCompleted on the context captured when RegisterPushAsync began,
        /// provided a handler is attached.
        /// </summary>
        private void OnRegisterPushCompleted(object state) {
            if ((this.RegisterPushCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.RegisterPushCompleted(this, new RegisterPushCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void RegisterPushAsync(RegisterPushRequest request) {
            // Supplies null state.
            this.RegisterPushAsync(request, null);
        }
        
        /// <remarks/>
        public void RegisterPushAsync(RegisterPushRequest request, object userState) {
            if ((this.onBeginRegisterPushDelegate == null)) {
                this.onBeginRegisterPushDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginRegisterPush);
            }
            if ((this.onEndRegisterPushDelegate == null)) {
                this.onEndRegisterPushDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndRegisterPush);
            }
            if ((this.onRegisterPushCompletedDelegate == null)) {
                this.onRegisterPushCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegisterPushCompleted);
            }
            // Starts the registration call without blocking; the outcome is reported through
            // RegisterPushCompleted.
            base.InvokeAsync(this.onBeginRegisterPushDelegate, new object[] {
                        request}, this.onEndRegisterPushDelegate, this.onRegisterPushCompletedDelegate, userState);
        }
        
        /// <summary>
        /// UnregisterPush request forwarded unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginUnregisterPush(UnregisterPushRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUnregisterPush(request, callback, asyncState);
        }

        /// <summary>
        /// Completes the unregister call and returns its typed result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UnregisterPushResult IMobileCMSService.EndUnregisterPush(System.IAsyncResult result) {
            return base.Channel.EndUnregisterPush(result);
        }
        
        /// <summary>
        /// Index 0 holds the request packed by UnregisterPushAsync.
        /// </summary>
        private System.IAsyncResult OnBeginUnregisterPush(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UnregisterPushRequest request = ((UnregisterPushRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginUnregisterPush(request, callback, asyncState);
        }
        
        /// <summary>
        /// The single result is wrapped for the EndOperationDelegate signature.
        /// </summary>
        private object[] OnEndUnregisterPush(System.IAsyncResult result) {
            UnregisterPushResult retVal = ((IMobileCMSService)(this)).EndUnregisterPush(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Repackages completion state as UnregisterPushCompletedEventArgs and raises the event if
        /// anyone listens.
        /// </summary>
        private void OnUnregisterPushCompleted(object state) {
            if ((this.UnregisterPushCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.UnregisterPushCompleted(this, new UnregisterPushCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void UnregisterPushAsync(UnregisterPushRequest request) {
            // Passes null state.
            this.UnregisterPushAsync(request, null);
        }
        
        /// <remarks/>
        public void UnregisterPushAsync(UnregisterPushRequest request, object userState) {
            if ((this.onBeginUnregisterPushDelegate == null)) {
                this.onBeginUnregisterPushDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginUnregisterPush);
            }
            if ((this.onEndUnregisterPushDelegate == null)) {
                this.onEndUnregisterPushDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndUnregisterPush);
            }
            if ((this.onUnregisterPushCompletedDelegate == null)) {
                this.onUnregisterPushCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUnregisterPushCompleted);
            }
            // Uses its own three cached delegates, separate from RegisterPush, so each event
            // receives only its own operation's replies.
            base.InvokeAsync(this.onBeginUnregisterPushDelegate, new object[] {
                        request}, this.onEndUnregisterPushDelegate, this.onUnregisterPushCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Notification summary request is sent as received to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetNotificationSummary(GetNotificationSummaryRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetNotificationSummary(request, callback, asyncState);
        }

        /// <summary>
        /// Ends the call; the returned GetNotificationSummaryResult comes directly from the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetNotificationSummaryResult IMobileCMSService.EndGetNotificationSummary(System.IAsyncResult result) {
            return base.Channel.EndGetNotificationSummary(result);
        }
        
        /// <summary>
        /// Reads back the request GetNotificationSummaryAsync placed at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetNotificationSummary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetNotificationSummaryRequest request = ((GetNotificationSummaryRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetNotificationSummary(request, callback, asyncState);
        }
        
        /// <summary>
        /// Places the result in a one-element array for InvokeAsync to carry.
        /// </summary>
        private object[] OnEndGetNotificationSummary(System.IAsyncResult result) {
            GetNotificationSummaryResult retVal = ((IMobileCMSService)(this)).EndGetNotificationSummary(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetNotificationSummaryCompleted with the recorded outcome when a handler is
        /// attached.
        /// </summary>
        private void OnGetNotificationSummaryCompleted(object state) {
            if ((this.GetNotificationSummaryCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetNotificationSummaryCompleted(this, new GetNotificationSummaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetNotificationSummaryAsync(GetNotificationSummaryRequest request) {
            // Null userState overload.
            this.GetNotificationSummaryAsync(request, null);
        }
        
        /// <remarks/>
        public void GetNotificationSummaryAsync(GetNotificationSummaryRequest request, object userState) {
            if ((this.onBeginGetNotificationSummaryDelegate == null)) {
                this.onBeginGetNotificationSummaryDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetNotificationSummary);
            }
            if ((this.onEndGetNotificationSummaryDelegate == null)) {
                this.onEndGetNotificationSummaryDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetNotificationSummary);
            }
            if ((this.onGetNotificationSummaryCompletedDelegate == null)) {
                this.onGetNotificationSummaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNotificationSummaryCompleted);
            }
            // Non-blocking start; the summary arrives later through
            // GetNotificationSummaryCompleted.
            base.InvokeAsync(this.onBeginGetNotificationSummaryDelegate, new object[] {
                        request}, this.onEndGetNotificationSummaryDelegate, this.onGetNotificationSummaryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Localization data request passed to the channel without change.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetLocalizationData(GetLocalizationDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLocalizationData(request, callback, asyncState);
        }

        /// <summary>
        /// Returns the GetLocalizationDataResult from the channel for the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLocalizationDataResult IMobileCMSService.EndGetLocalizationData(System.IAsyncResult result) {
            return base.Channel.EndGetLocalizationData(result);
        }
        
        /// <summary>
        /// Takes the request from index 0 of the input array.
        /// </summary>
        private System.IAsyncResult OnBeginGetLocalizationData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetLocalizationDataRequest request = ((GetLocalizationDataRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetLocalizationData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the localization result as the sole element of the output array.
        /// </summary>
        private object[] OnEndGetLocalizationData(System.IAsyncResult result) {
            GetLocalizationDataResult retVal = ((IMobileCMSService)(this)).EndGetLocalizationData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetLocalizationDataCompleted with result, error, cancellation flag and user state
        /// copied across.
        /// </summary>
        private void OnGetLocalizationDataCompleted(object state) {
            if ((this.GetLocalizationDataCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLocalizationDataCompleted(this, new GetLocalizationDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetLocalizationDataAsync(GetLocalizationDataRequest request) {
            // Passes null as userState, leaving the caller no per-call token to match this request
            // to its completion.
            this.GetLocalizationDataAsync(request, null);
        }
    }
}
