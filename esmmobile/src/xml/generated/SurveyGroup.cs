namespace esmmobile.xml.generated
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SurveyGroup {
        
        private string groupNameField;
        
        private System.DateTime startDateField;
        
        private System.DateTime startTimeField;
        
        private int repetitionsField;
        
        private string elementOrderField;
        
        private SurveyGroupRepetitionDelay RepetitionDelayField;
        
        private SurveyGroupRepetitionDelay ElementDelayField;
        
        private SurveyGroupElement[] ElementField;
        
        /// <remarks/>
        public string groupName {
            get {
                return this.groupNameField;
            }
            set {
                this.groupNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime startTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
        
        /// <remarks/>
        public int repetitions {
            get {
                return this.repetitionsField;
            }
            set {
                this.repetitionsField = value;
            }
        }
        
        /// <remarks/>
        public string elementOrder {
            get {
                return this.elementOrderField;
            }
            set {
                this.elementOrderField = value;
            }
        }
        
        /// <remarks/>
        public SurveyGroupRepetitionDelay RepetitionDelay {
            get {
                return this.RepetitionDelayField;
            }
            set {
                this.RepetitionDelayField = value;
            }
        }
        
        /// <remarks/>
        public SurveyGroupRepetitionDelay ElementDelay {
            get {
                return this.ElementDelayField;
            }
            set {
                this.ElementDelayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Element")]
        public SurveyGroupElement[] Element {
            get {
                return this.ElementField;
            }
            set {
                this.ElementField = value;
            }
        }
    }
}
