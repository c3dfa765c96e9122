/*
 * Client-side plumbing for a WCF service contract. For each operation it forwards the contract's
 * Begin/End pair straight to the channel, and adapts that pair to the event-based pattern that
 * ClientBase.InvokeAsync drives. A public XxxAsync call caches three delegates in instance fields
 * on first use. It then hands InvokeAsync the begin adapter, a one-element argument array holding
 * the request, the end adapter and the completion callback. InvokeAsync calls the begin adapter,
 * which unpacks the request and calls the explicit Begin method. When the call finishes, the end
 * adapter wraps the typed result in an object array, and the completion callback raises the
 * matching Completed event with those results, any error, the cancel flag and the caller's user
 * state.
 */
namespace MobileCMSServiceReference {
    public partial class MobileCMSServiceClient : System.ServiceModel.ClientBase<IMobileCMSService>, IMobileCMSService {
        
        /// <summary>
        /// Starts the invoices call without blocking; the outcome arrives later through the
        /// completion callback, not as a return value. userState is passed through unchanged and
        /// comes back as UserState on the completed event, so a caller issuing several requests can
        /// tell the replies apart.
        /// </summary>
        public void GetAssuranceInvoicesAsync(GetAssuranceInvoicesRequest request, object userState) {
            // Each delegate is created only when its field is still null and is then kept.
            // Repeated calls on one client therefore reuse the same three delegate instances
            // instead of allocating new ones.
            if ((this.onBeginGetAssuranceInvoicesDelegate == null)) {
                this.onBeginGetAssuranceInvoicesDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetAssuranceInvoices);
            }
            if ((this.onEndGetAssuranceInvoicesDelegate == null)) {
                this.onEndGetAssuranceInvoicesDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetAssuranceInvoices);
            }
            if ((this.onGetAssuranceInvoicesCompletedDelegate == null)) {
                this.onGetAssuranceInvoicesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAssuranceInvoicesCompleted);
            }
            // The request is wrapped in a one-element array because InvokeAsync passes arguments
            // untyped. The begin adapter reads it back from index 0, so the array must keep
            // exactly this layout.
            base.InvokeAsync(this.onBeginGetAssuranceInvoicesDelegate, new object[] {
                        request}, this.onEndGetAssuranceInvoicesDelegate, this.onGetAssuranceInvoicesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation that forwards to the channel, so it can be reached
        /// only through an IMobileCMSService reference. The EditorBrowsable attribute marks it as
        /// advanced, keeping it out of ordinary code completion next to the event-based method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetAssuranceContactInfo(GetAssuranceContactInfoRequest request, System.AsyncCallback callback, object asyncState) {
            // Returns the channel's IAsyncResult as is; callback and asyncState travel with it.
            // That same IAsyncResult must later be given to EndGetAssuranceContactInfo.
            return base.Channel.BeginGetAssuranceContactInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call begun above. A failure of the remote call, such as a fault or a
        /// communication error, surfaces as an exception thrown from this method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAssuranceContactInfoResult IMobileCMSService.EndGetAssuranceContactInfo(System.IAsyncResult result) {
            return base.Channel.EndGetAssuranceContactInfo(result);
        }
        
        /// <summary>
        /// Begin adapter invoked by ClientBase.InvokeAsync. It casts element 0 back to the request
        /// type and calls the explicit Begin method through an interface cast, because that method
        /// is not visible on the class type itself. Any other object type at index 0 would make the
        /// cast throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginGetAssuranceContactInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetAssuranceContactInfoRequest inValue0 = ((GetAssuranceContactInfoRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetAssuranceContactInfo(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter: completes the call and packs the single typed result into an object array.
        /// InvokeAsync later exposes that array as Results on the completion arguments. If
        /// EndGetAssuranceContactInfo throws, the exception goes to InvokeAsync rather than to the
        /// original caller.
        /// </summary>
        private object[] OnEndGetAssuranceContactInfo(System.IAsyncResult result) {
            GetAssuranceContactInfoResult retVal = ((IMobileCMSService)(this)).EndGetAssuranceContactInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback posted by InvokeAsync through the synchronization context captured
        /// when the call started, so a call made on a UI thread reports back on that thread. With
        /// no subscriber, the result and any error are dropped without notice.
        /// </summary>
        private void OnGetAssuranceContactInfoCompleted(object state) {
            if ((this.GetAssuranceContactInfoCompleted != null)) {
                // The state object is the InvokeAsyncCompletedEventArgs built by ClientBase. Its
                // four values are copied into the operation-specific event args so that handlers
                // receive a typed Completed event.
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAssuranceContactInfoCompleted(this, new GetAssuranceContactInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState; use the two-argument form when concurrent
        /// requests have to be matched to their replies.
        /// </summary>
        public void GetAssuranceContactInfoAsync(GetAssuranceContactInfoRequest request) {
            this.GetAssuranceContactInfoAsync(request, null);
        }
        
        /// <summary>
        /// Same three-step shape as every Async method here: cache the begin, end and completion
        /// delegates, then hand them with the request to InvokeAsync, which returns at once.
        /// </summary>
        public void GetAssuranceContactInfoAsync(GetAssuranceContactInfoRequest request, object userState) {
            if ((this.onBeginGetAssuranceContactInfoDelegate == null)) {
                this.onBeginGetAssuranceContactInfoDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetAssuranceContactInfo);
            }
            if ((this.onEndGetAssuranceContactInfoDelegate == null)) {
                this.onEndGetAssuranceContactInfoDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetAssuranceContactInfo);
            }
            if ((this.onGetAssuranceContactInfoCompletedDelegate == null)) {
                this.onGetAssuranceContactInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAssuranceContactInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetAssuranceContactInfoDelegate, new object[] {
                        request}, this.onEndGetAssuranceContactInfoDelegate, this.onGetAssuranceContactInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the personal-info request to the channel unchanged. This method and the End
        /// method below are the only parts of the operation that touch the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetAssurancePersonalInfo(GetAssurancePersonalInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAssurancePersonalInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginGetAssurancePersonalInfo; the typed
        /// GetAssurancePersonalInfoResult comes straight from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAssurancePersonalInfoResult IMobileCMSService.EndGetAssurancePersonalInfo(System.IAsyncResult result) {
            return base.Channel.EndGetAssurancePersonalInfo(result);
        }
        
        /// <summary>
        /// Unpacks the request that GetAssurancePersonalInfoAsync placed at index 0 of the argument
        /// array.
        /// </summary>
        private System.IAsyncResult OnBeginGetAssurancePersonalInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetAssurancePersonalInfoRequest inValue0 = ((GetAssurancePersonalInfoRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetAssurancePersonalInfo(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the result so it can travel through InvokeAsync, whose end-operation delegate has
        /// to return an object array.
        /// </summary>
        private object[] OnEndGetAssurancePersonalInfo(System.IAsyncResult result) {
            GetAssurancePersonalInfoResult retVal = ((IMobileCMSService)(this)).EndGetAssurancePersonalInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAssurancePersonalInfoCompleted. Results, Error, Cancelled and UserState are
        /// all passed through whether or not the call succeeded, so handlers should check Error and
        /// Cancelled before using the results.
        /// </summary>
        private void OnGetAssurancePersonalInfoCompleted(object state) {
            if ((this.GetAssurancePersonalInfoCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAssurancePersonalInfoCompleted(this, new GetAssurancePersonalInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState, so the completed event's UserState is null.
        /// </summary>
        public void GetAssurancePersonalInfoAsync(GetAssurancePersonalInfoRequest request) {
            this.GetAssurancePersonalInfoAsync(request, null);
        }
        
        /// <summary>
        /// Example: two calls with userState values 1 and 2 produce two
        /// GetAssurancePersonalInfoCompleted events, one carrying UserState 1 and the other
        /// UserState 2, each tied to its own request.
        /// </summary>
        public void GetAssurancePersonalInfoAsync(GetAssurancePersonalInfoRequest request, object userState) {
            if ((this.onBeginGetAssurancePersonalInfoDelegate == null)) {
                this.onBeginGetAssurancePersonalInfoDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetAssurancePersonalInfo);
            }
            if ((this.onEndGetAssurancePersonalInfoDelegate == null)) {
                this.onEndGetAssurancePersonalInfoDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetAssurancePersonalInfo);
            }
            if ((this.onGetAssurancePersonalInfoCompletedDelegate == null)) {
                this.onGetAssurancePersonalInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAssurancePersonalInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetAssurancePersonalInfoDelegate, new object[] {
                        request}, this.onEndGetAssurancePersonalInfoDelegate, this.onGetAssurancePersonalInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel pass-through for the relations operation; nothing is validated or changed on the
        /// way.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetAssuranceRelations(GetAssuranceRelationsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAssuranceRelations(request, callback, asyncState);
        }
        
        /// <summary>
        /// Exceptions from the remote side are raised here. On the event path, InvokeAsync catches
        /// them and reports them as Error instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAssuranceRelationsResult IMobileCMSService.EndGetAssuranceRelations(System.IAsyncResult result) {
            return base.Channel.EndGetAssuranceRelations(result);
        }
        
        /// <summary>
        /// Begin adapter for relations. The callback and asyncState it forwards are the ones
        /// InvokeAsync supplies, which lets InvokeAsync run the end adapter when the channel
        /// completes.
        /// </summary>
        private System.IAsyncResult OnBeginGetAssuranceRelations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetAssuranceRelationsRequest inValue0 = ((GetAssuranceRelationsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetAssuranceRelations(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// Packs GetAssuranceRelationsResult as the only element of the results array.
        /// </summary>
        private object[] OnEndGetAssuranceRelations(System.IAsyncResult result) {
            GetAssuranceRelationsResult retVal = ((IMobileCMSService)(this)).EndGetAssuranceRelations(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs after the end adapter. If that adapter threw, the event still fires, with the
        /// exception in Error.
        /// </summary>
        private void OnGetAssuranceRelationsCompleted(object state) {
            if ((this.GetAssuranceRelationsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAssuranceRelationsCompleted(this, new GetAssuranceRelationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload for the relations call.
        /// </summary>
        public void GetAssuranceRelationsAsync(GetAssuranceRelationsRequest request) {
            this.GetAssuranceRelationsAsync(request, null);
        }
        
        /// <summary>
        /// The fields are checked for null one at a time, so a delegate cached by an earlier call
        /// is kept and only missing ones are created.
        /// </summary>
        public void GetAssuranceRelationsAsync(GetAssuranceRelationsRequest request, object userState) {
            if ((this.onBeginGetAssuranceRelationsDelegate == null)) {
                this.onBeginGetAssuranceRelationsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetAssuranceRelations);
            }
            if ((this.onEndGetAssuranceRelationsDelegate == null)) {
                this.onEndGetAssuranceRelationsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetAssuranceRelations);
            }
            if ((this.onGetAssuranceRelationsCompletedDelegate == null)) {
                this.onGetAssuranceRelationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAssuranceRelationsCompleted);
            }
            base.InvokeAsync(this.onBeginGetAssuranceRelationsDelegate, new object[] {
                        request}, this.onEndGetAssuranceRelationsDelegate, this.onGetAssuranceRelationsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the documents request to the channel; the returned IAsyncResult is what the End
        /// method later expects.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetAssuranceDocuments(GetAssuranceDocumentsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAssuranceDocuments(request, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the documents reply is available if the operation has not yet completed, as
        /// is usual for an End call in the asynchronous pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAssuranceDocumentsResult IMobileCMSService.EndGetAssuranceDocuments(System.IAsyncResult result) {
            return base.Channel.EndGetAssuranceDocuments(result);
        }
        
        /// <summary>
        /// Casts inValues[0]; the array comes from GetAssuranceDocumentsAsync and always holds the
        /// request there.
        /// </summary>
        private System.IAsyncResult OnBeginGetAssuranceDocuments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetAssuranceDocumentsRequest inValue0 = ((GetAssuranceDocumentsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetAssuranceDocuments(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// Single-element array so the completion arguments can carry the
        /// GetAssuranceDocumentsResult untyped.
        /// </summary>
        private object[] OnEndGetAssuranceDocuments(System.IAsyncResult result) {
            GetAssuranceDocumentsResult retVal = ((IMobileCMSService)(this)).EndGetAssuranceDocuments(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Copies the ClientBase completion data into GetAssuranceDocumentsCompletedEventArgs and
        /// raises the event on the captured context.
        /// </summary>
        private void OnGetAssuranceDocumentsCompleted(object state) {
            if ((this.GetAssuranceDocumentsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAssuranceDocumentsCompleted(this, new GetAssuranceDocumentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the documents call with no user state.
        /// </summary>
        public void GetAssuranceDocumentsAsync(GetAssuranceDocumentsRequest request) {
            this.GetAssuranceDocumentsAsync(request, null);
        }
        
        /// <summary>
        /// Builds the documents delegates on first use, then hands the request to InvokeAsync.
        /// </summary>
        public void GetAssuranceDocumentsAsync(GetAssuranceDocumentsRequest request, object userState) {
            if ((this.onBeginGetAssuranceDocumentsDelegate == null)) {
                this.onBeginGetAssuranceDocumentsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetAssuranceDocuments);
            }
            if ((this.onEndGetAssuranceDocumentsDelegate == null)) {
                this.onEndGetAssuranceDocumentsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetAssuranceDocuments);
            }
            if ((this.onGetAssuranceDocumentsCompletedDelegate == null)) {
                this.onGetAssuranceDocumentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAssuranceDocumentsCompleted);
            }
            base.InvokeAsync(this.onBeginGetAssuranceDocumentsDelegate, new object[] {
                        request}, this.onEndGetAssuranceDocumentsDelegate, this.onGetAssuranceDocumentsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the claims request to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetInsuranceClaims(GetInsuranceClaimsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInsuranceClaims(request, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the claims call and returns the channel's GetInsuranceClaimsResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetInsuranceClaimsResult IMobileCMSService.EndGetInsuranceClaims(System.IAsyncResult result) {
            return base.Channel.EndGetInsuranceClaims(result);
        }
        
        /// <summary>
        /// Unpacks the claims request that GetInsuranceClaimsAsync placed at index 0, then starts
        /// the call through the interface cast.
        /// </summary>
        private System.IAsyncResult OnBeginGetInsuranceClaims(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetInsuranceClaimsRequest inValue0 = ((GetInsuranceClaimsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetInsuranceClaims(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the claims result for transport through InvokeAsync.
        /// </summary>
        private object[] OnEndGetInsuranceClaims(System.IAsyncResult result) {
            GetInsuranceClaimsResult retVal = ((IMobileCMSService)(this)).EndGetInsuranceClaims(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetInsuranceClaimsCompleted only when a handler is attached; otherwise the reply
        /// is discarded.
        /// </summary>
        private void OnGetInsuranceClaimsCompleted(object state) {
            if ((this.GetInsuranceClaimsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInsuranceClaimsCompleted(this, new GetInsuranceClaimsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Claims call without user state.
        /// </summary>
        public void GetInsuranceClaimsAsync(GetInsuranceClaimsRequest request) {
            this.GetInsuranceClaimsAsync(request, null);
        }
        
        /// <summary>
        /// Caches the claims delegates, then starts the call. The method returns before any network
        /// work has finished.
        /// </summary>
        public void GetInsuranceClaimsAsync(GetInsuranceClaimsRequest request, object userState) {
            if ((this.onBeginGetInsuranceClaimsDelegate == null)) {
                this.onBeginGetInsuranceClaimsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetInsuranceClaims);
            }
            if ((this.onEndGetInsuranceClaimsDelegate == null)) {
                this.onEndGetInsuranceClaimsDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetInsuranceClaims);
            }
            if ((this.onGetInsuranceClaimsCompletedDelegate == null)) {
                this.onGetInsuranceClaimsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInsuranceClaimsCompleted);
            }
            base.InvokeAsync(this.onBeginGetInsuranceClaimsDelegate, new object[] {
                        request}, this.onEndGetInsuranceClaimsDelegate, this.onGetInsuranceClaimsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel pass-through for fetching a single document, distinct from the list call
        /// GetAssuranceDocuments.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetAssuranceDocument(GetAssuranceDocumentRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAssuranceDocument(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the single-document result from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAssuranceDocumentResult IMobileCMSService.EndGetAssuranceDocument(System.IAsyncResult result) {
            return base.Channel.EndGetAssuranceDocument(result);
        }
        
        /// <summary>
        /// Begin adapter for the single-document call; the cast target is
        /// GetAssuranceDocumentRequest, not the plural request type, so the two adapters cannot be
        /// swapped.
        /// </summary>
        private System.IAsyncResult OnBeginGetAssuranceDocument(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetAssuranceDocumentRequest inValue0 = ((GetAssuranceDocumentRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetAssuranceDocument(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps GetAssuranceDocumentResult as element 0 of the results array.
        /// </summary>
        private object[] OnEndGetAssuranceDocument(System.IAsyncResult result) {
            GetAssuranceDocumentResult retVal = ((IMobileCMSService)(this)).EndGetAssuranceDocument(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAssuranceDocumentCompleted with the typed arguments.
        /// </summary>
        private void OnGetAssuranceDocumentCompleted(object state) {
            if ((this.GetAssuranceDocumentCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAssuranceDocumentCompleted(this, new GetAssuranceDocumentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Single-document call without user state.
        /// </summary>
        public void GetAssuranceDocumentAsync(GetAssuranceDocumentRequest request) {
            this.GetAssuranceDocumentAsync(request, null);
        }
        
        /// <summary>
        /// Same delegate caching and hand-off as the other Async methods, wired to the
        /// single-document adapters.
        /// </summary>
        public void GetAssuranceDocumentAsync(GetAssuranceDocumentRequest request, object userState) {
            if ((this.onBeginGetAssuranceDocumentDelegate == null)) {
                this.onBeginGetAssuranceDocumentDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetAssuranceDocument);
            }
            if ((this.onEndGetAssuranceDocumentDelegate == null)) {
                this.onEndGetAssuranceDocumentDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetAssuranceDocument);
            }
            if ((this.onGetAssuranceDocumentCompletedDelegate == null)) {
                this.onGetAssuranceDocumentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAssuranceDocumentCompleted);
            }
            base.InvokeAsync(this.onBeginGetAssuranceDocumentDelegate, new object[] {
                        request}, this.onEndGetAssuranceDocumentDelegate, this.onGetAssuranceDocumentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the parts-list request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetAssurancePartsList(GetAssurancePartsListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAssurancePartsList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the parts-list call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAssurancePartsListResult IMobileCMSService.EndGetAssurancePartsList(System.IAsyncResult result) {
            return base.Channel.EndGetAssurancePartsList(result);
        }
        
        /// <summary>
        /// Unpacks the parts-list request from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetAssurancePartsList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetAssurancePartsListRequest inValue0 = ((GetAssurancePartsListRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetAssurancePartsList(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps GetAssurancePartsListResult for InvokeAsync.
        /// </summary>
        private object[] OnEndGetAssurancePartsList(System.IAsyncResult result) {
            GetAssurancePartsListResult retVal = ((IMobileCMSService)(this)).EndGetAssurancePartsList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAssurancePartsListCompleted; a cancelled call is reported through the
        /// Cancelled flag rather than an exception.
        /// </summary>
        private void OnGetAssurancePartsListCompleted(object state) {
            if ((this.GetAssurancePartsListCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAssurancePartsListCompleted(this, new GetAssurancePartsListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Parts-list call without user state.
        /// </summary>
        public void GetAssurancePartsListAsync(GetAssurancePartsListRequest request) {
            this.GetAssurancePartsListAsync(request, null);
        }
        
        /// <summary>
        /// Caches the parts-list delegates and starts the call.
        /// </summary>
        public void GetAssurancePartsListAsync(GetAssurancePartsListRequest request, object userState) {
            if ((this.onBeginGetAssurancePartsListDelegate == null)) {
                this.onBeginGetAssurancePartsListDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetAssurancePartsList);
            }
            if ((this.onEndGetAssurancePartsListDelegate == null)) {
                this.onEndGetAssurancePartsListDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetAssurancePartsList);
            }
            if ((this.onGetAssurancePartsListCompletedDelegate == null)) {
                this.onGetAssurancePartsListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAssurancePartsListCompleted);
            }
            base.InvokeAsync(this.onBeginGetAssurancePartsListDelegate, new object[] {
                        request}, this.onEndGetAssurancePartsListDelegate, this.onGetAssurancePartsListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the upload request to the channel. Whatever the request carries is sent as
        /// given, with no checks at this level.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginUploadAssurancePart(UploadAssurancePartRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadAssurancePart(request, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the upload call; a rejected upload that the service reports as a fault is thrown
        /// from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadAssurancePartResult IMobileCMSService.EndUploadAssurancePart(System.IAsyncResult result) {
            return base.Channel.EndUploadAssurancePart(result);
        }
        
        /// <summary>
        /// Begin adapter for the upload, reading the request from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginUploadAssurancePart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UploadAssurancePartRequest inValue0 = ((UploadAssurancePartRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginUploadAssurancePart(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps UploadAssurancePartResult so the completion event can report it.
        /// </summary>
        private object[] OnEndUploadAssurancePart(System.IAsyncResult result) {
            UploadAssurancePartResult retVal = ((IMobileCMSService)(this)).EndUploadAssurancePart(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises UploadAssurancePartCompleted. Without a subscriber, the caller gets no signal
        /// that the upload finished or failed.
        /// </summary>
        private void OnUploadAssurancePartCompleted(object state) {
            if ((this.UploadAssurancePartCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.UploadAssurancePartCompleted(this, new UploadAssurancePartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Upload call without user state.
        /// </summary>
        public void UploadAssurancePartAsync(UploadAssurancePartRequest request) {
            this.UploadAssurancePartAsync(request, null);
        }
        
        /// <summary>
        /// Caches the upload delegates, then starts the upload asynchronously.
        /// </summary>
        public void UploadAssurancePartAsync(UploadAssurancePartRequest request, object userState) {
            if ((this.onBeginUploadAssurancePartDelegate == null)) {
                this.onBeginUploadAssurancePartDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginUploadAssurancePart);
            }
            if ((this.onEndUploadAssurancePartDelegate == null)) {
                this.onEndUploadAssurancePartDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndUploadAssurancePart);
            }
            if ((this.onUploadAssurancePartCompletedDelegate == null)) {
                this.onUploadAssurancePartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadAssurancePartCompleted);
            }
            base.InvokeAsync(this.onBeginUploadAssurancePartDelegate, new object[] {
                        request}, this.onEndUploadAssurancePartDelegate, this.onUploadAssurancePartCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the third-party OAuth data request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetThirdPartyOAuthData(GetThirdPartyOAuthDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetThirdPartyOAuthData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the OAuth data call and returns the typed result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetThirdPartyOAuthDataResult IMobileCMSService.EndGetThirdPartyOAuthData(System.IAsyncResult result) {
            return base.Channel.EndGetThirdPartyOAuthData(result);
        }
        
        /// <summary>
        /// Begin adapter for the OAuth data call.
        /// </summary>
        private System.IAsyncResult OnBeginGetThirdPartyOAuthData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetThirdPartyOAuthDataRequest inValue0 = ((GetThirdPartyOAuthDataRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetThirdPartyOAuthData(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps GetThirdPartyOAuthDataResult for InvokeAsync.
        /// </summary>
        private object[] OnEndGetThirdPartyOAuthData(System.IAsyncResult result) {
            GetThirdPartyOAuthDataResult retVal = ((IMobileCMSService)(this)).EndGetThirdPartyOAuthData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetThirdPartyOAuthDataCompleted on the captured context.
        /// </summary>
        private void OnGetThirdPartyOAuthDataCompleted(object state) {
            if ((this.GetThirdPartyOAuthDataCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetThirdPartyOAuthDataCompleted(this, new GetThirdPartyOAuthDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// OAuth data call without user state.
        /// </summary>
        public void GetThirdPartyOAuthDataAsync(GetThirdPartyOAuthDataRequest request) {
            this.GetThirdPartyOAuthDataAsync(request, null);
        }
        
        /// <summary>
        /// Caches the OAuth data delegates and starts the call.
        /// </summary>
        public void GetThirdPartyOAuthDataAsync(GetThirdPartyOAuthDataRequest request, object userState) {
            if ((this.onBeginGetThirdPartyOAuthDataDelegate == null)) {
                this.onBeginGetThirdPartyOAuthDataDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetThirdPartyOAuthData);
            }
            if ((this.onEndGetThirdPartyOAuthDataDelegate == null)) {
                this.onEndGetThirdPartyOAuthDataDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetThirdPartyOAuthData);
            }
            if ((this.onGetThirdPartyOAuthDataCompletedDelegate == null)) {
                this.onGetThirdPartyOAuthDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetThirdPartyOAuthDataCompleted);
            }
            base.InvokeAsync(this.onBeginGetThirdPartyOAuthDataDelegate, new object[] {
                        request}, this.onEndGetThirdPartyOAuthDataDelegate, this.onGetThirdPartyOAuthDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the OAuth result-processing request to the channel. The result type name
        /// repeats "Result" because it is formed from the operation name plus the suffix.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginProcessThirdPartyOAuthResult(ProcessThirdPartyOAuthResultRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginProcessThirdPartyOAuthResult(request, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the OAuth result-processing call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ProcessThirdPartyOAuthResultResult IMobileCMSService.EndProcessThirdPartyOAuthResult(System.IAsyncResult result) {
            return base.Channel.EndProcessThirdPartyOAuthResult(result);
        }
        
        /// <summary>
        /// Unpacks ProcessThirdPartyOAuthResultRequest from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginProcessThirdPartyOAuthResult(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ProcessThirdPartyOAuthResultRequest inValue0 = ((ProcessThirdPartyOAuthResultRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginProcessThirdPartyOAuthResult(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the processing result for InvokeAsync.
        /// </summary>
        private object[] OnEndProcessThirdPartyOAuthResult(System.IAsyncResult result) {
            ProcessThirdPartyOAuthResultResult retVal = ((IMobileCMSService)(this)).EndProcessThirdPartyOAuthResult(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ProcessThirdPartyOAuthResultCompleted when a handler is attached.
        /// </summary>
        private void OnProcessThirdPartyOAuthResultCompleted(object state) {
            if ((this.ProcessThirdPartyOAuthResultCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.ProcessThirdPartyOAuthResultCompleted(this, new ProcessThirdPartyOAuthResultCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// OAuth result-processing call without user state.
        /// </summary>
        public void ProcessThirdPartyOAuthResultAsync(ProcessThirdPartyOAuthResultRequest request) {
            this.ProcessThirdPartyOAuthResultAsync(request, null);
        }
        
        /// <summary>
        /// Caches the processing delegates and starts the call.
        /// </summary>
        public void ProcessThirdPartyOAuthResultAsync(ProcessThirdPartyOAuthResultRequest request, object userState) {
            if ((this.onBeginProcessThirdPartyOAuthResultDelegate == null)) {
                this.onBeginProcessThirdPartyOAuthResultDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginProcessThirdPartyOAuthResult);
            }
            if ((this.onEndProcessThirdPartyOAuthResultDelegate == null)) {
                this.onEndProcessThirdPartyOAuthResultDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndProcessThirdPartyOAuthResult);
            }
            if ((this.onProcessThirdPartyOAuthResultCompletedDelegate == null)) {
                this.onProcessThirdPartyOAuthResultCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnProcessThirdPartyOAuthResultCompleted);
            }
            base.InvokeAsync(this.onBeginProcessThirdPartyOAuthResultDelegate, new object[] {
                        request}, this.onEndProcessThirdPartyOAuthResultDelegate, this.onProcessThirdPartyOAuthResultCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the webshop article request to the channel; callers of this pair use
        /// IAsyncResult directly instead of a Completed event.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginWebshopGetArticles(WebshopGetArticlesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginWebshopGetArticles(request, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the webshop article call and returns WebshopGetArticlesResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WebshopGetArticlesResult IMobileCMSService.EndWebshopGetArticles(System.IAsyncResult result) {
            return base.Channel.EndWebshopGetArticles(result);
        }
        
        /// <summary>
        /// Begin adapter for the webshop articles call, following the same index-0 convention as
        /// the other adapters.
        /// </summary>
        private System.IAsyncResult OnBeginWebshopGetArticles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WebshopGetArticlesRequest inValue0 = ((WebshopGetArticlesRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginWebshopGetArticles(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for the webshop articles call, returning the result as the sole array
        /// element.
        /// </summary>
        private object[] OnEndWebshopGetArticles(System.IAsyncResult result) {
            WebshopGetArticlesResult retVal = ((IMobileCMSService)(this)).EndWebshopGetArticles(result);
            return new object[] {
                    retVal};
        }
    }
}
