namespace IxroTro.WebTools.Services {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AWSAlexaBinding", Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestTypeArgument[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CrawlTypeMetaDataOtherUrl[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(string[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UsageStatisticType[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebSearchTypeResult[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PhysicalAddressType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UrlServiceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PhoneNumberType[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RelatedTypeCategoryData[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CrawlTypeMetaDataLink[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ErrorType[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrafficDataTypeCountry[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContributingSiteType[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RelatedLinkType[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GenericDataType[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebMapSubTypeResult[]))]
    public partial class AWSAlexa : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public AWSAlexa() {
            this.Url = "http://awis.amazonaws.com/onca/soap?Service=AlexaWebInfoService";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://awis.amazonaws.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CategoryBrowseResponse", Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
        public CategoryBrowseResponse CategoryBrowse([System.Xml.Serialization.XmlElementAttribute("CategoryBrowse", Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")] CategoryBrowse CategoryBrowse1) {
            object[] results = this.Invoke("CategoryBrowse", new object[] {
                        CategoryBrowse1});
            return ((CategoryBrowseResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCategoryBrowse(CategoryBrowse CategoryBrowse1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CategoryBrowse", new object[] {
                        CategoryBrowse1}, callback, asyncState);
        }
        
        /// <remarks/>
        public CategoryBrowseResponse EndCategoryBrowse(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CategoryBrowseResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://awis.amazonaws.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CategoryListingsResponse", Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
        public CategoryListingsResponse CategoryListings([System.Xml.Serialization.XmlElementAttribute("CategoryListings", Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")] CategoryListings CategoryListings1) {
            object[] results = this.Invoke("CategoryListings", new object[] {
                        CategoryListings1});
            return ((CategoryListingsResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCategoryListings(CategoryListings CategoryListings1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CategoryListings", new object[] {
                        CategoryListings1}, callback, asyncState);
        }
        
        /// <remarks/>
        public CategoryListingsResponse EndCategoryListings(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CategoryListingsResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://awis.amazonaws.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CrawlResponse", Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
        public CrawlResponse Crawl([System.Xml.Serialization.XmlElementAttribute("Crawl", Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")] Crawl Crawl1) {
            object[] results = this.Invoke("Crawl", new object[] {
                        Crawl1});
            return ((CrawlResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCrawl(Crawl Crawl1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Crawl", new object[] {
                        Crawl1}, callback, asyncState);
        }
        
        /// <remarks/>
        public CrawlResponse EndCrawl(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CrawlResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://awis.amazonaws.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("WebSearchResponse", Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
        public WebSearchResponse WebSearch([System.Xml.Serialization.XmlElementAttribute("WebSearch", Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")] WebSearch WebSearch1) {
            object[] results = this.Invoke("WebSearch", new object[] {
                        WebSearch1});
            return ((WebSearchResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginWebSearch(WebSearch WebSearch1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("WebSearch", new object[] {
                        WebSearch1}, callback, asyncState);
        }
        
        /// <remarks/>
        public WebSearchResponse EndWebSearch(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WebSearchResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://awis.amazonaws.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("UrlInfoResponse", Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
        public UrlInfoResponse UrlInfo([System.Xml.Serialization.XmlElementAttribute("UrlInfo", Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")] UrlInfo UrlInfo1) {
            object[] results = this.Invoke("UrlInfo", new object[] {
                        UrlInfo1});
            return ((UrlInfoResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUrlInfo(UrlInfo UrlInfo1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UrlInfo", new object[] {
                        UrlInfo1}, callback, asyncState);
        }
        
        /// <remarks/>
        public UrlInfoResponse EndUrlInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UrlInfoResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://awis.amazonaws.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("WebMapResponse", Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
        public WebMapResponse WebMap([System.Xml.Serialization.XmlElementAttribute("WebMap", Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")] WebMap WebMap1) {
            object[] results = this.Invoke("WebMap", new object[] {
                        WebMap1});
            return ((WebMapResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginWebMap(WebMap WebMap1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("WebMap", new object[] {
                        WebMap1}, callback, asyncState);
        }
        
        /// <remarks/>
        public WebMapResponse EndWebMap(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WebMapResponse)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class CategoryBrowse {
        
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
        public CategoryBrowseRequest Shared;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Request")]
        public CategoryBrowseRequest[] Request;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class CategoryBrowseRequest {
        
        /// <remarks/>
        public string ResponseGroup;
        
        /// <remarks/>
        public string Path;
        
        /// <remarks/>
        public string Version;
        
        /// <remarks/>
        public string Descriptions;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class WebMapResult {
        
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class Request {
        
        /// <remarks/>
        public string IsValid;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Argument", IsNullable=false)]
        public ArgumentsArgument[] Arguments;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Error", IsNullable=false)]
        public ErrorsError[] Errors;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class ArgumentsArgument {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class ErrorsError {
        
        /// <remarks/>
        public string Code;
        
        /// <remarks/>
        public string Message;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class Alexa {
        
        /// <remarks/>
        public RequestType Request;
        
        /// <remarks/>
        public CategoryBrowseType CategoryBrowse;
        
        /// <remarks/>
        public CategoryListingsType CategoryListings;
        
        /// <remarks/>
        public ContactInfoType ContactInfo;
        
        /// <remarks/>
        public ContentDataType ContentData;
        
        /// <remarks/>
        public CrawlType CrawlData;
        
        /// <remarks/>
        public RelatedType Related;
        
        /// <remarks/>
        public TrafficDataType TrafficData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string UniqueId;
        
        /// <remarks/>
        public AlexaWebMapData WebMapData;
        
        /// <remarks/>
        public WebSearchType WebSearch;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class RequestType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Argument", IsNullable=false)]
        public RequestTypeArgument[] Arguments;
        
        /// <remarks/>
        public System.DateTime DateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ResponseTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Error", IsNullable=false)]
        public ErrorType[] Errors;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class RequestTypeArgument {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class ErrorType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ErrorCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ErrorMessage;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Service;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class CategoryBrowseType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Category", IsNullable=false)]
        public CategoryType[] Categories;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Category", IsNullable=false)]
        public CategoryType[] LanguageCategories;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Category", IsNullable=false)]
        public CategoryType[] RelatedCategories;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("LetterBar", DataType="token", IsNullable=false)]
        public string[] LetterBars;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RelatedTypeCategoryData))]
    public partial class CategoryType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Path;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Title;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SubCategoryCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TotalListingCount;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class RelatedTypeCategoryData : CategoryType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AbsolutePath;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class CategoryListingsType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RecursiveCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Count;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Listing", IsNullable=false)]
        public ListingType[] Listings;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Listing", IsNullable=false)]
        public ListingType[] ReviewersRaveListings;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class ListingType {
        
        /// <remarks/>
        public DataUrlType DataUrl;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Title;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string PopularityRank;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AverageReview;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSAlexa/2005-07-11")]
    public partial class DataUrlType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
        public string Value;
    }
}
