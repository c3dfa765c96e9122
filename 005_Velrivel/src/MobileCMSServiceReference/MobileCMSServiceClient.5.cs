namespace MobileCMSServiceReference {
    public partial class MobileCMSServiceClient : System.ServiceModel.ClientBase<IMobileCMSService>, IMobileCMSService {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginSearchForContainerApps(SearchForContainerAppsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchForContainerApps(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SearchForContainerAppsResult IMobileCMSService.EndSearchForContainerApps(System.IAsyncResult result) {
            return base.Channel.EndSearchForContainerApps(result);
        }
        
        private System.IAsyncResult OnBeginSearchForContainerApps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SearchForContainerAppsRequest request = ((SearchForContainerAppsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginSearchForContainerApps(request, callback, asyncState);
        }
        
        private object[] OnEndSearchForContainerApps(System.IAsyncResult result) {
            SearchForContainerAppsResult retVal = ((IMobileCMSService)(this)).EndSearchForContainerApps(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSearchForContainerAppsCompleted(object state) {
            if ((this.SearchForContainerAppsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchForContainerAppsCompleted(this, new SearchForContainerAppsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchForContainerAppsAsync(SearchForContainerAppsRequest request) {
            this.SearchForContainerAppsAsync(request, null);
        }
        
        public void SearchForContainerAppsAsync(SearchForContainerAppsRequest request, object userState) {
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
            GetAppConfigResult retVal = ((IMobileCMSService)(this)).EndGetAppConfigByAppSecret(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAppConfigByAppSecretCompleted(object state) {
            if ((this.GetAppConfigByAppSecretCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAppConfigByAppSecretCompleted(this, new GetAppConfigByAppSecretCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAppConfigByAppSecretAsync(GetAppConfigByAppSecretRequest request) {
            this.GetAppConfigByAppSecretAsync(request, null);
        }
        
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
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetPaymentUrl(GetPaymentUrlRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPaymentUrl(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPaymentUrlResult IMobileCMSService.EndGetPaymentUrl(System.IAsyncResult result) {
            return base.Channel.EndGetPaymentUrl(result);
        }
        
        private System.IAsyncResult OnBeginGetPaymentUrl(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetPaymentUrlRequest request = ((GetPaymentUrlRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetPaymentUrl(request, callback, asyncState);
        }
        
        private object[] OnEndGetPaymentUrl(System.IAsyncResult result) {
            GetPaymentUrlResult retVal = ((IMobileCMSService)(this)).EndGetPaymentUrl(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPaymentUrlCompleted(object state) {
            if ((this.GetPaymentUrlCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPaymentUrlCompleted(this, new GetPaymentUrlCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPaymentUrlAsync(GetPaymentUrlRequest request) {
            this.GetPaymentUrlAsync(request, null);
        }
        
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
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginPaymentGetIssuersIdeal(PaymentIssuersRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPaymentGetIssuersIdeal(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaymentIssuersResult IMobileCMSService.EndPaymentGetIssuersIdeal(System.IAsyncResult result) {
            return base.Channel.EndPaymentGetIssuersIdeal(result);
        }
        
        private System.IAsyncResult OnBeginPaymentGetIssuersIdeal(object[] inValues, System.AsyncCallback callback, object asyncState) {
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
                this.PaymentGetIssuersIdealCompleted(this, new PaymentGetIssuersIdealCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PaymentGetIssuersIdealAsync(PaymentIssuersRequest request) {
            this.PaymentGetIssuersIdealAsync(request, null);
        }
        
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
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginGetContentItemsFeed(GetContentItemsFeedRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetContentItemsFeed(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetContentItemsFeedResult IMobileCMSService.EndGetContentItemsFeed(System.IAsyncResult result) {
            return base.Channel.EndGetContentItemsFeed(result);
        }
        
        private System.IAsyncResult OnBeginGetContentItemsFeed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetContentItemsFeedRequest request = ((GetContentItemsFeedRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginGetContentItemsFeed(request, callback, asyncState);
        }
        
        private object[] OnEndGetContentItemsFeed(System.IAsyncResult result) {
            GetContentItemsFeedResult retVal = ((IMobileCMSService)(this)).EndGetContentItemsFeed(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetContentItemsFeedCompleted(object state) {
            if ((this.GetContentItemsFeedCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileCMSService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetContentItemsFeedCompleted(this, new GetContentItemsFeedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetContentItemsFeedAsync(GetContentItemsFeedRequest request) {
            this.GetContentItemsFeedAsync(request, null);
        }
        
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
