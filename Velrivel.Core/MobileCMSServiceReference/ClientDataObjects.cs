using System;
using System.Runtime.Serialization;

namespace MobileCMSServiceReference
{
    #region API Requests

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="DeleteChatRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class DeleteChatRequest : AppRequest
    {
        private int ChatIdField;

        private int UserAccountIdField;

        [DataMember()]
        public int ChatId
        {
            get
            {
                return this.ChatIdField;
            }
            set
            {
                this.ChatIdField = value;
            }
        }

        [DataMember()]
        public int UserAccountId
        {
            get
            {
                return this.UserAccountIdField;
            }
            set
            {
                this.UserAccountIdField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "DeleteChatParticipantRequest", Namespace = "http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class DeleteChatParticipantRequest : AppRequest
    {
        private int ChatIdField;

        private int ParticipantField;

        private System.Nullable<System.DateTime> SinceField;

        private int UserAccountIdField;

        [DataMember()]
        public int ChatId
        {
            get
            {
                return this.ChatIdField;
            }
            set
            {
                this.ChatIdField = value;
            }
        }

        [DataMember()]
        public int Participant
        {
            get
            {
                return this.ParticipantField;
            }
            set
            {
                this.ParticipantField = value;
            }
        }

        [DataMember()]
        public System.Nullable<System.DateTime> Since
        {
            get
            {
                return this.SinceField;
            }
            set
            {
                this.SinceField = value;
            }
        }

        [DataMember()]
        public int UserAccountId
        {
            get
            {
                return this.UserAccountIdField;
            }
            set
            {
                this.UserAccountIdField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="GetChatSettingsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetChatSettingsRequest : AppRequest
    {
        private int UserAccountIdField;

        [DataMember()]
        public int UserAccountId
        {
            get
            {
                return this.UserAccountIdField;
            }
            set
            {
                this.UserAccountIdField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="SetChatSettingsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SetChatSettingsRequest : AppRequest
    {
        private ChatSettings ChatSettingsField;

        private string ScreenNameField;

        private int UserAccountIdField;

        [DataMember()]
        public ChatSettings ChatSettings
        {
            get
            {
                return this.ChatSettingsField;
            }
            set
            {
                this.ChatSettingsField = value;
            }
        }

        [DataMember()]
        public string ScreenName
        {
            get
            {
                return this.ScreenNameField;
            }
            set
            {
                this.ScreenNameField = value;
            }
        }

        [DataMember()]
        public int UserAccountId
        {
            get
            {
                return this.UserAccountIdField;
            }
            set
            {
                this.UserAccountIdField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="GetChatInfoRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetChatInfoRequest : AppRequest
    {
        private int ChatIdField;

        private int UserAccountIdField;

        [DataMember()]
        public int ChatId
        {
            get
            {
                return this.ChatIdField;
            }
            set
            {
                this.ChatIdField = value;
            }
        }

        [DataMember()]
        public int UserAccountId
        {
            get
            {
                return this.UserAccountIdField;
            }
            set
            {
                this.UserAccountIdField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="SetChatInfoRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class SetChatInfoRequest : AppRequest
    {
        private int ChatIdField;

        private bool MuteNotificationsField;

        private string SubjectField;

        private int UserAccountIdField;

        [DataMember()]
        public int ChatId
        {
            get
            {
                return this.ChatIdField;
            }
            set
            {
                this.ChatIdField = value;
            }
        }

        [DataMember()]
        public bool MuteNotifications
        {
            get
            {
                return this.MuteNotificationsField;
            }
            set
            {
                this.MuteNotificationsField = value;
            }
        }

        [DataMember()]
        public string Subject
        {
            get
            {
                return this.SubjectField;
            }
            set
            {
                this.SubjectField = value;
            }
        }

        [DataMember()]
        public int UserAccountId
        {
            get
            {
                return this.UserAccountIdField;
            }
            set
            {
                this.UserAccountIdField = value;
            }
        }
    }


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="GetAppVersionsRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAppVersionsRequest : AppRequest
    {
        private int ContainerIdField;

        [DataMember()]
        public int ContainerId
        {
            get
            {
                return this.ContainerIdField;
            }
            set
            {
                this.ContainerIdField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="GetOriginalContentItemRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetOriginalContentItemRequest : AppRequest
    {
        private int ContentIdField;

        [DataMember()]
        public int ContentId
        {
            get
            {
                return this.ContentIdField;
            }
            set
            {
                this.ContentIdField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="GetWisMessageRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetWisMessageRequest : AppRequest
    {
        private string MessageIdField;

        private string WisTokenField;

        [DataMember()]
        public string MessageId
        {
            get
            {
                return this.MessageIdField;
            }
            set
            {
                this.MessageIdField = value;
            }
        }

        [DataMember()]
        public string WisToken
        {
            get
            {
                return this.WisTokenField;
            }
            set
            {
                this.WisTokenField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="GetWisAttachmentRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetWisAttachmentRequest : AppRequest
    {
        private string AttachmentUrlField;

        [DataMember()]
        public string AttachmentUrl
        {
            get
            {
                return this.AttachmentUrlField;
            }
            set
            {
                this.AttachmentUrlField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="GetToursRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetToursRequest : AppRequest
    {
        private string SectionIdField;

        [DataMember()]
        public string SectionId
        {
            get
            {
                return this.SectionIdField;
            }
            set
            {
                this.SectionIdField = value;
            }
        }
    }
    #endregion

    #region API Results

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "ChatGroup", Namespace = "http://schemas.datacontract.org/2004/07/Velrivel.Logic.Business.Chat.Types")]
    public class ChatGroup
    {
        private ChatChild[] ChildrenField;

        private int ContribIdField;

        private ChatParticipant[] TeachersField;

        [DataMember()]
        public ChatChild[] Children
        {
            get
            {
                return this.ChildrenField;
            }
            set
            {
                this.ChildrenField = value;
            }
        }

        [DataMember()]
        public int ContribId
        {
            get
            {
                return this.ContribIdField;
            }
            set
            {
                this.ContribIdField = value;
            }
        }

        [DataMember()]
        public ChatParticipant[] Teachers
        {
            get
            {
                return this.TeachersField;
            }
            set
            {
                this.TeachersField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ChatChild", Namespace="http://schemas.datacontract.org/2004/07/Velrivel.Logic.Business.Chat.Types")]
    public class ChatChild
    {
        private string DisplayNameField;

        private ChatParticipant[] ParentsField;

        private int UserAccountIdField;

        [DataMember()]
        public string DisplayName
        {
            get
            {
                return this.DisplayNameField;
            }
            set
            {
                this.DisplayNameField = value;
            }
        }

        [DataMember()]
        public ChatParticipant[] Parents
        {
            get
            {
                return this.ParentsField;
            }
            set
            {
                this.ParentsField = value;
            }
        }

        [DataMember()]
        public int UserAccountId
        {
            get
            {
                return this.UserAccountIdField;
            }
            set
            {
                this.UserAccountIdField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ChatSettings", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class ChatSettings
    {
        private bool DisableChatFromParentsField;

        private bool MuteNotificationsField;

        [DataMember()]
        public bool DisableChatFromParents
        {
            get
            {
                return this.DisableChatFromParentsField;
            }
            set
            {
                this.DisableChatFromParentsField = value;
            }
        }

        [DataMember()]
        public bool MuteNotifications
        {
            get
            {
                return this.MuteNotificationsField;
            }
            set
            {
                this.MuteNotificationsField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="GetAppVersionsResult", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetAppVersionsResult
    {

        private MobileCMSServiceReference.GetAppVersionsResult.AppVersion[] AppVersionsField;

        [DataMember()]
        public MobileCMSServiceReference.GetAppVersionsResult.AppVersion[] AppVersions
        {
            get
            {
                return this.AppVersionsField;
            }
            set
            {
                this.AppVersionsField = value;
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [DataContract(Name = "GetAppVersionsResult.AppVersion", Namespace = "http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
        public class AppVersion
        {

            private int ContainerIdField;

            private string CurrentAndroidVersionField;

            private string CurrentiOSVersionField;

            private string MinAndroidVersionField;

            private string MiniOSVersionField;

            [DataMember()]
            public int ContainerId
            {
                get
                {
                    return this.ContainerIdField;
                }
                set
                {
                    this.ContainerIdField = value;
                }
            }

            [DataMember()]
            public string CurrentAndroidVersion
            {
                get
                {
                    return this.CurrentAndroidVersionField;
                }
                set
                {
                    this.CurrentAndroidVersionField = value;
                }
            }

            [DataMember()]
            public string CurrentiOSVersion
            {
                get
                {
                    return this.CurrentiOSVersionField;
                }
                set
                {
                    this.CurrentiOSVersionField = value;
                }
            }

            [DataMember()]
            public string MinAndroidVersion
            {
                get
                {
                    return this.MinAndroidVersionField;
                }
                set
                {
                    this.MinAndroidVersionField = value;
                }
            }

            [DataMember()]
            public string MiniOSVersion
            {
                get
                {
                    return this.MiniOSVersionField;
                }
                set
                {
                    this.MiniOSVersionField = value;
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "GetOriginalContentItemResult", Namespace = "http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetOriginalContentItemResult
    {
        private Content ContentItemField;

        [DataMember()]
        public Content ContentItem
        {
            get
            {
                return this.ContentItemField;
            }
            set
            {
                this.ContentItemField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "GetWisMessageResult", Namespace = "http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetWisMessageResult
    {
        private string ErrorField;

        private WisCollectMessageResponse MessageField;

        [DataMember()]
        public string Error
        {
            get
            {
                return this.ErrorField;
            }
            set
            {
                this.ErrorField = value;
            }
        }

        [DataMember()]
        public WisCollectMessageResponse Message
        {
            get
            {
                return this.MessageField;
            }
            set
            {
                this.MessageField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "WisCollectMessageResponse", Namespace = "http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class WisCollectMessageResponse
    {

        private WisCollectMessageAttachmentResponse[] AttachmentsField;

        private string BodyField;

        private string IdField;

        [DataMember()]
        public WisCollectMessageAttachmentResponse[] Attachments
        {
            get
            {
                return this.AttachmentsField;
            }
            set
            {
                this.AttachmentsField = value;
            }
        }

        [DataMember()]
        public string Body
        {
            get
            {
                return this.BodyField;
            }
            set
            {
                this.BodyField = value;
            }
        }

        [DataMember()]
        public string Id
        {
            get
            {
                return this.IdField;
            }
            set
            {
                this.IdField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "WisCollectMessageAttachmentResponse", Namespace = "http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class WisCollectMessageAttachmentResponse
    {

        private string IdField;

        private string NameField;

        private string UrlField;

        [DataMember()]
        public string Id
        {
            get
            {
                return this.IdField;
            }
            set
            {
                this.IdField = value;
            }
        }

        [DataMember()]
        public string Name
        {
            get
            {
                return this.NameField;
            }
            set
            {
                this.NameField = value;
            }
        }

        [DataMember()]
        public string Url
        {
            get
            {
                return this.UrlField;
            }
            set
            {
                this.UrlField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "GetWisAttachmentResult", Namespace = "http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetWisAttachmentResult
    {
        private byte[] AttachmentField;

        private string ErrorField;

        [DataMember()]
        public byte[] Attachment
        {
            get
            {
                return this.AttachmentField;
            }
            set
            {
                this.AttachmentField = value;
            }
        }

        [DataMember()]
        public string Error
        {
            get
            {
                return this.ErrorField;
            }
            set
            {
                this.ErrorField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "GetToursResult", Namespace = "http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class GetToursResult
    {
        private MobileCMSServiceReference.TourResult[] ToursField;

        [DataMember()]
        public MobileCMSServiceReference.TourResult[] Tours
        {
            get
            {
                return this.ToursField;
            }
            set
            {
                this.ToursField = value;
            }
        }
    }
    #endregion

    #region Interface Responses

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="DeleteChatParticipantResult", Namespace="http://schemas.datacontract.org/2004/07/Velrivel.Logic.Business.Chat.Types")]
    public class DeleteChatParticipantResult : RequestResultBase
    {

        private Chat ChatField;

        [DataMember()]
        public Chat Chat
        {
            get
            {
                return this.ChatField;
            }
            set
            {
                this.ChatField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="GetChatSettingsResult", Namespace="http://schemas.datacontract.org/2004/07/Velrivel.Logic.Business.Chat.Types")]
    public class GetChatSettingsResult : RequestResultBase
    {
        private ChatSettings ChatSettingsField;

        private string ScreenNameField;

        [DataMember()]
        public ChatSettings ChatSettings
        {
            get
            {
                return this.ChatSettingsField;
            }
            set
            {
                this.ChatSettingsField = value;
            }
        }

        [DataMember()]
        public string ScreenName
        {
            get
            {
                return this.ScreenNameField;
            }
            set
            {
                this.ScreenNameField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="GetChatInfoResult", Namespace="http://schemas.datacontract.org/2004/07/Velrivel.Logic.Business.Chat.Types")]
    public class GetChatInfoResult : RequestResultBase
    {

        private ChatParticipant[] ChatParticipantsField;

        private bool MuteNotificationsField;

        private string SubjectField;

        [DataMember()]
        public ChatParticipant[] ChatParticipants
        {
            get
            {
                return this.ChatParticipantsField;
            }
            set
            {
                this.ChatParticipantsField = value;
            }
        }

        [DataMember()]
        public bool MuteNotifications
        {
            get
            {
                return this.MuteNotificationsField;
            }
            set
            {
                this.MuteNotificationsField = value;
            }
        }

        [DataMember()]
        public string Subject
        {
            get
            {
                return this.SubjectField;
            }
            set
            {
                this.SubjectField = value;
            }
        }
    }
    #endregion
}
