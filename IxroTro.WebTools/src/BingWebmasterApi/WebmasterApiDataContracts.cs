namespace IxroTro.WebTools.BingWebmasterApi {
    using System.Runtime.Serialization;
    
    // The data contracts that IWebmasterApi sends and receives, in the contract namespace of the
    // enums in BingWebMasterApi.cs (SiteMoveSettings.Scope, SiteRoles.UserRole and
    // UrlWithCrawlIssues.CrawlIssues are nested in three of these). Members are those the program
    // reads; the DataContractSerializer skips any other element a reply carries.
    
    /// <summary>Detail of a SOAP fault that the service returns (FaultException&lt;ApiFault&gt;).</summary>
    [DataContract(Namespace=Contract.Namespace)]
    public class ApiFault {
    }
    
    /// <summary>Clicks and impressions of one day, for a site or for one query.</summary>
    [DataContract(Namespace=Contract.Namespace)]
    public class RankAndTrafficStats {
        
        [DataMember]
        public long Clicks { get; set; }
        
        [DataMember]
        public System.DateTime Date { get; set; }
        
        [DataMember]
        public long Impressions { get; set; }
    }
    
    /// <summary>One page of a site's linked pages, with the number of inbound links of each.</summary>
    [DataContract(Namespace=Contract.Namespace)]
    public class LinkCounts {
        
        [DataMember]
        public LinkCount[] Links { get; set; }
        
        [DataMember]
        public int TotalPages { get; set; }
    }
    
    [DataContract(Namespace=Contract.Namespace)]
    public class LinkCount {
        
        [DataMember]
        public int Count { get; set; }
        
        [DataMember]
        public string Url { get; set; }
    }
    
    /// <summary>One page of the inbound links of a URL.</summary>
    [DataContract(Namespace=Contract.Namespace)]
    public class LinkDetails {
        
        [DataMember]
        public LinkDetail[] Details { get; set; }
        
        [DataMember]
        public int TotalPages { get; set; }
    }
    
    [DataContract(Namespace=Contract.Namespace)]
    public class LinkDetail {
        
        [DataMember]
        public string AnchorText { get; set; }
        
        [DataMember]
        public string Url { get; set; }
    }
    
    [DataContract(Namespace=Contract.Namespace)]
    public class DeepLink {
        
        /// <summary>Weight given to a deep link (UpdateDeepLink).</summary>
        [DataContract(Name="DeepLink.DeepLinkWeight", Namespace=Contract.Namespace)]
        public enum DeepLinkWeight {
        }
    }
    
    [DataContract(Namespace=Contract.Namespace)]
    public class BlockedUrl {
    }
    
    [DataContract(Namespace=Contract.Namespace)]
    public class CountryRegionSettings {
    }
    
    [DataContract(Namespace=Contract.Namespace)]
    public class CrawlSettings {
    }
    
    [DataContract(Namespace=Contract.Namespace)]
    public class CrawlStats {
    }
    
    [DataContract(Namespace=Contract.Namespace)]
    public class DeepLinkAlgoUrl {
    }
    
    [DataContract(Namespace=Contract.Namespace)]
    public class DetailedQueryStats {
    }
    
    [DataContract(Namespace=Contract.Namespace)]
    public class DisavowedLink {
    }
    
    [DataContract(Namespace=Contract.Namespace)]
    public class Feed {
    }
    
    [DataContract(Namespace=Contract.Namespace)]
    public class FetchedUrl {
    }
    
    [DataContract(Namespace=Contract.Namespace)]
    public class FetchedUrlDetails {
    }
    
    [DataContract(Namespace=Contract.Namespace)]
    public class FilterProperties {
    }
    
    [DataContract(Namespace=Contract.Namespace)]
    public class Keyword {
    }
    
    [DataContract(Namespace=Contract.Namespace)]
    public class KeywordStats {
    }
    
    [DataContract(Namespace=Contract.Namespace)]
    public class QueryParameter {
    }
    
    [DataContract(Namespace=Contract.Namespace)]
    public class QueryStats {
    }
    
    [DataContract(Namespace=Contract.Namespace)]
    public class Site {
    }
    
    [DataContract(Namespace=Contract.Namespace)]
    public class SiteMoveSettings {
    }
    
    [DataContract(Namespace=Contract.Namespace)]
    public class SiteRoles {
    }
    
    [DataContract(Namespace=Contract.Namespace)]
    public class UrlInfo {
    }
    
    [DataContract(Namespace=Contract.Namespace)]
    public class UrlSubmissionQuota {
    }
    
    [DataContract(Namespace=Contract.Namespace)]
    public class UrlTrafficInfo {
    }
    
    [DataContract(Namespace=Contract.Namespace)]
    public class UrlWithCrawlIssues {
    }
    
    internal static class Contract {
        
        internal const string Namespace = "http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api.Interfaces";
    }
}
