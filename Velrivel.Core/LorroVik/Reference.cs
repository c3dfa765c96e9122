namespace LorroVik {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Esws.getUserId", WrapperNamespace="uen:esws", IsWrapped=true)]
    public class EswsgetUserIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string p_companyID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string p_wsAltUser_id;
        
        public EswsgetUserIdRequest() {
        }
        
        public EswsgetUserIdRequest(string p_companyID, string p_wsAltUser_id) {
            this.p_companyID = p_companyID;
            this.p_wsAltUser_id = p_wsAltUser_id;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Esws.getUserIdResponse", WrapperNamespace="uen:esws", IsWrapped=true)]
    public class EswsgetUserIdResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;
        
        public EswsgetUserIdResponse() {
        }
        
        public EswsgetUserIdResponse(string @return) {
            this.@return = @return;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Esws.updateUser", WrapperNamespace="uen:esws", IsWrapped=true)]
    public class EswsupdateUserRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string p_companyID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string p_Id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string p_PIN;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string p_Achternaam;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public string p_Voornaam;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public string p_Admin;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public string p_Security;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        public string p_StartDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        public string p_ExpireDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=9)]
        public updateUserInfosObject p_infoFields;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=10)]
        public string p_groupName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=11)]
        public string p_groupUpdate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=12)]
        public string p_cardId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=13)]
        public string p_cardCustom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=14)]
        public string p_licensePlate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=15)]
        public string p_isVisitor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=16)]
        public string p_locationID;
        
        public EswsupdateUserRequest() {
        }
        
        public EswsupdateUserRequest(string p_companyID, string p_Id, string p_PIN, string p_Achternaam, string p_Voornaam, string p_Admin, string p_Security, string p_StartDate, string p_ExpireDate, updateUserInfosObject p_infoFields, string p_groupName, string p_groupUpdate, string p_cardId, string p_cardCustom, string p_licensePlate, string p_isVisitor, string p_locationID) {
            this.p_companyID = p_companyID;
            this.p_Id = p_Id;
            this.p_PIN = p_PIN;
            this.p_Achternaam = p_Achternaam;
            this.p_Voornaam = p_Voornaam;
            this.p_Admin = p_Admin;
            this.p_Security = p_Security;
            this.p_StartDate = p_StartDate;
            this.p_ExpireDate = p_ExpireDate;
            this.p_infoFields = p_infoFields;
            this.p_groupName = p_groupName;
            this.p_groupUpdate = p_groupUpdate;
            this.p_cardId = p_cardId;
            this.p_cardCustom = p_cardCustom;
            this.p_licensePlate = p_licensePlate;
            this.p_isVisitor = p_isVisitor;
            this.p_locationID = p_locationID;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Esws.updateUserResponse", WrapperNamespace="uen:esws", IsWrapped=true)]
    public class EswsupdateUserResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;
        
        public EswsupdateUserResponse() {
        }
        
        public EswsupdateUserResponse(string @return) {
            this.@return = @return;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Esws.updateUserDotweb", WrapperNamespace="uen:esws", IsWrapped=true)]
    public class EswsupdateUserDotwebRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string p_companyID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string p_ws_StoreId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string p_wsAltUserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string p_PIN;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public string p_Achternaam;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public string p_Voornaam;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public string p_Admin;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        public string p_Security;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        public string p_StartDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=9)]
        public string p_ExpireDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=10)]
        public updateUserInfosObject p_infoFields;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=11)]
        public string p_groupName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=12)]
        public string p_groupUpdate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=13)]
        public string p_licensePlate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=14)]
        public string p_locationID;
        
        public EswsupdateUserDotwebRequest() {
        }
        
        public EswsupdateUserDotwebRequest(string p_companyID, string p_ws_StoreId, string p_wsAltUserId, string p_PIN, string p_Achternaam, string p_Voornaam, string p_Admin, string p_Security, string p_StartDate, string p_ExpireDate, updateUserInfosObject p_infoFields, string p_groupName, string p_groupUpdate, string p_licensePlate, string p_locationID) {
            this.p_companyID = p_companyID;
            this.p_ws_StoreId = p_ws_StoreId;
            this.p_wsAltUserId = p_wsAltUserId;
            this.p_PIN = p_PIN;
            this.p_Achternaam = p_Achternaam;
            this.p_Voornaam = p_Voornaam;
            this.p_Admin = p_Admin;
            this.p_Security = p_Security;
            this.p_StartDate = p_StartDate;
            this.p_ExpireDate = p_ExpireDate;
            this.p_infoFields = p_infoFields;
            this.p_groupName = p_groupName;
            this.p_groupUpdate = p_groupUpdate;
            this.p_licensePlate = p_licensePlate;
            this.p_locationID = p_locationID;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Esws.updateUserDotwebResponse", WrapperNamespace="uen:esws", IsWrapped=true)]
    public class EswsupdateUserDotwebResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;
        
        public EswsupdateUserDotwebResponse() {
        }
        
        public EswsupdateUserDotwebResponse(string @return) {
            this.@return = @return;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Esws.updateUserContractor", WrapperNamespace="uen:esws", IsWrapped=true)]
    public class EswsupdateUserContractorRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string p_companyID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string p_Id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string p_Contractor_Code;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string p_Contractor_Name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public string p_PIN;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public string p_Achternaam;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public string p_Voornaam;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        public string p_Admin;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        public string p_Security;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=9)]
        public string p_StartDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=10)]
        public string p_ExpireDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=11)]
        public updateUserInfosObject p_infoFields;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=12)]
        public string p_groupName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=13)]
        public string p_groupUpdate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=14)]
        public string p_cardId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=15)]
        public string p_cardCustom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=16)]
        public string p_groupId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=17)]
        public string p_licensePlate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=18)]
        public string p_isVisitor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=19)]
        public string p_locationID;
        
        public EswsupdateUserContractorRequest() {
        }
        
        public EswsupdateUserContractorRequest(string p_companyID, string p_Id, string p_Contractor_Code, string p_Contractor_Name, string p_PIN, string p_Achternaam, string p_Voornaam, string p_Admin, string p_Security, string p_StartDate, string p_ExpireDate, updateUserInfosObject p_infoFields, string p_groupName, string p_groupUpdate, string p_cardId, string p_cardCustom, string p_groupId, string p_licensePlate, string p_isVisitor, string p_locationID) {
            this.p_companyID = p_companyID;
            this.p_Id = p_Id;
            this.p_Contractor_Code = p_Contractor_Code;
            this.p_Contractor_Name = p_Contractor_Name;
            this.p_PIN = p_PIN;
            this.p_Achternaam = p_Achternaam;
            this.p_Voornaam = p_Voornaam;
            this.p_Admin = p_Admin;
            this.p_Security = p_Security;
            this.p_StartDate = p_StartDate;
            this.p_ExpireDate = p_ExpireDate;
            this.p_infoFields = p_infoFields;
            this.p_groupName = p_groupName;
            this.p_groupUpdate = p_groupUpdate;
            this.p_cardId = p_cardId;
            this.p_cardCustom = p_cardCustom;
            this.p_groupId = p_groupId;
            this.p_licensePlate = p_licensePlate;
            this.p_isVisitor = p_isVisitor;
            this.p_locationID = p_locationID;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Esws.updateUserContractorResponse", WrapperNamespace="uen:esws", IsWrapped=true)]
    public class EswsupdateUserContractorResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;
        
        public EswsupdateUserContractorResponse() {
        }
        
        public EswsupdateUserContractorResponse(string @return) {
            this.@return = @return;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Esws.updateUserAltId", WrapperNamespace="uen:esws", IsWrapped=true)]
    public class EswsupdateUserAltIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string p_companyID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string p_wsAltUserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string p_PIN;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string p_Achternaam;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public string p_Voornaam;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public string p_Admin;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public string p_Security;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        public string p_StartDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        public string p_ExpireDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=9)]
        public updateUserInfosObject p_infoFields;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=10)]
        public string p_groupName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=11)]
        public string p_groupUpdate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=12)]
        public string p_cardId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=13)]
        public string p_cardCustom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=14)]
        public string p_licensePlate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=15)]
        public string p_isVisitor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=16)]
        public string p_locationID;
        
        public EswsupdateUserAltIdRequest() {
        }
        
        public EswsupdateUserAltIdRequest(string p_companyID, string p_wsAltUserId, string p_PIN, string p_Achternaam, string p_Voornaam, string p_Admin, string p_Security, string p_StartDate, string p_ExpireDate, updateUserInfosObject p_infoFields, string p_groupName, string p_groupUpdate, string p_cardId, string p_cardCustom, string p_licensePlate, string p_isVisitor, string p_locationID) {
            this.p_companyID = p_companyID;
            this.p_wsAltUserId = p_wsAltUserId;
            this.p_PIN = p_PIN;
            this.p_Achternaam = p_Achternaam;
            this.p_Voornaam = p_Voornaam;
            this.p_Admin = p_Admin;
            this.p_Security = p_Security;
            this.p_StartDate = p_StartDate;
            this.p_ExpireDate = p_ExpireDate;
            this.p_infoFields = p_infoFields;
            this.p_groupName = p_groupName;
            this.p_groupUpdate = p_groupUpdate;
            this.p_cardId = p_cardId;
            this.p_cardCustom = p_cardCustom;
            this.p_licensePlate = p_licensePlate;
            this.p_isVisitor = p_isVisitor;
            this.p_locationID = p_locationID;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Esws.updateUserAltIdResponse", WrapperNamespace="uen:esws", IsWrapped=true)]
    public class EswsupdateUserAltIdResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;
        
        public EswsupdateUserAltIdResponse() {
        }
        
        public EswsupdateUserAltIdResponse(string @return) {
            this.@return = @return;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Esws.deleteUser", WrapperNamespace="uen:esws", IsWrapped=true)]
    public class EswsdeleteUserRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string p_companyID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string p_Id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string p_locationID;
        
        public EswsdeleteUserRequest() {
        }
        
        public EswsdeleteUserRequest(string p_companyID, string p_Id, string p_locationID) {
            this.p_companyID = p_companyID;
            this.p_Id = p_Id;
            this.p_locationID = p_locationID;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Esws.deleteUserResponse", WrapperNamespace="uen:esws", IsWrapped=true)]
    public class EswsdeleteUserResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;
        
        public EswsdeleteUserResponse() {
        }
        
        public EswsdeleteUserResponse(string @return) {
            this.@return = @return;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Esws.updatePicture", WrapperNamespace="uen:esws", IsWrapped=true)]
    public class EswsupdatePictureRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string p_companyID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string p_Id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string p_data;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string p_extenstion;
        
        public EswsupdatePictureRequest() {
        }
        
        public EswsupdatePictureRequest(string p_companyID, string p_Id, string p_data, string p_extenstion) {
            this.p_companyID = p_companyID;
            this.p_Id = p_Id;
            this.p_data = p_data;
            this.p_extenstion = p_extenstion;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Esws.updatePictureResponse", WrapperNamespace="uen:esws", IsWrapped=true)]
    public class EswsupdatePictureResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;
        
        public EswsupdatePictureResponse() {
        }
        
        public EswsupdatePictureResponse(string @return) {
            this.@return = @return;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Esws.latestUserId", WrapperNamespace="uen:esws", IsWrapped=true)]
    public class EswslatestUserIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string p_companyID;
        
        public EswslatestUserIdRequest() {
        }
        
        public EswslatestUserIdRequest(string p_companyID) {
            this.p_companyID = p_companyID;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Esws.latestUserIdResponse", WrapperNamespace="uen:esws", IsWrapped=true)]
    public class EswslatestUserIdResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;
        
        public EswslatestUserIdResponse() {
        }
        
        public EswslatestUserIdResponse(string @return) {
            this.@return = @return;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Esws.bportalTasksGet", WrapperNamespace="uen:esws", IsWrapped=true)]
    public class EswsbportalTasksGetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string p_companyId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string p_levelId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string p_code;
        
        public EswsbportalTasksGetRequest() {
        }
        
        public EswsbportalTasksGetRequest(string p_companyId, string p_levelId, string p_code) {
            this.p_companyId = p_companyId;
            this.p_levelId = p_levelId;
            this.p_code = p_code;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Esws.bportalTasksGetResponse", WrapperNamespace="uen:esws", IsWrapped=true)]
    public class EswsbportalTasksGetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public bportalTaskObject[] @return;
        
        public EswsbportalTasksGetResponse() {
        }
        
        public EswsbportalTasksGetResponse(bportalTaskObject[] @return) {
            this.@return = @return;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Esws.bportalTaskUpdate", WrapperNamespace="uen:esws", IsWrapped=true)]
    public class EswsbportalTaskUpdateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string p_companyID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string p_code;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string p_levelId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string p_name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public string p_startDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public string p_endDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public string p_estimatedHours;
        
        public EswsbportalTaskUpdateRequest() {
        }
        
        public EswsbportalTaskUpdateRequest(string p_companyID, string p_code, string p_levelId, string p_name, string p_startDate, string p_endDate, string p_estimatedHours) {
            this.p_companyID = p_companyID;
            this.p_code = p_code;
            this.p_levelId = p_levelId;
            this.p_name = p_name;
            this.p_startDate = p_startDate;
            this.p_endDate = p_endDate;
            this.p_estimatedHours = p_estimatedHours;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Esws.bportalTaskUpdateResponse", WrapperNamespace="uen:esws", IsWrapped=true)]
    public class EswsbportalTaskUpdateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;
        
        public EswsbportalTaskUpdateResponse() {
        }
        
        public EswsbportalTaskUpdateResponse(string @return) {
            this.@return = @return;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Esws.bportalTaskDelete", WrapperNamespace="uen:esws", IsWrapped=true)]
    public class EswsbportalTaskDeleteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string p_companyId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string p_code;
        
        public EswsbportalTaskDeleteRequest() {
        }
        
        public EswsbportalTaskDeleteRequest(string p_companyId, string p_code) {
            this.p_companyId = p_companyId;
            this.p_code = p_code;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Esws.bportalTaskDeleteResponse", WrapperNamespace="uen:esws", IsWrapped=true)]
    public class EswsbportalTaskDeleteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;
        
        public EswsbportalTaskDeleteResponse() {
        }
        
        public EswsbportalTaskDeleteResponse(string @return) {
            this.@return = @return;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Esws.bportalTasksLink", WrapperNamespace="uen:esws", IsWrapped=true)]
    public class EswsbportalTasksLinkRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string p_companyId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string p_codeParent;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string p_codeChild;
        
        public EswsbportalTasksLinkRequest() {
        }
        
        public EswsbportalTasksLinkRequest(string p_companyId, string p_codeParent, string p_codeChild) {
            this.p_companyId = p_companyId;
            this.p_codeParent = p_codeParent;
            this.p_codeChild = p_codeChild;
        }
    }
}
