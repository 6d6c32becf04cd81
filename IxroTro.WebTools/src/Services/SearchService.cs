/*
 * Client proxy and data classes for a SOAP search web service. MSNSearchService sends a
 * SearchRequest through SoapHttpClientProtocol and unwraps the single SearchResponse, either in
 * one blocking call or as a BeginSearch and EndSearch pair. The request holds the query and one
 * SourceRequest per source, and the response holds one SourceResponse per source with its Result
 * list. XmlSerializer maps all the classes to XML in one fixed namespace.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace IxroTro.WebTools.Services
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MSNSearchPortBinding", Namespace="http://schemas.microsoft.com/MSNSearch/2005/09/fex")]
    public class MSNSearchService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        
        /// <summary>
        /// Sets the fixed service endpoint; Url can be changed afterwards.
        /// </summary>
        public MSNSearchService()
        {
            this.Url = "http://soap.search.msn.com:80/webservices.asmx";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/MSNSearch/2005/09/fex/Search", RequestNamespace="http://schemas.microsoft.com/MSNSearch/2005/09/fex", ResponseNamespace="http://schemas.microsoft.com/MSNSearch/2005/09/fex", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Response")]
        public SearchResponse Search(SearchRequest Request)
        {
            // Invoke returns the call's return value and any out values as an array, with the
            // return value first.
            object[] results = this.Invoke("Search", new object[] {
                    Request});
            return ((SearchResponse)(results[0]));
        }
        
        /// <summary>
        /// EndSearch must be called with the IAsyncResult returned here to get the response.
        /// </summary>
        public System.IAsyncResult BeginSearch(SearchRequest Request, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("Search", new object[] {
                        Request}, callback, asyncState);
        }

        public SearchResponse EndSearch(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((SearchResponse)(results[0]));
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/MSNSearch/2005/09/fex")]
    public class SearchRequest
    {
        public string AppID;

        public string Query;

        public string CultureInfo;

        /// <summary>
        /// XmlSerializer leaves a member out of the XML when it equals its DefaultValue, so
        /// Moderate is never sent explicitly.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(SafeSearchOptions.Moderate)]
        public SafeSearchOptions SafeSearch;

        public Location Location;

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public SourceRequest[] Requests;

        /// <summary>
        /// Starts at None, which equals its DefaultValue, so it is only sent once set.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(SearchFlags.None)]
        public SearchFlags Flags = SearchFlags.None;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/MSNSearch/2005/09/fex")]
    public class Location
    {
        public double Latitude;

        public double Longitude;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/MSNSearch/2005/09/fex")]
    public class Result
    {
        public string Title;

        public string Description;

        public string Url;

        public string DisplayUrl;

        public string CacheUrl;

        public string SearchTags;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/MSNSearch/2005/09/fex")]
    public class SourceResponse
    {
        public SourceType Source;

        public int Offset;

        public int Total;

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Result[] Results;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/MSNSearch/2005/09/fex")]
    public class SearchResponse
    {
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public SourceResponse[] Responses;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/MSNSearch/2005/09/fex")]
    public class SourceRequest
    {

        [System.ComponentModel.DefaultValueAttribute(SourceType.Web)]
        public SourceType Source;

        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Offset;

        /// <summary>
        /// Starts at 10, which equals its DefaultValue, so it is only sent when changed.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(10)]
        public int Count = 10;

        /// <summary>
        /// Title, Description and Url are requested unless ResultFields is changed; because it is a
        /// flags value, further fields are added with |.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(ResultFieldMask.Title | 
                ResultFieldMask.Description | 
                ResultFieldMask.Url)]
        public ResultFieldMask ResultFields = ResultFieldMask.Title | 
                ResultFieldMask.Description | 
                ResultFieldMask.Url;
    }
}
