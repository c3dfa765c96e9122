namespace LorroVik
{
    // The ESWS messages and data types that the port type names and Reference.cs and
    // ESWSPortTypeClient.cs do not hold, with the fields their callers set.

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.getUsers", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsgetUsersRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public string p_companyID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 1)]
        public string p_locationID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 2)]
        public string p_page;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 3)]
        public string p_userId;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.getUsersByInfoField", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsgetUsersByInfoFieldRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 0)]
        public string p_companyID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 1)]
        public string p_InfoField;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "", Order = 2)]
        public string p_InfoFieldValue;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "uen:esws")]
    public partial class updateUserInfosObject
    {
        public string info1;

        public string info2;

        public string info3;

        public string info4;

        public string info5;

        public string info6;

        public string info7;

        public string info8;

        public string info9;

        public string info10;

        public string info11;

        public string info12;

        public string info13;

        public string info14;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.Test", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsTestRequest
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.getRegistrations", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsgetRegistrationsRequest
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.getRegistrations2", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsgetRegistrations2Request
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.getRegistrationswsAltUserId", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsgetRegistrationswsAltUserIdRequest
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.getLogs", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsgetLogsRequest
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.getTravelTimes", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsgetTravelTimesRequest
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.getLogsById", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsgetLogsByIdRequest
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.getUsersPageNr", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsgetUsersPageNrRequest
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.TestResponse", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsTestResponse
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.getRegistrationsResponse", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsgetRegistrationsResponse
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.getRegistrations2Response", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsgetRegistrations2Response
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.getRegistrationswsAltUserIdResponse", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsgetRegistrationswsAltUserIdResponse
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.getLogsResponse", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsgetLogsResponse
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.getTravelTimesResponse", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsgetTravelTimesResponse
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.getLogsByIdResponse", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsgetLogsByIdResponse
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.getUsersPageNrResponse", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsgetUsersPageNrResponse
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Esws.getUsersResponse", WrapperNamespace = "uen:esws", IsWrapped = true)]
    public class EswsgetUsersResponse
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "uen:esws")]
    public partial class apiServer2Object
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "uen:esws")]
    public partial class getGroupsObject
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "uen:esws")]
    public partial class bportalRegistrationObject
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "uen:esws")]
    public partial class bportalTaskObject
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "uen:esws")]
    public partial class getUsersObject
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "uen:esws")]
    public partial class getTravelTimesObject
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "uen:esws")]
    public partial class getLogsObject
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "uen:esws")]
    public partial class getRegistrations2Object
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3-preview3.21351.2")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "uen:esws")]
    public partial class getRegistrationsObject
    {
    }
}
