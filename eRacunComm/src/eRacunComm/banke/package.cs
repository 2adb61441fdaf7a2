namespace eRacunComm.banke {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class package {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("envelope")]
        public envelope[] envelope;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public packagePkg_type pkg_type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum packagePkg_type {
        
        /// <remarks/>
        einvoice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public partial class envelope {
        
        /// <remarks/>
        public party sender;
        
        /// <remarks/>
        public party receiver;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("file", IsNullable=false)]
        public string[] attachments;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public partial class party {
        
        /// <remarks/>
        public string name;
        
        /// <remarks/>
        public string account;
        
        /// <remarks/>
        public string bic;
    }
}
