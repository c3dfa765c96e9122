namespace MobileCMSService.Interface {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class MobileCMSServiceClient : System.ServiceModel.ClientBase<IMobileCMSService>, IMobileCMSService {

        private System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate onBeginTestServiceDelegate;

        private System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate onEndTestServiceDelegate;

        private System.Threading.SendOrPostCallback onTestServiceCompletedDelegate;

        private System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate onBeginLLVSAuthenticateDelegate;

        private System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate onEndLLVSAuthenticateDelegate;

        private System.Threading.SendOrPostCallback onLLVSAuthenticateCompletedDelegate;

        private System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate onBeginLLVSGetFamilyDataDelegate;

        private System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate onEndLLVSGetFamilyDataDelegate;

        private System.Threading.SendOrPostCallback onLLVSGetFamilyDataCompletedDelegate;

        private System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate onBeginLLVSGetPersonOverviewDelegate;

        private System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate onEndLLVSGetPersonOverviewDelegate;

        private System.Threading.SendOrPostCallback onLLVSGetPersonOverviewCompletedDelegate;

        private System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate onBeginLLVSGetPersonLessengroupDetailDelegate;

        private System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate onEndLLVSGetPersonLessengroupDetailDelegate;

        private System.Threading.SendOrPostCallback onLLVSGetPersonLessengroupDetailCompletedDelegate;

        private System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate onBeginLLVSCancelNextLessonDelegate;

        private System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate onEndLLVSCancelNextLessonDelegate;

        private System.Threading.SendOrPostCallback onLLVSCancelNextLessonCompletedDelegate;

        private System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate onBeginGetStaticMapDelegate;

        private System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate onEndGetStaticMapDelegate;

        private System.Threading.SendOrPostCallback onGetStaticMapCompletedDelegate;

        private System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate onBeginQueryNotificationsDelegate;

        private System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate onEndQueryNotificationsDelegate;

        private System.Threading.SendOrPostCallback onQueryNotificationsCompletedDelegate;

        private System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate onBeginGetPollsDelegate;

        private System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate onEndGetPollsDelegate;

        private System.Threading.SendOrPostCallback onGetPollsCompletedDelegate;

        private System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate onBeginSubmitPollDelegate;

        private System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate onEndSubmitPollDelegate;

        private System.Threading.SendOrPostCallback onSubmitPollCompletedDelegate;

        private System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate onBeginGetContentItemsDelegate;

        private System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate onEndGetContentItemsDelegate;

        private System.Threading.SendOrPostCallback onGetContentItemsCompletedDelegate;

        private System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate onBeginOpenDelegate;

        private System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate onBeginCloseDelegate;

        private System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        /// <remarks/>
        public MobileCMSServiceClient() {
        }

        /// <remarks/>
        public MobileCMSServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        /// <remarks/>
        public MobileCMSServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <remarks/>
        public MobileCMSServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <remarks/>
        public MobileCMSServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
                }
            }
        }

        /// <remarks/>
        public event System.EventHandler<TestServiceCompletedEventArgs> TestServiceCompleted;

        /// <remarks/>
        public event System.EventHandler<LLVSAuthenticateCompletedEventArgs> LLVSAuthenticateCompleted;

        /// <remarks/>
        public event System.EventHandler<LLVSGetFamilyDataCompletedEventArgs> LLVSGetFamilyDataCompleted;

        /// <remarks/>
        public event System.EventHandler<LLVSGetPersonOverviewCompletedEventArgs> LLVSGetPersonOverviewCompleted;

        /// <remarks/>
        public event System.EventHandler<LLVSGetPersonLessengroupDetailCompletedEventArgs> LLVSGetPersonLessengroupDetailCompleted;

        /// <remarks/>
        public event System.EventHandler<LLVSCancelNextLessonCompletedEventArgs> LLVSCancelNextLessonCompleted;

        /// <remarks/>
        public event System.EventHandler<GetStaticMapCompletedEventArgs> GetStaticMapCompleted;

        /// <remarks/>
        public event System.EventHandler<QueryNotificationsCompletedEventArgs> QueryNotificationsCompleted;

        /// <remarks/>
        public event System.EventHandler<GetPollsCompletedEventArgs> GetPollsCompleted;

        /// <remarks/>
        public event System.EventHandler<SubmitPollCompletedEventArgs> SubmitPollCompleted;

        /// <remarks/>
        public event System.EventHandler<GetContentItemsCompletedEventArgs> GetContentItemsCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginTestService(MobileCMSService.Interface.TestServiceRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTestService(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileCMSService.Interface.TestServiceResult IMobileCMSService.EndTestService(System.IAsyncResult result) {
            return base.Channel.EndTestService(result);
        }

        private System.IAsyncResult OnBeginTestService(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileCMSService.Interface.TestServiceRequest request = ((MobileCMSService.Interface.TestServiceRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginTestService(request, callback, asyncState);
        }

        private object[] OnEndTestService(System.IAsyncResult result) {
            MobileCMSService.Interface.TestServiceResult retVal = ((IMobileCMSService)(this)).EndTestService(result);
            return new object[] {
                    retVal};
        }

        private void OnTestServiceCompleted(object state) {
            if ((this.TestServiceCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.TestServiceCompleted(this, new TestServiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void TestServiceAsync(MobileCMSService.Interface.TestServiceRequest request) {
            this.TestServiceAsync(request, null);
        }

        /// <remarks/>
        public void TestServiceAsync(MobileCMSService.Interface.TestServiceRequest request, object userState) {
            if ((this.onBeginTestServiceDelegate == null)) {
                this.onBeginTestServiceDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginTestService);
            }
            if ((this.onEndTestServiceDelegate == null)) {
                this.onEndTestServiceDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndTestService);
            }
            if ((this.onTestServiceCompletedDelegate == null)) {
                this.onTestServiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTestServiceCompleted);
            }
            base.InvokeAsync(this.onBeginTestServiceDelegate, new object[] {
                        request}, this.onEndTestServiceDelegate, this.onTestServiceCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginLLVSAuthenticate(MobileCMS_GymThirdParty.Interface.LeerlingVolg.Interface1.AuthenticateRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLLVSAuthenticate(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileCMS_GymThirdParty.Interface.LeerlingVolg.Interface1.AuthenticateResult IMobileCMSService.EndLLVSAuthenticate(System.IAsyncResult result) {
            return base.Channel.EndLLVSAuthenticate(result);
        }

        private System.IAsyncResult OnBeginLLVSAuthenticate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileCMS_GymThirdParty.Interface.LeerlingVolg.Interface1.AuthenticateRequest request = ((MobileCMS_GymThirdParty.Interface.LeerlingVolg.Interface1.AuthenticateRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginLLVSAuthenticate(request, callback, asyncState);
        }

        private object[] OnEndLLVSAuthenticate(System.IAsyncResult result) {
            MobileCMS_GymThirdParty.Interface.LeerlingVolg.Interface1.AuthenticateResult retVal = ((IMobileCMSService)(this)).EndLLVSAuthenticate(result);
            return new object[] {
                    retVal};
        }

        private void OnLLVSAuthenticateCompleted(object state) {
            if ((this.LLVSAuthenticateCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.LLVSAuthenticateCompleted(this, new LLVSAuthenticateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void LLVSAuthenticateAsync(MobileCMS_GymThirdParty.Interface.LeerlingVolg.Interface1.AuthenticateRequest request) {
            this.LLVSAuthenticateAsync(request, null);
        }

        /// <remarks/>
        public void LLVSAuthenticateAsync(MobileCMS_GymThirdParty.Interface.LeerlingVolg.Interface1.AuthenticateRequest request, object userState) {
            if ((this.onBeginLLVSAuthenticateDelegate == null)) {
                this.onBeginLLVSAuthenticateDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginLLVSAuthenticate);
            }
            if ((this.onEndLLVSAuthenticateDelegate == null)) {
                this.onEndLLVSAuthenticateDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndLLVSAuthenticate);
            }
            if ((this.onLLVSAuthenticateCompletedDelegate == null)) {
                this.onLLVSAuthenticateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLLVSAuthenticateCompleted);
            }
            base.InvokeAsync(this.onBeginLLVSAuthenticateDelegate, new object[] {
                        request}, this.onEndLLVSAuthenticateDelegate, this.onLLVSAuthenticateCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginLLVSGetFamilyData(MobileCMSService.Interface.LLVSGetFamilyDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLLVSGetFamilyData(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileCMSService.Interface.LLVSGetFamilyDataResult IMobileCMSService.EndLLVSGetFamilyData(System.IAsyncResult result) {
            return base.Channel.EndLLVSGetFamilyData(result);
        }

        private System.IAsyncResult OnBeginLLVSGetFamilyData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileCMSService.Interface.LLVSGetFamilyDataRequest request = ((MobileCMSService.Interface.LLVSGetFamilyDataRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginLLVSGetFamilyData(request, callback, asyncState);
        }

        private object[] OnEndLLVSGetFamilyData(System.IAsyncResult result) {
            MobileCMSService.Interface.LLVSGetFamilyDataResult retVal = ((IMobileCMSService)(this)).EndLLVSGetFamilyData(result);
            return new object[] {
                    retVal};
        }

        private void OnLLVSGetFamilyDataCompleted(object state) {
            if ((this.LLVSGetFamilyDataCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.LLVSGetFamilyDataCompleted(this, new LLVSGetFamilyDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void LLVSGetFamilyDataAsync(MobileCMSService.Interface.LLVSGetFamilyDataRequest request) {
            this.LLVSGetFamilyDataAsync(request, null);
        }

        /// <remarks/>
        public void LLVSGetFamilyDataAsync(MobileCMSService.Interface.LLVSGetFamilyDataRequest request, object userState) {
            if ((this.onBeginLLVSGetFamilyDataDelegate == null)) {
                this.onBeginLLVSGetFamilyDataDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginLLVSGetFamilyData);
            }
            if ((this.onEndLLVSGetFamilyDataDelegate == null)) {
                this.onEndLLVSGetFamilyDataDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndLLVSGetFamilyData);
            }
            if ((this.onLLVSGetFamilyDataCompletedDelegate == null)) {
                this.onLLVSGetFamilyDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLLVSGetFamilyDataCompleted);
            }
            base.InvokeAsync(this.onBeginLLVSGetFamilyDataDelegate, new object[] {
                        request}, this.onEndLLVSGetFamilyDataDelegate, this.onLLVSGetFamilyDataCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginLLVSGetPersonOverview(MobileCMSService.Interface.LLVSGetPersonOverviewRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLLVSGetPersonOverview(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileCMSService.Interface.LLVSGetPersonOverviewResult IMobileCMSService.EndLLVSGetPersonOverview(System.IAsyncResult result) {
            return base.Channel.EndLLVSGetPersonOverview(result);
        }

        private System.IAsyncResult OnBeginLLVSGetPersonOverview(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileCMSService.Interface.LLVSGetPersonOverviewRequest request = ((MobileCMSService.Interface.LLVSGetPersonOverviewRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginLLVSGetPersonOverview(request, callback, asyncState);
        }

        private object[] OnEndLLVSGetPersonOverview(System.IAsyncResult result) {
            MobileCMSService.Interface.LLVSGetPersonOverviewResult retVal = ((IMobileCMSService)(this)).EndLLVSGetPersonOverview(result);
            return new object[] {
                    retVal};
        }

        private void OnLLVSGetPersonOverviewCompleted(object state) {
            if ((this.LLVSGetPersonOverviewCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.LLVSGetPersonOverviewCompleted(this, new LLVSGetPersonOverviewCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void LLVSGetPersonOverviewAsync(MobileCMSService.Interface.LLVSGetPersonOverviewRequest request) {
            this.LLVSGetPersonOverviewAsync(request, null);
        }

        /// <remarks/>
        public void LLVSGetPersonOverviewAsync(MobileCMSService.Interface.LLVSGetPersonOverviewRequest request, object userState) {
            if ((this.onBeginLLVSGetPersonOverviewDelegate == null)) {
                this.onBeginLLVSGetPersonOverviewDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginLLVSGetPersonOverview);
            }
            if ((this.onEndLLVSGetPersonOverviewDelegate == null)) {
                this.onEndLLVSGetPersonOverviewDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndLLVSGetPersonOverview);
            }
            if ((this.onLLVSGetPersonOverviewCompletedDelegate == null)) {
                this.onLLVSGetPersonOverviewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLLVSGetPersonOverviewCompleted);
            }
            base.InvokeAsync(this.onBeginLLVSGetPersonOverviewDelegate, new object[] {
                        request}, this.onEndLLVSGetPersonOverviewDelegate, this.onLLVSGetPersonOverviewCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginLLVSGetPersonLessengroupDetail(MobileCMSService.Interface.LLVSGetPersonLessengroupDetailRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLLVSGetPersonLessengroupDetail(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileCMSService.Interface.LLVSGetPersonLessengroupDetailResult IMobileCMSService.EndLLVSGetPersonLessengroupDetail(System.IAsyncResult result) {
            return base.Channel.EndLLVSGetPersonLessengroupDetail(result);
        }

        private System.IAsyncResult OnBeginLLVSGetPersonLessengroupDetail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileCMSService.Interface.LLVSGetPersonLessengroupDetailRequest request = ((MobileCMSService.Interface.LLVSGetPersonLessengroupDetailRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginLLVSGetPersonLessengroupDetail(request, callback, asyncState);
        }

        private object[] OnEndLLVSGetPersonLessengroupDetail(System.IAsyncResult result) {
            MobileCMSService.Interface.LLVSGetPersonLessengroupDetailResult retVal = ((IMobileCMSService)(this)).EndLLVSGetPersonLessengroupDetail(result);
            return new object[] {
                    retVal};
        }

        private void OnLLVSGetPersonLessengroupDetailCompleted(object state) {
            if ((this.LLVSGetPersonLessengroupDetailCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.LLVSGetPersonLessengroupDetailCompleted(this, new LLVSGetPersonLessengroupDetailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void LLVSGetPersonLessengroupDetailAsync(MobileCMSService.Interface.LLVSGetPersonLessengroupDetailRequest request) {
            this.LLVSGetPersonLessengroupDetailAsync(request, null);
        }

        /// <remarks/>
        public void LLVSGetPersonLessengroupDetailAsync(MobileCMSService.Interface.LLVSGetPersonLessengroupDetailRequest request, object userState) {
            if ((this.onBeginLLVSGetPersonLessengroupDetailDelegate == null)) {
                this.onBeginLLVSGetPersonLessengroupDetailDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginLLVSGetPersonLessengroupDetail);
            }
            if ((this.onEndLLVSGetPersonLessengroupDetailDelegate == null)) {
                this.onEndLLVSGetPersonLessengroupDetailDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndLLVSGetPersonLessengroupDetail);
            }
            if ((this.onLLVSGetPersonLessengroupDetailCompletedDelegate == null)) {
                this.onLLVSGetPersonLessengroupDetailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLLVSGetPersonLessengroupDetailCompleted);
            }
            base.InvokeAsync(this.onBeginLLVSGetPersonLessengroupDetailDelegate, new object[] {
                        request}, this.onEndLLVSGetPersonLessengroupDetailDelegate, this.onLLVSGetPersonLessengroupDetailCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginLLVSCancelNextLesson(MobileCMSService.Interface.LLVSCancelNextLessonRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLLVSCancelNextLesson(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileCMSService.Interface.LLVSCancelNextLessonResult IMobileCMSService.EndLLVSCancelNextLesson(System.IAsyncResult result) {
            return base.Channel.EndLLVSCancelNextLesson(result);
        }

        private System.IAsyncResult OnBeginLLVSCancelNextLesson(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileCMSService.Interface.LLVSCancelNextLessonRequest request = ((MobileCMSService.Interface.LLVSCancelNextLessonRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginLLVSCancelNextLesson(request, callback, asyncState);
        }

        private object[] OnEndLLVSCancelNextLesson(System.IAsyncResult result) {
            MobileCMSService.Interface.LLVSCancelNextLessonResult retVal = ((IMobileCMSService)(this)).EndLLVSCancelNextLesson(result);
            return new object[] {
                    retVal};
        }

        private void OnLLVSCancelNextLessonCompleted(object state) {
            if ((this.LLVSCancelNextLessonCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.LLVSCancelNextLessonCompleted(this, new LLVSCancelNextLessonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void LLVSCancelNextLessonAsync(MobileCMSService.Interface.LLVSCancelNextLessonRequest request) {
            this.LLVSCancelNextLessonAsync(request, null);
        }

        /// <remarks/>
        public void LLVSCancelNextLessonAsync(MobileCMSService.Interface.LLVSCancelNextLessonRequest request, object userState) {
            if ((this.onBeginLLVSCancelNextLessonDelegate == null)) {
                this.onBeginLLVSCancelNextLessonDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginLLVSCancelNextLesson);
            }
            if ((this.onEndLLVSCancelNextLessonDelegate == null)) {
                this.onEndLLVSCancelNextLessonDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndLLVSCancelNextLesson);
            }
            if ((this.onLLVSCancelNextLessonCompletedDelegate == null)) {
                this.onLLVSCancelNextLessonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLLVSCancelNextLessonCompleted);
            }
            base.InvokeAsync(this.onBeginLLVSCancelNextLessonDelegate, new object[] {
                        request}, this.onEndLLVSCancelNextLessonDelegate, this.onLLVSCancelNextLessonCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetStaticMap(MobileCMSService.Interface.GetStaticMapRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStaticMap(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileCMSService.Interface.GetStaticMapResult IMobileCMSService.EndGetStaticMap(System.IAsyncResult result) {
            return base.Channel.EndGetStaticMap(result);
        }

        private System.IAsyncResult OnBeginGetStaticMap(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileCMSService.Interface.GetStaticMapRequest request = ((MobileCMSService.Interface.GetStaticMapRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetStaticMap(request, callback, asyncState);
        }

        private object[] OnEndGetStaticMap(System.IAsyncResult result) {
            MobileCMSService.Interface.GetStaticMapResult retVal = ((IMobileCMSService)(this)).EndGetStaticMap(result);
            return new object[] {
                    retVal};
        }

        private void OnGetStaticMapCompleted(object state) {
            if ((this.GetStaticMapCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetStaticMapCompleted(this, new GetStaticMapCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void GetStaticMapAsync(MobileCMSService.Interface.GetStaticMapRequest request) {
            this.GetStaticMapAsync(request, null);
        }

        /// <remarks/>
        public void GetStaticMapAsync(MobileCMSService.Interface.GetStaticMapRequest request, object userState) {
            if ((this.onBeginGetStaticMapDelegate == null)) {
                this.onBeginGetStaticMapDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetStaticMap);
            }
            if ((this.onEndGetStaticMapDelegate == null)) {
                this.onEndGetStaticMapDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetStaticMap);
            }
            if ((this.onGetStaticMapCompletedDelegate == null)) {
                this.onGetStaticMapCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStaticMapCompleted);
            }
            base.InvokeAsync(this.onBeginGetStaticMapDelegate, new object[] {
                        request}, this.onEndGetStaticMapDelegate, this.onGetStaticMapCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginQueryNotifications(MobileCMSService.Interface.QueryNotificationsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginQueryNotifications(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileCMSService.Interface.QueryNotificationsResult IMobileCMSService.EndQueryNotifications(System.IAsyncResult result) {
            return base.Channel.EndQueryNotifications(result);
        }

        private System.IAsyncResult OnBeginQueryNotifications(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileCMSService.Interface.QueryNotificationsRequest request = ((MobileCMSService.Interface.QueryNotificationsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginQueryNotifications(request, callback, asyncState);
        }

        private object[] OnEndQueryNotifications(System.IAsyncResult result) {
            MobileCMSService.Interface.QueryNotificationsResult retVal = ((IMobileCMSService)(this)).EndQueryNotifications(result);
            return new object[] {
                    retVal};
        }

        private void OnQueryNotificationsCompleted(object state) {
            if ((this.QueryNotificationsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.QueryNotificationsCompleted(this, new QueryNotificationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void QueryNotificationsAsync(MobileCMSService.Interface.QueryNotificationsRequest request) {
            this.QueryNotificationsAsync(request, null);
        }

        /// <remarks/>
        public void QueryNotificationsAsync(MobileCMSService.Interface.QueryNotificationsRequest request, object userState) {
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

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetPolls(MobileCMSService.Interface.GetPollsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPolls(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileCMSService.Interface.GetPollsResult IMobileCMSService.EndGetPolls(System.IAsyncResult result) {
            return base.Channel.EndGetPolls(result);
        }

        private System.IAsyncResult OnBeginGetPolls(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileCMSService.Interface.GetPollsRequest request = ((MobileCMSService.Interface.GetPollsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetPolls(request, callback, asyncState);
        }

        private object[] OnEndGetPolls(System.IAsyncResult result) {
            MobileCMSService.Interface.GetPollsResult retVal = ((IMobileCMSService)(this)).EndGetPolls(result);
            return new object[] {
                    retVal};
        }

        private void OnGetPollsCompleted(object state) {
            if ((this.GetPollsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPollsCompleted(this, new GetPollsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void GetPollsAsync(MobileCMSService.Interface.GetPollsRequest request) {
            this.GetPollsAsync(request, null);
        }

        /// <remarks/>
        public void GetPollsAsync(MobileCMSService.Interface.GetPollsRequest request, object userState) {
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

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginSubmitPoll(MobileCMSService.Interface.SubmitPollRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSubmitPoll(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileCMSService.Interface.SubmitPollResult IMobileCMSService.EndSubmitPoll(System.IAsyncResult result) {
            return base.Channel.EndSubmitPoll(result);
        }

        private System.IAsyncResult OnBeginSubmitPoll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileCMSService.Interface.SubmitPollRequest request = ((MobileCMSService.Interface.SubmitPollRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginSubmitPoll(request, callback, asyncState);
        }

        private object[] OnEndSubmitPoll(System.IAsyncResult result) {
            MobileCMSService.Interface.SubmitPollResult retVal = ((IMobileCMSService)(this)).EndSubmitPoll(result);
            return new object[] {
                    retVal};
        }

        private void OnSubmitPollCompleted(object state) {
            if ((this.SubmitPollCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.SubmitPollCompleted(this, new SubmitPollCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void SubmitPollAsync(MobileCMSService.Interface.SubmitPollRequest request) {
            this.SubmitPollAsync(request, null);
        }

        /// <remarks/>
        public void SubmitPollAsync(MobileCMSService.Interface.SubmitPollRequest request, object userState) {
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

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetContentItems(MobileCMSService.Interface.GetContentItemsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetContentItems(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileCMSService.Interface.GetContentItemsResult IMobileCMSService.EndGetContentItems(System.IAsyncResult result) {
            return base.Channel.EndGetContentItems(result);
        }

        private System.IAsyncResult OnBeginGetContentItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileCMSService.Interface.GetContentItemsRequest request = ((MobileCMSService.Interface.GetContentItemsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetContentItems(request, callback, asyncState);
        }

        private object[] OnEndGetContentItems(System.IAsyncResult result) {
            MobileCMSService.Interface.GetContentItemsResult retVal = ((IMobileCMSService)(this)).EndGetContentItems(result);
            return new object[] {
                    retVal};
        }

        private void OnGetContentItemsCompleted(object state) {
            if ((this.GetContentItemsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetContentItemsCompleted(this, new GetContentItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void GetContentItemsAsync(MobileCMSService.Interface.GetContentItemsRequest request) {
            this.GetContentItemsAsync(request, null);
        }

        /// <remarks/>
        public void GetContentItemsAsync(MobileCMSService.Interface.GetContentItemsRequest request, object userState) {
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

        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }

        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }

        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void OpenAsync() {
            this.OpenAsync(null);
        }

        /// <remarks/>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }

        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }

        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }

        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void CloseAsync() {
            this.CloseAsync(null);
        }

        /// <remarks/>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }

        protected override IMobileCMSService CreateChannel() {
            return new MobileCMSServiceClientChannel(this);
        }

        private class MobileCMSServiceClientChannel : System.ServiceModel.ClientBase<IMobileCMSService>.ChannelBase<IMobileCMSService>, IMobileCMSService {

            public MobileCMSServiceClientChannel(System.ServiceModel.ClientBase<IMobileCMSService> client) : 
                    base(client) {
            }

            public System.IAsyncResult BeginTestService(MobileCMSService.Interface.TestServiceRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("TestService", _args, callback, asyncState);
                return _result;
            }

            public MobileCMSService.Interface.TestServiceResult EndTestService(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileCMSService.Interface.TestServiceResult _result = ((MobileCMSService.Interface.TestServiceResult)(base.EndInvoke("TestService", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginLLVSAuthenticate(MobileCMS_GymThirdParty.Interface.LeerlingVolg.Interface1.AuthenticateRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("LLVSAuthenticate", _args, callback, asyncState);
                return _result;
            }

            public MobileCMS_GymThirdParty.Interface.LeerlingVolg.Interface1.AuthenticateResult EndLLVSAuthenticate(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileCMS_GymThirdParty.Interface.LeerlingVolg.Interface1.AuthenticateResult _result = ((MobileCMS_GymThirdParty.Interface.LeerlingVolg.Interface1.AuthenticateResult)(base.EndInvoke("LLVSAuthenticate", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginLLVSGetFamilyData(MobileCMSService.Interface.LLVSGetFamilyDataRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("LLVSGetFamilyData", _args, callback, asyncState);
                return _result;
            }

            public MobileCMSService.Interface.LLVSGetFamilyDataResult EndLLVSGetFamilyData(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileCMSService.Interface.LLVSGetFamilyDataResult _result = ((MobileCMSService.Interface.LLVSGetFamilyDataResult)(base.EndInvoke("LLVSGetFamilyData", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginLLVSGetPersonOverview(MobileCMSService.Interface.LLVSGetPersonOverviewRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("LLVSGetPersonOverview", _args, callback, asyncState);
                return _result;
            }

            public MobileCMSService.Interface.LLVSGetPersonOverviewResult EndLLVSGetPersonOverview(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileCMSService.Interface.LLVSGetPersonOverviewResult _result = ((MobileCMSService.Interface.LLVSGetPersonOverviewResult)(base.EndInvoke("LLVSGetPersonOverview", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginLLVSGetPersonLessengroupDetail(MobileCMSService.Interface.LLVSGetPersonLessengroupDetailRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("LLVSGetPersonLessengroupDetail", _args, callback, asyncState);
                return _result;
            }

            public MobileCMSService.Interface.LLVSGetPersonLessengroupDetailResult EndLLVSGetPersonLessengroupDetail(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileCMSService.Interface.LLVSGetPersonLessengroupDetailResult _result = ((MobileCMSService.Interface.LLVSGetPersonLessengroupDetailResult)(base.EndInvoke("LLVSGetPersonLessengroupDetail", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginLLVSCancelNextLesson(MobileCMSService.Interface.LLVSCancelNextLessonRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("LLVSCancelNextLesson", _args, callback, asyncState);
                return _result;
            }

            public MobileCMSService.Interface.LLVSCancelNextLessonResult EndLLVSCancelNextLesson(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileCMSService.Interface.LLVSCancelNextLessonResult _result = ((MobileCMSService.Interface.LLVSCancelNextLessonResult)(base.EndInvoke("LLVSCancelNextLesson", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetStaticMap(MobileCMSService.Interface.GetStaticMapRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetStaticMap", _args, callback, asyncState);
                return _result;
            }

            public MobileCMSService.Interface.GetStaticMapResult EndGetStaticMap(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileCMSService.Interface.GetStaticMapResult _result = ((MobileCMSService.Interface.GetStaticMapResult)(base.EndInvoke("GetStaticMap", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginQueryNotifications(MobileCMSService.Interface.QueryNotificationsRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("QueryNotifications", _args, callback, asyncState);
                return _result;
            }

            public MobileCMSService.Interface.QueryNotificationsResult EndQueryNotifications(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileCMSService.Interface.QueryNotificationsResult _result = ((MobileCMSService.Interface.QueryNotificationsResult)(base.EndInvoke("QueryNotifications", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetPolls(MobileCMSService.Interface.GetPollsRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetPolls", _args, callback, asyncState);
                return _result;
            }

            public MobileCMSService.Interface.GetPollsResult EndGetPolls(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileCMSService.Interface.GetPollsResult _result = ((MobileCMSService.Interface.GetPollsResult)(base.EndInvoke("GetPolls", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginSubmitPoll(MobileCMSService.Interface.SubmitPollRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("SubmitPoll", _args, callback, asyncState);
                return _result;
            }

            public MobileCMSService.Interface.SubmitPollResult EndSubmitPoll(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileCMSService.Interface.SubmitPollResult _result = ((MobileCMSService.Interface.SubmitPollResult)(base.EndInvoke("SubmitPoll", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetContentItems(MobileCMSService.Interface.GetContentItemsRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetContentItems", _args, callback, asyncState);
                return _result;
            }

            public MobileCMSService.Interface.GetContentItemsResult EndGetContentItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileCMSService.Interface.GetContentItemsResult _result = ((MobileCMSService.Interface.GetContentItemsResult)(base.EndInvoke("GetContentItems", _args, result)));
                return _result;
            }
        }
    }
}
