namespace IxroTro.WebTools.BingWebmasterApi {
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="SiteMoveSettings.Scope", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api.Interfaces")]
    public enum SiteMoveSettingsScope {
        /// <summary>
        ///Default behavior. Treats &lt;I&gt;WebPages&lt;/I&gt; in all sub domains as part of rehosting
        ///operation.
        ///Rehosting in this form looks for all URL pattern _example.com/*_, such as
        ///_another.example.com/* _ and _foo.example.com/*_.
        ///LIMITATION In this mode VPaths are not allowed.
        /// </summary>
        [EnumMemberAttribute()]
        Domain,
        
        /// <summary>
        ///Treats &lt;I&gt;WebPages&lt;/I&gt; in specified sub domains as part of rehosting operation.
        ///This form is used for host rehosting.
        ///Rehosting in this form looks for URL pattern eg. _foo.example.com/* _.
        ///LIMITATION In this mode VPaths are not allowed.
        /// </summary>
        [EnumMemberAttribute()]
        Host,
        
        /// <summary>
        ///Treats &lt;I&gt;WebPages&lt;/I&gt; in specified sub domains and virtual directories as part
        ///of rehosting operation.
        ///LIMITATION This will keep all existing &lt;I&gt;WebPages&lt;/I&gt; that are not part
        ///of rehosting intact.
        /// </summary>
        [EnumMemberAttribute()]
        Directory,
    }
    
    /// <summary>
    ///Role of a registered user.
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="SiteRoles.UserRole", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api.Interfaces")]
    public enum SiteRolesUserRole {
        /// <summary>
        ///Administrator of the site. Can add/remove users to the site. Can assign role of Administrator to other users. Can remove site from the account.
        /// </summary>
        [EnumMemberAttribute()]
        Administrator,
        
        /// <summary>
        ///A user with read only access to the site.
        /// </summary>
        [EnumMemberAttribute()]
        ReadOnly,
        
        /// <summary>
        ///A user with read-write access to the site.
        /// </summary>
        [EnumMemberAttribute()]
        ReadWrite,
    }
    
    /// <summary>
    ///Represents crawl issues found for a URL.
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.FlagsAttribute()]
    [DataContractAttribute(Name="UrlWithCrawlIssues.CrawlIssues", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api.Inte" +
        "rfaces")]
    public enum UrlWithCrawlIssuesCrawlIssues {
        /// <summary>
        ///URL has no crawl issues.
        /// </summary>
        [EnumMemberAttribute()]
        None = 0,
        
        /// <summary>
        ///URL redirects using 301 Http status code.
        /// </summary>
        [EnumMemberAttribute()]
        Code301 = 1,
        
        /// <summary>
        ///URL redirects using 302 Http status code.
        /// </summary>
        [EnumMemberAttribute()]
        Code302 = 2,
        
        /// <summary>
        ///URL redirects with some 4xx Http status code.
        /// </summary>
        [EnumMemberAttribute()]
        Code4xx = 4,
        
        /// <summary>
        ///URL redirects with some 5xx Http status code.
        /// </summary>
        [EnumMemberAttribute()]
        Code5xx = 8,
        
        /// <summary>
        ///URL is blocked by Robots.txt.
        /// </summary>
        [EnumMemberAttribute()]
        BlockedByRobotsTxt = 16,
        
        /// <summary>
        ///URL contains malware.
        /// </summary>
        [EnumMemberAttribute()]
        ContainsMalware = 32,
        
        /// <summary>
        ///URL blocked by Robots.txt but found in a sitemap.
        /// </summary>
        [EnumMemberAttribute()]
        ImportantUrlBlockedByRobotsTxt = 64,
        
        /// <summary>
        ///URL has DNS errors.
        /// </summary>
        [EnumMemberAttribute()]
        DnsErrors = 128,
        
        /// <summary>
        ///URL crawling timed out.
        /// </summary>
        [EnumMemberAttribute()]
        TimeOutErrors = 256,
    }
}
