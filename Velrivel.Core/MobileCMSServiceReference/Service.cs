namespace MobileCMSServiceReference {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SetUserSettingsRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KlikschemaPasscodeAuthenticationResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KlikschemaRequestCodeResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetFormResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetAccountInfoRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetTestAppConfigResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RemoveAccountInfoResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RemoveAccountInfoRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KlikschemaPasscodeAuthenticationRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetPersonalInfoRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetTestAppConfigListResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetAccountInfoResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KlikschemaRequestCodeRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetFormRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SendFormResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetTestAppConfigListRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SendFormRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetPersonalInfoResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetTestAppConfigRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SaveTestAppConfigRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SetUserSettingsResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SaveTestAppConfigResult))]
    public partial class BaseRequest : object {
        
        private string MobileCMSAppIDField;
        
        private string SessionIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MobileCMSAppID {
            get {
                return this.MobileCMSAppIDField;
            }
            set {
                this.MobileCMSAppIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SessionID {
            get {
                return this.SessionIDField;
            }
            set {
                this.SessionIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetFormInnerResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KlikschemaPasscodeAuthenticationInnerResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetAccountInfoInnerResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetTestAppConfigInnerResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RemoveAccountInfoInnerResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KlikschemaRequestCodeInnerResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetTestAppConfigListInnerResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SendFormInnerResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetPersonalInfoInnerResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SetUserSettingsInnerResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SaveTestAppConfigInnerResult))]
    public partial class BaseResult : object {
        
        private string ErrorField;
        
        private bool PassedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Error {
            get {
                return this.ErrorField;
            }
            set {
                this.ErrorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Passed {
            get {
                return this.PassedField;
            }
            set {
                this.PassedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService")]
    public partial class GetFormResult : BaseResult {
        
        private GetFormInnerResult[] ItemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Items", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public GetFormInnerResult[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService")]
    public partial class GetFormInnerResult : object {
        
        private string ImageBase64Field;
        
        private string ImageExtensionField;
        
        private string TestListJsonDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string ImageBase64 {
            get {
                return this.ImageBase64Field;
            }
            set {
                this.ImageBase64Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string ImageExtension {
            get {
                return this.ImageExtensionField;
            }
            set {
                this.ImageExtensionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string TestListJsonData {
            get {
                return this.TestListJsonDataField;
            }
            set {
                this.TestListJsonDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService")]
    public partial class SendFormResult : BaseResult {
        
        private SendFormInnerResult[] ItemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Items", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public SendFormInnerResult[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService")]
    public partial class SendFormInnerResult : object {
        
        private string PatchytextField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string Patchytext {
            get {
                return this.PatchytextField;
            }
            set {
                this.PatchytextField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService")]
    public partial class GetPersonalInfoResult : BaseResult {
        
        private GetPersonalInfoInnerResult[] ItemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Items", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public GetPersonalInfoInnerResult[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService")]
    public partial class GetPersonalInfoInnerResult : object {
        
        private string PhoneField;
        
        private string PhoneCodeField;

        private string GoogleKeyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string APIKey
        {
            get
            {
                return this.GoogleKeyField;
            }
            set
            {
                this.GoogleKeyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string Phone {
            get {
                return this.PhoneField;
            }
            set {
                this.PhoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string PhoneCode {
            get {
                return this.PhoneCodeField;
            }
            set {
                this.PhoneCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService")]
    public partial class GetTestAppConfigResult : BaseResult {
        
        private GetTestAppConfigInnerResult[] ItemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Items", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public GetTestAppConfigInnerResult[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService")]
    public partial class GetTestAppConfigInnerResult : object {
        
        private string InterruptionTipsField;
        
        private string ServerDateField;
        
        private string ServerTimeField;
        
        private int TestHistoryItemCountField;
        
        private string TestItemStatusIconMapField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string InterruptionTips {
            get {
                return this.InterruptionTipsField;
            }
            set {
                this.InterruptionTipsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string ServerDate {
            get {
                return this.ServerDateField;
            }
            set {
                this.ServerDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string ServerTime {
            get {
                return this.ServerTimeField;
            }
            set {
                this.ServerTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TestHistoryItemCount {
            get {
                return this.TestHistoryItemCountField;
            }
            set {
                this.TestHistoryItemCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string TestItemStatusIconMap {
            get {
                return this.TestItemStatusIconMapField;
            }
            set {
                this.TestItemStatusIconMapField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService")]
    public partial class SaveTestAppConfigResult : BaseResult {
        
        private SaveTestAppConfigInnerResult[] ItemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Items", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public SaveTestAppConfigInnerResult[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService")]
    public partial class SaveTestAppConfigInnerResult : object {
        
        private int SavedRecordCountField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SavedRecordCount {
            get {
                return this.SavedRecordCountField;
            }
            set {
                this.SavedRecordCountField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService")]
    public partial class GetTestAppConfigListResult : BaseResult {
        
        private GetTestAppConfigListInnerResult[] ItemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Items", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public GetTestAppConfigListInnerResult[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService")]
    public partial class GetTestAppConfigListInnerResult : object {
        
        private string ImageExtensionField;
        
        private string ImageImageBase64Field;
        
        private General_ManageTestAppConfigListSubItemResult[] ManageTestAppConfigListSubItemsField;
        
        private string NavigationTextField;
        
        private string NavigationURLField;
        
        private int ViewIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string ImageExtension {
            get {
                return this.ImageExtensionField;
            }
            set {
                this.ImageExtensionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string ImageImageBase64 {
            get {
                return this.ImageImageBase64Field;
            }
            set {
                this.ImageImageBase64Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public General_ManageTestAppConfigListSubItemResult[] ManageTestAppConfigListSubItems {
            get {
                return this.ManageTestAppConfigListSubItemsField;
            }
            set {
                this.ManageTestAppConfigListSubItemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string NavigationText {
            get {
                return this.NavigationTextField;
            }
            set {
                this.NavigationTextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string NavigationURL {
            get {
                return this.NavigationURLField;
            }
            set {
                this.NavigationURLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ViewID {
            get {
                return this.ViewIDField;
            }
            set {
                this.ViewIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService")]
    public partial class General_ManageTestAppConfigListSubItemResult : object {
        
        private bool AccessField;
        
        private bool ViewField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Access {
            get {
                return this.AccessField;
            }
            set {
                this.AccessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool View {
            get {
                return this.ViewField;
            }
            set {
                this.ViewField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService")]
    public partial class GetAccountInfoResult : BaseResult {
        
        private GetAccountInfoInnerResult[] ItemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Items", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public GetAccountInfoInnerResult[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService")]
    public partial class GetAccountInfoInnerResult : object {
        
        private string RememberMeUsernameField;
        
        private string RememberMePasswordField;
        
        private string AccountNameField;
        
        private byte[] FaceIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string RememberMeUsername {
            get {
                return this.RememberMeUsernameField;
            }
            set {
                this.RememberMeUsernameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string RememberMePassword {
            get {
                return this.RememberMePasswordField;
            }
            set {
                this.RememberMePasswordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string AccountName {
            get {
                return this.AccountNameField;
            }
            set {
                this.AccountNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", IsNullable=true)]
        public byte[] FaceID {
            get {
                return this.FaceIDField;
            }
            set {
                this.FaceIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService")]
    public partial class RemoveAccountInfoResult : BaseResult {
        
        private RemoveAccountInfoInnerResult[] ItemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Items", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public RemoveAccountInfoInnerResult[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService")]
    public partial class RemoveAccountInfoInnerResult : object {
        
        private int RemovedAccountCountField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int RemovedAccountCount {
            get {
                return this.RemovedAccountCountField;
            }
            set {
                this.RemovedAccountCountField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService")]
    public partial class KlikschemaRequestCodeResult : BaseResult {
        
        private KlikschemaRequestCodeInnerResult[] ItemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Items", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public KlikschemaRequestCodeInnerResult[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService")]
    public partial class KlikschemaRequestCodeInnerResult : object {
        
        private string AuthenticationMessageField;

        private string ActivationCodeField;

        private string RequestTokenField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string AuthenticationMessage {
            get {
                return this.AuthenticationMessageField;
            }
            set {
                this.AuthenticationMessageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string ActivationCode
        {
            get
            {
                return this.ActivationCodeField;
            }
            set
            {
                this.ActivationCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string RequestToken
        {
            get
            {
                return this.RequestTokenField;
            }
            set
            {
                this.RequestTokenField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService")]
    public partial class KlikschemaPasscodeAuthenticationResult : BaseResult {
        
        private KlikschemaPasscodeAuthenticationInnerResult[] ItemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Items", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public KlikschemaPasscodeAuthenticationInnerResult[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService")]
    public partial class KlikschemaPasscodeAuthenticationInnerResult : object {
        
        private string AuthenticatedUsernameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string AuthenticatedUsername {
            get {
                return this.AuthenticatedUsernameField;
            }
            set {
                this.AuthenticatedUsernameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService")]
    public partial class SetUserSettingsResult : BaseResult {
        private SetUserSettingsInnerResult[] ItemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Items", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public SetUserSettingsInnerResult[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService")]
    public partial class SetUserSettingsInnerResult : object {
        
        private string ResultDebugField;
        
        private bool ResultField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string ResultDebug {
            get {
                return this.ResultDebugField;
            }
            set {
                this.ResultDebugField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Result {
            get {
                return this.ResultField;
            }
            set {
                this.ResultField = value;
            }
        }
    }
}
