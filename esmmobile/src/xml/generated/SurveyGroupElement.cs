namespace esmmobile.xml.generated
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SurveyGroupElement {
        
        private int idField;
        
        private string elementNameField;
        
        private string elementTypeField;
        
        private int dependantsField;
        
        private string instructionField;
        
        private SurveyGroupElementSignalType signalTypeField;
        
        private SurveyGroupElementTimeout TimeoutField;
        
        private SurveyGroupElementInputMethod InputMethodField;
        
        private SurveyGroupElementDependency[] DependencyField;
        
        /// <remarks/>
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string elementName {
            get {
                return this.elementNameField;
            }
            set {
                this.elementNameField = value;
            }
        }
        
        /// <remarks/>
        public string elementType {
            get {
                return this.elementTypeField;
            }
            set {
                this.elementTypeField = value;
            }
        }
        
        /// <remarks/>
        public int dependants {
            get {
                return this.dependantsField;
            }
            set {
                this.dependantsField = value;
            }
        }
        
        /// <remarks/>
        public string instruction {
            get {
                return this.instructionField;
            }
            set {
                this.instructionField = value;
            }
        }
        
        /// <remarks/>
        public SurveyGroupElementSignalType signalType {
            get {
                return this.signalTypeField;
            }
            set {
                this.signalTypeField = value;
            }
        }
        
        /// <remarks/>
        public SurveyGroupElementTimeout Timeout {
            get {
                return this.TimeoutField;
            }
            set {
                this.TimeoutField = value;
            }
        }
        
        /// <remarks/>
        public SurveyGroupElementInputMethod InputMethod {
            get {
                return this.InputMethodField;
            }
            set {
                this.InputMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Dependency")]
        public SurveyGroupElementDependency[] Dependency {
            get {
                return this.DependencyField;
            }
            set {
                this.DependencyField = value;
            }
        }
    }
}
