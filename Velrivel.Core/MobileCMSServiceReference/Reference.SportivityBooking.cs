namespace MobileCMSServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BookSportivityLessonRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class BookSportivityLessonRequest : AppRequest {
        private long CustomerIdField;
        
        private bool LessonCancelledField;
        
        private long LessonIdField;
        
        private bool NoShowField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long CustomerId {
            get {
                return this.CustomerIdField;
            }
            set {
                this.CustomerIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool LessonCancelled {
            get {
                return this.LessonCancelledField;
            }
            set {
                this.LessonCancelledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long LessonId {
            get {
                return this.LessonIdField;
            }
            set {
                this.LessonIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool NoShow {
            get {
                return this.NoShowField;
            }
            set {
                this.NoShowField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BookSportivityLessonPresenceRequest", Namespace="http://schemas.datacontract.org/2004/07/MobileCMSService.Interface")]
    public class BookSportivityLessonPresenceRequest : AppRequest {
        private long CustomerIdField;

        private long LessonIdField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long CustomerId {
            get {
                return this.CustomerIdField;
            }
            set {
                this.CustomerIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long LessonId {
            get {
                return this.LessonIdField;
            }
            set {
                this.LessonIdField = value;
            }
        }
    }
}
