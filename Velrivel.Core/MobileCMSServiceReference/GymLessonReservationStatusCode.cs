namespace MobileCMSServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GymLessonReservationStatusCode", Namespace="http://schemas.datacontract.org/2004/07/Velrivel.Common.Interface")]
    public enum GymLessonReservationStatusCode : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OK = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AlreadyRegistered = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoSlotsAvailable = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AlreadyDeleted = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientDoesNotExistInLesson = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LessonCanceled = 5,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoLessonAtThisTime = 6,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OnlineNotAllowedAnymore = 7,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistrationTooEarly = 8,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistrationTooLate = 9,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistrationWrongDate = 10,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 11,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoValidAccessProfile = 12,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegWaitlist = 13,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegWaitlistFull = 14,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserNotFound = 15,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserBlocked = 16,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WaitlistEmailUnknown = 17,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ErrorLessonStartedOrOver = 18,
    }
}
