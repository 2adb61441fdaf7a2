namespace eRacunComm.ujp {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class envelope {
        
        /// <remarks/>
        public envelopeSender sender;
        
        /// <remarks/>
        public envelopeReceiver receiver;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class envelopeSender {
        
        /// <remarks/>
        public string sender_name;
        
        /// <remarks/>
        public string sender_identifier;
        
        /// <remarks/>
        public string sender_agent;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class envelopeReceiver {
        
        /// <remarks/>
        public string receiver_name;
        
        /// <remarks/>
        public string receiver_identifier;
        
        /// <remarks/>
        public string receiver_agent;
    }
}
