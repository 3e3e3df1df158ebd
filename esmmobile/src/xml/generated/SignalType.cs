namespace esmmobile.xml.generated {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://survey.example/esmdesk")]
    public enum SignalType {
        
        /// <remarks/>
        VIBRATE,
        
        /// <remarks/>
        BEEP,
        
        /// <remarks/>
        NONE,
    }
}
