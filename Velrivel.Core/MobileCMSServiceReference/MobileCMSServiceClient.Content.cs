/*
 * Adds event-based asynchronous wrappers over the Begin/End pairs of a WCF service contract to the
 * client proxy, one group of members per operation. For each operation, the public XAsync method
 * builds three delegates on first use, hands the request to ClientBase.InvokeAsync inside a
 * one-element object array, and returns at once. InvokeAsync then calls OnBeginX, which unpacks
 * the request and starts the call through the contract's Begin method on the channel. On
 * completion, OnEndX calls the matching End method and wraps the typed result back into an array,
 * and OnXCompleted turns the outcome into typed event args and raises the operation's Completed
 * event if anyone has subscribed.
 */
namespace MobileCMSServiceReference {
    public partial class MobileCMSServiceClient : System.ServiceModel.ClientBase<IMobileCMSService>, IMobileCMSService {
        /// <summary>
        /// Begin callback that ClientBase.InvokeAsync calls with the argument array built by
        /// LLVSGetPersonLessengroupDetailAsync. It passes InvokeAsync's own callback and state
        /// through unchanged, so ClientBase can detect completion and run
        /// OnEndLLVSGetPersonLessengroupDetail.
        /// </summary>
        private System.IAsyncResult OnBeginLLVSGetPersonLessengroupDetail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Element 0 is always the request, because the two-argument Async overload builds the
            // array with only that value. A null request passes this cast unchanged and is
            // forwarded as null.
            LLVSGetPersonLessengroupDetailRequest inValue = ((LLVSGetPersonLessengroupDetailRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginLLVSGetPersonLessengroupDetail(inValue, callback, asyncState);
        }

        /// <summary>
        /// End callback that InvokeAsync runs once the call completes. An exception thrown by the
        /// End call is not caught here, so ClientBase records it as the Error of the completion
        /// instead of letting it escape.
        /// </summary>
        private object[] OnEndLLVSGetPersonLessengroupDetail(System.IAsyncResult result) {
            LLVSGetPersonLessengroupDetailResult retVal = ((IMobileCMSService)(this)).EndLLVSGetPersonLessengroupDetail(result);
            // The result is boxed into a one-element array because that is the shape
            // InvokeAsyncCompletedEventArgs.Results carries on to the completed callback.
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// This is a SendOrPostCallback, so ClientBase posts it through the synchronization context
        /// captured when the call was started. Subscribers therefore run on that context, for
        /// example a UI thread, rather than on the thread that finished the call.
        /// </summary>
        private void OnLLVSGetPersonLessengroupDetailCompleted(object state) {
            // With no subscriber attached, the outcome of the call, including any error, is
            // discarded here without notice.
            if ((this.LLVSGetPersonLessengroupDetailCompleted != null)) {
                // state is the completion args that ClientBase builds from the end callback's
                // array, the captured error, the cancel flag and the caller's user state.
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                // The typed args get the same four values unchanged, so a handler reads the
                // result, error and user state from one object.
                this.LLVSGetPersonLessengroupDetailCompleted(this, new LLVSGetPersonLessengroupDetailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes a null user state. Handlers of concurrent calls to this
        /// operation cannot then tell their completions apart by UserState.
        /// </summary>
        public void LLVSGetPersonLessengroupDetailAsync(LLVSGetPersonLessengroupDetailRequest request) {
            this.LLVSGetPersonLessengroupDetailAsync(request, null);
        }

        /// <summary>
        /// Starts the call and returns without waiting; the result arrives only through
        /// LLVSGetPersonLessengroupDetailCompleted. userState travels untouched to the event args,
        /// so a caller can match each completion to its request.
        /// </summary>
        public void LLVSGetPersonLessengroupDetailAsync(LLVSGetPersonLessengroupDetailRequest request, object userState) {
            // Each of the three delegates is created on the first call of this operation on this
            // client instance and is reused by later calls instead of being rebuilt.
            if ((this.onBeginLLVSGetPersonLessengroupDetailDelegate == null)) {
                this.onBeginLLVSGetPersonLessengroupDetailDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginLLVSGetPersonLessengroupDetail);
            }
            if ((this.onEndLLVSGetPersonLessengroupDetailDelegate == null)) {
                this.onEndLLVSGetPersonLessengroupDetailDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndLLVSGetPersonLessengroupDetail);
            }
            if ((this.onLLVSGetPersonLessengroupDetailCompletedDelegate == null)) {
                this.onLLVSGetPersonLessengroupDetailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLLVSGetPersonLessengroupDetailCompleted);
            }
            // The request travels as element 0 of a new array, which is the index
            // OnBeginLLVSGetPersonLessengroupDetail reads back.
            base.InvokeAsync(this.onBeginLLVSGetPersonLessengroupDetailDelegate, new object[] {
                    request}, this.onEndLLVSGetPersonLessengroupDetailDelegate, this.onLLVSGetPersonLessengroupDetailCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface implementation, so this Begin is reachable only through an
        /// IMobileCMSService reference, and the Advanced attribute hides it from IntelliSense by
        /// default. It forwards straight to the channel that ClientBase holds.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginLLVSCancelNextLesson(LLVSCancelNextLessonRequest request, System.AsyncCallback callback, object asyncState) {
            // The returned IAsyncResult must later be handed to EndLLVSCancelNextLesson to collect
            // the result.
            return base.Channel.BeginLLVSCancelNextLesson(request, callback, asyncState);
        }

        /// <summary>
        /// Takes the IAsyncResult produced by the Begin call above. The typed result, or the fault
        /// of the call, comes back from the channel here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LLVSCancelNextLessonResult IMobileCMSService.EndLLVSCancelNextLesson(System.IAsyncResult result) {
            return base.Channel.EndLLVSCancelNextLesson(result);
        }

        /// <summary>
        /// The interface cast is what makes the explicit Begin above callable from inside this
        /// class. Without it, the call would not compile.
        /// </summary>
        private System.IAsyncResult OnBeginLLVSCancelNextLesson(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LLVSCancelNextLessonRequest inValue = ((LLVSCancelNextLessonRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginLLVSCancelNextLesson(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the cancel call and packs LLVSCancelNextLessonResult as the only element,
        /// ready for the completed callback.
        /// </summary>
        private object[] OnEndLLVSCancelNextLesson(System.IAsyncResult result) {
            LLVSCancelNextLessonResult retVal = ((IMobileCMSService)(this)).EndLLVSCancelNextLesson(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises LLVSCancelNextLessonCompleted on the captured context. The error and cancel flag
        /// are forwarded rather than thrown, so a handler must check them before using the result.
        /// </summary>
        private void OnLLVSCancelNextLessonCompleted(object state) {
            if ((this.LLVSCancelNextLessonCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.LLVSCancelNextLessonCompleted(this, new LLVSCancelNextLessonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Delegates to the overload below with no user state.
        /// </summary>
        public void LLVSCancelNextLessonAsync(LLVSCancelNextLessonRequest request) {
            this.LLVSCancelNextLessonAsync(request, null);
        }

        /// <summary>
        /// Same flow as the other operations, with its own cached delegate set. Completions of this
        /// call therefore never fire handlers that are attached to other operations.
        /// </summary>
        public void LLVSCancelNextLessonAsync(LLVSCancelNextLessonRequest request, object userState) {
            if ((this.onBeginLLVSCancelNextLessonDelegate == null)) {
                this.onBeginLLVSCancelNextLessonDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginLLVSCancelNextLesson);
            }
            if ((this.onEndLLVSCancelNextLessonDelegate == null)) {
                this.onEndLLVSCancelNextLessonDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndLLVSCancelNextLesson);
            }
            if ((this.onLLVSCancelNextLessonCompletedDelegate == null)) {
                this.onLLVSCancelNextLessonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLLVSCancelNextLessonCompleted);
            }
            // InvokeAsync calls the Begin delegate first, then the End delegate on completion, and
            // finally posts the completed delegate with userState.
            base.InvokeAsync(this.onBeginLLVSCancelNextLessonDelegate, new object[] {
                    request}, this.onEndLLVSCancelNextLessonDelegate, this.onLLVSCancelNextLessonCompletedDelegate, userState);
        }

        /// <summary>
        /// Hidden from IntelliSense and reachable only through the interface. It passes the
        /// subscription-info request to the channel together with the caller's callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginLLVSGetSubscriptionInfo(LLVSGetSubscriptionInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLLVSGetSubscriptionInfo(request, callback, asyncState);
        }

        /// <summary>
        /// Ends the subscription-info call on the channel. Any service or transport fault surfaces
        /// as an exception from this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LLVSGetSubscriptionInfoResult IMobileCMSService.EndLLVSGetSubscriptionInfo(System.IAsyncResult result) {
            return base.Channel.EndLLVSGetSubscriptionInfo(result);
        }

        /// <summary>
        /// Unpacks the request that LLVSGetSubscriptionInfoAsync placed at index 0 and starts the
        /// call through the explicit interface Begin.
        /// </summary>
        private System.IAsyncResult OnBeginLLVSGetSubscriptionInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LLVSGetSubscriptionInfoRequest inValue = ((LLVSGetSubscriptionInfoRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginLLVSGetSubscriptionInfo(inValue, callback, asyncState);
        }

        /// <summary>
        /// Wraps LLVSGetSubscriptionInfoResult as a single array element for ClientBase's
        /// completion args.
        /// </summary>
        private object[] OnEndLLVSGetSubscriptionInfo(System.IAsyncResult result) {
            LLVSGetSubscriptionInfoResult retVal = ((IMobileCMSService)(this)).EndLLVSGetSubscriptionInfo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// When no handler is attached to LLVSGetSubscriptionInfoCompleted, the result is dropped
        /// here.
        /// </summary>
        private void OnLLVSGetSubscriptionInfoCompleted(object state) {
            if ((this.LLVSGetSubscriptionInfoCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.LLVSGetSubscriptionInfoCompleted(this, new LLVSGetSubscriptionInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// The request is forwarded with a null user state.
        /// </summary>
        public void LLVSGetSubscriptionInfoAsync(LLVSGetSubscriptionInfoRequest request) {
            this.LLVSGetSubscriptionInfoAsync(request, null);
        }

        /// <summary>
        /// The null checks below make the first call build the begin, end and completed delegates;
        /// every later call reuses the stored instances.
        /// </summary>
        public void LLVSGetSubscriptionInfoAsync(LLVSGetSubscriptionInfoRequest request, object userState) {
            if ((this.onBeginLLVSGetSubscriptionInfoDelegate == null)) {
                this.onBeginLLVSGetSubscriptionInfoDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginLLVSGetSubscriptionInfo);
            }
            if ((this.onEndLLVSGetSubscriptionInfoDelegate == null)) {
                this.onEndLLVSGetSubscriptionInfoDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndLLVSGetSubscriptionInfo);
            }
            if ((this.onLLVSGetSubscriptionInfoCompletedDelegate == null)) {
                this.onLLVSGetSubscriptionInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLLVSGetSubscriptionInfoCompleted);
            }
            // The one-element array here must stay in step with the inValues[0] read in
            // OnBeginLLVSGetSubscriptionInfo.
            base.InvokeAsync(this.onBeginLLVSGetSubscriptionInfoDelegate, new object[] {
                    request}, this.onEndLLVSGetSubscriptionInfoDelegate, this.onLLVSGetSubscriptionInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the static-map request to the channel. This member is reached only through the
        /// interface cast in OnBeginGetStaticMap or by callers holding an IMobileCMSService.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetStaticMap(GetStaticMapRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStaticMap(request, callback, asyncState);
        }

        /// <summary>
        /// Returns the GetStaticMapResult for the IAsyncResult from BeginGetStaticMap. Passing a
        /// result from another operation's Begin does not match this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetStaticMapResult IMobileCMSService.EndGetStaticMap(System.IAsyncResult result) {
            return base.Channel.EndGetStaticMap(result);
        }

        /// <summary>
        /// The cast assumes element 0 is a GetStaticMapRequest, which GetStaticMapAsync guarantees
        /// by building the array itself.
        /// </summary>
        private System.IAsyncResult OnBeginGetStaticMap(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetStaticMapRequest inValue = ((GetStaticMapRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetStaticMap(inValue, callback, asyncState);
        }

        /// <summary>
        /// Wraps the map result so that it reaches OnGetStaticMapCompleted through the completion
        /// args.
        /// </summary>
        private object[] OnEndGetStaticMap(System.IAsyncResult result) {
            GetStaticMapResult retVal = ((IMobileCMSService)(this)).EndGetStaticMap(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Builds GetStaticMapCompletedEventArgs from the completion state and raises
        /// GetStaticMapCompleted on the context captured at start.
        /// </summary>
        private void OnGetStaticMapCompleted(object state) {
            if ((this.GetStaticMapCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetStaticMapCompleted(this, new GetStaticMapCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Shorthand for GetStaticMapAsync(request, null).
        /// </summary>
        public void GetStaticMapAsync(GetStaticMapRequest request) {
            this.GetStaticMapAsync(request, null);
        }

        /// <summary>
        /// Returns as soon as InvokeAsync has started the call, so the caller never sees the result
        /// or an error from this method itself.
        /// </summary>
        public void GetStaticMapAsync(GetStaticMapRequest request, object userState) {
            if ((this.onBeginGetStaticMapDelegate == null)) {
                this.onBeginGetStaticMapDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetStaticMap);
            }
            if ((this.onEndGetStaticMapDelegate == null)) {
                this.onEndGetStaticMapDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetStaticMap);
            }
            if ((this.onGetStaticMapCompletedDelegate == null)) {
                this.onGetStaticMapCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStaticMapCompleted);
            }
            // Hands over the cached begin, end and completed delegates in the order InvokeAsync
            // runs them.
            base.InvokeAsync(this.onBeginGetStaticMapDelegate, new object[] {
                    request}, this.onEndGetStaticMapDelegate, this.onGetStaticMapCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit Begin for the notifications query, forwarded to the channel as-is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginQueryNotifications(QueryNotificationsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginQueryNotifications(request, callback, asyncState);
        }

        /// <summary>
        /// Completes the notifications query and returns the typed result, or throws the fault of
        /// the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryNotificationsResult IMobileCMSService.EndQueryNotifications(System.IAsyncResult result) {
            return base.Channel.EndQueryNotifications(result);
        }

        /// <summary>
        /// The request arrives inside the argument array that QueryNotificationsAsync built and is
        /// passed on unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginQueryNotifications(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QueryNotificationsRequest inValue = ((QueryNotificationsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginQueryNotifications(inValue, callback, asyncState);
        }

        /// <summary>
        /// Repacks QueryNotificationsResult into the array that ClientBase stores as Results.
        /// </summary>
        private object[] OnEndQueryNotifications(System.IAsyncResult result) {
            QueryNotificationsResult retVal = ((IMobileCMSService)(this)).EndQueryNotifications(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// QueryNotificationsCompleted is raised only when it has at least one handler.
        /// </summary>
        private void OnQueryNotificationsCompleted(object state) {
            if ((this.QueryNotificationsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.QueryNotificationsCompleted(this, new QueryNotificationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts a notifications query with no user state.
        /// </summary>
        public void QueryNotificationsAsync(QueryNotificationsRequest request) {
            this.QueryNotificationsAsync(request, null);
        }

        /// <summary>
        /// Delegates are created once per client instance; the request then goes to InvokeAsync as
        /// the single argument.
        /// </summary>
        public void QueryNotificationsAsync(QueryNotificationsRequest request, object userState) {
            if ((this.onBeginQueryNotificationsDelegate == null)) {
                this.onBeginQueryNotificationsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginQueryNotifications);
            }
            if ((this.onEndQueryNotificationsDelegate == null)) {
                this.onEndQueryNotificationsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndQueryNotifications);
            }
            if ((this.onQueryNotificationsCompletedDelegate == null)) {
                this.onQueryNotificationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnQueryNotificationsCompleted);
            }
            base.InvokeAsync(this.onBeginQueryNotificationsDelegate, new object[] {
                    request}, this.onEndQueryNotificationsDelegate, this.onQueryNotificationsCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit Begin for fetching polls; it only forwards to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetPolls(GetPollsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPolls(request, callback, asyncState);
        }

        /// <summary>
        /// Ends the poll fetch and returns GetPollsResult from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPollsResult IMobileCMSService.EndGetPolls(System.IAsyncResult result) {
            return base.Channel.EndGetPolls(result);
        }

        /// <summary>
        /// Pulls the GetPollsRequest out of index 0 and starts the call through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginGetPolls(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetPollsRequest inValue = ((GetPollsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetPolls(inValue, callback, asyncState);
        }

        /// <summary>
        /// Boxes GetPollsResult for delivery to OnGetPollsCompleted.
        /// </summary>
        private object[] OnEndGetPolls(System.IAsyncResult result) {
            GetPollsResult retVal = ((IMobileCMSService)(this)).EndGetPolls(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Converts the untyped completion state into GetPollsCompletedEventArgs before raising
        /// GetPollsCompleted.
        /// </summary>
        private void OnGetPollsCompleted(object state) {
            if ((this.GetPollsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPollsCompleted(this, new GetPollsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as user state to the full overload.
        /// </summary>
        public void GetPollsAsync(GetPollsRequest request) {
            this.GetPollsAsync(request, null);
        }

        /// <summary>
        /// Follows the same begin, end and completed wiring as the other operations, using the
        /// GetPolls delegate fields.
        /// </summary>
        public void GetPollsAsync(GetPollsRequest request, object userState) {
            if ((this.onBeginGetPollsDelegate == null)) {
                this.onBeginGetPollsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetPolls);
            }
            if ((this.onEndGetPollsDelegate == null)) {
                this.onEndGetPollsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetPolls);
            }
            if ((this.onGetPollsCompletedDelegate == null)) {
                this.onGetPollsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPollsCompleted);
            }
            base.InvokeAsync(this.onBeginGetPollsDelegate, new object[] {
                    request}, this.onEndGetPollsDelegate, this.onGetPollsCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit Begin for poll submission, passed straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginSubmitPoll(SubmitPollRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSubmitPoll(request, callback, asyncState);
        }

        /// <summary>
        /// Ends the poll submission; a fault from the service is thrown here and captured by
        /// ClientBase as the completion error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SubmitPollResult IMobileCMSService.EndSubmitPoll(System.IAsyncResult result) {
            return base.Channel.EndSubmitPoll(result);
        }

        /// <summary>
        /// Casts element 0 back to SubmitPollRequest, the type SubmitPollAsync put there.
        /// </summary>
        private System.IAsyncResult OnBeginSubmitPoll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SubmitPollRequest inValue = ((SubmitPollRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginSubmitPoll(inValue, callback, asyncState);
        }

        /// <summary>
        /// Wraps SubmitPollResult as the single element of the result array.
        /// </summary>
        private object[] OnEndSubmitPoll(System.IAsyncResult result) {
            SubmitPollResult retVal = ((IMobileCMSService)(this)).EndSubmitPoll(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises SubmitPollCompleted carrying the result, error, cancel flag and user state.
        /// </summary>
        private void OnSubmitPollCompleted(object state) {
            if ((this.SubmitPollCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.SubmitPollCompleted(this, new SubmitPollCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Submits with no user state to match against in the handler.
        /// </summary>
        public void SubmitPollAsync(SubmitPollRequest request) {
            this.SubmitPollAsync(request, null);
        }

        /// <summary>
        /// Builds the SubmitPoll delegates on first use and starts the call without blocking.
        /// </summary>
        public void SubmitPollAsync(SubmitPollRequest request, object userState) {
            if ((this.onBeginSubmitPollDelegate == null)) {
                this.onBeginSubmitPollDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginSubmitPoll);
            }
            if ((this.onEndSubmitPollDelegate == null)) {
                this.onEndSubmitPollDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndSubmitPoll);
            }
            if ((this.onSubmitPollCompletedDelegate == null)) {
                this.onSubmitPollCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubmitPollCompleted);
            }
            base.InvokeAsync(this.onBeginSubmitPollDelegate, new object[] {
                    request}, this.onEndSubmitPollDelegate, this.onSubmitPollCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit Begin for the basic content-item query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetContentItems(GetContentItemsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetContentItems(request, callback, asyncState);
        }

        /// <summary>
        /// Ends the basic content-item query with a GetContentItemsResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetContentItemsResult IMobileCMSService.EndGetContentItems(System.IAsyncResult result) {
            return base.Channel.EndGetContentItems(result);
        }

        /// <summary>
        /// Unpacks the GetContentItemsRequest; a different request type here would fail the cast
        /// with InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginGetContentItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetContentItemsRequest inValue = ((GetContentItemsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetContentItems(inValue, callback, asyncState);
        }

        /// <summary>
        /// Wraps the content items for the completion callback.
        /// </summary>
        private object[] OnEndGetContentItems(System.IAsyncResult result) {
            GetContentItemsResult retVal = ((IMobileCMSService)(this)).EndGetContentItems(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetContentItemsCompleted only; it does not raise GetContentItemsExCompleted.
        /// </summary>
        private void OnGetContentItemsCompleted(object state) {
            if ((this.GetContentItemsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetContentItemsCompleted(this, new GetContentItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetContentItemsAsync(GetContentItemsRequest request) {
            this.GetContentItemsAsync(request, null);
        }

        /// <summary>
        /// Uses its own delegate fields, separate from those of GetContentItemsEx, even though both
        /// operations return the same result type.
        /// </summary>
        public void GetContentItemsAsync(GetContentItemsRequest request, object userState) {
            if ((this.onBeginGetContentItemsDelegate == null)) {
                this.onBeginGetContentItemsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetContentItems);
            }
            if ((this.onEndGetContentItemsDelegate == null)) {
                this.onEndGetContentItemsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetContentItems);
            }
            if ((this.onGetContentItemsCompletedDelegate == null)) {
                this.onGetContentItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetContentItemsCompleted);
            }
            base.InvokeAsync(this.onBeginGetContentItemsDelegate, new object[] {
                    request}, this.onEndGetContentItemsDelegate, this.onGetContentItemsCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes GetContentItemsRequestEx but, as EndGetContentItemsEx below shows, yields the same
        /// GetContentItemsResult type as GetContentItems.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetContentItemsEx(GetContentItemsRequestEx request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetContentItemsEx(request, callback, asyncState);
        }

        /// <summary>
        /// Returns GetContentItemsResult, the same type that EndGetContentItems returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetContentItemsResult IMobileCMSService.EndGetContentItemsEx(System.IAsyncResult result) {
            return base.Channel.EndGetContentItemsEx(result);
        }

        /// <summary>
        /// The cast is to GetContentItemsRequestEx, so a plain GetContentItemsRequest placed here
        /// would throw.
        /// </summary>
        private System.IAsyncResult OnBeginGetContentItemsEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetContentItemsRequestEx inValue = ((GetContentItemsRequestEx)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetContentItemsEx(inValue, callback, asyncState);
        }

        /// <summary>
        /// Boxes the shared result type for the Ex completion path.
        /// </summary>
        private object[] OnEndGetContentItemsEx(System.IAsyncResult result) {
            GetContentItemsResult retVal = ((IMobileCMSService)(this)).EndGetContentItemsEx(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Wraps the result in GetContentItemsExCompletedEventArgs. Handlers of the plain
        /// GetContentItemsCompleted event are not called for this operation.
        /// </summary>
        private void OnGetContentItemsExCompleted(object state) {
            if ((this.GetContentItemsExCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetContentItemsExCompleted(this, new GetContentItemsExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Extended query with no user state.
        /// </summary>
        public void GetContentItemsExAsync(GetContentItemsRequestEx request) {
            this.GetContentItemsExAsync(request, null);
        }

        /// <summary>
        /// Starts the extended query and returns immediately; the outcome arrives via
        /// GetContentItemsExCompleted.
        /// </summary>
        public void GetContentItemsExAsync(GetContentItemsRequestEx request, object userState) {
            if ((this.onBeginGetContentItemsExDelegate == null)) {
                this.onBeginGetContentItemsExDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetContentItemsEx);
            }
            if ((this.onEndGetContentItemsExDelegate == null)) {
                this.onEndGetContentItemsExDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetContentItemsEx);
            }
            if ((this.onGetContentItemsExCompletedDelegate == null)) {
                this.onGetContentItemsExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetContentItemsExCompleted);
            }
            base.InvokeAsync(this.onBeginGetContentItemsExDelegate, new object[] {
                    request}, this.onEndGetContentItemsExDelegate, this.onGetContentItemsExCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit Begin for the contrib content-item query, forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetContribContentItems(GetContribContentItemsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetContribContentItems(request, callback, asyncState);
        }

        /// <summary>
        /// Ends that query and returns GetContribContentItemsResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetContribContentItemsResult IMobileCMSService.EndGetContribContentItems(System.IAsyncResult result) {
            return base.Channel.EndGetContribContentItems(result);
        }

        /// <summary>
        /// Reads back the request that GetContribContentItemsAsync stored at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetContribContentItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetContribContentItemsRequest inValue = ((GetContribContentItemsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetContribContentItems(inValue, callback, asyncState);
        }

        /// <summary>
        /// Wraps GetContribContentItemsResult for the completed callback.
        /// </summary>
        private object[] OnEndGetContribContentItems(System.IAsyncResult result) {
            GetContribContentItemsResult retVal = ((IMobileCMSService)(this)).EndGetContribContentItems(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetContribContentItemsCompleted on the captured context when it has handlers.
        /// </summary>
        private void OnGetContribContentItemsCompleted(object state) {
            if ((this.GetContribContentItemsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetContribContentItemsCompleted(this, new GetContribContentItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void GetContribContentItemsAsync(GetContribContentItemsRequest request) {
            this.GetContribContentItemsAsync(request, null);
        }

        /// <summary>
        /// Lazily builds the three delegates, then starts the call through InvokeAsync.
        /// </summary>
        public void GetContribContentItemsAsync(GetContribContentItemsRequest request, object userState) {
            if ((this.onBeginGetContribContentItemsDelegate == null)) {
                this.onBeginGetContribContentItemsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetContribContentItems);
            }
            if ((this.onEndGetContribContentItemsDelegate == null)) {
                this.onEndGetContribContentItemsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetContribContentItems);
            }
            if ((this.onGetContribContentItemsCompletedDelegate == null)) {
                this.onGetContribContentItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetContribContentItemsCompleted);
            }
            base.InvokeAsync(this.onBeginGetContribContentItemsDelegate, new object[] {
                    request}, this.onEndGetContribContentItemsDelegate, this.onGetContribContentItemsCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit Begin for fetching app configuration from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetAppConfig(GetAppConfigRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAppConfig(request, callback, asyncState);
        }

        /// <summary>
        /// Ends the app-config call and returns the typed configuration result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAppConfigResult IMobileCMSService.EndGetAppConfig(System.IAsyncResult result) {
            return base.Channel.EndGetAppConfig(result);
        }

        /// <summary>
        /// Unpacks the GetAppConfigRequest from the argument array and starts the call.
        /// </summary>
        private System.IAsyncResult OnBeginGetAppConfig(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetAppConfigRequest inValue = ((GetAppConfigRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetAppConfig(inValue, callback, asyncState);
        }

        /// <summary>
        /// Boxes GetAppConfigResult for the completion args.
        /// </summary>
        private object[] OnEndGetAppConfig(System.IAsyncResult result) {
            GetAppConfigResult retVal = ((IMobileCMSService)(this)).EndGetAppConfig(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetAppConfigCompleted with the typed args when a handler is attached.
        /// </summary>
        private void OnGetAppConfigCompleted(object state) {
            if ((this.GetAppConfigCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAppConfigCompleted(this, new GetAppConfigCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null user state to the two-argument GetAppConfigAsync overload.
        /// </summary>
        public void GetAppConfigAsync(GetAppConfigRequest request) {
            this.GetAppConfigAsync(request, null);
        }
    }
}
