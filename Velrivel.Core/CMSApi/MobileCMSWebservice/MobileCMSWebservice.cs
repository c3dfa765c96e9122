/*
 * Turns each operation of one SOAP web service into ordinary C# methods on a single client class.
 * Callers pass typed arguments and get typed results, and the inherited protocol code builds and
 * parses the XML. Every operation has the same four entry points. A blocking method packs its
 * arguments into an object array in declaration order and passes it to Invoke. A Begin/End pair
 * does the same through an IAsyncResult. An Async overload starts the call and later raises a
 * matching Completed event carrying the result, error, cancel flag and caller state. Besides the
 * endpoint URL, an instance holds only one lazily created completion delegate per operation, which
 * every later async call to that operation reuses. The operation name string and the order of the
 * array slots must match the method carrying the SOAP attribute, because the base class finds that
 * method by name and maps the slots to its parameters by position.
 */
namespace Velrivel.CMSApi.MobileCMSWebservice {
    using System.Diagnostics;
    using System.Web.Services;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MobileCMSWebserviceSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GymBookLessonInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StructuralObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RelatedEnd))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GymLessonInfoObject))]
    public class MobileCMSWebservice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion delegate for GetContentItemsAsync. It stays null until the first async call
        /// creates it, and every later call on this instance reuses it. The base class posts each
        /// finished call through it to OnGetContentItemsCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback GetContentItemsOperationCompleted;
        
        /// <summary>
        /// Created on the first GetContentItemsWithContribIdAsync call and reused afterwards. It
        /// routes finished calls to OnGetContentItemsWithContribIdCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback GetContentItemsWithContribIdOperationCompleted;
        
        /// <summary>
        /// Lazily built on the first async call to the content-type query. It then serves every
        /// later call, so no new delegate is allocated per request.
        /// </summary>
        private System.Threading.SendOrPostCallback GetContentItemsWithContentTypeOperationCompleted;
        
        /// <summary>
        /// Cached completion callback for the content-type-and-branch query. It is null until the
        /// first async call and fixed from then on.
        /// </summary>
        private System.Threading.SendOrPostCallback GetContentItemsWithContentTypeAndBranchOperationCompleted;
        
        /// <summary>
        /// Holds the delegate that routes a finished single-item contrib lookup to its handler. It
        /// is built on first use only.
        /// </summary>
        private System.Threading.SendOrPostCallback GetContribContentItemOperationCompleted;
        
        /// <summary>
        /// Reused for every async contrib list request once the first one has created it.
        /// </summary>
        private System.Threading.SendOrPostCallback GetContribContentItemsOperationCompleted;
        
        /// <summary>
        /// Callback cache for the contrib query that takes a section id. It is filled in by its
        /// Async overload on first use.
        /// </summary>
        private System.Threading.SendOrPostCallback GetContribContentItemsWithSectionIdOperationCompleted;
        
        /// <summary>
        /// Callback cache for the contrib query that takes a section string. It is separate from
        /// the section id variant, so each operation raises only its own event.
        /// </summary>
        private System.Threading.SendOrPostCallback GetContribContentItemsForSectionOperationCompleted;
        
        /// <summary>
        /// Delegate for the lesson search's async completions. It is created once per client
        /// instance.
        /// </summary>
        private System.Threading.SendOrPostCallback GetContentItemsSearchLessonOperationCompleted;
        
        /// <summary>
        /// Completion delegate for the event search without branch. It is built lazily by its Async
        /// overload.
        /// </summary>
        private System.Threading.SendOrPostCallback GetContentItemsSearchEventsOperationCompleted;
        
        /// <summary>
        /// Completion delegate for the event search with branch. It is kept apart from the search
        /// without branch so that each raises its own event.
        /// </summary>
        private System.Threading.SendOrPostCallback GetContentItemsSearchEventsWithBranchOperationCompleted;
        
        /// <summary>
        /// Cached callback for the job search. It is null until the first async call.
        /// </summary>
        private System.Threading.SendOrPostCallback GetContentItemsSearchJobsOperationCompleted;
        
        /// <summary>
        /// Routes finished async form fetches to OnGetFormCompleted. It is created on the first
        /// async fetch.
        /// </summary>
        private System.Threading.SendOrPostCallback GetFormOperationCompleted;
        
        /// <summary>
        /// Routes finished async fetches by form id to their handler. It is created lazily.
        /// </summary>
        private System.Threading.SendOrPostCallback GetFormByIdOperationCompleted;
        
        /// <summary>
        /// Completion delegate for async form submission. It is reused for every later submission
        /// from this instance.
        /// </summary>
        private System.Threading.SendOrPostCallback SendFormOperationCompleted;
        
        /// <summary>
        /// Completion delegate for async content item additions. It is built on first use.
        /// </summary>
        private System.Threading.SendOrPostCallback AddContentItemOperationCompleted;
        
        /// <summary>
        /// Cached callback for push registration. That operation returns nothing, so its handler
        /// raises a plain completion event.
        /// </summary>
        private System.Threading.SendOrPostCallback RegisterForPushOperationCompleted;
        
        /// <summary>
        /// Cached callback for push registration with a branch. It is built the first time its
        /// Async overload runs.
        /// </summary>
        private System.Threading.SendOrPostCallback RegisterForPushWithBranchOperationCompleted;
        
        /// <summary>
        /// Completion delegate for RegisterThirdPartyDataAsync. It returns no value and only
        /// signals error, cancel or success.
        /// </summary>
        private System.Threading.SendOrPostCallback RegisterThirdPartyDataOperationCompleted;
        
        /// <summary>
        /// Completion delegate for the authentication call without a branch. It is null until that
        /// call's first async use.
        /// </summary>
        private System.Threading.SendOrPostCallback AuthenticateUserThirdPartyOperationCompleted;
        
        /// <summary>
        /// Completion delegate for the authentication call with a branch. It is created once and
        /// shared by every later async call.
        /// </summary>
        private System.Threading.SendOrPostCallback AuthenticateUserThirdPartyWithBranchOperationCompleted;

        /// <summary>
        /// Delegate that forwards finished KlikschemaRequestCode calls to their handler. It is
        /// built lazily.
        /// </summary>
        private System.Threading.SendOrPostCallback KlikschemaRequestCodeOperationCompleted;

        /// <summary>
        /// Delegate that forwards finished KlikschemaPasscodeAuthentication calls to their handler.
        /// It is built on first use.
        /// </summary>
        private System.Threading.SendOrPostCallback KlikschemaPasscodeAuthenticationOperationCompleted;

        /// <summary>
        /// Cached callback for the login call that takes a branch. It is null until first used.
        /// </summary>
        private System.Threading.SendOrPostCallback LoginUserThirdPartyWithBranchOperationCompleted;
        
        /// <summary>
        /// Completion delegate for the personal info lookup with an integer client id and no
        /// branch.
        /// </summary>
        private System.Threading.SendOrPostCallback GetClientPersonalInfoThirdPartyOperationCompleted;
        
        /// <summary>
        /// Completion delegate for the personal info lookup with a branch. It is created on the
        /// first async call.
        /// </summary>
        private System.Threading.SendOrPostCallback GetClientPersonalInfoThirdPartyWithBranchOperationCompleted;
        
        /// <summary>
        /// Completion delegate for the personal info lookup that sends the client id as a string.
        /// </summary>
        private System.Threading.SendOrPostCallback GetClientPersonalInfoThirdPartyWithBranchAndClientStringOperationCompleted;
        
        /// <summary>
        /// Cached callback for async reservations. It routes results to
        /// OnMakeReservationThirdPartyCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback MakeReservationThirdPartyOperationCompleted;
        
        /// <summary>
        /// Cached callback for async reservation removal. It is built on first use.
        /// </summary>
        private System.Threading.SendOrPostCallback RemoveReservationThirdPartyOperationCompleted;
        
        /// <summary>
        /// Cached callback for async bookings that identify the lesson by day number.
        /// </summary>
        private System.Threading.SendOrPostCallback MakeBookingThirdPartyOperationCompleted;
        
        /// <summary>
        /// Cached callback for async booking removal by day number.
        /// </summary>
        private System.Threading.SendOrPostCallback RemoveBookingThirdPartyOperationCompleted;
        
        /// <summary>
        /// Cached callback for async bookings that pass a DateTime for the lesson.
        /// </summary>
        private System.Threading.SendOrPostCallback MakeBookingThirdPartyWithDateOperationCompleted;
        
        /// <summary>
        /// Cached callback for async booking removal by DateTime.
        /// </summary>
        private System.Threading.SendOrPostCallback RemoveBookingThirdPartyWithDateOperationCompleted;
        
        /// <summary>
        /// Delegate for GetBookableLessonsAsync completions. It is created once per instance.
        /// </summary>
        private System.Threading.SendOrPostCallback GetBookableLessonsOperationCompleted;
        
        /// <summary>
        /// Delegate for GetBookedLessonsAsync completions. It is created once per instance.
        /// </summary>
        private System.Threading.SendOrPostCallback GetBookedLessonsOperationCompleted;
        
        /// <summary>
        /// Delegate for the login URL request. It is null until the first async call.
        /// </summary>
        private System.Threading.SendOrPostCallback GetThirdPartyLoginUrlOperationCompleted;
        
        /// <summary>
        /// Completion delegate for GetFitnessVoordeelDataAsync. It is built lazily.
        /// </summary>
        private System.Threading.SendOrPostCallback GetFitnessVoordeelDataOperationCompleted;
        
        /// <summary>
        /// Completion delegate for FitnessVoordeelPasPayoutRequestAsync. It is built lazily.
        /// </summary>
        private System.Threading.SendOrPostCallback FitnessVoordeelPasPayoutRequestOperationCompleted;
        
        /// <summary>
        /// Cached callback for AddProspectAsync. It is created on first use.
        /// </summary>
        private System.Threading.SendOrPostCallback AddProspectOperationCompleted;
        
        /// <summary>
        /// Cached callback for AddJobApplyAsync. It is created on first use.
        /// </summary>
        private System.Threading.SendOrPostCallback AddJobApplyOperationCompleted;
        
        /// <summary>
        /// Cached callback for account registration. That call returns nothing, so only error,
        /// cancel and state reach the handler.
        /// </summary>
        private System.Threading.SendOrPostCallback RegisterUserAccountOperationCompleted;
        
        /// <summary>
        /// Completion delegate for reading user settings. It is reused after the first async call.
        /// </summary>
        private System.Threading.SendOrPostCallback GetUserSettingsOperationCompleted;
        
        /// <summary>
        /// Completion delegate for writing user settings. The call has no return value.
        /// </summary>
        private System.Threading.SendOrPostCallback SetUserSettingsOperationCompleted;
        
        /// <summary>
        /// Completion delegate for fetching app sections. It is built lazily.
        /// </summary>
        private System.Threading.SendOrPostCallback GetAppSectionsOperationCompleted;
        
        /// <summary>
        /// Completion delegate for the app config download, whose result is a byte array.
        /// </summary>
        private System.Threading.SendOrPostCallback DownloadAppConfigOperationCompleted;
        
        /// <summary>
        /// Completion delegate for the settings download that takes only an app id.
        /// </summary>
        private System.Threading.SendOrPostCallback DownloadAndroidSettingsOperationCompleted;

        /// <summary>
        /// Completion delegate for TestAsync. It is created the first time that overload runs.
        /// </summary>
        private System.Threading.SendOrPostCallback TestOperationCompleted;
        
        /// <remarks/>
        public MobileCMSWebservice() {
            // The parameterless constructor points the client at a fixed default endpoint. Url can
            // still be changed before any call, and each request uses the value Url holds when it
            // starts.
            this.Url = "http://cms-service.example/MobileCMSWebservice.asmx";
        }
        
        /// <remarks/>
        public MobileCMSWebservice(string url) {
            // Lets the caller pick the endpoint. The value is stored as given and is only used
            // when a request is sent.
            this.Url = url;
        }
        
        /// <remarks/>
        public event GetContentItemsCompletedEventHandler GetContentItemsCompleted;
        
        /// <remarks/>
        public event GetContentItemsWithContribIdCompletedEventHandler GetContentItemsWithContribIdCompleted;
        
        /// <remarks/>
        public event GetContentItemsWithContentTypeCompletedEventHandler GetContentItemsWithContentTypeCompleted;
        
        /// <remarks/>
        public event GetContentItemsWithContentTypeAndBranchCompletedEventHandler GetContentItemsWithContentTypeAndBranchCompleted;
        
        /// <remarks/>
        public event GetContribContentItemCompletedEventHandler GetContribContentItemCompleted;
        
        /// <remarks/>
        public event GetContribContentItemsCompletedEventHandler GetContribContentItemsCompleted;
        
        /// <remarks/>
        public event GetContribContentItemsWithSectionIdCompletedEventHandler GetContribContentItemsWithSectionIdCompleted;
        
        /// <remarks/>
        public event GetContribContentItemsForSectionCompletedEventHandler GetContribContentItemsForSectionCompleted;
        
        /// <remarks/>
        public event GetContentItemsSearchLessonCompletedEventHandler GetContentItemsSearchLessonCompleted;
        
        /// <remarks/>
        public event GetContentItemsSearchEventsCompletedEventHandler GetContentItemsSearchEventsCompleted;
        
        /// <remarks/>
        public event GetContentItemsSearchEventsWithBranchCompletedEventHandler GetContentItemsSearchEventsWithBranchCompleted;
        
        /// <remarks/>
        public event GetContentItemsSearchJobsCompletedEventHandler GetContentItemsSearchJobsCompleted;
        
        /// <remarks/>
        public event GetFormCompletedEventHandler GetFormCompleted;
        
        /// <remarks/>
        public event GetFormByIdCompletedEventHandler GetFormByIdCompleted;
        
        /// <remarks/>
        public event SendFormCompletedEventHandler SendFormCompleted;
        
        /// <remarks/>
        public event AddContentItemCompletedEventHandler AddContentItemCompleted;
        
        /// <remarks/>
        public event RegisterForPushCompletedEventHandler RegisterForPushCompleted;
        
        /// <remarks/>
        public event RegisterForPushWithBranchCompletedEventHandler RegisterForPushWithBranchCompleted;
        
        /// <remarks/>
        public event RegisterThirdPartyDataCompletedEventHandler RegisterThirdPartyDataCompleted;
        
        /// <remarks/>
        public event AuthenticateUserThirdPartyCompletedEventHandler AuthenticateUserThirdPartyCompleted;
        
        /// <remarks/>
        public event AuthenticateUserThirdPartyWithBranchCompletedEventHandler AuthenticateUserThirdPartyWithBranchCompleted;

        /// <remarks/>
        public event KlikschemaRequestCodeCompletedEventHandler KlikschemaRequestCodeCompleted;

        /// <remarks/>
        public event KlikschemaPasscodeAuthenticationCompletedEventHandler KlikschemaPasscodeAuthenticationCompleted;
        
        /// <remarks/>
        public event LoginUserThirdPartyWithBranchCompletedEventHandler LoginUserThirdPartyWithBranchCompleted;
        
        /// <remarks/>
        public event GetClientPersonalInfoThirdPartyCompletedEventHandler GetClientPersonalInfoThirdPartyCompleted;
        
        /// <remarks/>
        public event GetClientPersonalInfoThirdPartyWithBranchCompletedEventHandler GetClientPersonalInfoThirdPartyWithBranchCompleted;
        
        /// <remarks/>
        public event GetClientPersonalInfoThirdPartyWithBranchAndClientStringCompletedEventHandler GetClientPersonalInfoThirdPartyWithBranchAndClientStringCompleted;
        
        /// <remarks/>
        public event MakeReservationThirdPartyCompletedEventHandler MakeReservationThirdPartyCompleted;
        
        /// <remarks/>
        public event RemoveReservationThirdPartyCompletedEventHandler RemoveReservationThirdPartyCompleted;
        
        /// <remarks/>
        public event MakeBookingThirdPartyCompletedEventHandler MakeBookingThirdPartyCompleted;
        
        /// <remarks/>
        public event RemoveBookingThirdPartyCompletedEventHandler RemoveBookingThirdPartyCompleted;
        
        /// <remarks/>
        public event MakeBookingThirdPartyWithDateCompletedEventHandler MakeBookingThirdPartyWithDateCompleted;
        
        /// <remarks/>
        public event RemoveBookingThirdPartyWithDateCompletedEventHandler RemoveBookingThirdPartyWithDateCompleted;
        
        /// <remarks/>
        public event GetBookableLessonsCompletedEventHandler GetBookableLessonsCompleted;
        
        /// <remarks/>
        public event GetBookedLessonsCompletedEventHandler GetBookedLessonsCompleted;
        
        /// <remarks/>
        public event GetThirdPartyLoginUrlCompletedEventHandler GetThirdPartyLoginUrlCompleted;
        
        /// <remarks/>
        public event GetFitnessVoordeelDataCompletedEventHandler GetFitnessVoordeelDataCompleted;
        
        /// <remarks/>
        public event FitnessVoordeelPasPayoutRequestCompletedEventHandler FitnessVoordeelPasPayoutRequestCompleted;
        
        /// <remarks/>
        public event AddProspectCompletedEventHandler AddProspectCompleted;
        
        /// <remarks/>
        public event AddJobApplyCompletedEventHandler AddJobApplyCompleted;
        
        /// <remarks/>
        public event RegisterUserAccountCompletedEventHandler RegisterUserAccountCompleted;
        
        /// <remarks/>
        public event GetUserSettingsCompletedEventHandler GetUserSettingsCompleted;
        
        /// <remarks/>
        public event SetUserSettingsCompletedEventHandler SetUserSettingsCompleted;
        
        /// <remarks/>
        public event GetAppSectionsCompletedEventHandler GetAppSectionsCompleted;
        
        /// <remarks/>
        public event DownloadAppConfigCompletedEventHandler DownloadAppConfigCompleted;
        
        /// <remarks/>
        public event DownloadAndroidSettingsCompletedEventHandler DownloadAndroidSettingsCompleted;
        
        /// <remarks/>
        public event TestCompletedEventHandler TestCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetContentItems", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Content[] GetContentItems(string sectionid, string branchid) {
            // Invoke finds the method named "GetContentItems" on this class and reads its SOAP
            // attribute. It writes the array slots by position under that method's parameter
            // names. For example, sectionid "12" and branchid "3" become two sibling elements in
            // that order. A SOAP fault or network failure is thrown from here.
            object[] results = this.Invoke("GetContentItems", new object[] {
                        sectionid,
                        branchid});
            // Slot 0 of results is the response's return value, already deserialized into the
            // method's declared return type, so the cast only restates it as a Content array.
            return ((Content[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetContentItems(string sectionid, string branchid, System.AsyncCallback callback, object asyncState) {
            // Sends the same request without blocking. The returned IAsyncResult must later go to
            // EndGetContentItems. The callback runs once the exchange ends, and asyncState comes
            // back through IAsyncResult.AsyncState.
            return this.BeginInvoke("GetContentItems", new object[] {
                        sectionid,
                        branchid}, callback, asyncState);
        }
        
        /// <remarks/>
        public Content[] EndGetContentItems(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the request is still running and rethrows any failure it hit, so
            // errors of the Begin call only show up here.
            object[] results = this.EndInvoke(asyncResult);
            // Like the blocking form, the typed return value sits in slot 0.
            return ((Content[])(results[0]));
        }
        
        /// <remarks/>
        public void GetContentItemsAsync(string sectionid, string branchid) {
            // Passes a null userState, so the Completed handler cannot tell this call apart from
            // other null-state calls to the same operation.
            this.GetContentItemsAsync(sectionid, branchid, null);
        }
        
        /// <remarks/>
        public void GetContentItemsAsync(string sectionid, string branchid, object userState) {
            // InvokeAsync needs a SendOrPostCallback. Building it once and caching it in the field
            // avoids allocating a new delegate for every request.
            if ((this.GetContentItemsOperationCompleted == null)) {
                this.GetContentItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContentItemsCompleted);
            }
            // Returns at once. When the exchange ends, the base class wraps the outcome in
            // InvokeCompletedEventArgs and posts it to the cached callback through the
            // synchronization context captured at the start of the call, so a call made on a UI
            // thread completes there.
            this.InvokeAsync("GetContentItems", new object[] {
                        sectionid,
                        branchid}, this.GetContentItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished async call. arg is always the InvokeCompletedEventArgs built by
        /// the base class.
        /// </summary>
        private void OnGetContentItemsCompleted(object arg) {
            // If nothing is subscribed, the outcome of the call is discarded, including any Error
            // it carries.
            if ((this.GetContentItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies Results, Error, Cancelled and UserState into the typed event args, so
                // handlers read the Content array from a typed property instead of the raw object
                // array.
                this.GetContentItemsCompleted(this, new GetContentItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetContentItemsWithContribId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Content[] GetContentItemsWithContribId(string sectionid, int contribId, int contentType) {
            // The three slots match the parameter order sectionid, contribId, contentType. A call
            // with "12", 5, 2 sends the string followed by two integers. contentType is a plain
            // int here and is written as a number, not as an enum name.
            object[] results = this.Invoke("GetContentItemsWithContribId", new object[] {
                        sectionid,
                        contribId,
                        contentType});
            // The reply is again a Content array in slot 0. Only the request filter differs from
            // GetContentItems.
            return ((Content[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetContentItemsWithContribId(string sectionid, int contribId, int contentType, System.AsyncCallback callback, object asyncState) {
            // Takes the same three values, plus the callback and state that the base class keeps
            // for the matching End call.
            return this.BeginInvoke("GetContentItemsWithContribId", new object[] {
                        sectionid,
                        contribId,
                        contentType}, callback, asyncState);
        }
        
        /// <remarks/>
        public Content[] EndGetContentItemsWithContribId(System.IAsyncResult asyncResult) {
            // Blocks until the request finishes and rethrows any exception from it, so a fault
            // appears here and not in the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((Content[])(results[0]));
        }
        
        /// <remarks/>
        public void GetContentItemsWithContribIdAsync(string sectionid, int contribId, int contentType) {
            // Forwards with a null userState. The overload below does all the work.
            this.GetContentItemsWithContribIdAsync(sectionid, contribId, contentType, null);
        }
        
        /// <remarks/>
        public void GetContentItemsWithContribIdAsync(string sectionid, int contribId, int contentType, object userState) {
            // The delegate is built on the first async call only. Later calls find the field set
            // and skip this branch.
            if ((this.GetContentItemsWithContribIdOperationCompleted == null)) {
                this.GetContentItemsWithContribIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContentItemsWithContribIdCompleted);
            }
            // The same three slots in the same order as the blocking call. The base class looks up
            // the parameter metadata by the operation name, so the string must stay identical to
            // the method name.
            this.InvokeAsync("GetContentItemsWithContribId", new object[] {
                        sectionid,
                        contribId,
                        contentType}, this.GetContentItemsWithContribIdOperationCompleted, userState);
        }
        
        private void OnGetContentItemsWithContribIdCompleted(object arg) {
            // Completion is silently dropped when no handler has been attached.
            if ((this.GetContentItemsWithContribIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with the response slots, any error, the cancel flag and
                // the caller's userState.
                this.GetContentItemsWithContribIdCompleted(this, new GetContentItemsWithContribIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetContentItemsWithContentType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Content[] GetContentItemsWithContentType(int appid, string sectionid, int contentType) {
            // Here appid comes first and sectionid second, unlike the previous operation. Because
            // the array is object-typed, putting a value in the wrong slot compiles and only fails
            // when the request is serialized.
            object[] results = this.Invoke("GetContentItemsWithContentType", new object[] {
                        appid,
                        sectionid,
                        contentType});
            // Unwraps the Content array from slot 0.
            return ((Content[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetContentItemsWithContentType(int appid, string sectionid, int contentType, System.AsyncCallback callback, object asyncState) {
            // Non-blocking variant. The slot order must stay appid, sectionid, contentType, as in
            // the blocking call.
            return this.BeginInvoke("GetContentItemsWithContentType", new object[] {
                        appid,
                        sectionid,
                        contentType}, callback, asyncState);
        }
        
        /// <remarks/>
        public Content[] EndGetContentItemsWithContentType(System.IAsyncResult asyncResult) {
            // Completes the Begin call, throwing any fault it recorded, then reads slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((Content[])(results[0]));
        }
        
        /// <remarks/>
        public void GetContentItemsWithContentTypeAsync(int appid, string sectionid, int contentType) {
            // Supplies a null userState to the full overload.
            this.GetContentItemsWithContentTypeAsync(appid, sectionid, contentType, null);
        }
        
        /// <remarks/>
        public void GetContentItemsWithContentTypeAsync(int appid, string sectionid, int contentType, object userState) {
            // Lazy creation keeps a single delegate per client for this operation.
            if ((this.GetContentItemsWithContentTypeOperationCompleted == null)) {
                this.GetContentItemsWithContentTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContentItemsWithContentTypeCompleted);
            }
            // Starts the request. The outcome later reaches
            // OnGetContentItemsWithContentTypeCompleted on the captured context.
            this.InvokeAsync("GetContentItemsWithContentType", new object[] {
                        appid,
                        sectionid,
                        contentType}, this.GetContentItemsWithContentTypeOperationCompleted, userState);
        }
        
        private void OnGetContentItemsWithContentTypeCompleted(object arg) {
            // Nothing is raised without a subscriber, so failures go unseen unless a handler is
            // attached.
            if ((this.GetContentItemsWithContentTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args take the base class's Results array and state as they are.
                this.GetContentItemsWithContentTypeCompleted(this, new GetContentItemsWithContentTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetContentItemsWithContentTypeAndBranch", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Content[] GetContentItemsWithContentTypeAndBranch(int appid, string sectionid, int contentType, string branchid) {
            // Four slots: appid, sectionid, contentType and branchid. branchid is a string here,
            // so it is written as text. For example, 7, "12", 2, "3" sends the branch as "3".
            object[] results = this.Invoke("GetContentItemsWithContentTypeAndBranch", new object[] {
                        appid,
                        sectionid,
                        contentType,
                        branchid});
            // Slot 0 is the Content array returned for that branch.
            return ((Content[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetContentItemsWithContentTypeAndBranch(int appid, string sectionid, int contentType, string branchid, System.AsyncCallback callback, object asyncState) {
            // Begin form with the same four values in the same order.
            return this.BeginInvoke("GetContentItemsWithContentTypeAndBranch", new object[] {
                        appid,
                        sectionid,
                        contentType,
                        branchid}, callback, asyncState);
        }
        
        /// <remarks/>
        public Content[] EndGetContentItemsWithContentTypeAndBranch(System.IAsyncResult asyncResult) {
            // Waits for and finalizes the Begin call. Errors from the exchange are thrown here.
            object[] results = this.EndInvoke(asyncResult);
            return ((Content[])(results[0]));
        }
        
        /// <remarks/>
        public void GetContentItemsWithContentTypeAndBranchAsync(int appid, string sectionid, int contentType, string branchid) {
            // Delegates with a null userState.
            this.GetContentItemsWithContentTypeAndBranchAsync(appid, sectionid, contentType, branchid, null);
        }
        
        /// <remarks/>
        public void GetContentItemsWithContentTypeAndBranchAsync(int appid, string sectionid, int contentType, string branchid, object userState) {
            // First async use creates the delegate. Later uses reuse it.
            if ((this.GetContentItemsWithContentTypeAndBranchOperationCompleted == null)) {
                this.GetContentItemsWithContentTypeAndBranchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContentItemsWithContentTypeAndBranchCompleted);
            }
            // Arguments go in parameter order so the positional mapping lines up with the method's
            // signature.
            this.InvokeAsync("GetContentItemsWithContentTypeAndBranch", new object[] {
                        appid,
                        sectionid,
                        contentType,
                        branchid}, this.GetContentItemsWithContentTypeAndBranchOperationCompleted, userState);
        }
        
        private void OnGetContentItemsWithContentTypeAndBranchCompleted(object arg) {
            // Skips the work when no one listens.
            if ((this.GetContentItemsWithContentTypeAndBranchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results in the operation's own event args type.
                this.GetContentItemsWithContentTypeAndBranchCompleted(this, new GetContentItemsWithContentTypeAndBranchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetContribContentItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ContribContent GetContribContentItem(int objectid) {
            // A single integer slot. The reply deserializes into one ContribContent rather than an
            // array.
            object[] results = this.Invoke("GetContribContentItem", new object[] {
                        objectid});
            // Casts slot 0 to the single ContribContent result.
            return ((ContribContent)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetContribContentItem(int objectid, System.AsyncCallback callback, object asyncState) {
            // Begin form for the single-object lookup.
            return this.BeginInvoke("GetContribContentItem", new object[] {
                        objectid}, callback, asyncState);
        }
        
        /// <remarks/>
        public ContribContent EndGetContribContentItem(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any failure of the Begin call before slot 0 is read.
            object[] results = this.EndInvoke(asyncResult);
            return ((ContribContent)(results[0]));
        }
        
        /// <remarks/>
        public void GetContribContentItemAsync(int objectid) {
            // Starts the async lookup with no caller state.
            this.GetContribContentItemAsync(objectid, null);
        }
        
        /// <remarks/>
        public void GetContribContentItemAsync(int objectid, object userState) {
            // The callback is built only when the field is still null.
            if ((this.GetContribContentItemOperationCompleted == null)) {
                this.GetContribContentItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContribContentItemCompleted);
            }
            // Posts completion through the cached delegate, with userState kept for the handler.
            this.InvokeAsync("GetContribContentItem", new object[] {
                        objectid}, this.GetContribContentItemOperationCompleted, userState);
        }
        
        private void OnGetContribContentItemCompleted(object arg) {
            // A missing handler means the completion is ignored.
            if ((this.GetContribContentItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the results to the typed args, whose result is a ContribContent.
                this.GetContribContentItemCompleted(this, new GetContribContentItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetContribContentItems", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ContribContent[] GetContribContentItems(ContentType contenttype, int appid) {
            // contenttype is the ContentType enum, which the XML serializer writes as the member's
            // name, not as its number. A value that matches no member cannot be written and fails
            // during serialization.
            object[] results = this.Invoke("GetContribContentItems", new object[] {
                        contenttype,
                        appid});
            // Slot 0 is a ContribContent array.
            return ((ContribContent[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetContribContentItems(ContentType contenttype, int appid, System.AsyncCallback callback, object asyncState) {
            // Same two slots for the non-blocking path.
            return this.BeginInvoke("GetContribContentItems", new object[] {
                        contenttype,
                        appid}, callback, asyncState);
        }
        
        /// <remarks/>
        public ContribContent[] EndGetContribContentItems(System.IAsyncResult asyncResult) {
            // Finishes the Begin call and throws any recorded fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((ContribContent[])(results[0]));
        }
        
        /// <remarks/>
        public void GetContribContentItemsAsync(ContentType contenttype, int appid) {
            // Forwards with null state.
            this.GetContribContentItemsAsync(contenttype, appid, null);
        }
        
        /// <remarks/>
        public void GetContribContentItemsAsync(ContentType contenttype, int appid, object userState) {
            // Lazy one-time creation of the completion delegate.
            if ((this.GetContribContentItemsOperationCompleted == null)) {
                this.GetContribContentItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContribContentItemsCompleted);
            }
            // The enum and appid go out in declaration order.
            this.InvokeAsync("GetContribContentItems", new object[] {
                        contenttype,
                        appid}, this.GetContribContentItemsOperationCompleted, userState);
        }
        
        private void OnGetContribContentItemsCompleted(object arg) {
            // No subscriber, no event.
            if ((this.GetContribContentItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event for the contrib list.
                this.GetContribContentItemsCompleted(this, new GetContribContentItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetContribContentItemsWithSectionId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ContribContent[] GetContribContentItemsWithSectionId(ContentType contenttype, int appid, string sectionid) {
            // Three slots. The third is written under the element name sectionid, taken from the
            // parameter name, so renaming the parameter changes the request the service receives.
            object[] results = this.Invoke("GetContribContentItemsWithSectionId", new object[] {
                        contenttype,
                        appid,
                        sectionid});
            // Returns the ContribContent array from slot 0.
            return ((ContribContent[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetContribContentItemsWithSectionId(ContentType contenttype, int appid, string sectionid, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form. The slot order must stay contenttype, appid, sectionid.
            return this.BeginInvoke("GetContribContentItemsWithSectionId", new object[] {
                        contenttype,
                        appid,
                        sectionid}, callback, asyncState);
        }
        
        /// <remarks/>
        public ContribContent[] EndGetContribContentItemsWithSectionId(System.IAsyncResult asyncResult) {
            // Blocks until done and rethrows errors, then reads slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((ContribContent[])(results[0]));
        }
        
        /// <remarks/>
        public void GetContribContentItemsWithSectionIdAsync(ContentType contenttype, int appid, string sectionid) {
            // Null userState overload.
            this.GetContribContentItemsWithSectionIdAsync(contenttype, appid, sectionid, null);
        }
        
        /// <remarks/>
        public void GetContribContentItemsWithSectionIdAsync(ContentType contenttype, int appid, string sectionid, object userState) {
            // First-use creation of the cached delegate.
            if ((this.GetContribContentItemsWithSectionIdOperationCompleted == null)) {
                this.GetContribContentItemsWithSectionIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContribContentItemsWithSectionIdCompleted);
            }
            // Starts the call. The base class later routes its completion to the handler below.
            this.InvokeAsync("GetContribContentItemsWithSectionId", new object[] {
                        contenttype,
                        appid,
                        sectionid}, this.GetContribContentItemsWithSectionIdOperationCompleted, userState);
        }
        
        private void OnGetContribContentItemsWithSectionIdCompleted(object arg) {
            // Completion is discarded when unobserved.
            if ((this.GetContribContentItemsWithSectionIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args built from the base class's fields.
                this.GetContribContentItemsWithSectionIdCompleted(this, new GetContribContentItemsWithSectionIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetContribContentItemsForSection", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ContribContent[] GetContribContentItemsForSection(ContentType contenttype, int appid, string section) {
            // Same argument shape as the section id query, but the third element is named section
            // after this method's parameter. The two operations therefore send different element
            // names for the same kind of value.
            object[] results = this.Invoke("GetContribContentItemsForSection", new object[] {
                        contenttype,
                        appid,
                        section});
            // Slot 0 holds the ContribContent array.
            return ((ContribContent[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetContribContentItemsForSection(ContentType contenttype, int appid, string section, System.AsyncCallback callback, object asyncState) {
            // Begin form with contenttype, appid and section in that order.
            return this.BeginInvoke("GetContribContentItemsForSection", new object[] {
                        contenttype,
                        appid,
                        section}, callback, asyncState);
        }
        
        /// <remarks/>
        public ContribContent[] EndGetContribContentItemsForSection(System.IAsyncResult asyncResult) {
            // EndInvoke surfaces any failure before the cast.
            object[] results = this.EndInvoke(asyncResult);
            return ((ContribContent[])(results[0]));
        }
        
        /// <remarks/>
        public void GetContribContentItemsForSectionAsync(ContentType contenttype, int appid, string section) {
            // Forwards with no state.
            this.GetContribContentItemsForSectionAsync(contenttype, appid, section, null);
        }
        
        /// <remarks/>
        public void GetContribContentItemsForSectionAsync(ContentType contenttype, int appid, string section, object userState) {
            // Builds the delegate once.
            if ((this.GetContribContentItemsForSectionOperationCompleted == null)) {
                this.GetContribContentItemsForSectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContribContentItemsForSectionCompleted);
            }
            // Starts the request, with the cached delegate as the completion target.
            this.InvokeAsync("GetContribContentItemsForSection", new object[] {
                        contenttype,
                        appid,
                        section}, this.GetContribContentItemsForSectionOperationCompleted, userState);
        }
        
        private void OnGetContribContentItemsForSectionCompleted(object arg) {
            // Returns without raising anything when no handler is attached.
            if ((this.GetContribContentItemsForSectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed completion event.
                this.GetContribContentItemsForSectionCompleted(this, new GetContribContentItemsForSectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetContentItemsSearchLesson", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Content[] GetContentItemsSearchLesson(string sectionid, int appid, string day, string training, string type, string branch) {
            // Six slots in the order sectionid, appid, day, training, type, branch. A null filter
            // string is left out of the request, not sent as an empty element, so the service
            // receives no value for that filter.
            object[] results = this.Invoke("GetContentItemsSearchLesson", new object[] {
                        sectionid,
                        appid,
                        day,
                        training,
                        type,
                        branch});
            // The matching lessons come back as a Content array in slot 0.
            return ((Content[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetContentItemsSearchLesson(string sectionid, int appid, string day, string training, string type, string branch, System.AsyncCallback callback, object asyncState) {
            // Non-blocking search with the same six values in the same order.
            return this.BeginInvoke("GetContentItemsSearchLesson", new object[] {
                        sectionid,
                        appid,
                        day,
                        training,
                        type,
                        branch}, callback, asyncState);
        }
        
        /// <remarks/>
        public Content[] EndGetContentItemsSearchLesson(System.IAsyncResult asyncResult) {
            // Waits for and finalizes the search, rethrowing any fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((Content[])(results[0]));
        }
        
        /// <remarks/>
        public void GetContentItemsSearchLessonAsync(string sectionid, int appid, string day, string training, string type, string branch) {
            // Null userState variant of the async search.
            this.GetContentItemsSearchLessonAsync(sectionid, appid, day, training, type, branch, null);
        }
        
        /// <remarks/>
        public void GetContentItemsSearchLessonAsync(string sectionid, int appid, string day, string training, string type, string branch, object userState) {
            // Lazy, one-time delegate creation for the lesson search.
            if ((this.GetContentItemsSearchLessonOperationCompleted == null)) {
                this.GetContentItemsSearchLessonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContentItemsSearchLessonCompleted);
            }
            // Starts the search. The arrays must keep the same order as the blocking method's
            // parameters.
            this.InvokeAsync("GetContentItemsSearchLesson", new object[] {
                        sectionid,
                        appid,
                        day,
                        training,
                        type,
                        branch}, this.GetContentItemsSearchLessonOperationCompleted, userState);
        }
        
        private void OnGetContentItemsSearchLessonCompleted(object arg) {
            // No subscriber means the results are dropped.
            if ((this.GetContentItemsSearchLessonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the search results into the typed args.
                this.GetContentItemsSearchLessonCompleted(this, new GetContentItemsSearchLessonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetContentItemsSearchEvents", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Content[] GetContentItemsSearchEvents(string sectionid, int appid, string month, string category) {
            // Four slots: sectionid, appid, month, category. month and category are free strings
            // passed as given, and a null one is left out of the request.
            object[] results = this.Invoke("GetContentItemsSearchEvents", new object[] {
                        sectionid,
                        appid,
                        month,
                        category});
            // The events found come back as a Content array.
            return ((Content[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetContentItemsSearchEvents(string sectionid, int appid, string month, string category, System.AsyncCallback callback, object asyncState) {
            // Begin form with the four search values.
            return this.BeginInvoke("GetContentItemsSearchEvents", new object[] {
                        sectionid,
                        appid,
                        month,
                        category}, callback, asyncState);
        }
        
        /// <remarks/>
        public Content[] EndGetContentItemsSearchEvents(System.IAsyncResult asyncResult) {
            // Ends the Begin call and throws any recorded failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((Content[])(results[0]));
        }
        
        /// <remarks/>
        public void GetContentItemsSearchEventsAsync(string sectionid, int appid, string month, string category) {
            // Forwards with no state.
            this.GetContentItemsSearchEventsAsync(sectionid, appid, month, category, null);
        }
        
        /// <remarks/>
        public void GetContentItemsSearchEventsAsync(string sectionid, int appid, string month, string category, object userState) {
            // The cached delegate is created only on the first async search.
            if ((this.GetContentItemsSearchEventsOperationCompleted == null)) {
                this.GetContentItemsSearchEventsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContentItemsSearchEventsCompleted);
            }
            // Starts the event search without blocking.
            this.InvokeAsync("GetContentItemsSearchEvents", new object[] {
                        sectionid,
                        appid,
                        month,
                        category}, this.GetContentItemsSearchEventsOperationCompleted, userState);
        }
        
        private void OnGetContentItemsSearchEventsCompleted(object arg) {
            // The event is raised only when someone is listening.
            if ((this.GetContentItemsSearchEventsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args carry the Content array and the call's state.
                this.GetContentItemsSearchEventsCompleted(this, new GetContentItemsSearchEventsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetContentItemsSearchEventsWithBranch", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Content[] GetContentItemsSearchEventsWithBranch(string sectionid, int appid, string month, string category, string branch) {
            // Same as the event search plus a fifth string slot, branch, written last. For
            // example, ("12", 7, "5", "", "3") adds branch "3" to the filter.
            object[] results = this.Invoke("GetContentItemsSearchEventsWithBranch", new object[] {
                        sectionid,
                        appid,
                        month,
                        category,
                        branch});
            // Reads the Content array from slot 0.
            return ((Content[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetContentItemsSearchEventsWithBranch(string sectionid, int appid, string month, string category, string branch, System.AsyncCallback callback, object asyncState) {
            // Begin form with five values in declaration order.
            return this.BeginInvoke("GetContentItemsSearchEventsWithBranch", new object[] {
                        sectionid,
                        appid,
                        month,
                        category,
                        branch}, callback, asyncState);
        }
        
        /// <remarks/>
        public Content[] EndGetContentItemsSearchEventsWithBranch(System.IAsyncResult asyncResult) {
            // Blocks until finished, rethrows faults, then reads slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((Content[])(results[0]));
        }
        
        /// <remarks/>
        public void GetContentItemsSearchEventsWithBranchAsync(string sectionid, int appid, string month, string category, string branch) {
            // Null state overload.
            this.GetContentItemsSearchEventsWithBranchAsync(sectionid, appid, month, category, branch, null);
        }
        
        /// <remarks/>
        public void GetContentItemsSearchEventsWithBranchAsync(string sectionid, int appid, string month, string category, string branch, object userState) {
            // First async call creates the delegate.
            if ((this.GetContentItemsSearchEventsWithBranchOperationCompleted == null)) {
                this.GetContentItemsSearchEventsWithBranchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContentItemsSearchEventsWithBranchCompleted);
            }
            // Starts the branch-scoped event search.
            this.InvokeAsync("GetContentItemsSearchEventsWithBranch", new object[] {
                        sectionid,
                        appid,
                        month,
                        category,
                        branch}, this.GetContentItemsSearchEventsWithBranchOperationCompleted, userState);
        }
        
        private void OnGetContentItemsSearchEventsWithBranchCompleted(object arg) {
            // Skipped when no handler is attached.
            if ((this.GetContentItemsSearchEventsWithBranchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event for the branch search.
                this.GetContentItemsSearchEventsWithBranchCompleted(this, new GetContentItemsSearchEventsWithBranchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetContentItemsSearchJobs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Content[] GetContentItemsSearchJobs(string sectionid, int appid, string category, string function, string region, string branch) {
            // Six slots: sectionid, appid, category, function, region, branch. Each string filter
            // is written under its parameter name, and a null one is left out of the request.
            object[] results = this.Invoke("GetContentItemsSearchJobs", new object[] {
                        sectionid,
                        appid,
                        category,
                        function,
                        region,
                        branch});
            // Slot 0 is the Content array of matching jobs.
            return ((Content[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetContentItemsSearchJobs(string sectionid, int appid, string category, string function, string region, string branch, System.AsyncCallback callback, object asyncState) {
            // Begin form with the six job filters in order.
            return this.BeginInvoke("GetContentItemsSearchJobs", new object[] {
                        sectionid,
                        appid,
                        category,
                        function,
                        region,
                        branch}, callback, asyncState);
        }
        
        /// <remarks/>
        public Content[] EndGetContentItemsSearchJobs(System.IAsyncResult asyncResult) {
            // Finishes the Begin call and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((Content[])(results[0]));
        }
        
        /// <remarks/>
        public void GetContentItemsSearchJobsAsync(string sectionid, int appid, string category, string function, string region, string branch) {
            // Starts the async job search with no caller state.
            this.GetContentItemsSearchJobsAsync(sectionid, appid, category, function, region, branch, null);
        }
        
        /// <remarks/>
        public void GetContentItemsSearchJobsAsync(string sectionid, int appid, string category, string function, string region, string branch, object userState) {
            // Cached delegate, created lazily.
            if ((this.GetContentItemsSearchJobsOperationCompleted == null)) {
                this.GetContentItemsSearchJobsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContentItemsSearchJobsCompleted);
            }
            // Starts the request. Completion arrives through the cached delegate.
            this.InvokeAsync("GetContentItemsSearchJobs", new object[] {
                        sectionid,
                        appid,
                        category,
                        function,
                        region,
                        branch}, this.GetContentItemsSearchJobsOperationCompleted, userState);
        }
        
        private void OnGetContentItemsSearchJobsCompleted(object arg) {
            // Completion is ignored without a subscriber.
            if ((this.GetContentItemsSearchJobsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args for the job search results.
                this.GetContentItemsSearchJobsCompleted(this, new GetContentItemsSearchJobsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetForm", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetForm(string sectionid, int appid, int branchid) {
            // Three slots. Unlike the content queries, branchid is an int here, so it is written
            // as a number.
            object[] results = this.Invoke("GetForm", new object[] {
                        sectionid,
                        appid,
                        branchid});
            // The form comes back as a single string in slot 0. Interpreting it is left to the
            // caller.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetForm(string sectionid, int appid, int branchid, System.AsyncCallback callback, object asyncState) {
            // Begin form with sectionid, appid and branchid.
            return this.BeginInvoke("GetForm", new object[] {
                        sectionid,
                        appid,
                        branchid}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetForm(System.IAsyncResult asyncResult) {
            // Waits, rethrows faults, and returns the string from slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetFormAsync(string sectionid, int appid, int branchid) {
            // Null userState overload.
            this.GetFormAsync(sectionid, appid, branchid, null);
        }
        
        /// <remarks/>
        public void GetFormAsync(string sectionid, int appid, int branchid, object userState) {
            // One-time creation of the completion delegate.
            if ((this.GetFormOperationCompleted == null)) {
                this.GetFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFormCompleted);
            }
            // Starts the fetch. The string result later arrives through the typed event args.
            this.InvokeAsync("GetForm", new object[] {
                        sectionid,
                        appid,
                        branchid}, this.GetFormOperationCompleted, userState);
        }
        
        private void OnGetFormCompleted(object arg) {
            // No handler means no event.
            if ((this.GetFormCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the string result into typed args.
                this.GetFormCompleted(this, new GetFormCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFormById", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFormById(int formid) {
            // One integer slot. The form is fetched by id alone, with no section or app.
            object[] results = this.Invoke("GetFormById", new object[] {
                        formid});
            // The form is returned as a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetFormById(int formid, System.AsyncCallback callback, object asyncState) {
            // Begin form of the fetch by id.
            return this.BeginInvoke("GetFormById", new object[] {
                        formid}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetFormById(System.IAsyncResult asyncResult) {
            // Completes the request and throws any recorded fault before the cast.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetFormByIdAsync(int formid) {
            // Forwards with null state.
            this.GetFormByIdAsync(formid, null);
        }
        
        /// <remarks/>
        public void GetFormByIdAsync(int formid, object userState) {
            // The delegate is built on first use.
            if ((this.GetFormByIdOperationCompleted == null)) {
                this.GetFormByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFormByIdCompleted);
            }
            // Starts the fetch by id.
            this.InvokeAsync("GetFormById", new object[] {
                        formid}, this.GetFormByIdOperationCompleted, userState);
        }
        
        private void OnGetFormByIdCompleted(object arg) {
            // Dropped if unobserved.
            if ((this.GetFormByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args carry the fetched string.
                this.GetFormByIdCompleted(this, new GetFormByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SendForm", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FormResult SendForm(string sectionid, int appid, int branchid, string formobject) {
            // Four slots. formobject goes out as a string exactly as the caller built it, after
            // sectionid, appid and branchid.
            object[] results = this.Invoke("SendForm", new object[] {
                        sectionid,
                        appid,
                        branchid,
                        formobject});
            // The service's verdict deserializes into a FormResult object from slot 0.
            return ((FormResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSendForm(string sectionid, int appid, int branchid, string formobject, System.AsyncCallback callback, object asyncState) {
            // Begin form of the submission, with the same four values.
            return this.BeginInvoke("SendForm", new object[] {
                        sectionid,
                        appid,
                        branchid,
                        formobject}, callback, asyncState);
        }
        
        /// <remarks/>
        public FormResult EndSendForm(System.IAsyncResult asyncResult) {
            // Blocks until the submission completes and throws any fault, then reads the
            // FormResult.
            object[] results = this.EndInvoke(asyncResult);
            return ((FormResult)(results[0]));
        }
        
        /// <remarks/>
        public void SendFormAsync(string sectionid, int appid, int branchid, string formobject) {
            // Null userState overload.
            this.SendFormAsync(sectionid, appid, branchid, formobject, null);
        }
        
        /// <remarks/>
        public void SendFormAsync(string sectionid, int appid, int branchid, string formobject, object userState) {
            // Built once on the first async submission.
            if ((this.SendFormOperationCompleted == null)) {
                this.SendFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendFormCompleted);
            }
            // Starts the submission without blocking.
            this.InvokeAsync("SendForm", new object[] {
                        sectionid,
                        appid,
                        branchid,
                        formobject}, this.SendFormOperationCompleted, userState);
        }
        
        private void OnSendFormCompleted(object arg) {
            // Completion is silently ignored when nothing is subscribed.
            if ((this.SendFormCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args expose the FormResult.
                this.SendFormCompleted(this, new SendFormCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddContentItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddContentItem(string hash, int appid, string user, Content content) {
            // Four slots. The content object is serialized as a nested element using its own
            // public members, after hash, appid and user.
            object[] results = this.Invoke("AddContentItem", new object[] {
                        hash,
                        appid,
                        user,
                        content});
            // Slot 0 holds the int the service returns. The cast unboxes it.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddContentItem(string hash, int appid, string user, Content content, System.AsyncCallback callback, object asyncState) {
            // Begin form with the same four values.
            return this.BeginInvoke("AddContentItem", new object[] {
                        hash,
                        appid,
                        user,
                        content}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndAddContentItem(System.IAsyncResult asyncResult) {
            // Ends the call, throws any recorded failure, and unboxes the int.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AddContentItemAsync(string hash, int appid, string user, Content content) {
            // Forwards with no state.
            this.AddContentItemAsync(hash, appid, user, content, null);
        }
        
        /// <remarks/>
        public void AddContentItemAsync(string hash, int appid, string user, Content content, object userState) {
            // Lazy delegate creation.
            if ((this.AddContentItemOperationCompleted == null)) {
                this.AddContentItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddContentItemCompleted);
            }
            // Starts the addition. The int result arrives through the typed event args.
            this.InvokeAsync("AddContentItem", new object[] {
                        hash,
                        appid,
                        user,
                        content}, this.AddContentItemOperationCompleted, userState);
        }
        
        private void OnAddContentItemCompleted(object arg) {
            // Nothing happens without a handler.
            if ((this.AddContentItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the returned int into typed args.
                this.AddContentItemCompleted(this, new AddContentItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RegisterForPush", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RegisterForPush(string hash, string device, string pushtoken, int appid, string app) {
            // Five slots, and the reply is ignored because the operation returns nothing. The call
            // still blocks and throws on a fault, so success means the request completed without
            // error.
            this.Invoke("RegisterForPush", new object[] {
                        hash,
                        device,
                        pushtoken,
                        appid,
                        app});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRegisterForPush(string hash, string device, string pushtoken, int appid, string app, System.AsyncCallback callback, object asyncState) {
            // Begin form of push registration with the same five values.
            return this.BeginInvoke("RegisterForPush", new object[] {
                        hash,
                        device,
                        pushtoken,
                        appid,
                        app}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRegisterForPush(System.IAsyncResult asyncResult) {
            // Returns nothing, but must still be called to complete the request and see any
            // exception it raised.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RegisterForPushAsync(string hash, string device, string pushtoken, int appid, string app) {
            // Starts registration with a null userState.
            this.RegisterForPushAsync(hash, device, pushtoken, appid, app, null);
        }
        
        /// <remarks/>
        public void RegisterForPushAsync(string hash, string device, string pushtoken, int appid, string app, object userState) {
            // The delegate is created on the first async registration.
            if ((this.RegisterForPushOperationCompleted == null)) {
                this.RegisterForPushOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterForPushCompleted);
            }
            // Starts the registration. Completion carries only error, cancel and state.
            this.InvokeAsync("RegisterForPush", new object[] {
                        hash,
                        device,
                        pushtoken,
                        appid,
                        app}, this.RegisterForPushOperationCompleted, userState);
        }
        
        private void OnRegisterForPushCompleted(object arg) {
            // Without a subscriber, success and failure alike go unnoticed.
            if ((this.RegisterForPushCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs because there is no return value, so
                // Results is never passed on.
                this.RegisterForPushCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RegisterForPushWithBranch", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RegisterForPushWithBranch(string hash, string device, string pushtoken, int appid, string app, int branch) {
            // Same as RegisterForPush plus branch as a sixth int slot. For example, app "x" with
            // branch 3 sends both in that order.
            this.Invoke("RegisterForPushWithBranch", new object[] {
                        hash,
                        device,
                        pushtoken,
                        appid,
                        app,
                        branch});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRegisterForPushWithBranch(string hash, string device, string pushtoken, int appid, string app, int branch, System.AsyncCallback callback, object asyncState) {
            // Begin form with six values.
            return this.BeginInvoke("RegisterForPushWithBranch", new object[] {
                        hash,
                        device,
                        pushtoken,
                        appid,
                        app,
                        branch}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRegisterForPushWithBranch(System.IAsyncResult asyncResult) {
            // Completes the Begin call. Its only effect for the caller is to rethrow any failure.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RegisterForPushWithBranchAsync(string hash, string device, string pushtoken, int appid, string app, int branch) {
            // Null state overload.
            this.RegisterForPushWithBranchAsync(hash, device, pushtoken, appid, app, branch, null);
        }
        
        /// <remarks/>
        public void RegisterForPushWithBranchAsync(string hash, string device, string pushtoken, int appid, string app, int branch, object userState) {
            // First-use creation.
            if ((this.RegisterForPushWithBranchOperationCompleted == null)) {
                this.RegisterForPushWithBranchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterForPushWithBranchCompleted);
            }
            // Starts the branch-scoped registration.
            this.InvokeAsync("RegisterForPushWithBranch", new object[] {
                        hash,
                        device,
                        pushtoken,
                        appid,
                        app,
                        branch}, this.RegisterForPushWithBranchOperationCompleted, userState);
        }
        
        private void OnRegisterForPushWithBranchCompleted(object arg) {
            // Skipped when no handler is attached.
            if ((this.RegisterForPushWithBranchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain completion args, because the operation returns nothing.
                this.RegisterForPushWithBranchCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RegisterThirdPartyData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RegisterThirdPartyData(string hash, string device, string pushtoken, int appid, string userName, string data, ThirdPartyDataType thirdPartyType) {
            // Seven slots in declaration order. thirdPartyType is an enum and is written by member
            // name. data is sent verbatim as a string.
            this.Invoke("RegisterThirdPartyData", new object[] {
                        hash,
                        device,
                        pushtoken,
                        appid,
                        userName,
                        data,
                        thirdPartyType});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRegisterThirdPartyData(string hash, string device, string pushtoken, int appid, string userName, string data, ThirdPartyDataType thirdPartyType, System.AsyncCallback callback, object asyncState) {
            // Begin form with the seven values.
            return this.BeginInvoke("RegisterThirdPartyData", new object[] {
                        hash,
                        device,
                        pushtoken,
                        appid,
                        userName,
                        data,
                        thirdPartyType}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRegisterThirdPartyData(System.IAsyncResult asyncResult) {
            // Completes the call and surfaces any fault.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RegisterThirdPartyDataAsync(string hash, string device, string pushtoken, int appid, string userName, string data, ThirdPartyDataType thirdPartyType) {
            // Forwards with null userState.
            this.RegisterThirdPartyDataAsync(hash, device, pushtoken, appid, userName, data, thirdPartyType, null);
        }
        
        /// <remarks/>
        public void RegisterThirdPartyDataAsync(string hash, string device, string pushtoken, int appid, string userName, string data, ThirdPartyDataType thirdPartyType, object userState) {
            // The delegate is built once.
            if ((this.RegisterThirdPartyDataOperationCompleted == null)) {
                this.RegisterThirdPartyDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterThirdPartyDataCompleted);
            }
            // Starts the registration. Only error, cancel and state come back.
            this.InvokeAsync("RegisterThirdPartyData", new object[] {
                        hash,
                        device,
                        pushtoken,
                        appid,
                        userName,
                        data,
                        thirdPartyType}, this.RegisterThirdPartyDataOperationCompleted, userState);
        }
        
        private void OnRegisterThirdPartyDataCompleted(object arg) {
            // Ignored without a subscriber.
            if ((this.RegisterThirdPartyDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs for a void operation.
                this.RegisterThirdPartyDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AuthenticateUserThirdParty", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AuthenticateUserThirdParty(string hash, int appid, GymThirdPartyType thirdPartyType, string identification, string birthdate) {
            // Five slots. birthdate is a string, so its format is whatever the caller supplies.
            // The enum is written by member name.
            object[] results = this.Invoke("AuthenticateUserThirdParty", new object[] {
                        hash,
                        appid,
                        thirdPartyType,
                        identification,
                        birthdate});
            // The service's integer reply is unboxed from slot 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAuthenticateUserThirdParty(string hash, int appid, GymThirdPartyType thirdPartyType, string identification, string birthdate, System.AsyncCallback callback, object asyncState) {
            // Begin form of the authentication call.
            return this.BeginInvoke("AuthenticateUserThirdParty", new object[] {
                        hash,
                        appid,
                        thirdPartyType,
                        identification,
                        birthdate}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndAuthenticateUserThirdParty(System.IAsyncResult asyncResult) {
            // Ends the call, rethrows faults, and unboxes the int.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AuthenticateUserThirdPartyAsync(string hash, int appid, GymThirdPartyType thirdPartyType, string identification, string birthdate) {
            // Null state overload.
            this.AuthenticateUserThirdPartyAsync(hash, appid, thirdPartyType, identification, birthdate, null);
        }
        
        /// <remarks/>
        public void AuthenticateUserThirdPartyAsync(string hash, int appid, GymThirdPartyType thirdPartyType, string identification, string birthdate, object userState) {
            // First-use creation of the completion delegate.
            if ((this.AuthenticateUserThirdPartyOperationCompleted == null)) {
                this.AuthenticateUserThirdPartyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthenticateUserThirdPartyCompleted);
            }
            // Starts authentication without blocking.
            this.InvokeAsync("AuthenticateUserThirdParty", new object[] {
                        hash,
                        appid,
                        thirdPartyType,
                        identification,
                        birthdate}, this.AuthenticateUserThirdPartyOperationCompleted, userState);
        }
        
        private void OnAuthenticateUserThirdPartyCompleted(object arg) {
            // Completion is dropped when no handler listens.
            if ((this.AuthenticateUserThirdPartyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args carry the int result.
                this.AuthenticateUserThirdPartyCompleted(this, new AuthenticateUserThirdPartyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AuthenticateUserThirdPartyWithBranch", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AuthenticateUserThirdPartyWithBranch(string hash, int appid, GymThirdPartyType thirdPartyType, string identification, string passValue, int branchid) {
            // Six slots. passValue takes the fifth position that birthdate holds in the call
            // without a branch, and branchid is appended as an int.
            object[] results = this.Invoke("AuthenticateUserThirdPartyWithBranch", new object[] {
                        hash,
                        appid,
                        thirdPartyType,
                        identification,
                        passValue,
                        branchid});
            // Unboxes the int reply from slot 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAuthenticateUserThirdPartyWithBranch(string hash, int appid, GymThirdPartyType thirdPartyType, string identification, string passValue, int branchid, System.AsyncCallback callback, object asyncState) {
            // Begin form with the six values.
            return this.BeginInvoke("AuthenticateUserThirdPartyWithBranch", new object[] {
                        hash,
                        appid,
                        thirdPartyType,
                        identification,
                        passValue,
                        branchid}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndAuthenticateUserThirdPartyWithBranch(System.IAsyncResult asyncResult) {
            // Completes the request, throws any recorded fault, and unboxes the int.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AuthenticateUserThirdPartyWithBranchAsync(string hash, int appid, GymThirdPartyType thirdPartyType, string identification, string passValue, int branchid) {
            // Forwards with null state.
            this.AuthenticateUserThirdPartyWithBranchAsync(hash, appid, thirdPartyType, identification, passValue, branchid, null);
        }
        
        /// <remarks/>
        public void AuthenticateUserThirdPartyWithBranchAsync(string hash, int appid, GymThirdPartyType thirdPartyType, string identification, string passValue, int branchid, object userState) {
            // Lazily builds the cached delegate.
            if ((this.AuthenticateUserThirdPartyWithBranchOperationCompleted == null)) {
                this.AuthenticateUserThirdPartyWithBranchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthenticateUserThirdPartyWithBranchCompleted);
            }
            // Starts the authentication with a branch.
            this.InvokeAsync("AuthenticateUserThirdPartyWithBranch", new object[] {
                        hash,
                        appid,
                        thirdPartyType,
                        identification,
                        passValue,
                        branchid}, this.AuthenticateUserThirdPartyWithBranchOperationCompleted, userState);
        }
        
        private void OnAuthenticateUserThirdPartyWithBranchCompleted(object arg) {
            // No handler, no event.
            if ((this.AuthenticateUserThirdPartyWithBranchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the int result into typed args.
                this.AuthenticateUserThirdPartyWithBranchCompleted(this, new AuthenticateUserThirdPartyWithBranchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KlikschemaRequestCode", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public KlikschemaCodeRequestResult KlikschemaRequestCode(string hash, int appid, string ident, string passValue, int branchid) {
            // Five slots. The second string is named ident, not identification, so the element
            // name differs from the other authentication calls even though it sits in the same
            // position.
            object[] results = this.Invoke("KlikschemaRequestCode", new object[] {
                        hash,
                        appid,
                        ident,
                        passValue,
                        branchid});
            // The reply deserializes into a KlikschemaCodeRequestResult object.
            return ((KlikschemaCodeRequestResult)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginKlikschemaRequestCode(string hash, int appid, string ident, string passValue, int branchid, System.AsyncCallback callback, object asyncState) {
            // Begin form with hash, appid, ident, passValue and branchid.
            return this.BeginInvoke("KlikschemaRequestCode", new object[] {
                        hash,
                        appid,
                        ident,
                        passValue,
                        branchid}, callback, asyncState);
        }

        /// <remarks/>
        public KlikschemaCodeRequestResult EndKlikschemaRequestCode(System.IAsyncResult asyncResult) {
            // Waits for completion, rethrows faults, and reads the result object.
            object[] results = this.EndInvoke(asyncResult);
            return ((KlikschemaCodeRequestResult)(results[0]));
        }

        /// <remarks/>
        public void KlikschemaRequestCodeAsync(string hash, int appid, string ident, string passValue, int branchid) {
            // Null state overload.
            this.KlikschemaRequestCodeAsync(hash, appid, ident, passValue, branchid, null);
        }

        /// <remarks/>
        public void KlikschemaRequestCodeAsync(string hash, int appid, string ident, string passValue, int branchid, object userState) {
            // First async call builds the delegate.
            if ((this.KlikschemaRequestCodeOperationCompleted == null)) {
                this.KlikschemaRequestCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKlikschemaRequestCodeCompleted);
            }
            // Starts the request. The result object arrives through the typed event args.
            this.InvokeAsync("KlikschemaRequestCode", new object[] {
                        hash,
                        appid,
                        ident,
                        passValue,
                        branchid}, this.KlikschemaRequestCodeOperationCompleted, userState);
        }

        private void OnKlikschemaRequestCodeCompleted(object arg) {
            // Ignored when nothing is subscribed.
            if ((this.KlikschemaRequestCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args expose the KlikschemaCodeRequestResult.
                this.KlikschemaRequestCodeCompleted(this, new KlikschemaRequestCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KlikschemaPasscodeAuthentication", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public KlikschemaPasscodeLoginResult KlikschemaPasscodeAuthentication(string hash, int appid, string passValue, string userSid, string userAid, int branchid) {
            // Six slots: hash, appid, passValue, userSid, userAid, branchid. The positional order
            // must match this method's parameters, which differs from KlikschemaRequestCode.
            object[] results = this.Invoke("KlikschemaPasscodeAuthentication", new object[] {
                        hash,
                        appid,
                        passValue,
                        userSid,
                        userAid,
                        branchid});
            // The reply is a KlikschemaPasscodeLoginResult object in slot 0.
            return ((KlikschemaPasscodeLoginResult)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginKlikschemaPasscodeAuthentication(string hash, int appid, string passValue, string userSid, string userAid, int branchid, System.AsyncCallback callback, object asyncState) {
            // Begin form with the same six values.
            return this.BeginInvoke("KlikschemaPasscodeAuthentication", new object[] {
                        hash,
                        appid,
                        passValue,
                        userSid,
                        userAid,
                        branchid}, callback, asyncState);
        }

        /// <remarks/>
        public KlikschemaPasscodeLoginResult EndKlikschemaPasscodeAuthentication(System.IAsyncResult asyncResult) {
            // Completes the Begin call, throwing any fault, then reads slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((KlikschemaPasscodeLoginResult)(results[0]));
        }

        /// <remarks/>
        public void KlikschemaPasscodeAuthenticationAsync(string hash, int appid, string passValue, string userSid, string userAid, int branchid) {
            // Forwards with null state.
            this.KlikschemaPasscodeAuthenticationAsync(hash, appid, passValue, userSid, userAid, branchid, null);
        }

        /// <remarks/>
        public void KlikschemaPasscodeAuthenticationAsync(string hash, int appid, string passValue, string userSid, string userAid, int branchid, object userState) {
            // The delegate is created once.
            if ((this.KlikschemaPasscodeAuthenticationOperationCompleted == null)) {
                this.KlikschemaPasscodeAuthenticationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKlikschemaPasscodeAuthenticationCompleted);
            }
            // Starts the passcode call without blocking.
            this.InvokeAsync("KlikschemaPasscodeAuthentication", new object[] {
                        hash,
                        appid,
                        passValue,
                        userSid,
                        userAid,
                        branchid}, this.KlikschemaPasscodeAuthenticationOperationCompleted, userState);
        }

        private void OnKlikschemaPasscodeAuthenticationCompleted(object arg) {
            // Dropped without a subscriber.
            if ((this.KlikschemaPasscodeAuthenticationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the login result into typed args.
                this.KlikschemaPasscodeAuthenticationCompleted(this, new KlikschemaPasscodeAuthenticationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LoginUserThirdPartyWithBranch", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int LoginUserThirdPartyWithBranch(string hash, int appid, ThirdPartyLoginType thirdPartyType, string identification, string passValue, int branchid) {
            // Six slots like AuthenticateUserThirdPartyWithBranch, but the third is a
            // ThirdPartyLoginType enum, not GymThirdPartyType, so it is written using that enum's
            // member names.
            object[] results = this.Invoke("LoginUserThirdPartyWithBranch", new object[] {
                        hash,
                        appid,
                        thirdPartyType,
                        identification,
                        passValue,
                        branchid});
            // Unboxes the integer reply.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLoginUserThirdPartyWithBranch(string hash, int appid, ThirdPartyLoginType thirdPartyType, string identification, string passValue, int branchid, System.AsyncCallback callback, object asyncState) {
            // Begin form of the login call.
            return this.BeginInvoke("LoginUserThirdPartyWithBranch", new object[] {
                        hash,
                        appid,
                        thirdPartyType,
                        identification,
                        passValue,
                        branchid}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndLoginUserThirdPartyWithBranch(System.IAsyncResult asyncResult) {
            // Ends the login call, throws faults, and unboxes the int.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void LoginUserThirdPartyWithBranchAsync(string hash, int appid, ThirdPartyLoginType thirdPartyType, string identification, string passValue, int branchid) {
            // Null state overload.
            this.LoginUserThirdPartyWithBranchAsync(hash, appid, thirdPartyType, identification, passValue, branchid, null);
        }
        
        /// <remarks/>
        public void LoginUserThirdPartyWithBranchAsync(string hash, int appid, ThirdPartyLoginType thirdPartyType, string identification, string passValue, int branchid, object userState) {
            // Lazy creation of the completion delegate.
            if ((this.LoginUserThirdPartyWithBranchOperationCompleted == null)) {
                this.LoginUserThirdPartyWithBranchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginUserThirdPartyWithBranchCompleted);
            }
            // Starts the login without blocking.
            this.InvokeAsync("LoginUserThirdPartyWithBranch", new object[] {
                        hash,
                        appid,
                        thirdPartyType,
                        identification,
                        passValue,
                        branchid}, this.LoginUserThirdPartyWithBranchOperationCompleted, userState);
        }
        
        private void OnLoginUserThirdPartyWithBranchCompleted(object arg) {
            // No event without a handler.
            if ((this.LoginUserThirdPartyWithBranchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args carry the int result.
                this.LoginUserThirdPartyWithBranchCompleted(this, new LoginUserThirdPartyWithBranchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetClientPersonalInfoThirdParty", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GymPersonalInfoObject GetClientPersonalInfoThirdParty(string hash, int appid, GymThirdPartyType thirdPartyType, int clientid) {
            // Four slots. clientid is an int and is written as digits after the enum.
            object[] results = this.Invoke("GetClientPersonalInfoThirdParty", new object[] {
                        hash,
                        appid,
                        thirdPartyType,
                        clientid});
            // The reply deserializes into a GymPersonalInfoObject.
            return ((GymPersonalInfoObject)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetClientPersonalInfoThirdParty(string hash, int appid, GymThirdPartyType thirdPartyType, int clientid, System.AsyncCallback callback, object asyncState) {
            // Begin form with the four values.
            return this.BeginInvoke("GetClientPersonalInfoThirdParty", new object[] {
                        hash,
                        appid,
                        thirdPartyType,
                        clientid}, callback, asyncState);
        }
        
        /// <remarks/>
        public GymPersonalInfoObject EndGetClientPersonalInfoThirdParty(System.IAsyncResult asyncResult) {
            // Waits, rethrows faults, and reads the info object.
            object[] results = this.EndInvoke(asyncResult);
            return ((GymPersonalInfoObject)(results[0]));
        }
        
        /// <remarks/>
        public void GetClientPersonalInfoThirdPartyAsync(string hash, int appid, GymThirdPartyType thirdPartyType, int clientid) {
            // Forwards with null state.
            this.GetClientPersonalInfoThirdPartyAsync(hash, appid, thirdPartyType, clientid, null);
        }
        
        /// <remarks/>
        public void GetClientPersonalInfoThirdPartyAsync(string hash, int appid, GymThirdPartyType thirdPartyType, int clientid, object userState) {
            // First-use delegate creation.
            if ((this.GetClientPersonalInfoThirdPartyOperationCompleted == null)) {
                this.GetClientPersonalInfoThirdPartyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClientPersonalInfoThirdPartyCompleted);
            }
            // Starts the lookup.
            this.InvokeAsync("GetClientPersonalInfoThirdParty", new object[] {
                        hash,
                        appid,
                        thirdPartyType,
                        clientid}, this.GetClientPersonalInfoThirdPartyOperationCompleted, userState);
        }
        
        private void OnGetClientPersonalInfoThirdPartyCompleted(object arg) {
            // Completion is discarded if unobserved.
            if ((this.GetClientPersonalInfoThirdPartyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args expose the personal info object.
                this.GetClientPersonalInfoThirdPartyCompleted(this, new GetClientPersonalInfoThirdPartyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetClientPersonalInfoThirdPartyWithBranch", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GymPersonalInfoObject GetClientPersonalInfoThirdPartyWithBranch(string hash, int appid, GymThirdPartyType thirdPartyType, int clientid, int branchid) {
            // Adds branchid as a fifth int after clientid. For example, client 42 at branch 3
            // sends 42 then 3.
            object[] results = this.Invoke("GetClientPersonalInfoThirdPartyWithBranch", new object[] {
                        hash,
                        appid,
                        thirdPartyType,
                        clientid,
                        branchid});
            // Slot 0 is the GymPersonalInfoObject.
            return ((GymPersonalInfoObject)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetClientPersonalInfoThirdPartyWithBranch(string hash, int appid, GymThirdPartyType thirdPartyType, int clientid, int branchid, System.AsyncCallback callback, object asyncState) {
            // Begin form with five values.
            return this.BeginInvoke("GetClientPersonalInfoThirdPartyWithBranch", new object[] {
                        hash,
                        appid,
                        thirdPartyType,
                        clientid,
                        branchid}, callback, asyncState);
        }
        
        /// <remarks/>
        public GymPersonalInfoObject EndGetClientPersonalInfoThirdPartyWithBranch(System.IAsyncResult asyncResult) {
            // Completes the call and surfaces faults before the cast.
            object[] results = this.EndInvoke(asyncResult);
            return ((GymPersonalInfoObject)(results[0]));
        }
        
        /// <remarks/>
        public void GetClientPersonalInfoThirdPartyWithBranchAsync(string hash, int appid, GymThirdPartyType thirdPartyType, int clientid, int branchid) {
            // Null state overload.
            this.GetClientPersonalInfoThirdPartyWithBranchAsync(hash, appid, thirdPartyType, clientid, branchid, null);
        }
        
        /// <remarks/>
        public void GetClientPersonalInfoThirdPartyWithBranchAsync(string hash, int appid, GymThirdPartyType thirdPartyType, int clientid, int branchid, object userState) {
            // The delegate is built lazily.
            if ((this.GetClientPersonalInfoThirdPartyWithBranchOperationCompleted == null)) {
                this.GetClientPersonalInfoThirdPartyWithBranchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClientPersonalInfoThirdPartyWithBranchCompleted);
            }
            // Starts the branch-scoped lookup.
            this.InvokeAsync("GetClientPersonalInfoThirdPartyWithBranch", new object[] {
                        hash,
                        appid,
                        thirdPartyType,
                        clientid,
                        branchid}, this.GetClientPersonalInfoThirdPartyWithBranchOperationCompleted, userState);
        }
        
        private void OnGetClientPersonalInfoThirdPartyWithBranchCompleted(object arg) {
            // Returns quietly when no handler is attached.
            if ((this.GetClientPersonalInfoThirdPartyWithBranchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the info object into typed args.
                this.GetClientPersonalInfoThirdPartyWithBranchCompleted(this, new GetClientPersonalInfoThirdPartyWithBranchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetClientPersonalInfoThirdPartyWithBranchAndClientString", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GymPersonalInfoObject GetClientPersonalInfoThirdPartyWithBranchAndClientString(string hash, int appid, GymThirdPartyType thirdPartyType, string clientid, int branchid) {
            // The same element name, clientid, as the previous lookup, but it carries a string, so
            // values that are not numbers can be sent. The service tells the two apart by
            // operation, not by element.
            object[] results = this.Invoke("GetClientPersonalInfoThirdPartyWithBranchAndClientString", new object[] {
                        hash,
                        appid,
                        thirdPartyType,
                        clientid,
                        branchid});
            // Reads the GymPersonalInfoObject from slot 0.
            return ((GymPersonalInfoObject)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetClientPersonalInfoThirdPartyWithBranchAndClientString(string hash, int appid, GymThirdPartyType thirdPartyType, string clientid, int branchid, System.AsyncCallback callback, object asyncState) {
            // Begin form with a string clientid.
            return this.BeginInvoke("GetClientPersonalInfoThirdPartyWithBranchAndClientString", new object[] {
                        hash,
                        appid,
                        thirdPartyType,
                        clientid,
                        branchid}, callback, asyncState);
        }
        
        /// <remarks/>
        public GymPersonalInfoObject EndGetClientPersonalInfoThirdPartyWithBranchAndClientString(System.IAsyncResult asyncResult) {
            // Ends the call, rethrows faults, and reads the object.
            object[] results = this.EndInvoke(asyncResult);
            return ((GymPersonalInfoObject)(results[0]));
        }
        
        /// <remarks/>
        public void GetClientPersonalInfoThirdPartyWithBranchAndClientStringAsync(string hash, int appid, GymThirdPartyType thirdPartyType, string clientid, int branchid) {
            // Forwards with null state.
            this.GetClientPersonalInfoThirdPartyWithBranchAndClientStringAsync(hash, appid, thirdPartyType, clientid, branchid, null);
        }
        
        /// <remarks/>
        public void GetClientPersonalInfoThirdPartyWithBranchAndClientStringAsync(string hash, int appid, GymThirdPartyType thirdPartyType, string clientid, int branchid, object userState) {
            // One-time delegate creation.
            if ((this.GetClientPersonalInfoThirdPartyWithBranchAndClientStringOperationCompleted == null)) {
                this.GetClientPersonalInfoThirdPartyWithBranchAndClientStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClientPersonalInfoThirdPartyWithBranchAndClientStringCompleted);
            }
            // Starts the lookup with a string client id.
            this.InvokeAsync("GetClientPersonalInfoThirdPartyWithBranchAndClientString", new object[] {
                        hash,
                        appid,
                        thirdPartyType,
                        clientid,
                        branchid}, this.GetClientPersonalInfoThirdPartyWithBranchAndClientStringOperationCompleted, userState);
        }
        
        private void OnGetClientPersonalInfoThirdPartyWithBranchAndClientStringCompleted(object arg) {
            // Ignored without a subscriber.
            if ((this.GetClientPersonalInfoThirdPartyWithBranchAndClientStringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args for the string client id variant.
                this.GetClientPersonalInfoThirdPartyWithBranchAndClientStringCompleted(this, new GetClientPersonalInfoThirdPartyWithBranchAndClientStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MakeReservationThirdParty", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GymLessonReservationResult MakeReservationThirdParty(string hash, int appid, int branchid, int gymAppsLessonId, GymThirdPartyType thirdPartyType, int clientid, int lessonid, string lessonDayNumber, int numReservations) {
            // Nine slots. hash, appid and branchid come first, then gymAppsLessonId, the enum,
            // clientid, lessonid, the string lessonDayNumber and numReservations. Two adjacent int
            // ids can be swapped without any compile or serialization error.
            object[] results = this.Invoke("MakeReservationThirdParty", new object[] {
                        hash,
                        appid,
                        branchid,
                        gymAppsLessonId,
                        thirdPartyType,
                        clientid,
                        lessonid,
                        lessonDayNumber,
                        numReservations});
            // The reply is one GymLessonReservationResult object.
            return ((GymLessonReservationResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMakeReservationThirdParty(string hash, int appid, int branchid, int gymAppsLessonId, GymThirdPartyType thirdPartyType, int clientid, int lessonid, string lessonDayNumber, int numReservations, System.AsyncCallback callback, object asyncState) {
            // Begin form with all nine values in declaration order.
            return this.BeginInvoke("MakeReservationThirdParty", new object[] {
                        hash,
                        appid,
                        branchid,
                        gymAppsLessonId,
                        thirdPartyType,
                        clientid,
                        lessonid,
                        lessonDayNumber,
                        numReservations}, callback, asyncState);
        }
        
        /// <remarks/>
        public GymLessonReservationResult EndMakeReservationThirdParty(System.IAsyncResult asyncResult) {
            // Completes the reservation, throwing any fault, then reads slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((GymLessonReservationResult)(results[0]));
        }
        
        /// <remarks/>
        public void MakeReservationThirdPartyAsync(string hash, int appid, int branchid, int gymAppsLessonId, GymThirdPartyType thirdPartyType, int clientid, int lessonid, string lessonDayNumber, int numReservations) {
            // Forwards the nine values with null state.
            this.MakeReservationThirdPartyAsync(hash, appid, branchid, gymAppsLessonId, thirdPartyType, clientid, lessonid, lessonDayNumber, numReservations, null);
        }
        
        /// <remarks/>
        public void MakeReservationThirdPartyAsync(string hash, int appid, int branchid, int gymAppsLessonId, GymThirdPartyType thirdPartyType, int clientid, int lessonid, string lessonDayNumber, int numReservations, object userState) {
            // Lazily creates the completion delegate.
            if ((this.MakeReservationThirdPartyOperationCompleted == null)) {
                this.MakeReservationThirdPartyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMakeReservationThirdPartyCompleted);
            }
            // Starts the reservation without blocking.
            this.InvokeAsync("MakeReservationThirdParty", new object[] {
                        hash,
                        appid,
                        branchid,
                        gymAppsLessonId,
                        thirdPartyType,
                        clientid,
                        lessonid,
                        lessonDayNumber,
                        numReservations}, this.MakeReservationThirdPartyOperationCompleted, userState);
        }
        
        private void OnMakeReservationThirdPartyCompleted(object arg) {
            // Completion is lost when nothing listens.
            if ((this.MakeReservationThirdPartyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args expose the reservation result.
                this.MakeReservationThirdPartyCompleted(this, new MakeReservationThirdPartyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RemoveReservationThirdParty", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GymLessonReservationResult RemoveReservationThirdParty(string hash, int appid, int branchid, int gymAppsLessonId, GymThirdPartyType thirdPartyType, int clientid, int lessonid, string lessonDayNumber) {
            // The same first eight slots as MakeReservationThirdParty, without numReservations.
            // Removal identifies the lesson by the same ids and day number.
            object[] results = this.Invoke("RemoveReservationThirdParty", new object[] {
                        hash,
                        appid,
                        branchid,
                        gymAppsLessonId,
                        thirdPartyType,
                        clientid,
                        lessonid,
                        lessonDayNumber});
            // Returns the single GymLessonReservationResult from slot 0.
            return ((GymLessonReservationResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveReservationThirdParty(string hash, int appid, int branchid, int gymAppsLessonId, GymThirdPartyType thirdPartyType, int clientid, int lessonid, string lessonDayNumber, System.AsyncCallback callback, object asyncState) {
            // Begin form with eight values.
            return this.BeginInvoke("RemoveReservationThirdParty", new object[] {
                        hash,
                        appid,
                        branchid,
                        gymAppsLessonId,
                        thirdPartyType,
                        clientid,
                        lessonid,
                        lessonDayNumber}, callback, asyncState);
        }
        
        /// <remarks/>
        public GymLessonReservationResult EndRemoveReservationThirdParty(System.IAsyncResult asyncResult) {
            // Ends the removal and rethrows any fault before the cast.
            object[] results = this.EndInvoke(asyncResult);
            return ((GymLessonReservationResult)(results[0]));
        }
        
        /// <remarks/>
        public void RemoveReservationThirdPartyAsync(string hash, int appid, int branchid, int gymAppsLessonId, GymThirdPartyType thirdPartyType, int clientid, int lessonid, string lessonDayNumber) {
            // Null state overload.
            this.RemoveReservationThirdPartyAsync(hash, appid, branchid, gymAppsLessonId, thirdPartyType, clientid, lessonid, lessonDayNumber, null);
        }
        
        /// <remarks/>
        public void RemoveReservationThirdPartyAsync(string hash, int appid, int branchid, int gymAppsLessonId, GymThirdPartyType thirdPartyType, int clientid, int lessonid, string lessonDayNumber, object userState) {
            // First-use delegate creation.
            if ((this.RemoveReservationThirdPartyOperationCompleted == null)) {
                this.RemoveReservationThirdPartyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveReservationThirdPartyCompleted);
            }
            // Starts the removal.
            this.InvokeAsync("RemoveReservationThirdParty", new object[] {
                        hash,
                        appid,
                        branchid,
                        gymAppsLessonId,
                        thirdPartyType,
                        clientid,
                        lessonid,
                        lessonDayNumber}, this.RemoveReservationThirdPartyOperationCompleted, userState);
        }
        
        private void OnRemoveReservationThirdPartyCompleted(object arg) {
            // No handler, no event.
            if ((this.RemoveReservationThirdPartyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the removal result.
                this.RemoveReservationThirdPartyCompleted(this, new RemoveReservationThirdPartyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MakeBookingThirdParty", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GymLessonReservationResultSet MakeBookingThirdParty(string hash, int appid, int branchid, int gymAppsLessonId, GymThirdPartyType thirdPartyType, int clientid, int lessonid, string lessonDayNumber, int numReservations) {
            // Same nine slots as the reservation call, but the reply type is a
            // GymLessonReservationResultSet, so the result for this operation deserializes
            // differently.
            object[] results = this.Invoke("MakeBookingThirdParty", new object[] {
                        hash,
                        appid,
                        branchid,
                        gymAppsLessonId,
                        thirdPartyType,
                        clientid,
                        lessonid,
                        lessonDayNumber,
                        numReservations});
            // Slot 0 is the result set.
            return ((GymLessonReservationResultSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMakeBookingThirdParty(string hash, int appid, int branchid, int gymAppsLessonId, GymThirdPartyType thirdPartyType, int clientid, int lessonid, string lessonDayNumber, int numReservations, System.AsyncCallback callback, object asyncState) {
            // Begin form of the booking with nine values.
            return this.BeginInvoke("MakeBookingThirdParty", new object[] {
                        hash,
                        appid,
                        branchid,
                        gymAppsLessonId,
                        thirdPartyType,
                        clientid,
                        lessonid,
                        lessonDayNumber,
                        numReservations}, callback, asyncState);
        }
        
        /// <remarks/>
        public GymLessonReservationResultSet EndMakeBookingThirdParty(System.IAsyncResult asyncResult) {
            // Completes the booking, throwing any fault, then reads the set.
            object[] results = this.EndInvoke(asyncResult);
            return ((GymLessonReservationResultSet)(results[0]));
        }
        
        /// <remarks/>
        public void MakeBookingThirdPartyAsync(string hash, int appid, int branchid, int gymAppsLessonId, GymThirdPartyType thirdPartyType, int clientid, int lessonid, string lessonDayNumber, int numReservations) {
            // Forwards with null state.
            this.MakeBookingThirdPartyAsync(hash, appid, branchid, gymAppsLessonId, thirdPartyType, clientid, lessonid, lessonDayNumber, numReservations, null);
        }
        
        /// <remarks/>
        public void MakeBookingThirdPartyAsync(string hash, int appid, int branchid, int gymAppsLessonId, GymThirdPartyType thirdPartyType, int clientid, int lessonid, string lessonDayNumber, int numReservations, object userState) {
            // The delegate is created once.
            if ((this.MakeBookingThirdPartyOperationCompleted == null)) {
                this.MakeBookingThirdPartyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMakeBookingThirdPartyCompleted);
            }
            // Starts the booking without blocking.
            this.InvokeAsync("MakeBookingThirdParty", new object[] {
                        hash,
                        appid,
                        branchid,
                        gymAppsLessonId,
                        thirdPartyType,
                        clientid,
                        lessonid,
                        lessonDayNumber,
                        numReservations}, this.MakeBookingThirdPartyOperationCompleted, userState);
        }
        
        private void OnMakeBookingThirdPartyCompleted(object arg) {
            // Dropped when unobserved.
            if ((this.MakeBookingThirdPartyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args expose the result set.
                this.MakeBookingThirdPartyCompleted(this, new MakeBookingThirdPartyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RemoveBookingThirdParty", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GymLessonReservationResultSet RemoveBookingThirdParty(string hash, int appid, int branchid, int gymAppsLessonId, GymThirdPartyType thirdPartyType, int clientid, int lessonid, string lessonDayNumber) {
            // Eight slots, mirroring MakeBookingThirdParty without numReservations, and it returns
            // a result set.
            object[] results = this.Invoke("RemoveBookingThirdParty", new object[] {
                        hash,
                        appid,
                        branchid,
                        gymAppsLessonId,
                        thirdPartyType,
                        clientid,
                        lessonid,
                        lessonDayNumber});
            // Reads the GymLessonReservationResultSet.
            return ((GymLessonReservationResultSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveBookingThirdParty(string hash, int appid, int branchid, int gymAppsLessonId, GymThirdPartyType thirdPartyType, int clientid, int lessonid, string lessonDayNumber, System.AsyncCallback callback, object asyncState) {
            // Begin form of booking removal.
            return this.BeginInvoke("RemoveBookingThirdParty", new object[] {
                        hash,
                        appid,
                        branchid,
                        gymAppsLessonId,
                        thirdPartyType,
                        clientid,
                        lessonid,
                        lessonDayNumber}, callback, asyncState);
        }
        
        /// <remarks/>
        public GymLessonReservationResultSet EndRemoveBookingThirdParty(System.IAsyncResult asyncResult) {
            // Ends the removal and surfaces faults.
            object[] results = this.EndInvoke(asyncResult);
            return ((GymLessonReservationResultSet)(results[0]));
        }
        
        /// <remarks/>
        public void RemoveBookingThirdPartyAsync(string hash, int appid, int branchid, int gymAppsLessonId, GymThirdPartyType thirdPartyType, int clientid, int lessonid, string lessonDayNumber) {
            // Null state overload.
            this.RemoveBookingThirdPartyAsync(hash, appid, branchid, gymAppsLessonId, thirdPartyType, clientid, lessonid, lessonDayNumber, null);
        }
        
        /// <remarks/>
        public void RemoveBookingThirdPartyAsync(string hash, int appid, int branchid, int gymAppsLessonId, GymThirdPartyType thirdPartyType, int clientid, int lessonid, string lessonDayNumber, object userState) {
            // Lazy delegate creation.
            if ((this.RemoveBookingThirdPartyOperationCompleted == null)) {
                this.RemoveBookingThirdPartyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveBookingThirdPartyCompleted);
            }
            // Starts the removal.
            this.InvokeAsync("RemoveBookingThirdParty", new object[] {
                        hash,
                        appid,
                        branchid,
                        gymAppsLessonId,
                        thirdPartyType,
                        clientid,
                        lessonid,
                        lessonDayNumber}, this.RemoveBookingThirdPartyOperationCompleted, userState);
        }
        
        private void OnRemoveBookingThirdPartyCompleted(object arg) {
            // Ignored without a subscriber.
            if ((this.RemoveBookingThirdPartyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args carry the result set.
                this.RemoveBookingThirdPartyCompleted(this, new RemoveBookingThirdPartyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MakeBookingThirdPartyWithDate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GymLessonReservationResultSet MakeBookingThirdPartyWithDate(string hash, int appid, int branchid, int gymAppsLessonId, GymThirdPartyType thirdPartyType, int clientid, int lessonid, System.DateTime lessonDate) {
            // Replaces the day number string with a DateTime. The serializer writes it as an
            // xsd:dateTime whose zone part depends on its Kind: a UTC value gets Z, a local value
            // gets an offset, and an unspecified one gets no zone.
            object[] results = this.Invoke("MakeBookingThirdPartyWithDate", new object[] {
                        hash,
                        appid,
                        branchid,
                        gymAppsLessonId,
                        thirdPartyType,
                        clientid,
                        lessonid,
                        lessonDate});
            // Returns the result set from slot 0.
            return ((GymLessonReservationResultSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMakeBookingThirdPartyWithDate(string hash, int appid, int branchid, int gymAppsLessonId, GymThirdPartyType thirdPartyType, int clientid, int lessonid, System.DateTime lessonDate, System.AsyncCallback callback, object asyncState) {
            // Begin form with lessonDate in the last slot.
            return this.BeginInvoke("MakeBookingThirdPartyWithDate", new object[] {
                        hash,
                        appid,
                        branchid,
                        gymAppsLessonId,
                        thirdPartyType,
                        clientid,
                        lessonid,
                        lessonDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public GymLessonReservationResultSet EndMakeBookingThirdPartyWithDate(System.IAsyncResult asyncResult) {
            // Completes the dated booking, rethrowing faults.
            object[] results = this.EndInvoke(asyncResult);
            return ((GymLessonReservationResultSet)(results[0]));
        }
        
        /// <remarks/>
        public void MakeBookingThirdPartyWithDateAsync(string hash, int appid, int branchid, int gymAppsLessonId, GymThirdPartyType thirdPartyType, int clientid, int lessonid, System.DateTime lessonDate) {
            // Forwards with null state.
            this.MakeBookingThirdPartyWithDateAsync(hash, appid, branchid, gymAppsLessonId, thirdPartyType, clientid, lessonid, lessonDate, null);
        }
        
        /// <remarks/>
        public void MakeBookingThirdPartyWithDateAsync(string hash, int appid, int branchid, int gymAppsLessonId, GymThirdPartyType thirdPartyType, int clientid, int lessonid, System.DateTime lessonDate, object userState) {
            // First-use creation.
            if ((this.MakeBookingThirdPartyWithDateOperationCompleted == null)) {
                this.MakeBookingThirdPartyWithDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMakeBookingThirdPartyWithDateCompleted);
            }
            // Starts the dated booking.
            this.InvokeAsync("MakeBookingThirdPartyWithDate", new object[] {
                        hash,
                        appid,
                        branchid,
                        gymAppsLessonId,
                        thirdPartyType,
                        clientid,
                        lessonid,
                        lessonDate}, this.MakeBookingThirdPartyWithDateOperationCompleted, userState);
        }
        
        private void OnMakeBookingThirdPartyWithDateCompleted(object arg) {
            // Completion is dropped if no handler is set.
            if ((this.MakeBookingThirdPartyWithDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the result set into typed args.
                this.MakeBookingThirdPartyWithDateCompleted(this, new MakeBookingThirdPartyWithDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RemoveBookingThirdPartyWithDate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GymLessonReservationResultSet RemoveBookingThirdPartyWithDate(string hash, int appid, int branchid, int gymAppsLessonId, GymThirdPartyType thirdPartyType, int clientid, int lessonid, System.DateTime lessonDate) {
            // Eight slots ending in lessonDate. The same DateTime Kind rules apply, so the value
            // must describe the same moment the booking was made with.
            object[] results = this.Invoke("RemoveBookingThirdPartyWithDate", new object[] {
                        hash,
                        appid,
                        branchid,
                        gymAppsLessonId,
                        thirdPartyType,
                        clientid,
                        lessonid,
                        lessonDate});
            // Reads the result set.
            return ((GymLessonReservationResultSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveBookingThirdPartyWithDate(string hash, int appid, int branchid, int gymAppsLessonId, GymThirdPartyType thirdPartyType, int clientid, int lessonid, System.DateTime lessonDate, System.AsyncCallback callback, object asyncState) {
            // Begin form of dated removal.
            return this.BeginInvoke("RemoveBookingThirdPartyWithDate", new object[] {
                        hash,
                        appid,
                        branchid,
                        gymAppsLessonId,
                        thirdPartyType,
                        clientid,
                        lessonid,
                        lessonDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public GymLessonReservationResultSet EndRemoveBookingThirdPartyWithDate(System.IAsyncResult asyncResult) {
            // Ends the removal and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((GymLessonReservationResultSet)(results[0]));
        }
        
        /// <remarks/>
        public void RemoveBookingThirdPartyWithDateAsync(string hash, int appid, int branchid, int gymAppsLessonId, GymThirdPartyType thirdPartyType, int clientid, int lessonid, System.DateTime lessonDate) {
            // Null state overload.
            this.RemoveBookingThirdPartyWithDateAsync(hash, appid, branchid, gymAppsLessonId, thirdPartyType, clientid, lessonid, lessonDate, null);
        }
        
        /// <remarks/>
        public void RemoveBookingThirdPartyWithDateAsync(string hash, int appid, int branchid, int gymAppsLessonId, GymThirdPartyType thirdPartyType, int clientid, int lessonid, System.DateTime lessonDate, object userState) {
            // Lazy delegate creation.
            if ((this.RemoveBookingThirdPartyWithDateOperationCompleted == null)) {
                this.RemoveBookingThirdPartyWithDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveBookingThirdPartyWithDateCompleted);
            }
            // Starts the dated removal.
            this.InvokeAsync("RemoveBookingThirdPartyWithDate", new object[] {
                        hash,
                        appid,
                        branchid,
                        gymAppsLessonId,
                        thirdPartyType,
                        clientid,
                        lessonid,
                        lessonDate}, this.RemoveBookingThirdPartyWithDateOperationCompleted, userState);
        }
        
        private void OnRemoveBookingThirdPartyWithDateCompleted(object arg) {
            // Skipped without a subscriber.
            if ((this.RemoveBookingThirdPartyWithDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args for the dated removal.
                this.RemoveBookingThirdPartyWithDateCompleted(this, new RemoveBookingThirdPartyWithDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBookableLessons", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GymBookLessonInfo[] GetBookableLessons(string hash, int appid, int branchid, int lessonid, GymThirdPartyType thirdPartyType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, DataType="int")] System.Nullable<int> clientId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, DataType="boolean")] System.Nullable<bool> showFullLessons) {
            // clientId and showFullLessons are nullable. Because the attributes on this method set
            // IsNullable, a null value is sent as an element marked nil, not left out. The Begin
            // and Async forms have no attributes, but they share this metadata because the base
            // class looks it up by operation name. The element is named clientId with a capital I,
            // unlike clientid elsewhere.
            object[] results = this.Invoke("GetBookableLessons", new object[] {
                        hash,
                        appid,
                        branchid,
                        lessonid,
                        thirdPartyType,
                        clientId,
                        showFullLessons});
            // Slot 0 is an array of GymBookLessonInfo. That type is also registered with the
            // serializer at class level, so it is known when responses are read.
            return ((GymBookLessonInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetBookableLessons(string hash, int appid, int branchid, int lessonid, GymThirdPartyType thirdPartyType, System.Nullable<int> clientId, System.Nullable<bool> showFullLessons, System.AsyncCallback callback, object asyncState) {
            // Begin form. The nullable values are boxed into the array, and a null stays null.
            return this.BeginInvoke("GetBookableLessons", new object[] {
                        hash,
                        appid,
                        branchid,
                        lessonid,
                        thirdPartyType,
                        clientId,
                        showFullLessons}, callback, asyncState);
        }
        
        /// <remarks/>
        public GymBookLessonInfo[] EndGetBookableLessons(System.IAsyncResult asyncResult) {
            // Completes the request, throws faults, and reads the array.
            object[] results = this.EndInvoke(asyncResult);
            return ((GymBookLessonInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void GetBookableLessonsAsync(string hash, int appid, int branchid, int lessonid, GymThirdPartyType thirdPartyType, System.Nullable<int> clientId, System.Nullable<bool> showFullLessons) {
            // Forwards with null userState.
            this.GetBookableLessonsAsync(hash, appid, branchid, lessonid, thirdPartyType, clientId, showFullLessons, null);
        }
        
        /// <remarks/>
        public void GetBookableLessonsAsync(string hash, int appid, int branchid, int lessonid, GymThirdPartyType thirdPartyType, System.Nullable<int> clientId, System.Nullable<bool> showFullLessons, object userState) {
            // The delegate is built once.
            if ((this.GetBookableLessonsOperationCompleted == null)) {
                this.GetBookableLessonsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBookableLessonsCompleted);
            }
            // Starts the query. Nullable slots are handled exactly as in the blocking call.
            this.InvokeAsync("GetBookableLessons", new object[] {
                        hash,
                        appid,
                        branchid,
                        lessonid,
                        thirdPartyType,
                        clientId,
                        showFullLessons}, this.GetBookableLessonsOperationCompleted, userState);
        }
        
        private void OnGetBookableLessonsCompleted(object arg) {
            // Ignored when no handler is attached.
            if ((this.GetBookableLessonsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args expose the bookable lessons array.
                this.GetBookableLessonsCompleted(this, new GetBookableLessonsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBookedLessons", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GymLessonInfoObject[] GetBookedLessons(string hash, int appid, int branchid, int clientid, GymThirdPartyType thirdPartyType) {
            // Five slots. Here clientid precedes thirdPartyType, the reverse of the booking calls,
            // so the arrays must follow this method's own order.
            object[] results = this.Invoke("GetBookedLessons", new object[] {
                        hash,
                        appid,
                        branchid,
                        clientid,
                        thirdPartyType});
            // Returns the booked lessons as a GymLessonInfoObject array.
            return ((GymLessonInfoObject[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetBookedLessons(string hash, int appid, int branchid, int clientid, GymThirdPartyType thirdPartyType, System.AsyncCallback callback, object asyncState) {
            // Begin form with five values.
            return this.BeginInvoke("GetBookedLessons", new object[] {
                        hash,
                        appid,
                        branchid,
                        clientid,
                        thirdPartyType}, callback, asyncState);
        }
        
        /// <remarks/>
        public GymLessonInfoObject[] EndGetBookedLessons(System.IAsyncResult asyncResult) {
            // Ends the call, rethrows faults, and reads the array.
            object[] results = this.EndInvoke(asyncResult);
            return ((GymLessonInfoObject[])(results[0]));
        }
        
        /// <remarks/>
        public void GetBookedLessonsAsync(string hash, int appid, int branchid, int clientid, GymThirdPartyType thirdPartyType) {
            // Null state overload.
            this.GetBookedLessonsAsync(hash, appid, branchid, clientid, thirdPartyType, null);
        }
        
        /// <remarks/>
        public void GetBookedLessonsAsync(string hash, int appid, int branchid, int clientid, GymThirdPartyType thirdPartyType, object userState) {
            // First-use delegate creation.
            if ((this.GetBookedLessonsOperationCompleted == null)) {
                this.GetBookedLessonsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBookedLessonsCompleted);
            }
            // Starts the booked lessons query.
            this.InvokeAsync("GetBookedLessons", new object[] {
                        hash,
                        appid,
                        branchid,
                        clientid,
                        thirdPartyType}, this.GetBookedLessonsOperationCompleted, userState);
        }
        
        private void OnGetBookedLessonsCompleted(object arg) {
            // No handler, no event.
            if ((this.GetBookedLessonsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args carry the booked lessons.
                this.GetBookedLessonsCompleted(this, new GetBookedLessonsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetThirdPartyLoginUrl", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetThirdPartyLoginUrl(int appid, int branchid, GymThirdPartyType thirdPartyType) {
            // Three slots and no hash parameter. The reply is a single string.
            object[] results = this.Invoke("GetThirdPartyLoginUrl", new object[] {
                        appid,
                        branchid,
                        thirdPartyType});
            // The URL text comes back in slot 0 exactly as the service sends it.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetThirdPartyLoginUrl(int appid, int branchid, GymThirdPartyType thirdPartyType, System.AsyncCallback callback, object asyncState) {
            // Begin form with appid, branchid and the enum.
            return this.BeginInvoke("GetThirdPartyLoginUrl", new object[] {
                        appid,
                        branchid,
                        thirdPartyType}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetThirdPartyLoginUrl(System.IAsyncResult asyncResult) {
            // Completes the call and surfaces faults.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetThirdPartyLoginUrlAsync(int appid, int branchid, GymThirdPartyType thirdPartyType) {
            // Forwards with null state.
            this.GetThirdPartyLoginUrlAsync(appid, branchid, thirdPartyType, null);
        }
        
        /// <remarks/>
        public void GetThirdPartyLoginUrlAsync(int appid, int branchid, GymThirdPartyType thirdPartyType, object userState) {
            // Lazily creates the delegate.
            if ((this.GetThirdPartyLoginUrlOperationCompleted == null)) {
                this.GetThirdPartyLoginUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetThirdPartyLoginUrlCompleted);
            }
            // Starts the URL request.
            this.InvokeAsync("GetThirdPartyLoginUrl", new object[] {
                        appid,
                        branchid,
                        thirdPartyType}, this.GetThirdPartyLoginUrlOperationCompleted, userState);
        }
        
        private void OnGetThirdPartyLoginUrlCompleted(object arg) {
            // Dropped without a subscriber.
            if ((this.GetThirdPartyLoginUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args expose the URL string.
                this.GetThirdPartyLoginUrlCompleted(this, new GetThirdPartyLoginUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFitnessVoordeelData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFitnessVoordeelData(string hash, string user, string passHash) {
            // Three string slots: hash, user and passHash. Each is sent verbatim, and a null one
            // is left out of the request.
            object[] results = this.Invoke("GetFitnessVoordeelData", new object[] {
                        hash,
                        user,
                        passHash});
            // The reply is a string. Parsing it is up to the caller.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetFitnessVoordeelData(string hash, string user, string passHash, System.AsyncCallback callback, object asyncState) {
            // Begin form with the three strings.
            return this.BeginInvoke("GetFitnessVoordeelData", new object[] {
                        hash,
                        user,
                        passHash}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetFitnessVoordeelData(System.IAsyncResult asyncResult) {
            // Ends the call, rethrows faults, and reads the string.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetFitnessVoordeelDataAsync(string hash, string user, string passHash) {
            // Null state overload.
            this.GetFitnessVoordeelDataAsync(hash, user, passHash, null);
        }
        
        /// <remarks/>
        public void GetFitnessVoordeelDataAsync(string hash, string user, string passHash, object userState) {
            // First-use creation.
            if ((this.GetFitnessVoordeelDataOperationCompleted == null)) {
                this.GetFitnessVoordeelDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFitnessVoordeelDataCompleted);
            }
            // Starts the data request.
            this.InvokeAsync("GetFitnessVoordeelData", new object[] {
                        hash,
                        user,
                        passHash}, this.GetFitnessVoordeelDataOperationCompleted, userState);
        }
        
        private void OnGetFitnessVoordeelDataCompleted(object arg) {
            // Ignored when unobserved.
            if ((this.GetFitnessVoordeelDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the returned string.
                this.GetFitnessVoordeelDataCompleted(this, new GetFitnessVoordeelDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FitnessVoordeelPasPayoutRequest", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string FitnessVoordeelPasPayoutRequest(string hash, string user, string passHash) {
            // Same three string slots as GetFitnessVoordeelData, sent to a different operation.
            object[] results = this.Invoke("FitnessVoordeelPasPayoutRequest", new object[] {
                        hash,
                        user,
                        passHash});
            // Returns the service's string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFitnessVoordeelPasPayoutRequest(string hash, string user, string passHash, System.AsyncCallback callback, object asyncState) {
            // Begin form of the payout request.
            return this.BeginInvoke("FitnessVoordeelPasPayoutRequest", new object[] {
                        hash,
                        user,
                        passHash}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndFitnessVoordeelPasPayoutRequest(System.IAsyncResult asyncResult) {
            // Completes the request and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void FitnessVoordeelPasPayoutRequestAsync(string hash, string user, string passHash) {
            // Forwards with null state.
            this.FitnessVoordeelPasPayoutRequestAsync(hash, user, passHash, null);
        }
        
        /// <remarks/>
        public void FitnessVoordeelPasPayoutRequestAsync(string hash, string user, string passHash, object userState) {
            // The delegate is built once.
            if ((this.FitnessVoordeelPasPayoutRequestOperationCompleted == null)) {
                this.FitnessVoordeelPasPayoutRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFitnessVoordeelPasPayoutRequestCompleted);
            }
            // Starts the payout request without blocking.
            this.InvokeAsync("FitnessVoordeelPasPayoutRequest", new object[] {
                        hash,
                        user,
                        passHash}, this.FitnessVoordeelPasPayoutRequestOperationCompleted, userState);
        }
        
        private void OnFitnessVoordeelPasPayoutRequestCompleted(object arg) {
            // No event without a handler.
            if ((this.FitnessVoordeelPasPayoutRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args carry the string reply.
                this.FitnessVoordeelPasPayoutRequestCompleted(this, new FitnessVoordeelPasPayoutRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddProspect", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddProspect(string hash, ProspectObject prospect) {
            // Two slots. The ProspectObject is serialized as a nested element from its public
            // members.
            object[] results = this.Invoke("AddProspect", new object[] {
                        hash,
                        prospect});
            // The string reply sits in slot 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddProspect(string hash, ProspectObject prospect, System.AsyncCallback callback, object asyncState) {
            // Begin form with hash and prospect.
            return this.BeginInvoke("AddProspect", new object[] {
                        hash,
                        prospect}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddProspect(System.IAsyncResult asyncResult) {
            // Ends the call, surfaces faults, and reads the string.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddProspectAsync(string hash, ProspectObject prospect) {
            // Null state overload.
            this.AddProspectAsync(hash, prospect, null);
        }
        
        /// <remarks/>
        public void AddProspectAsync(string hash, ProspectObject prospect, object userState) {
            // Lazy delegate creation.
            if ((this.AddProspectOperationCompleted == null)) {
                this.AddProspectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddProspectCompleted);
            }
            // Starts the prospect submission.
            this.InvokeAsync("AddProspect", new object[] {
                        hash,
                        prospect}, this.AddProspectOperationCompleted, userState);
        }
        
        private void OnAddProspectCompleted(object arg) {
            // Dropped if no one listens.
            if ((this.AddProspectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the returned string.
                this.AddProspectCompleted(this, new AddProspectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddJobApply", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddJobApply(string hash, JobApplyObject userdata) {
            // The second element is named userdata, after the parameter, and carries the
            // serialized JobApplyObject.
            object[] results = this.Invoke("AddJobApply", new object[] {
                        hash,
                        userdata});
            // Returns the string from slot 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddJobApply(string hash, JobApplyObject userdata, System.AsyncCallback callback, object asyncState) {
            // Begin form of the job application.
            return this.BeginInvoke("AddJobApply", new object[] {
                        hash,
                        userdata}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddJobApply(System.IAsyncResult asyncResult) {
            // Completes the request and rethrows faults before the cast.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddJobApplyAsync(string hash, JobApplyObject userdata) {
            // Forwards with null state.
            this.AddJobApplyAsync(hash, userdata, null);
        }
        
        /// <remarks/>
        public void AddJobApplyAsync(string hash, JobApplyObject userdata, object userState) {
            // First-use creation.
            if ((this.AddJobApplyOperationCompleted == null)) {
                this.AddJobApplyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddJobApplyCompleted);
            }
            // Starts the application submission.
            this.InvokeAsync("AddJobApply", new object[] {
                        hash,
                        userdata}, this.AddJobApplyOperationCompleted, userState);
        }
        
        private void OnAddJobApplyCompleted(object arg) {
            // Ignored without a subscriber.
            if ((this.AddJobApplyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args expose the reply string.
                this.AddJobApplyCompleted(this, new AddJobApplyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RegisterUserAccount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RegisterUserAccount(string hash, int accountType, int appid, string username, string email, string name, string pushtoken, UserAccountObject obj) {
            // Eight slots ending with the UserAccountObject. accountType is a plain int, not an
            // enum. The operation returns nothing, so only an exception signals failure.
            this.Invoke("RegisterUserAccount", new object[] {
                        hash,
                        accountType,
                        appid,
                        username,
                        email,
                        name,
                        pushtoken,
                        obj});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRegisterUserAccount(string hash, int accountType, int appid, string username, string email, string name, string pushtoken, UserAccountObject obj, System.AsyncCallback callback, object asyncState) {
            // Begin form with all eight values.
            return this.BeginInvoke("RegisterUserAccount", new object[] {
                        hash,
                        accountType,
                        appid,
                        username,
                        email,
                        name,
                        pushtoken,
                        obj}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRegisterUserAccount(System.IAsyncResult asyncResult) {
            // Must still be called, because any fault from the registration is only raised here.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RegisterUserAccountAsync(string hash, int accountType, int appid, string username, string email, string name, string pushtoken, UserAccountObject obj) {
            // Forwards with null userState.
            this.RegisterUserAccountAsync(hash, accountType, appid, username, email, name, pushtoken, obj, null);
        }
        
        /// <remarks/>
        public void RegisterUserAccountAsync(string hash, int accountType, int appid, string username, string email, string name, string pushtoken, UserAccountObject obj, object userState) {
            // The delegate is created once.
            if ((this.RegisterUserAccountOperationCompleted == null)) {
                this.RegisterUserAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterUserAccountCompleted);
            }
            // Starts the registration without blocking.
            this.InvokeAsync("RegisterUserAccount", new object[] {
                        hash,
                        accountType,
                        appid,
                        username,
                        email,
                        name,
                        pushtoken,
                        obj}, this.RegisterUserAccountOperationCompleted, userState);
        }
        
        private void OnRegisterUserAccountCompleted(object arg) {
            // Without a handler, the outcome is not observed.
            if ((this.RegisterUserAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain completion args, since the operation returns nothing.
                this.RegisterUserAccountCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserSettings", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public User GetUserSettings(string hash, string pushtoken, int appid) {
            // Three slots: hash, pushtoken, appid. The settings come back as a deserialized User
            // object.
            object[] results = this.Invoke("GetUserSettings", new object[] {
                        hash,
                        pushtoken,
                        appid});
            // Casts slot 0 to User.
            return ((User)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserSettings(string hash, string pushtoken, int appid, System.AsyncCallback callback, object asyncState) {
            // Begin form of the settings read.
            return this.BeginInvoke("GetUserSettings", new object[] {
                        hash,
                        pushtoken,
                        appid}, callback, asyncState);
        }
        
        /// <remarks/>
        public User EndGetUserSettings(System.IAsyncResult asyncResult) {
            // Ends the read, rethrows faults, and returns the User.
            object[] results = this.EndInvoke(asyncResult);
            return ((User)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserSettingsAsync(string hash, string pushtoken, int appid) {
            // Null state overload.
            this.GetUserSettingsAsync(hash, pushtoken, appid, null);
        }
        
        /// <remarks/>
        public void GetUserSettingsAsync(string hash, string pushtoken, int appid, object userState) {
            // Lazy creation.
            if ((this.GetUserSettingsOperationCompleted == null)) {
                this.GetUserSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserSettingsCompleted);
            }
            // Starts the settings read.
            this.InvokeAsync("GetUserSettings", new object[] {
                        hash,
                        pushtoken,
                        appid}, this.GetUserSettingsOperationCompleted, userState);
        }
        
        private void OnGetUserSettingsCompleted(object arg) {
            // Dropped without a subscriber.
            if ((this.GetUserSettingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args expose the User.
                this.GetUserSettingsCompleted(this, new GetUserSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetUserSettings", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetUserSettings(string hash, string pushtoken, int appid, string userSettings) {
            // Four slots. The settings travel as one string, userSettings, not as the User object
            // returned by GetUserSettings. The reply is ignored because the operation returns
            // nothing.
            this.Invoke("SetUserSettings", new object[] {
                        hash,
                        pushtoken,
                        appid,
                        userSettings});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetUserSettings(string hash, string pushtoken, int appid, string userSettings, System.AsyncCallback callback, object asyncState) {
            // Begin form of the settings write.
            return this.BeginInvoke("SetUserSettings", new object[] {
                        hash,
                        pushtoken,
                        appid,
                        userSettings}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSetUserSettings(System.IAsyncResult asyncResult) {
            // Completes the write. Its only visible effect is rethrowing a failure.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SetUserSettingsAsync(string hash, string pushtoken, int appid, string userSettings) {
            // Forwards with null state.
            this.SetUserSettingsAsync(hash, pushtoken, appid, userSettings, null);
        }
        
        /// <remarks/>
        public void SetUserSettingsAsync(string hash, string pushtoken, int appid, string userSettings, object userState) {
            // First-use creation.
            if ((this.SetUserSettingsOperationCompleted == null)) {
                this.SetUserSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserSettingsCompleted);
            }
            // Starts the settings write.
            this.InvokeAsync("SetUserSettings", new object[] {
                        hash,
                        pushtoken,
                        appid,
                        userSettings}, this.SetUserSettingsOperationCompleted, userState);
        }
        
        private void OnSetUserSettingsCompleted(object arg) {
            // Ignored when nothing is subscribed.
            if ((this.SetUserSettingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain completion args for the void write.
                this.SetUserSettingsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAppSections", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAppSections(int appid) {
            // One int slot. The sections come back as a single string.
            object[] results = this.Invoke("GetAppSections", new object[] {
                        appid});
            // Reads the string from slot 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAppSections(int appid, System.AsyncCallback callback, object asyncState) {
            // Begin form with appid only.
            return this.BeginInvoke("GetAppSections", new object[] {
                        appid}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetAppSections(System.IAsyncResult asyncResult) {
            // Ends the call, surfaces faults, and reads the string.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetAppSectionsAsync(int appid) {
            // Null state overload.
            this.GetAppSectionsAsync(appid, null);
        }
        
        /// <remarks/>
        public void GetAppSectionsAsync(int appid, object userState) {
            // Lazy delegate creation.
            if ((this.GetAppSectionsOperationCompleted == null)) {
                this.GetAppSectionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAppSectionsCompleted);
            }
            // Starts the sections request.
            this.InvokeAsync("GetAppSections", new object[] {
                        appid}, this.GetAppSectionsOperationCompleted, userState);
        }
        
        private void OnGetAppSectionsCompleted(object arg) {
            // Dropped if unobserved.
            if ((this.GetAppSectionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args carry the sections string.
                this.GetAppSectionsCompleted(this, new GetAppSectionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DownloadAppConfig", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] DownloadAppConfig(string user, string appCode) {
            // Two string slots. The reply element holds base64 text, which the serializer decodes
            // into the byte array.
            object[] results = this.Invoke("DownloadAppConfig", new object[] {
                        user,
                        appCode});
            // Slot 0 is the decoded byte array.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDownloadAppConfig(string user, string appCode, System.AsyncCallback callback, object asyncState) {
            // Begin form with user and appCode.
            return this.BeginInvoke("DownloadAppConfig", new object[] {
                        user,
                        appCode}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndDownloadAppConfig(System.IAsyncResult asyncResult) {
            // Completes the download, rethrows faults, and returns the bytes.
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void DownloadAppConfigAsync(string user, string appCode) {
            // Forwards with null state.
            this.DownloadAppConfigAsync(user, appCode, null);
        }
        
        /// <remarks/>
        public void DownloadAppConfigAsync(string user, string appCode, object userState) {
            // First-use creation.
            if ((this.DownloadAppConfigOperationCompleted == null)) {
                this.DownloadAppConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadAppConfigCompleted);
            }
            // Starts the download without blocking.
            this.InvokeAsync("DownloadAppConfig", new object[] {
                        user,
                        appCode}, this.DownloadAppConfigOperationCompleted, userState);
        }
        
        private void OnDownloadAppConfigCompleted(object arg) {
            // No handler, no event.
            if ((this.DownloadAppConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args expose the downloaded bytes.
                this.DownloadAppConfigCompleted(this, new DownloadAppConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DownloadAndroidSettings", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] DownloadAndroidSettings(int appid) {
            // Single appid slot. The byte array is decoded from base64 as in DownloadAppConfig.
            object[] results = this.Invoke("DownloadAndroidSettings", new object[] {
                        appid});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDownloadAndroidSettings(int appid, System.AsyncCallback callback, object asyncState) {
            // Begin form with appid.
            return this.BeginInvoke("DownloadAndroidSettings", new object[] {
                        appid}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndDownloadAndroidSettings(System.IAsyncResult asyncResult) {
            // Ends the download and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void DownloadAndroidSettingsAsync(int appid) {
            // Null state overload.
            this.DownloadAndroidSettingsAsync(appid, null);
        }
        
        /// <remarks/>
        public void DownloadAndroidSettingsAsync(int appid, object userState) {
            // Lazy delegate creation.
            if ((this.DownloadAndroidSettingsOperationCompleted == null)) {
                this.DownloadAndroidSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadAndroidSettingsCompleted);
            }
            // Starts the settings download.
            this.InvokeAsync("DownloadAndroidSettings", new object[] {
                        appid}, this.DownloadAndroidSettingsOperationCompleted, userState);
        }
        
        private void OnDownloadAndroidSettingsCompleted(object arg) {
            // Dropped without a subscriber.
            if ((this.DownloadAndroidSettingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args carry the byte array.
                this.DownloadAndroidSettingsCompleted(this, new DownloadAndroidSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Test", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Test([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, DataType="boolean")] System.Nullable<bool> throwException) {
            // One nullable bool slot. The IsNullable attribute means a null is sent as a nil
            // element, not left out. The reply is a string.
            object[] results = this.Invoke("Test", new object[] {
                        throwException});
            // Reads the string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTest(System.Nullable<bool> throwException, System.AsyncCallback callback, object asyncState) {
            // Begin form. The nullable value is boxed into the array as is.
            return this.BeginInvoke("Test", new object[] {
                        throwException}, callback, asyncState);
        }
        /// <remarks/>
        public string EndTest(System.IAsyncResult asyncResult) {
            // Completes the call. Any fault the service returned is thrown here.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void TestAsync(System.Nullable<bool> throwException) {
            // Forwards with null userState.
            this.TestAsync(throwException, null);
        }
        
        /// <remarks/>
        public void TestAsync(System.Nullable<bool> throwException, object userState) {
            // First-use creation.
            if ((this.TestOperationCompleted == null)) {
                this.TestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCompleted);
            }
            // Starts the Test call without blocking.
            this.InvokeAsync("Test", new object[] {
                        throwException}, this.TestOperationCompleted, userState);
        }

        private void OnTestCompleted(object arg) {
            // Ignored when nothing is subscribed.
            if ((this.TestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args expose the string reply and any error.
                this.TestCompleted(this, new TestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
