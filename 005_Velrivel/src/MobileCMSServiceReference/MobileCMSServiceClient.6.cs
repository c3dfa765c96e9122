namespace MobileCMSServiceReference {
    /// <remarks/>
    public partial class MobileCMSServiceClient : System.ServiceModel.ClientBase<IMobileCMSService>, IMobileCMSService {
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileCMSService.BeginSetUserSettings(SetUserSettingsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetUserSettings(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetUserSettingsResult IMobileCMSService.EndSetUserSettings(System.IAsyncResult result) {
            return base.Channel.EndSetUserSettings(result);
        }
        
        private System.IAsyncResult OnBeginSetUserSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SetUserSettingsRequest request = ((SetUserSettingsRequest)(inValues[0]));
            return ((IMobileCMSService)(this)).BeginSetUserSettings(request, callback, asyncState);
        }
        
        private object[] OnEndSetUserSettings(System.IAsyncResult result) {
            SetUserSettingsResult retVal = ((IMobileCMSService)(this)).EndSetUserSettings(result);
            return new object[] {
                    retVal};
        }
    }
}
