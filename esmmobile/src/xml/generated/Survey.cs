namespace esmmobile.xml.generated
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://survey.example/esmdesk")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://survey.example/esmdesk", IsNullable=false)]
    public partial class Survey {
        
        private long idField;
        
        private SurveyInfo InfoField;
        
        private SurveyGroup[] GroupField;
        
        /// <remarks/>
        public long id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public SurveyInfo Info {
            get {
                return this.InfoField;
            }
            set {
                this.InfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Group")]
        public SurveyGroup[] Group {
            get {
                return this.GroupField;
            }
            set {
                this.GroupField = value;
            }
        }
    }
}
