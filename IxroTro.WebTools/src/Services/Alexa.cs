namespace IxroTro.WebTools.Services {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        /// <remarks/>
        Days,
        
        /// <remarks/>
        Months,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11", IncludeInSchema=false)]
    public enum ItemChoiceType1 {
        
        /// <remarks/>
        Days,
        
        /// <remarks/>
        Months,
    }
}
