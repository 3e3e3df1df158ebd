namespace esmmobile.xml.generated {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://research.example/esmdesk")]
    public class Answer {
        
        private string answerField;
        
        public string answer {
            get {
                return this.answerField;
            }
            set {
                this.answerField = value;
            }
        }
    }
}
