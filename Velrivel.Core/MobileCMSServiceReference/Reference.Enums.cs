using System.CodeDom.Compiler;

namespace MobileCMSServiceReference {
    using System.Runtime.Serialization;

    public enum AccountType : int {
        
        Facebook = 0,
        
        Twitter = 1,
        
        GooglePlus = 2,
        
        Microsoft = 3,
        
        LinkedIn = 4,
        
        Employee = 5,
        
        Klikschema = 6,
        
        Logifit = 7,
        
        ClubPlanner = 8,
        
        Boss = 9,
        
        SoftwareSociety = 10,
        
        Fitnessvoordeelpas = 11,
        
        Technogym = 12,
        
        Velrivel = 13,
        
        Student = 14,
        
        Parent = 15,
        
        ControlPlus2 = 16,
        
        CCS = 17,
        
        Unit4 = 19,
        
        FasterForward = 20,
        
        AnvaGrijpma = 21,
        
        AnvaHub = 22,
        
        CMS = 30,
        
        None = 10000,
        
        Teacher = 40,
        
        Consultant = 41,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChatParticipantStatus", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public enum ChatParticipantStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Available = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unavailable = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deleted = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Activated = 4,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChatType", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public enum ChatType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Personal = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Single = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomerStatus", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public enum CustomerStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Internal = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateInProgress = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TestApp = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Terminated = 4,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FormActionType", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.GenericObjects")]
    public enum FormActionType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Validation = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Execution = 2,
    }
}

namespace MobileCMSServiceReference {
  /// <summary>
  /// Selection state
  /// </summary>
    public enum SelectionState
  { None, Partial, Full }
}
