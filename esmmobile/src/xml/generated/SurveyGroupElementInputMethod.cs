namespace esmmobile.xml.generated
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SurveyGroupElementInputMethod {
        
        private SurveyGroupElementInputMethodMethodType methodTypeField;
        
        private string[] valueField;
        
        private bool optionField;
        
        /// <remarks/>
        public SurveyGroupElementInputMethodMethodType methodType {
            get {
                return this.methodTypeField;
            }
            set {
                this.methodTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("value")]
        public string[] value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        public bool option {
            get {
                return this.optionField;
            }
            set {
                this.optionField = value;
            }
        }
    }
}
