// The AWIS request and response wrappers, the types of Alexa's fields and the types that
// AWSAlexa names in its XmlInclude attributes: the generated classes that AWSAlexa.cs uses and
// does not hold, in the same xsd-generated form.
namespace IxroTro.WebTools.Services {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class CategoryListings {
        
        /// <remarks/>
        public string SubscriptionId;
        
        /// <remarks/>
        public string AWSAccessKeyId;
        
        /// <remarks/>
        public string Signature;
        
        /// <remarks/>
        public string Timestamp;
        
        /// <remarks/>
        public string AssociateTag;
        
        /// <remarks/>
        public string Validate;
        
        /// <remarks/>
        public CategoryListingsRequest Shared;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Request")]
        public CategoryListingsRequest[] Request;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class CategoryListingsRequest {
        
        /// <remarks/>
        public string ResponseGroup;
        
        /// <remarks/>
        public string Path;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class Crawl {
        
        /// <remarks/>
        public string SubscriptionId;
        
        /// <remarks/>
        public string AWSAccessKeyId;
        
        /// <remarks/>
        public string Signature;
        
        /// <remarks/>
        public string Timestamp;
        
        /// <remarks/>
        public string AssociateTag;
        
        /// <remarks/>
        public string Validate;
        
        /// <remarks/>
        public CrawlRequest Shared;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Request")]
        public CrawlRequest[] Request;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class CrawlRequest {
        
        /// <remarks/>
        public string ResponseGroup;
        
        /// <remarks/>
        public string Url;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class WebSearch {
        
        /// <remarks/>
        public string SubscriptionId;
        
        /// <remarks/>
        public string AWSAccessKeyId;
        
        /// <remarks/>
        public string Signature;
        
        /// <remarks/>
        public string Timestamp;
        
        /// <remarks/>
        public string AssociateTag;
        
        /// <remarks/>
        public string Validate;
        
        /// <remarks/>
        public WebSearchRequest Shared;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Request")]
        public WebSearchRequest[] Request;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class WebSearchRequest {
        
        /// <remarks/>
        public string ResponseGroup;
        
        /// <remarks/>
        public string Query;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class UrlInfo {
        
        /// <remarks/>
        public string SubscriptionId;
        
        /// <remarks/>
        public string AWSAccessKeyId;
        
        /// <remarks/>
        public string Signature;
        
        /// <remarks/>
        public string Timestamp;
        
        /// <remarks/>
        public string AssociateTag;
        
        /// <remarks/>
        public string Validate;
        
        /// <remarks/>
        public UrlInfoRequest Shared;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Request")]
        public UrlInfoRequest[] Request;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class UrlInfoRequest {
        
        /// <remarks/>
        public string ResponseGroup;
        
        /// <remarks/>
        public string Url;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class WebMap {
        
        /// <remarks/>
        public string SubscriptionId;
        
        /// <remarks/>
        public string AWSAccessKeyId;
        
        /// <remarks/>
        public string Signature;
        
        /// <remarks/>
        public string Timestamp;
        
        /// <remarks/>
        public string AssociateTag;
        
        /// <remarks/>
        public string Validate;
        
        /// <remarks/>
        public WebMapRequest Shared;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Request")]
        public WebMapRequest[] Request;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class WebMapRequest {
        
        /// <remarks/>
        public string ResponseGroup;
        
        /// <remarks/>
        public string Url;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class CategoryBrowseResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CategoryBrowseResult")]
        public CategoryBrowseResult[] CategoryBrowseResult;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class CategoryBrowseResult {
        
        /// <remarks/>
        public Request Request;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Error", IsNullable=false)]
        public ErrorsError[] Errors;
        
        /// <remarks/>
        public Alexa Alexa;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class CategoryListingsResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CategoryListingsResult")]
        public CategoryListingsResult[] CategoryListingsResult;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class CategoryListingsResult {
        
        /// <remarks/>
        public Request Request;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Error", IsNullable=false)]
        public ErrorsError[] Errors;
        
        /// <remarks/>
        public Alexa Alexa;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class CrawlResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CrawlResult")]
        public CrawlResult[] CrawlResult;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class CrawlResult {
        
        /// <remarks/>
        public Request Request;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Error", IsNullable=false)]
        public ErrorsError[] Errors;
        
        /// <remarks/>
        public Alexa Alexa;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class WebSearchResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WebSearchResult")]
        public WebSearchResult[] WebSearchResult;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class WebSearchResult {
        
        /// <remarks/>
        public Request Request;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Error", IsNullable=false)]
        public ErrorsError[] Errors;
        
        /// <remarks/>
        public Alexa Alexa;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class UrlInfoResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UrlInfoResult")]
        public UrlInfoResult[] UrlInfoResult;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class UrlInfoResult {
        
        /// <remarks/>
        public Request Request;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Error", IsNullable=false)]
        public ErrorsError[] Errors;
        
        /// <remarks/>
        public Alexa Alexa;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class WebMapResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WebMapResult")]
        public WebMapResult[] WebMapResult;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class ContactInfoType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class ContentDataType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class CrawlType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class RelatedType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class TrafficDataType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class AlexaWebMapData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class WebSearchType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class CrawlTypeMetaDataOtherUrl {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class UsageStatisticType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class WebSearchTypeResult {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class PhysicalAddressType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class UrlServiceType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class PhoneNumberType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class CrawlTypeMetaDataLink {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class TrafficDataTypeCountry {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class ContributingSiteType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class RelatedLinkType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class GenericDataType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class WebMapSubTypeResult {
    }
}
