namespace esmmobile.xml.generated {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://survey.example/esmdesk")]
    public enum MethodType {
        
        /// <remarks/>
        YES_NO_DONT_KNOW,
        
        /// <remarks/>
        FREE_TEXT,
        
        /// <remarks/>
        MULTIPLE_CHOICE,
        
        /// <remarks/>
        SLIDER,
        
        /// <remarks/>
        AUTOMATIC,

        /// <remarks/>
        DEFAULT,
    }
}
