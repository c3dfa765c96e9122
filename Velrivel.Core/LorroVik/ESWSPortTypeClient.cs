namespace LorroVik
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.bportalTasksLinkResponse", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsbportalTasksLinkResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public string @return;

        public EswsbportalTasksLinkResponse()
        {
        }

        public EswsbportalTasksLinkResponse(string @return)
        {
            this.@return = @return;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.bportalTasksUnlink", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsbportalTasksUnlinkRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public string p_companyID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 1)]
        public string p_codeParent;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 2)]
        public string p_codeChild;

        public EswsbportalTasksUnlinkRequest()
        {
        }

        public EswsbportalTasksUnlinkRequest(string p_companyID, string p_codeParent, string p_codeChild)
        {
            this.p_companyID = p_companyID;
            this.p_codeParent = p_codeParent;
            this.p_codeChild = p_codeChild;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.bportalTasksUnlinkResponse", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsbportalTasksUnlinkResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public string @return;

        public EswsbportalTasksUnlinkResponse()
        {
        }

        public EswsbportalTasksUnlinkResponse(string @return)
        {
            this.@return = @return;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.bportalUserLink", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsbportalUserLinkRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public string p_companyId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 1)]
        public string p_userId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 2)]
        public string p_codeProject;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 3)]
        public string p_codeActivity;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 4)]
        public string p_codeSubactivity;

        public EswsbportalUserLinkRequest()
        {
        }

        public EswsbportalUserLinkRequest(string p_companyId, string p_userId, string p_codeProject, string p_codeActivity, string p_codeSubactivity)
        {
            this.p_companyId = p_companyId;
            this.p_userId = p_userId;
            this.p_codeProject = p_codeProject;
            this.p_codeActivity = p_codeActivity;
            this.p_codeSubactivity = p_codeSubactivity;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.bportalUserLinkResponse", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsbportalUserLinkResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public string @return;

        public EswsbportalUserLinkResponse()
        {
        }

        public EswsbportalUserLinkResponse(string @return)
        {
            this.@return = @return;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.bportalUserUnlink", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsbportalUserUnlinkRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public string p_companyId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 1)]
        public string p_userId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 2)]
        public string p_codeProject;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 3)]
        public string p_codeActivity;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 4)]
        public string p_codeSubactivity;

        public EswsbportalUserUnlinkRequest()
        {
        }

        public EswsbportalUserUnlinkRequest(string p_companyId, string p_userId, string p_codeProject, string p_codeActivity, string p_codeSubactivity)
        {
            this.p_companyId = p_companyId;
            this.p_userId = p_userId;
            this.p_codeProject = p_codeProject;
            this.p_codeActivity = p_codeActivity;
            this.p_codeSubactivity = p_codeSubactivity;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.bportalUserUnlinkResponse", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsbportalUserUnlinkResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public string @return;

        public EswsbportalUserUnlinkResponse()
        {
        }

        public EswsbportalUserUnlinkResponse(string @return)
        {
            this.@return = @return;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.bportalRegistrationsGet", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsbportalRegistrationsGetRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public string p_companyId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 1)]
        public string p_codeProject;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 2)]
        public string p_codeActivity;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 3)]
        public string p_codeSubactivity;

        public EswsbportalRegistrationsGetRequest()
        {
        }

        public EswsbportalRegistrationsGetRequest(string p_companyId, string p_codeProject, string p_codeActivity, string p_codeSubactivity)
        {
            this.p_companyId = p_companyId;
            this.p_codeProject = p_codeProject;
            this.p_codeActivity = p_codeActivity;
            this.p_codeSubactivity = p_codeSubactivity;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.bportalRegistrationsGetResponse", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsbportalRegistrationsGetResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public bportalRegistrationObject[] @return;

        public EswsbportalRegistrationsGetResponse()
        {
        }

        public EswsbportalRegistrationsGetResponse(bportalRegistrationObject[] @return)
        {
            this.@return = @return;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.getGroups", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsgetGroupsRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public string p_companyID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 1)]
        public string p_locationID;

        public EswsgetGroupsRequest()
        {
        }

        public EswsgetGroupsRequest(string p_companyID, string p_locationID)
        {
            this.p_companyID = p_companyID;
            this.p_locationID = p_locationID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.getGroupsResponse", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsgetGroupsResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public getGroupsObject[] @return;

        public EswsgetGroupsResponse()
        {
        }

        public EswsgetGroupsResponse(getGroupsObject[] @return)
        {
            this.@return = @return;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.getSyncToken", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsgetSyncTokenRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public string p_companyID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 1)]
        public string p_adminUsername;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 2)]
        public string p_adminPassword;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 3)]
        public string p_userId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 4)]
        public string p_locationId;

        public EswsgetSyncTokenRequest()
        {
        }

        public EswsgetSyncTokenRequest(string p_companyID, string p_adminUsername, string p_adminPassword, string p_userId, string p_locationId)
        {
            this.p_companyID = p_companyID;
            this.p_adminUsername = p_adminUsername;
            this.p_adminPassword = p_adminPassword;
            this.p_userId = p_userId;
            this.p_locationId = p_locationId;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.getSyncTokenResponse", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsgetSyncTokenResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public string @return;

        public EswsgetSyncTokenResponse()
        {
        }

        public EswsgetSyncTokenResponse(string @return)
        {
            this.@return = @return;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.getTotalSyncToken", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsgetTotalSyncTokenRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public string p_companyID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 1)]
        public string p_adminUsername;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 2)]
        public string p_adminPassword;

        public EswsgetTotalSyncTokenRequest()
        {
        }

        public EswsgetTotalSyncTokenRequest(string p_companyID, string p_adminUsername, string p_adminPassword)
        {
            this.p_companyID = p_companyID;
            this.p_adminUsername = p_adminUsername;
            this.p_adminPassword = p_adminPassword;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.getTotalSyncTokenResponse", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsgetTotalSyncTokenResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public string @return;

        public EswsgetTotalSyncTokenResponse()
        {
        }

        public EswsgetTotalSyncTokenResponse(string @return)
        {
            this.@return = @return;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.apiServer2", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsapiServer2Request
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public string p_companyID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 1)]
        public string p_syncToken;

        public EswsapiServer2Request()
        {
        }

        public EswsapiServer2Request(string p_companyID, string p_syncToken)
        {
            this.p_companyID = p_companyID;
            this.p_syncToken = p_syncToken;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.apiServer2Response", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsapiServer2Response
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public apiServer2Object[] @return;

        public EswsapiServer2Response()
        {
        }

        public EswsapiServer2Response(apiServer2Object[] @return)
        {
            this.@return = @return;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.syncEsiScd", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswssyncEsiScdRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public string p_companyID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 1)]
        public string p_locationID;

        public EswssyncEsiScdRequest()
        {
        }

        public EswssyncEsiScdRequest(string p_companyID, string p_locationID)
        {
            this.p_companyID = p_companyID;
            this.p_locationID = p_locationID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.syncEsiScdResponse", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswssyncEsiScdResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public string @return;

        public EswssyncEsiScdResponse()
        {
        }

        public EswssyncEsiScdResponse(string @return)
        {
            this.@return = @return;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.imageToFaceTemplate", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsimageToFaceTemplateRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public string p_companyID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 1)]
        public string p_updatePicture;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 2)]
        public string p_Id;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 3)]
        public string p_data;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 4)]
        public string p_extenstion;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 5)]
        public string p_ip;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 6)]
        public string p_port;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 7)]
        public string p_did;

        public EswsimageToFaceTemplateRequest()
        {
        }

        public EswsimageToFaceTemplateRequest(string p_companyID, string p_updatePicture, string p_Id, string p_data, string p_extenstion, string p_ip, string p_port, string p_did)
        {
            this.p_companyID = p_companyID;
            this.p_updatePicture = p_updatePicture;
            this.p_Id = p_Id;
            this.p_data = p_data;
            this.p_extenstion = p_extenstion;
            this.p_ip = p_ip;
            this.p_port = p_port;
            this.p_did = p_did;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.imageToFaceTemplateResponse", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsimageToFaceTemplateResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public string @return;

        public EswsimageToFaceTemplateResponse()
        {
        }

        public EswsimageToFaceTemplateResponse(string @return)
        {
            this.@return = @return;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    public class ESWSPortTypeClient : System.ServiceModel.ClientBase<ESWSPortType>, ESWSPortType
    {

        public ESWSPortTypeClient() :
                base(ESWSPortTypeClient.GetDefaultBinding(), ESWSPortTypeClient.GetDefaultEndpointAddress())
        {
            this.Endpoint.Name = EndpointConfiguration.ESWSPort.ToString();
        }

        public ESWSPortTypeClient(EndpointConfiguration endpointConfiguration) :
                base(ESWSPortTypeClient.GetBindingForEndpoint(endpointConfiguration), ESWSPortTypeClient.GetEndpointAddress(endpointConfiguration))
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }

        public ESWSPortTypeClient(EndpointConfiguration endpointConfiguration, string remoteAddress) :
                base(ESWSPortTypeClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress))
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }

        public ESWSPortTypeClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) :
                base(ESWSPortTypeClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress)
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }

        public ESWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public System.Threading.Tasks.Task<LorroVik.EswsTestResponse> EswsTestAsync(LorroVik.EswsTestRequest request)
        {
            return base.Channel.EswsTestAsync(request);
        }

        public System.Threading.Tasks.Task<LorroVik.EswsgetRegistrationsResponse> EswsgetRegistrationsAsync(LorroVik.EswsgetRegistrationsRequest request)
        {
            return base.Channel.EswsgetRegistrationsAsync(request);
        }

        public System.Threading.Tasks.Task<LorroVik.EswsgetRegistrations2Response> EswsgetRegistrations2Async(LorroVik.EswsgetRegistrations2Request request)
        {
            return base.Channel.EswsgetRegistrations2Async(request);
        }

        public System.Threading.Tasks.Task<LorroVik.EswsgetRegistrationswsAltUserIdResponse> EswsgetRegistrationswsAltUserIdAsync(LorroVik.EswsgetRegistrationswsAltUserIdRequest request)
        {
            return base.Channel.EswsgetRegistrationswsAltUserIdAsync(request);
        }

        public System.Threading.Tasks.Task<LorroVik.EswsgetLogsResponse> EswsgetLogsAsync(LorroVik.EswsgetLogsRequest request)
        {
            return base.Channel.EswsgetLogsAsync(request);
        }

        public System.Threading.Tasks.Task<LorroVik.EswsgetTravelTimesResponse> EswsgetTravelTimesAsync(LorroVik.EswsgetTravelTimesRequest request)
        {
            return base.Channel.EswsgetTravelTimesAsync(request);
        }

        public System.Threading.Tasks.Task<LorroVik.EswsgetLogsByIdResponse> EswsgetLogsByIdAsync(LorroVik.EswsgetLogsByIdRequest request)
        {
            return base.Channel.EswsgetLogsByIdAsync(request);
        }

        public System.Threading.Tasks.Task<LorroVik.EswsgetUsersPageNrResponse> EswsgetUsersPageNrAsync(LorroVik.EswsgetUsersPageNrRequest request)
        {
            return base.Channel.EswsgetUsersPageNrAsync(request);
        }

        public System.Threading.Tasks.Task<LorroVik.EswsgetUsersResponse> EswsgetUsersAsync(LorroVik.EswsgetUsersRequest request)
        {
            return base.Channel.EswsgetUsersAsync(request);
        }

        public System.Threading.Tasks.Task<LorroVik.EswsgetUserIdResponse> EswsgetUserIdAsync(LorroVik.EswsgetUserIdRequest request)
        {
            return base.Channel.EswsgetUserIdAsync(request);
        }

        public System.Threading.Tasks.Task<LorroVik.EswsupdateUserResponse> EswsupdateUserAsync(LorroVik.EswsupdateUserRequest request)
        {
            return base.Channel.EswsupdateUserAsync(request);
        }

        public System.Threading.Tasks.Task<LorroVik.EswsupdateUserDotwebResponse> EswsupdateUserDotwebAsync(LorroVik.EswsupdateUserDotwebRequest request)
        {
            return base.Channel.EswsupdateUserDotwebAsync(request);
        }

        public System.Threading.Tasks.Task<LorroVik.EswsupdateUserContractorResponse> EswsupdateUserContractorAsync(LorroVik.EswsupdateUserContractorRequest request)
        {
            return base.Channel.EswsupdateUserContractorAsync(request);
        }

        public System.Threading.Tasks.Task<LorroVik.EswsupdateUserAltIdResponse> EswsupdateUserAltIdAsync(LorroVik.EswsupdateUserAltIdRequest request)
        {
            return base.Channel.EswsupdateUserAltIdAsync(request);
        }

        public System.Threading.Tasks.Task<LorroVik.EswsdeleteUserResponse> EswsdeleteUserAsync(LorroVik.EswsdeleteUserRequest request)
        {
            return base.Channel.EswsdeleteUserAsync(request);
        }

        public System.Threading.Tasks.Task<LorroVik.EswsupdatePictureResponse> EswsupdatePictureAsync(LorroVik.EswsupdatePictureRequest request)
        {
            return base.Channel.EswsupdatePictureAsync(request);
        }

        public System.Threading.Tasks.Task<LorroVik.EswslatestUserIdResponse> EswslatestUserIdAsync(LorroVik.EswslatestUserIdRequest request)
        {
            return base.Channel.EswslatestUserIdAsync(request);
        }

        public System.Threading.Tasks.Task<LorroVik.EswsbportalTasksGetResponse> EswsbportalTasksGetAsync(LorroVik.EswsbportalTasksGetRequest request)
        {
            return base.Channel.EswsbportalTasksGetAsync(request);
        }

        public System.Threading.Tasks.Task<LorroVik.EswsbportalTaskUpdateResponse> EswsbportalTaskUpdateAsync(LorroVik.EswsbportalTaskUpdateRequest request)
        {
            return base.Channel.EswsbportalTaskUpdateAsync(request);
        }

        public System.Threading.Tasks.Task<LorroVik.EswsbportalTaskDeleteResponse> EswsbportalTaskDeleteAsync(LorroVik.EswsbportalTaskDeleteRequest request)
        {
            return base.Channel.EswsbportalTaskDeleteAsync(request);
        }

        public System.Threading.Tasks.Task<LorroVik.EswsbportalTasksLinkResponse> EswsbportalTasksLinkAsync(LorroVik.EswsbportalTasksLinkRequest request)
        {
            return base.Channel.EswsbportalTasksLinkAsync(request);
        }

        public System.Threading.Tasks.Task<LorroVik.EswsbportalTasksUnlinkResponse> EswsbportalTasksUnlinkAsync(LorroVik.EswsbportalTasksUnlinkRequest request)
        {
            return base.Channel.EswsbportalTasksUnlinkAsync(request);
        }

        public System.Threading.Tasks.Task<LorroVik.EswsbportalUserLinkResponse> EswsbportalUserLinkAsync(LorroVik.EswsbportalUserLinkRequest request)
        {
            return base.Channel.EswsbportalUserLinkAsync(request);
        }

        public System.Threading.Tasks.Task<LorroVik.EswsbportalUserUnlinkResponse> EswsbportalUserUnlinkAsync(LorroVik.EswsbportalUserUnlinkRequest request)
        {
            return base.Channel.EswsbportalUserUnlinkAsync(request);
        }

        public System.Threading.Tasks.Task<LorroVik.EswsbportalRegistrationsGetResponse> EswsbportalRegistrationsGetAsync(LorroVik.EswsbportalRegistrationsGetRequest request)
        {
            return base.Channel.EswsbportalRegistrationsGetAsync(request);
        }

        public System.Threading.Tasks.Task<LorroVik.EswsgetGroupsResponse> EswsgetGroupsAsync(LorroVik.EswsgetGroupsRequest request)
        {
            return base.Channel.EswsgetGroupsAsync(request);
        }

        public System.Threading.Tasks.Task<LorroVik.EswsgetSyncTokenResponse> EswsgetSyncTokenAsync(LorroVik.EswsgetSyncTokenRequest request)
        {
            return base.Channel.EswsgetSyncTokenAsync(request);
        }

        public System.Threading.Tasks.Task<LorroVik.EswsgetTotalSyncTokenResponse> EswsgetTotalSyncTokenAsync(LorroVik.EswsgetTotalSyncTokenRequest request)
        {
            return base.Channel.EswsgetTotalSyncTokenAsync(request);
        }

        public System.Threading.Tasks.Task<LorroVik.EswsapiServer2Response> EswsapiServer2Async(LorroVik.EswsapiServer2Request request)
        {
            return base.Channel.EswsapiServer2Async(request);
        }

        public System.Threading.Tasks.Task<LorroVik.EswssyncEsiScdResponse> EswssyncEsiScdAsync(LorroVik.EswssyncEsiScdRequest request)
        {
            return base.Channel.EswssyncEsiScdAsync(request);
        }

        public System.Threading.Tasks.Task<LorroVik.EswsimageToFaceTemplateResponse> EswsimageToFaceTemplateAsync(LorroVik.EswsimageToFaceTemplateRequest request)
        {
            return base.Channel.EswsimageToFaceTemplateAsync(request);
        }

        public virtual System.Threading.Tasks.Task OpenAsync()
        {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), ((System.ServiceModel.ICommunicationObject)(this)).EndOpen);
        }

        public virtual System.Threading.Tasks.Task CloseAsync()
        {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), ((System.ServiceModel.ICommunicationObject)(this)).EndClose);
        }

        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration)
        {
            if ((endpointConfiguration == EndpointConfiguration.ESWSPort))
            {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }

        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration)
        {
            if ((endpointConfiguration == EndpointConfiguration.ESWSPort))
            {
                return new System.ServiceModel.EndpointAddress("https://ws.i3.identysoft.com/webservicesEsws");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }

        private static System.ServiceModel.Channels.Binding GetDefaultBinding()
        {
            return ESWSPortTypeClient.GetBindingForEndpoint(EndpointConfiguration.ESWSPort);
        }

        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress()
        {
            return ESWSPortTypeClient.GetEndpointAddress(EndpointConfiguration.ESWSPort);
        }

        public enum EndpointConfiguration
        {
            ESWSPort,
        }
    }
}
