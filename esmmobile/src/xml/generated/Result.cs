namespace esmmobile.xml.generated {
    using System.Xml.Serialization;


    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://research.example/esmdesk", IsNullable=false)]
    public class Result {
        
        private Info[] infoField;
        
        private long senderField;
        
        private long surveyIdField;
        
        [System.Xml.Serialization.XmlElementAttribute("info")]
        public Info[] info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
        
        public long sender {
            get {
                return this.senderField;
            }
            set {
                this.senderField = value;
            }
        }
        
        public long surveyId {
            get {
                return this.surveyIdField;
            }
            set {
                this.surveyIdField = value;
            }
        }
    }
}
