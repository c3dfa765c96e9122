namespace MobileCMSServiceReference {
    using System;
    
    
    public partial class MobileCMSServiceClient : System.ServiceModel.ClientBase<IMobileCMSService>, IMobileCMSService {
        
        /// <remarks/>
        public void GetAppConfigAsync(GetAppConfigRequest request, object userState) {
            if ((this.onBeginGetAppConfigDelegate == null)) {
                this.onBeginGetAppConfigDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.BeginOperationDelegate(this.OnBeginGetAppConfig);
            }
            if ((this.onEndGetAppConfigDelegate == null)) {
                this.onEndGetAppConfigDelegate = new System.ServiceModel.ClientBase<IMobileCMSService>.EndOperationDelegate(this.OnEndGetAppConfig);
            }
            if ((this.onGetAppConfigCompletedDelegate == null)) {
                this.onGetAppConfigCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAppConfigCompleted);
            }
            base.InvokeAsync(this.onBeginGetAppConfigDelegate, new object[] {
                        request}, this.onEndGetAppConfigDelegate, this.onGetAppConfigCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginAuthenticate(AuthenticateRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAuthenticate(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AuthenticateResult IMobileCMSService.EndAuthenticate(System.IAsyncResult result) {
            return base.Channel.EndAuthenticate(result);
        }
        
        private System.IAsyncResult OnBeginAuthenticate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            AuthenticateRequest request = ((AuthenticateRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginAuthenticate(request, callback, asyncState);
        }
        
        private object[] OnEndAuthenticate(System.IAsyncResult result) {
            AuthenticateResult retVal = ((IMobileCMSService)(this)).EndAuthenticate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAuthenticateCompleted(object state) {
            if ((this.AuthenticateCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.AuthenticateCompleted(this, new AuthenticateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void AuthenticateAsync(AuthenticateRequest request) {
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
            base.InvokeAsync(this.onBeginAuthenticateDelegate, new object[] {
                        request}, this.onEndAuthenticateDelegate, this.onAuthenticateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetAppStoreData(GetAppStoreDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAppStoreData(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAppStoreDataResult IMobileCMSService.EndGetAppStoreData(System.IAsyncResult result) {
            return base.Channel.EndGetAppStoreData(result);
        }
        
        private System.IAsyncResult OnBeginGetAppStoreData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetAppStoreDataRequest request = ((GetAppStoreDataRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetAppStoreData(request, callback, asyncState);
        }
        
        private object[] OnEndGetAppStoreData(System.IAsyncResult result) {
            GetAppStoreDataResult retVal = ((IMobileCMSService)(this)).EndGetAppStoreData(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAppStoreDataCompleted(object state) {
            if ((this.GetAppStoreDataCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAppStoreDataCompleted(this, new GetAppStoreDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetAppStoreDataAsync(GetAppStoreDataRequest request) {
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
            base.InvokeAsync(this.onBeginGetAppStoreDataDelegate, new object[] {
                        request}, this.onEndGetAppStoreDataDelegate, this.onGetAppStoreDataCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginRegisterPush(RegisterPushRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegisterPush(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RegisterPushResult IMobileCMSService.EndRegisterPush(System.IAsyncResult result) {
            return base.Channel.EndRegisterPush(result);
        }
        
        private System.IAsyncResult OnBeginRegisterPush(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RegisterPushRequest request = ((RegisterPushRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginRegisterPush(request, callback, asyncState);
        }
        
        private object[] OnEndRegisterPush(System.IAsyncResult result) {
            RegisterPushResult retVal = ((IMobileCMSService)(this)).EndRegisterPush(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRegisterPushCompleted(object state) {
            if ((this.RegisterPushCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.RegisterPushCompleted(this, new RegisterPushCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void RegisterPushAsync(RegisterPushRequest request) {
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
            base.InvokeAsync(this.onBeginRegisterPushDelegate, new object[] {
                        request}, this.onEndRegisterPushDelegate, this.onRegisterPushCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginUnregisterPush(UnregisterPushRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUnregisterPush(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UnregisterPushResult IMobileCMSService.EndUnregisterPush(System.IAsyncResult result) {
            return base.Channel.EndUnregisterPush(result);
        }
        
        private System.IAsyncResult OnBeginUnregisterPush(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UnregisterPushRequest request = ((UnregisterPushRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginUnregisterPush(request, callback, asyncState);
        }
        
        private object[] OnEndUnregisterPush(System.IAsyncResult result) {
            UnregisterPushResult retVal = ((IMobileCMSService)(this)).EndUnregisterPush(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUnregisterPushCompleted(object state) {
            if ((this.UnregisterPushCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.UnregisterPushCompleted(this, new UnregisterPushCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void UnregisterPushAsync(UnregisterPushRequest request) {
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
            base.InvokeAsync(this.onBeginUnregisterPushDelegate, new object[] {
                        request}, this.onEndUnregisterPushDelegate, this.onUnregisterPushCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetNotificationSummary(GetNotificationSummaryRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetNotificationSummary(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetNotificationSummaryResult IMobileCMSService.EndGetNotificationSummary(System.IAsyncResult result) {
            return base.Channel.EndGetNotificationSummary(result);
        }
        
        private System.IAsyncResult OnBeginGetNotificationSummary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetNotificationSummaryRequest request = ((GetNotificationSummaryRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetNotificationSummary(request, callback, asyncState);
        }
        
        private object[] OnEndGetNotificationSummary(System.IAsyncResult result) {
            GetNotificationSummaryResult retVal = ((IMobileCMSService)(this)).EndGetNotificationSummary(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetNotificationSummaryCompleted(object state) {
            if ((this.GetNotificationSummaryCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetNotificationSummaryCompleted(this, new GetNotificationSummaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetNotificationSummaryAsync(GetNotificationSummaryRequest request) {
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
            base.InvokeAsync(this.onBeginGetNotificationSummaryDelegate, new object[] {
                        request}, this.onEndGetNotificationSummaryDelegate, this.onGetNotificationSummaryCompletedDelegate, userState);
        }
        
    }
}
