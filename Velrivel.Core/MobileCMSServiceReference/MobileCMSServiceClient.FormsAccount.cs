/*
 * Exposes the service's form, personal-info, test-app-config, account, code-request, passcode and
 * user-settings operations in two styles. The first is the explicit IMobileCMSService Begin/End
 * pair, which forwards straight to the WCF channel. The second is an event-based XAsync method
 * whose path runs XAsync, then ClientBase.InvokeAsync, then OnBeginX (unpacks the request and
 * calls the interface Begin), then OnEndX (calls End and packs the result into an array), then
 * OnXCompleted, which rebuilds typed args and raises the XCompleted event. Each operation keeps
 * its begin, end and completion delegates in instance fields, created on first use and reused
 * afterwards. InvokeAsync posts the completion through the SynchronizationContext that was current
 * when the call started.
 */
namespace MobileCMSServiceReference {
    /// <remarks/>
    public partial class MobileCMSServiceClient : System.ServiceModel.ClientBase<IMobileCMSService>, IMobileCMSService {
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetForm(GetFormRequest request, System.AsyncCallback callback, object asyncState) {
            // Explicit implementation, so it can only be reached through an IMobileCMSService
            // reference. It hands request, callback and state unchanged to the channel proxy,
            // which starts the call and returns the IAsyncResult that EndGetForm must later
            // receive.
            return base.Channel.BeginGetForm(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFormResult IMobileCMSService.EndGetForm(System.IAsyncResult result) {
            // Takes the IAsyncResult returned by BeginGetForm. Like any APM End method it waits if
            // the call has not finished, and it throws any fault or communication error raised by
            // the call.
            return base.Channel.EndGetForm(result);
        }
        
        /// <summary>
        /// Matches ClientBase's BeginOperationDelegate signature. InvokeAsync calls it with the
        /// argument array built in GetFormAsync, plus its own callback and state, which must be
        /// passed on untouched.
        /// </summary>
        private System.IAsyncResult OnBeginGetForm(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // GetFormAsync puts only the request into the array, so index 0 holds it. A null
            // request survives the cast as null and is forwarded as is.
            GetFormRequest request = ((GetFormRequest)(inValues[0]));
            // The cast to the interface is required because BeginGetForm is an explicit
            // implementation and has no callable name on the class itself.
            return ((IMobileCMSService)(this)).BeginGetForm(request, callback, asyncState);
        }
        
        /// <summary>
        /// Matches EndOperationDelegate. InvokeAsync calls it from its own completion callback once
        /// the channel signals that the call is done.
        /// </summary>
        private object[] OnEndGetForm(System.IAsyncResult result) {
            // An exception thrown here is caught by InvokeAsync and comes back as the Error of the
            // completed-event args rather than being thrown on the caller's thread.
            GetFormResult retVal = ((IMobileCMSService)(this)).EndGetForm(result);
            // The single result is wrapped in an array because InvokeAsyncCompletedEventArgs
            // carries results as object[]. OnGetFormCompleted hands that array on as e.Results.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as a SendOrPostCallback on the synchronization context that InvokeAsync captured.
        /// Its state is the InvokeAsyncCompletedEventArgs that InvokeAsync assembled for this call.
        /// </summary>
        private void OnGetFormCompleted(object state) {
            // With no GetFormCompleted subscriber, the result is dropped here, and so is any
            // error, so a failed call goes unnoticed.
            if ((this.GetFormCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Re-wraps results, error, cancellation flag and user state into
                // GetFormCompletedEventArgs, so handlers receive the operation-specific args type
                // instead of the generic one.
                this.GetFormCompleted(this, new GetFormCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetFormAsync(GetFormRequest request) {
            // Convenience overload that passes null as the user state. Handlers of concurrent
            // calls made this way therefore cannot tell them apart by UserState.
            this.GetFormAsync(request, null);
        }
        
        /// <remarks/>
        public void GetFormAsync(GetFormRequest request, object userState) {
            // Each of the three delegates is built the first time this method runs and kept in a
            // field, so later calls reuse the same instances.
            if ((this.onBeginGetFormDelegate == null)) {
                this.onBeginGetFormDelegate = new BeginOperationDelegate(this.OnBeginGetForm);
            }
            if ((this.onEndGetFormDelegate == null)) {
                this.onEndGetFormDelegate = new EndOperationDelegate(this.OnEndGetForm);
            }
            if ((this.onGetFormCompletedDelegate == null)) {
                this.onGetFormCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFormCompleted);
            }
            // Starts the call and returns at once. The outcome arrives only through
            // GetFormCompleted. The request goes into a one-element array because the begin
            // delegate accepts object[].
            base.InvokeAsync(this.onBeginGetFormDelegate, new object[] {
                        request}, this.onEndGetFormDelegate, this.onGetFormCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginSendForm(SendFormRequest request, System.AsyncCallback callback, object asyncState) {
            // Same pass-through as BeginGetForm, for SendFormRequest. The returned IAsyncResult is
            // the only handle EndSendForm accepts.
            return base.Channel.BeginSendForm(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendFormResult IMobileCMSService.EndSendForm(System.IAsyncResult result) {
            // Returns the SendFormResult, which carries the Passed and Error fields it inherits
            // from BaseResult next to its Items array.
            return base.Channel.EndSendForm(result);
        }
        
        /// <summary>
        /// Reached only through onBeginSendFormDelegate, which SendFormAsync sets up before calling
        /// InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSendForm(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A cast failure would mean the array held some other type. SendFormAsync builds the
            // array with the request alone, so that does not arise on this path.
            SendFormRequest request = ((SendFormRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginSendForm(request, callback, asyncState);
        }
        
        /// <summary>
        /// This array becomes the Results that SendFormCompletedEventArgs is constructed from in
        /// OnSendFormCompleted.
        /// </summary>
        private object[] OnEndSendForm(System.IAsyncResult result) {
            SendFormResult retVal = ((IMobileCMSService)(this)).EndSendForm(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Plays the same role for SendForm that OnGetFormCompleted plays for GetForm, invoked once
        /// per SendFormAsync call.
        /// </summary>
        private void OnSendFormCompleted(object state) {
            if ((this.SendFormCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SendFormCompleted(this, new SendFormCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SendFormAsync(SendFormRequest request) {
            // Forwards with a null user state.
            this.SendFormAsync(request, null);
        }
        
        /// <remarks/>
        public void SendFormAsync(SendFormRequest request, object userState) {
            // InvokeAsync needs all three delegates, begin, end and completion, so each is filled
            // in before the call. The checks take no lock.
            if ((this.onBeginSendFormDelegate == null)) {
                this.onBeginSendFormDelegate = new BeginOperationDelegate(this.OnBeginSendForm);
            }
            if ((this.onEndSendFormDelegate == null)) {
                this.onEndSendFormDelegate = new EndOperationDelegate(this.OnEndSendForm);
            }
            if ((this.onSendFormCompletedDelegate == null)) {
                this.onSendFormCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendFormCompleted);
            }
            // Per-call state lives inside InvokeAsync, not in these fields, so several
            // SendFormAsync calls can be in flight on one client at the same time.
            base.InvokeAsync(this.onBeginSendFormDelegate, new object[] {
                        request}, this.onEndSendFormDelegate, this.onSendFormCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetGymPersonalInfo(GetPersonalInfoRequest request, System.AsyncCallback callback, object asyncState) {
            // The contract operation is named GetGymPersonalInfo, while its messages are
            // GetPersonalInfoRequest and GetPersonalInfoResult. Search by both names when tracing
            // this call.
            return base.Channel.BeginGetGymPersonalInfo(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPersonalInfoResult IMobileCMSService.EndGetGymPersonalInfo(System.IAsyncResult result) {
            // The result's Items hold GetPersonalInfoInnerResult entries with Phone, PhoneCode and
            // APIKey strings.
            return base.Channel.EndGetGymPersonalInfo(result);
        }
        
        /// <summary>
        /// Begin adapter for GetGymPersonalInfo, same shape as OnBeginGetForm.
        /// </summary>
        private System.IAsyncResult OnBeginGetGymPersonalInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetPersonalInfoRequest request = ((GetPersonalInfoRequest)(inValues[0]));
            // Goes through the interface to reach the explicit BeginGetGymPersonalInfo above.
            return ((IMobileCMSService)(this)).BeginGetGymPersonalInfo(request, callback, asyncState);
        }
        
        private object[] OnEndGetGymPersonalInfo(System.IAsyncResult result) {
            // Errors from the End call become the event's Error rather than propagating.
            GetPersonalInfoResult retVal = ((IMobileCMSService)(this)).EndGetGymPersonalInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetGymPersonalInfoCompleted(object state) {
            // No subscriber means the call's result is silently discarded.
            if ((this.GetGymPersonalInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The event args type follows the operation name,
                // GetGymPersonalInfoCompletedEventArgs, not the result type name.
                this.GetGymPersonalInfoCompleted(this, new GetGymPersonalInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetGymPersonalInfoAsync(GetPersonalInfoRequest request) {
            // Null user state overload.
            this.GetGymPersonalInfoAsync(request, null);
        }
        
        /// <remarks/>
        public void GetGymPersonalInfoAsync(GetPersonalInfoRequest request, object userState) {
            // The delegates are cached on first use.
            if ((this.onBeginGetGymPersonalInfoDelegate == null)) {
                this.onBeginGetGymPersonalInfoDelegate = new BeginOperationDelegate(this.OnBeginGetGymPersonalInfo);
            }
            if ((this.onEndGetGymPersonalInfoDelegate == null)) {
                this.onEndGetGymPersonalInfoDelegate = new EndOperationDelegate(this.OnEndGetGymPersonalInfo);
            }
            if ((this.onGetGymPersonalInfoCompletedDelegate == null)) {
                this.onGetGymPersonalInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGymPersonalInfoCompleted);
            }
            // Returns before the service replies; subscribe to GetGymPersonalInfoCompleted first
            // to see the result.
            base.InvokeAsync(this.onBeginGetGymPersonalInfoDelegate, new object[] {
                        request}, this.onEndGetGymPersonalInfoDelegate, this.onGetGymPersonalInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetTestAppConfig(GetTestAppConfigRequest request, System.AsyncCallback callback, object asyncState) {
            // Forwards to the channel. The GetTestAppConfigResult that comes back carries
            // InterruptionTips, ServerDate, ServerTime, TestHistoryItemCount and
            // TestItemStatusIconMap per item.
            return base.Channel.BeginGetTestAppConfig(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTestAppConfigResult IMobileCMSService.EndGetTestAppConfig(System.IAsyncResult result) {
            // Must be given the IAsyncResult from BeginGetTestAppConfig on this same client.
            return base.Channel.EndGetTestAppConfig(result);
        }
        
        /// <summary>
        /// Begin adapter handed to InvokeAsync by GetTestAppConfigAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetTestAppConfig(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetTestAppConfigRequest request = ((GetTestAppConfigRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetTestAppConfig(request, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the GetTestAppConfigResult as the sole element of the results array.
        /// </summary>
        private object[] OnEndGetTestAppConfig(System.IAsyncResult result) {
            GetTestAppConfigResult retVal = ((IMobileCMSService)(this)).EndGetTestAppConfig(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetTestAppConfigCompleted on the captured context when there is a subscriber.
        /// </summary>
        private void OnGetTestAppConfigCompleted(object state) {
            if ((this.GetTestAppConfigCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTestAppConfigCompleted(this, new GetTestAppConfigCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetTestAppConfigAsync(GetTestAppConfigRequest request) {
            // Null user state overload.
            this.GetTestAppConfigAsync(request, null);
        }
        
        /// <remarks/>
        public void GetTestAppConfigAsync(GetTestAppConfigRequest request, object userState) {
            // Lazily creates the begin, end and completion delegates for this operation.
            if ((this.onBeginGetTestAppConfigDelegate == null)) {
                this.onBeginGetTestAppConfigDelegate = new BeginOperationDelegate(this.OnBeginGetTestAppConfig);
            }
            if ((this.onEndGetTestAppConfigDelegate == null)) {
                this.onEndGetTestAppConfigDelegate = new EndOperationDelegate(this.OnEndGetTestAppConfig);
            }
            if ((this.onGetTestAppConfigCompletedDelegate == null)) {
                this.onGetTestAppConfigCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTestAppConfigCompleted);
            }
            // The userState passed here comes back unchanged as UserState in
            // GetTestAppConfigCompletedEventArgs, which lets handlers match replies to calls.
            base.InvokeAsync(this.onBeginGetTestAppConfigDelegate, new object[] {
                        request}, this.onEndGetTestAppConfigDelegate, this.onGetTestAppConfigCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginSaveTestAppConfig(SaveTestAppConfigRequest request, System.AsyncCallback callback, object asyncState) {
            // Pass-through to the channel. The result's items report an int SavedRecordCount.
            return base.Channel.BeginSaveTestAppConfig(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveTestAppConfigResult IMobileCMSService.EndSaveTestAppConfig(System.IAsyncResult result) {
            // Completes the save call started by BeginSaveTestAppConfig.
            return base.Channel.EndSaveTestAppConfig(result);
        }
        
        /// <summary>
        /// Adapter used only by SaveTestAppConfigAsync via its cached delegate.
        /// </summary>
        private System.IAsyncResult OnBeginSaveTestAppConfig(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SaveTestAppConfigRequest request = ((SaveTestAppConfigRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginSaveTestAppConfig(request, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter. Its array reaches SaveTestAppConfigCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveTestAppConfig(System.IAsyncResult result) {
            SaveTestAppConfigResult retVal = ((IMobileCMSService)(this)).EndSaveTestAppConfig(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for SaveTestAppConfig. Its state argument must be an
        /// InvokeAsyncCompletedEventArgs, as InvokeAsync supplies.
        /// </summary>
        private void OnSaveTestAppConfigCompleted(object state) {
            if ((this.SaveTestAppConfigCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveTestAppConfigCompleted(this, new SaveTestAppConfigCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveTestAppConfigAsync(SaveTestAppConfigRequest request) {
            // Null user state overload.
            this.SaveTestAppConfigAsync(request, null);
        }
        
        /// <remarks/>
        public void SaveTestAppConfigAsync(SaveTestAppConfigRequest request, object userState) {
            // Creates the delegates once per client instance.
            if ((this.onBeginSaveTestAppConfigDelegate == null)) {
                this.onBeginSaveTestAppConfigDelegate = new BeginOperationDelegate(this.OnBeginSaveTestAppConfig);
            }
            if ((this.onEndSaveTestAppConfigDelegate == null)) {
                this.onEndSaveTestAppConfigDelegate = new EndOperationDelegate(this.OnEndSaveTestAppConfig);
            }
            if ((this.onSaveTestAppConfigCompletedDelegate == null)) {
                this.onSaveTestAppConfigCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTestAppConfigCompleted);
            }
            // Asynchronous start; the outcome is reported by SaveTestAppConfigCompleted.
            base.InvokeAsync(this.onBeginSaveTestAppConfigDelegate, new object[] {
                        request}, this.onEndSaveTestAppConfigDelegate, this.onSaveTestAppConfigCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetTestAppConfigList(GetTestAppConfigListRequest request, System.AsyncCallback callback, object asyncState) {
            // Pass-through. Each returned list item nests its own array of
            // General_ManageTestAppConfigListSubItemResult with Access and View flags.
            return base.Channel.BeginGetTestAppConfigList(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTestAppConfigListResult IMobileCMSService.EndGetTestAppConfigList(System.IAsyncResult result) {
            // Completes the list call.
            return base.Channel.EndGetTestAppConfigList(result);
        }
        
        /// <summary>
        /// Begin adapter for the list operation.
        /// </summary>
        private System.IAsyncResult OnBeginGetTestAppConfigList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetTestAppConfigListRequest request = ((GetTestAppConfigListRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetTestAppConfigList(request, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter; the single result travels in Results.
        /// </summary>
        private object[] OnEndGetTestAppConfigList(System.IAsyncResult result) {
            GetTestAppConfigListResult retVal = ((IMobileCMSService)(this)).EndGetTestAppConfigList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Drops the result when GetTestAppConfigListCompleted has no handler.
        /// </summary>
        private void OnGetTestAppConfigListCompleted(object state) {
            if ((this.GetTestAppConfigListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTestAppConfigListCompleted(this, new GetTestAppConfigListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetTestAppConfigListAsync(GetTestAppConfigListRequest request) {
            // Null user state overload.
            this.GetTestAppConfigListAsync(request, null);
        }
        
        /// <remarks/>
        public void GetTestAppConfigListAsync(GetTestAppConfigListRequest request, object userState) {
            // Delegates are cached in fields after the first call.
            if ((this.onBeginGetTestAppConfigListDelegate == null)) {
                this.onBeginGetTestAppConfigListDelegate = new BeginOperationDelegate(this.OnBeginGetTestAppConfigList);
            }
            if ((this.onEndGetTestAppConfigListDelegate == null)) {
                this.onEndGetTestAppConfigListDelegate = new EndOperationDelegate(this.OnEndGetTestAppConfigList);
            }
            if ((this.onGetTestAppConfigListCompletedDelegate == null)) {
                this.onGetTestAppConfigListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTestAppConfigListCompleted);
            }
            // Starts the list request without waiting.
            base.InvokeAsync(this.onBeginGetTestAppConfigListDelegate, new object[] {
                        request}, this.onEndGetTestAppConfigListDelegate, this.onGetTestAppConfigListCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetAccountInfo(GetAccountInfoRequest request, System.AsyncCallback callback, object asyncState) {
            // Pass-through. Result items carry RememberMeUsername, RememberMePassword, AccountName
            // and FaceID, the last as bytes sent in base64 form.
            return base.Channel.BeginGetAccountInfo(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAccountInfoResult IMobileCMSService.EndGetAccountInfo(System.IAsyncResult result) {
            // Finishes GetAccountInfo, throwing any call error to the direct caller.
            return base.Channel.EndGetAccountInfo(result);
        }
        
        /// <summary>
        /// Begin adapter for GetAccountInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetAccountInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetAccountInfoRequest request = ((GetAccountInfoRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetAccountInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for GetAccountInfoAsync.
        /// </summary>
        private object[] OnEndGetAccountInfo(System.IAsyncResult result) {
            GetAccountInfoResult retVal = ((IMobileCMSService)(this)).EndGetAccountInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAccountInfoCompleted if anyone listens.
        /// </summary>
        private void OnGetAccountInfoCompleted(object state) {
            if ((this.GetAccountInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAccountInfoCompleted(this, new GetAccountInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetAccountInfoAsync(GetAccountInfoRequest request) {
            // Null user state overload.
            this.GetAccountInfoAsync(request, null);
        }
        
        /// <remarks/>
        public void GetAccountInfoAsync(GetAccountInfoRequest request, object userState) {
            // Lazy creation of the operation's three delegates.
            if ((this.onBeginGetAccountInfoDelegate == null)) {
                this.onBeginGetAccountInfoDelegate = new BeginOperationDelegate(this.OnBeginGetAccountInfo);
            }
            if ((this.onEndGetAccountInfoDelegate == null)) {
                this.onEndGetAccountInfoDelegate = new EndOperationDelegate(this.OnEndGetAccountInfo);
            }
            if ((this.onGetAccountInfoCompletedDelegate == null)) {
                this.onGetAccountInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccountInfoCompleted);
            }
            // Reply arrives via GetAccountInfoCompleted.
            base.InvokeAsync(this.onBeginGetAccountInfoDelegate, new object[] {
                        request}, this.onEndGetAccountInfoDelegate, this.onGetAccountInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginRemoveAccountInfo(RemoveAccountInfoRequest request, System.AsyncCallback callback, object asyncState) {
            // Pass-through. The result items report an int RemovedAccountCount.
            return base.Channel.BeginRemoveAccountInfo(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoveAccountInfoResult IMobileCMSService.EndRemoveAccountInfo(System.IAsyncResult result) {
            // Completes the removal call.
            return base.Channel.EndRemoveAccountInfo(result);
        }
        
        /// <summary>
        /// Begin adapter for RemoveAccountInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginRemoveAccountInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RemoveAccountInfoRequest request = ((RemoveAccountInfoRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginRemoveAccountInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for RemoveAccountInfoAsync.
        /// </summary>
        private object[] OnEndRemoveAccountInfo(System.IAsyncResult result) {
            RemoveAccountInfoResult retVal = ((IMobileCMSService)(this)).EndRemoveAccountInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises RemoveAccountInfoCompleted when subscribed.
        /// </summary>
        private void OnRemoveAccountInfoCompleted(object state) {
            if ((this.RemoveAccountInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RemoveAccountInfoCompleted(this, new RemoveAccountInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void RemoveAccountInfoAsync(RemoveAccountInfoRequest request) {
            // Null user state overload.
            this.RemoveAccountInfoAsync(request, null);
        }
        
        /// <remarks/>
        public void RemoveAccountInfoAsync(RemoveAccountInfoRequest request, object userState) {
            // Delegates are built on first use.
            if ((this.onBeginRemoveAccountInfoDelegate == null)) {
                this.onBeginRemoveAccountInfoDelegate = new BeginOperationDelegate(this.OnBeginRemoveAccountInfo);
            }
            if ((this.onEndRemoveAccountInfoDelegate == null)) {
                this.onEndRemoveAccountInfoDelegate = new EndOperationDelegate(this.OnEndRemoveAccountInfo);
            }
            if ((this.onRemoveAccountInfoCompletedDelegate == null)) {
                this.onRemoveAccountInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveAccountInfoCompleted);
            }
            // Starts the removal asynchronously.
            base.InvokeAsync(this.onBeginRemoveAccountInfoDelegate, new object[] {
                        request}, this.onEndRemoveAccountInfoDelegate, this.onRemoveAccountInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginKlikschemaRequestCode(KlikschemaRequestCodeRequest request, System.AsyncCallback callback, object asyncState) {
            // Pass-through. Result items hold AuthenticationMessage, ActivationCode and
            // RequestToken strings.
            return base.Channel.BeginKlikschemaRequestCode(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        KlikschemaRequestCodeResult IMobileCMSService.EndKlikschemaRequestCode(System.IAsyncResult result) {
            // Completes the code request.
            return base.Channel.EndKlikschemaRequestCode(result);
        }
        
        /// <summary>
        /// Begin adapter for the code request.
        /// </summary>
        private System.IAsyncResult OnBeginKlikschemaRequestCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            KlikschemaRequestCodeRequest request = ((KlikschemaRequestCodeRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginKlikschemaRequestCode(request, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for the code request.
        /// </summary>
        private object[] OnEndKlikschemaRequestCode(System.IAsyncResult result) {
            KlikschemaRequestCodeResult retVal = ((IMobileCMSService)(this)).EndKlikschemaRequestCode(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises KlikschemaRequestCodeCompleted when subscribed.
        /// </summary>
        private void OnKlikschemaRequestCodeCompleted(object state) {
            if ((this.KlikschemaRequestCodeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.KlikschemaRequestCodeCompleted(this, new KlikschemaRequestCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void KlikschemaRequestCodeAsync(KlikschemaRequestCodeRequest request) {
            // Null user state overload.
            this.KlikschemaRequestCodeAsync(request, null);
        }
        
        /// <remarks/>
        public void KlikschemaRequestCodeAsync(KlikschemaRequestCodeRequest request, object userState) {
            // Caches the delegates on the first call.
            if ((this.onBeginKlikschemaRequestCodeDelegate == null)) {
                this.onBeginKlikschemaRequestCodeDelegate = new BeginOperationDelegate(this.OnBeginKlikschemaRequestCode);
            }
            if ((this.onEndKlikschemaRequestCodeDelegate == null)) {
                this.onEndKlikschemaRequestCodeDelegate = new EndOperationDelegate(this.OnEndKlikschemaRequestCode);
            }
            if ((this.onKlikschemaRequestCodeCompletedDelegate == null)) {
                this.onKlikschemaRequestCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnKlikschemaRequestCodeCompleted);
            }
            // Returns at once; the reply comes by event.
            base.InvokeAsync(this.onBeginKlikschemaRequestCodeDelegate, new object[] {
                        request}, this.onEndKlikschemaRequestCodeDelegate, this.onKlikschemaRequestCodeCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginKlikschemaPasscodeAuthentication(KlikschemaPasscodeAuthenticationRequest request, System.AsyncCallback callback, object asyncState) {
            // Pass-through. The result items carry AuthenticatedUsername.
            return base.Channel.BeginKlikschemaPasscodeAuthentication(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        KlikschemaPasscodeAuthenticationResult IMobileCMSService.EndKlikschemaPasscodeAuthentication(System.IAsyncResult result) {
            // Completes the passcode call.
            return base.Channel.EndKlikschemaPasscodeAuthentication(result);
        }
        
        /// <summary>
        /// Begin adapter for the passcode operation.
        /// </summary>
        private System.IAsyncResult OnBeginKlikschemaPasscodeAuthentication(object[] inValues, System.AsyncCallback callback, object asyncState) {
            KlikschemaPasscodeAuthenticationRequest request = ((KlikschemaPasscodeAuthenticationRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginKlikschemaPasscodeAuthentication(request, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for the passcode operation.
        /// </summary>
        private object[] OnEndKlikschemaPasscodeAuthentication(System.IAsyncResult result) {
            KlikschemaPasscodeAuthenticationResult retVal = ((IMobileCMSService)(this)).EndKlikschemaPasscodeAuthentication(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises KlikschemaPasscodeAuthenticationCompleted when subscribed.
        /// </summary>
        private void OnKlikschemaPasscodeAuthenticationCompleted(object state) {
            if ((this.KlikschemaPasscodeAuthenticationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.KlikschemaPasscodeAuthenticationCompleted(this, new KlikschemaPasscodeAuthenticationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void KlikschemaPasscodeAuthenticationAsync(KlikschemaPasscodeAuthenticationRequest request)
        {
            // Null user state overload.
            this.KlikschemaPasscodeAuthenticationAsync(request, null);
        }
        
        /// <remarks/>
        public void KlikschemaPasscodeAuthenticationAsync(KlikschemaPasscodeAuthenticationRequest request, object userState) {
            // Delegates are created lazily, as for the other operations.
            if ((this.onBeginKlikschemaPasscodeAuthenticationDelegate == null)) {
                this.onBeginKlikschemaPasscodeAuthenticationDelegate = new BeginOperationDelegate(this.OnBeginKlikschemaPasscodeAuthentication);
            }
            if ((this.onEndKlikschemaPasscodeAuthenticationDelegate == null)) {
                this.onEndKlikschemaPasscodeAuthenticationDelegate = new EndOperationDelegate(this.OnEndKlikschemaPasscodeAuthentication);
            }
            if ((this.onKlikschemaPasscodeAuthenticationCompletedDelegate == null)) {
                this.onKlikschemaPasscodeAuthenticationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnKlikschemaPasscodeAuthenticationCompleted);
            }
            // Starts passcode authentication asynchronously.
            base.InvokeAsync(this.onBeginKlikschemaPasscodeAuthenticationDelegate, new object[] {
                        request}, this.onEndKlikschemaPasscodeAuthenticationDelegate, this.onKlikschemaPasscodeAuthenticationCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginSetUserSettings(SetUserSettingsRequest request, System.AsyncCallback callback, object asyncState) {
            // Pass-through for SetUserSettingsRequest. Result items hold a bool Result and a
            // ResultDebug string.
            return base.Channel.BeginSetUserSettings(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetUserSettingsResult IMobileCMSService.EndSetUserSettings(System.IAsyncResult result) {
            // Completes the call started by BeginSetUserSettings.
            return base.Channel.EndSetUserSettings(result);
        }
        
        /// <summary>
        /// Begin adapter with the same shape as OnBeginGetForm, reading the request from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginSetUserSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SetUserSettingsRequest request = ((SetUserSettingsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginSetUserSettings(request, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter that wraps the SetUserSettingsResult in a one-element array.
        /// </summary>
        private object[] OnEndSetUserSettings(System.IAsyncResult result) {
            SetUserSettingsResult retVal = ((IMobileCMSService)(this)).EndSetUserSettings(result);
            return new object[] {
                    retVal};
        }
    }
}
