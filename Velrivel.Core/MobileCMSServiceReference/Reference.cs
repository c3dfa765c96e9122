namespace MobileCMSServiceReference {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InterfaceType", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public enum InterfaceType : int
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PushIOS = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PushAndroid = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportDataFeed = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterfaceBoss = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterfaceSoftwareSociety = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterfaceLogifit = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterfaceNHN = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterfaceCarerixMatching = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterfaceKlikschema = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterfaceDixys = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterfaceClubPlanner = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterfacePrisatorLLVS = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterfaceControlPlus = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterfaceControlPlus2 = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterfaceVelrivel = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterfaceWordpress = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterfaceWordpressRest = 31,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterfaceNHNAppointment = 50,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterfacePridavex = 100,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterfaceNarrowcasting = 120,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterfaceBoss2 = 130,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterfacePaymentCM = 140,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterfaceClubPlanner2 = 150,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterfaceClang = 200,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterfaceWisCollect = 201,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Parnassys = 210,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Esis = 211,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterfaceCCS = 300,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterfaceAnvaObderio = 301,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterfaceAnvaPelmeza = 302,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterfaceUnit4 = 303,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterfaceFasterForward = 304,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Default = 1000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 1001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Prisator = 1002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CCS = 1003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Anva = 1004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AnvaPelmeza = 1005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unit4 = 1006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FasterForward = 1007,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Assurance300 = 1008,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Assurance304 = 1009,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GreatBooking = 1010,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Evdaren = 1011,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bookzo = 1012,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ElmeliaAbaCustomer = 1013,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        McmCtMobileAppBaseIntegration = 1014,
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResetPasswordResultStatus", Namespace="http://schemas.datacontract.org/2004/07/Velrivel.Logic.Business.User")]
    public enum ResetPasswordResultStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidToken = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidTokenWhiteSpace = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidTokenNotEqual = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TokenExpired = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidPassword = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidUserName = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TokenDoesntMatch = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TokenHasExpired = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Succes = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Invalid_Token = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Invalid_New_Password = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Token_Expired = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unexepected_Error = 14,
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ThirdPartyDataType", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.DAO")]
    public enum ThirdPartyDataType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Technogym = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Boss = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SoftwareSociety = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fitnessvoordeelpas = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Klikschema = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Logifit = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClubPlanner = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dixys = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SingleLogin = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Prisator = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Velrivel = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SchoolGesprek = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Boss2 = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ParentLogin = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClubPlanner2 = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ControlPlus2 = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ccs = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AnvaObderio = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AnvaPelmeza = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unit4 = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FasterForward = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 100000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Anva = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CCS = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SwimLLVSAcceptNews = 23,
    }
}
