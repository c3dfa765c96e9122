namespace MobileCMSServiceReference {
    using Microsoft.Maui.Controls;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TourStep", Namespace="http://schemas.datacontract.org/2004/07/MobileCMS_DTO.Objects")]
    public class TourStep {
        private string CorrectAnswerField;
        
        private string DescriptionField;
        
        private bool HiddenByQRField;
        
        private string IdentifierField;
        
        private string ImageField;
        
        private int IndexField;
        
        private string InputValueField;
        
        private string PossibleAnswersField;
        
        private string QRCodeHintTextField;
        
        private TourStepType StepTypeField;
        
        private string TitleField;
        
        private string VideoUrlField;

        public Color Color1 => Velrivel.AppLogic.Base.App.Settings.Color1;

        public Color Color2 => Velrivel.AppLogic.Base.App.Settings.Color2;

        public Color Color3 => Velrivel.AppLogic.Base.App.Settings.Color3;
        
        public Color Color4 => Velrivel.AppLogic.Base.App.Settings.Color4;
        
        public Color Color5 => Velrivel.AppLogic.Base.App.Settings.Color5;
        
        public Color Color6 => Velrivel.AppLogic.Base.App.Settings.Color6;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CorrectAnswer {
            get {
                return this.CorrectAnswerField;
            }
            set {
                this.CorrectAnswerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HiddenByQR {
            get {
                return this.HiddenByQRField;
            }
            set {
                this.HiddenByQRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Identifier {
            get {
                return this.IdentifierField;
            }
            set {
                this.IdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Image {
            get {
                return this.ImageField;
            }
            set {
                this.ImageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Index {
            get {
                return this.IndexField;
            }
            set {
                this.IndexField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InputValue {
            get {
                return this.InputValueField;
            }
            set {
                this.InputValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PossibleAnswers {
            get {
                return this.PossibleAnswersField;
            }
            set {
                this.PossibleAnswersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QRCodeHintText {
            get {
                return this.QRCodeHintTextField;
            }
            set {
                this.QRCodeHintTextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TourStepType StepType {
            get {
                return this.StepTypeField;
            }
            set {
                this.StepTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                this.TitleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VideoUrl {
            get {
                return this.VideoUrlField;
            }
            set {
                this.VideoUrlField = value;
            }
        }
    }
}
