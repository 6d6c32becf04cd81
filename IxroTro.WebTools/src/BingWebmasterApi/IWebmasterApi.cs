namespace IxroTro.WebTools.BingWebmasterApi {
    
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api", ConfigurationName="BingWebmasterApi.IWebmasterApi")]
    public interface IWebmasterApi {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "AddBlockedUrl", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/AddBlockedUrlResponse" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "AddBlockedUrlApiFaultFault", Name="ApiFault")]
        void AddBlockedUrl(string siteUrl, BlockedUrl blockedUrl);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "AddBlockedUrl", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/AddBlockedUrlResponse" +
            "")]
        System.IAsyncResult BeginAddBlockedUrl(string siteUrl, BlockedUrl blockedUrl, System.AsyncCallback callback, object asyncState);
        
        void EndAddBlockedUrl(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "AddCountryRegionSettings", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/AddCountryRegi" +
            "onSettingsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "AddCountryRegionSettingsApiFaultFault", Name="ApiFault")]
        void AddCountryRegionSettings(string siteUrl, CountryRegionSettings settings);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "AddCountryRegionSettings", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/AddCountryRegi" +
            "onSettingsResponse")]
        System.IAsyncResult BeginAddCountryRegionSettings(string siteUrl, CountryRegionSettings settings, System.AsyncCallback callback, object asyncState);
        
        void EndAddCountryRegionSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "AddDisavowedLink", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/AddDisavowedLinkRe" +
            "sponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "AddDisavowedLinkApiFaultFault", Name="ApiFault")]
        void AddDisavowedLink(string siteUrl, string disavowUrl, int entityType);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "AddDisavowedLink", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/AddDisavowedLinkRe" +
            "sponse")]
        System.IAsyncResult BeginAddDisavowedLink(string siteUrl, string disavowUrl, int entityType, System.AsyncCallback callback, object asyncState);
        
        void EndAddDisavowedLink(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "AddQueryParameter", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/AddQueryParameterR" +
            "esponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "AddQueryParameterApiFaultFault", Name="ApiFault")]
        void AddQueryParameter(string siteUrl, string queryParameter);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "AddQueryParameter", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/AddQueryParameterR" +
            "esponse")]
        System.IAsyncResult BeginAddQueryParameter(string siteUrl, string queryParameter, System.AsyncCallback callback, object asyncState);
        
        void EndAddQueryParameter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "AddSite", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/AddSiteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "AddSiteApiFaultFault", Name="ApiFault")]
        void AddSite(string siteUrl);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "AddSite", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/AddSiteResponse")]
        System.IAsyncResult BeginAddSite(string siteUrl, System.AsyncCallback callback, object asyncState);
        
        void EndAddSite(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "AddSiteRoles", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/AddSiteRolesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "AddSiteRolesApiFaultFault", Name="ApiFault")]
        void AddSiteRoles(string siteUrl, string delegatedUrl, string userEmail, string authenticationCode, bool isAdministrator, bool isReadOnly);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "AddSiteRoles", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/AddSiteRolesResponse")]
        System.IAsyncResult BeginAddSiteRoles(string siteUrl, string delegatedUrl, string userEmail, string authenticationCode, bool isAdministrator, bool isReadOnly, System.AsyncCallback callback, object asyncState);
        
        void EndAddSiteRoles(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "EnableDisableQueryParameter", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/EnableDis" +
            "ableQueryParameterResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "EnableDisableQueryParameterApiFaultFault", Name="ApiFault")]
        void EnableDisableQueryParameter(string siteUrl, string queryParameter, bool isEnabled);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "EnableDisableQueryParameter", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/EnableDis" +
            "ableQueryParameterResponse")]
        System.IAsyncResult BeginEnableDisableQueryParameter(string siteUrl, string queryParameter, bool isEnabled, System.AsyncCallback callback, object asyncState);
        
        void EndEnableDisableQueryParameter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "FetchUrl", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/FetchUrlResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "FetchUrlApiFaultFault", Name="ApiFault")]
        void FetchUrl(string siteUrl, string url);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "FetchUrl", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/FetchUrlResponse")]
        System.IAsyncResult BeginFetchUrl(string siteUrl, string url, System.AsyncCallback callback, object asyncState);
        
        void EndFetchUrl(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetBlockedUrls", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetBlockedUrlsRespon" +
            "se")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetBlockedUrlsApiFaultFault", Name="ApiFault")]
        BlockedUrl[] GetBlockedUrls(string siteUrl);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetBlockedUrls", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetBlockedUrlsRespon" +
            "se")]
        System.IAsyncResult BeginGetBlockedUrls(string siteUrl, System.AsyncCallback callback, object asyncState);
        
        BlockedUrl[] EndGetBlockedUrls(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetChildrenUrlInfo", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetChildrenUrlInf" +
            "oResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetChildrenUrlInfoApiFaultFault", Name="ApiFault")]
        UrlInfo[] GetChildrenUrlInfo(string siteUrl, string url, ushort page, FilterProperties filterProperties);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetChildrenUrlInfo", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetChildrenUrlInf" +
            "oResponse")]
        System.IAsyncResult BeginGetChildrenUrlInfo(string siteUrl, string url, ushort page, FilterProperties filterProperties, System.AsyncCallback callback, object asyncState);
        
        UrlInfo[] EndGetChildrenUrlInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetChildrenUrlTrafficInfo", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetChildren" +
            "UrlTrafficInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetChildrenUrlTrafficInfoApiFaultFault", Name="ApiFault")]
        UrlTrafficInfo[] GetChildrenUrlTrafficInfo(string siteUrl, string url, ushort page);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetChildrenUrlTrafficInfo", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetChildren" +
            "UrlTrafficInfoResponse")]
        System.IAsyncResult BeginGetChildrenUrlTrafficInfo(string siteUrl, string url, ushort page, System.AsyncCallback callback, object asyncState);
        
        UrlTrafficInfo[] EndGetChildrenUrlTrafficInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetCountryRegionSettings", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetCountryRe" +
            "gionSettingsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetCountryRegionSettingsApiFaultFault", Name="ApiFault")]
        CountryRegionSettings[] GetCountryRegionSettings(string siteUrl);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetCountryRegionSettings", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetCountryRe" +
            "gionSettingsResponse")]
        System.IAsyncResult BeginGetCountryRegionSettings(string siteUrl, System.AsyncCallback callback, object asyncState);
        
        CountryRegionSettings[] EndGetCountryRegionSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetCrawlIssues", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetCrawlIssuesRespo" +
            "nse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetCrawlIssuesApiFaultFault", Name="ApiFault")]
        UrlWithCrawlIssues[] GetCrawlIssues(string siteUrl);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetCrawlIssues", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetCrawlIssuesRespo" +
            "nse")]
        System.IAsyncResult BeginGetCrawlIssues(string siteUrl, System.AsyncCallback callback, object asyncState);
        
        UrlWithCrawlIssues[] EndGetCrawlIssues(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetCrawlSettings", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetCrawlSettingsR" +
            "esponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetCrawlSettingsApiFaultFault", Name="ApiFault")]
        CrawlSettings GetCrawlSettings(string siteUrl);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetCrawlSettings", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetCrawlSettingsR" +
            "esponse")]
        System.IAsyncResult BeginGetCrawlSettings(string siteUrl, System.AsyncCallback callback, object asyncState);
        
        CrawlSettings EndGetCrawlSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetCrawlStats", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetCrawlStatsRespon" +
            "se")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetCrawlStatsApiFaultFault", Name="ApiFault")]
        CrawlStats[] GetCrawlStats(string siteUrl);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetCrawlStats", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetCrawlStatsRespon" +
            "se")]
        System.IAsyncResult BeginGetCrawlStats(string siteUrl, System.AsyncCallback callback, object asyncState);
        
        CrawlStats[] EndGetCrawlStats(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetDeepLink", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetDeepLinkResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetDeepLinkApiFaultFault", Name="ApiFault")]
        DeepLink[] GetDeepLink(string siteUrl, string url);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetDeepLink", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetDeepLinkResponse")]
        System.IAsyncResult BeginGetDeepLink(string siteUrl, string url, System.AsyncCallback callback, object asyncState);
        
        DeepLink[] EndGetDeepLink(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetDeepLinkAlgoUrls", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetDeepLinkAlgoU" +
            "rlsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetDeepLinkAlgoUrlsApiFaultFault", Name="ApiFault")]
        DeepLinkAlgoUrl[] GetDeepLinkAlgoUrls(string siteUrl);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetDeepLinkAlgoUrls", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetDeepLinkAlgoU" +
            "rlsResponse")]
        System.IAsyncResult BeginGetDeepLinkAlgoUrls(string siteUrl, System.AsyncCallback callback, object asyncState);
        
        DeepLinkAlgoUrl[] EndGetDeepLinkAlgoUrls(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetDisavowedLinks", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetDisavowedLinks" +
            "Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetDisavowedLinksApiFaultFault", Name="ApiFault")]
        DisavowedLink[] GetDisavowedLinks(string siteUrl);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetDisavowedLinks", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetDisavowedLinks" +
            "Response")]
        System.IAsyncResult BeginGetDisavowedLinks(string siteUrl, System.AsyncCallback callback, object asyncState);
        
        DisavowedLink[] EndGetDisavowedLinks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetFeedDetails", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetFeedDetailsRespon" +
            "se")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetFeedDetailsApiFaultFault", Name="ApiFault")]
        Feed[] GetFeedDetails(string siteUrl, string feedUrl);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetFeedDetails", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetFeedDetailsRespon" +
            "se")]
        System.IAsyncResult BeginGetFeedDetails(string siteUrl, string feedUrl, System.AsyncCallback callback, object asyncState);
        
        Feed[] EndGetFeedDetails(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetFeeds", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetFeedsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetFeedsApiFaultFault", Name="ApiFault")]
        Feed[] GetFeeds(string siteUrl);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetFeeds", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetFeedsResponse")]
        System.IAsyncResult BeginGetFeeds(string siteUrl, System.AsyncCallback callback, object asyncState);
        
        Feed[] EndGetFeeds(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetFetchedUrlDetails", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetFetchedUrlD" +
            "etailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetFetchedUrlDetailsApiFaultFault", Name="ApiFault")]
        FetchedUrlDetails GetFetchedUrlDetails(string siteUrl, string url);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetFetchedUrlDetails", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetFetchedUrlD" +
            "etailsResponse")]
        System.IAsyncResult BeginGetFetchedUrlDetails(string siteUrl, string url, System.AsyncCallback callback, object asyncState);
        
        FetchedUrlDetails EndGetFetchedUrlDetails(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetFetchedUrls", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetFetchedUrlsResp" +
            "onse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetFetchedUrlsApiFaultFault", Name="ApiFault")]
        FetchedUrl[] GetFetchedUrls(string siteUrl);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetFetchedUrls", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetFetchedUrlsResp" +
            "onse")]
        System.IAsyncResult BeginGetFetchedUrls(string siteUrl, System.AsyncCallback callback, object asyncState);
        
        FetchedUrl[] EndGetFetchedUrls(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetKeyword", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetKeywordResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetKeywordApiFaultFault", Name="ApiFault")]
        Keyword GetKeyword(string q, string country, string language, System.DateTime startDate, System.DateTime endDate);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetKeyword", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetKeywordResponse")]
        System.IAsyncResult BeginGetKeyword(string q, string country, string language, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState);
        
        Keyword EndGetKeyword(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetKeywordStats", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetKeywordStatsRes" +
            "ponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetKeywordStatsApiFaultFault", Name="ApiFault")]
        KeywordStats[] GetKeywordStats(string q, string country, string language);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetKeywordStats", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetKeywordStatsRes" +
            "ponse")]
        System.IAsyncResult BeginGetKeywordStats(string q, string country, string language, System.AsyncCallback callback, object asyncState);
        
        KeywordStats[] EndGetKeywordStats(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetLinkCounts", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetLinkCountsRespons" +
            "e")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetLinkCountsApiFaultFault", Name="ApiFault")]
        LinkCounts GetLinkCounts(string siteUrl, short page);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetLinkCounts", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetLinkCountsRespons" +
            "e")]
        System.IAsyncResult BeginGetLinkCounts(string siteUrl, short page, System.AsyncCallback callback, object asyncState);
        
        LinkCounts EndGetLinkCounts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetPageQueryStats", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetPageQueryStats" +
            "Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetPageQueryStatsApiFaultFault", Name="ApiFault")]
        QueryStats[] GetPageQueryStats(string siteUrl, string page);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetPageQueryStats", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetPageQueryStats" +
            "Response")]
        System.IAsyncResult BeginGetPageQueryStats(string siteUrl, string page, System.AsyncCallback callback, object asyncState);
        
        QueryStats[] EndGetPageQueryStats(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetPageStats", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetPageStatsResponse" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetPageStatsApiFaultFault", Name="ApiFault")]
        QueryStats[] GetPageStats(string siteUrl);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetPageStats", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetPageStatsResponse" +
            "")]
        System.IAsyncResult BeginGetPageStats(string siteUrl, System.AsyncCallback callback, object asyncState);
        
        QueryStats[] EndGetPageStats(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetQueryPageDetailStats", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetQueryPag" +
            "eDetailStatsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetQueryPageDetailStatsApiFaultFault", Name="ApiFault")]
        DetailedQueryStats[] GetQueryPageDetailStats(string siteUrl, string query, string page);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetQueryPageDetailStats", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetQueryPag" +
            "eDetailStatsResponse")]
        System.IAsyncResult BeginGetQueryPageDetailStats(string siteUrl, string query, string page, System.AsyncCallback callback, object asyncState);
        
        DetailedQueryStats[] EndGetQueryPageDetailStats(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetQueryPageStats", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetQueryPageStats" +
            "Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetQueryPageStatsApiFaultFault", Name="ApiFault")]
        QueryStats[] GetQueryPageStats(string siteUrl, string query);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetQueryPageStats", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetQueryPageStats" +
            "Response")]
        System.IAsyncResult BeginGetQueryPageStats(string siteUrl, string query, System.AsyncCallback callback, object asyncState);
        
        QueryStats[] EndGetQueryPageStats(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetQueryParameters", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetQueryParamet" +
            "ersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetQueryParametersApiFaultFault", Name="ApiFault")]
        QueryParameter[] GetQueryParameters(string siteUrl);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetQueryParameters", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetQueryParamet" +
            "ersResponse")]
        System.IAsyncResult BeginGetQueryParameters(string siteUrl, System.AsyncCallback callback, object asyncState);
        
        QueryParameter[] EndGetQueryParameters(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetQueryStats", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetQueryStatsRespon" +
            "se")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetQueryStatsApiFaultFault", Name="ApiFault")]
        QueryStats[] GetQueryStats(string siteUrl);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetQueryStats", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetQueryStatsRespon" +
            "se")]
        System.IAsyncResult BeginGetQueryStats(string siteUrl, System.AsyncCallback callback, object asyncState);
        
        QueryStats[] EndGetQueryStats(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetQueryTrafficStats", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetQueryTraffi" +
            "cStatsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetQueryTrafficStatsApiFaultFault", Name="ApiFault")]
        RankAndTrafficStats[] GetQueryTrafficStats(string siteUrl, string query);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetQueryTrafficStats", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetQueryTraffi" +
            "cStatsResponse")]
        System.IAsyncResult BeginGetQueryTrafficStats(string siteUrl, string query, System.AsyncCallback callback, object asyncState);
        
        RankAndTrafficStats[] EndGetQueryTrafficStats(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetRankAndTrafficStats", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetRankAndTr" +
            "afficStatsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetRankAndTrafficStatsApiFaultFault", Name="ApiFault")]
        RankAndTrafficStats[] GetRankAndTrafficStats(string siteUrl);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetRankAndTrafficStats", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetRankAndTr" +
            "afficStatsResponse")]
        System.IAsyncResult BeginGetRankAndTrafficStats(string siteUrl, System.AsyncCallback callback, object asyncState);
        
        RankAndTrafficStats[] EndGetRankAndTrafficStats(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetRelatedKeywords", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetRelatedKeywor" +
            "dsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetRelatedKeywordsApiFaultFault", Name="ApiFault")]
        Keyword[] GetRelatedKeywords(string q, string country, string language, System.DateTime startDate, System.DateTime endDate);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetRelatedKeywords", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetRelatedKeywor" +
            "dsResponse")]
        System.IAsyncResult BeginGetRelatedKeywords(string q, string country, string language, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState);
        
        Keyword[] EndGetRelatedKeywords(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetSiteMoves", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetSiteMovesResponse" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetSiteMovesApiFaultFault", Name="ApiFault")]
        SiteMoveSettings[] GetSiteMoves(string siteUrl);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetSiteMoves", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetSiteMovesResponse" +
            "")]
        System.IAsyncResult BeginGetSiteMoves(string siteUrl, System.AsyncCallback callback, object asyncState);
        
        SiteMoveSettings[] EndGetSiteMoves(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetSiteRoles", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetSiteRolesResponse" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetSiteRolesApiFaultFault", Name="ApiFault")]
        SiteRoles[] GetSiteRoles(string siteUrl, bool includeAllSubdomains);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetSiteRoles", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetSiteRolesResponse" +
            "")]
        System.IAsyncResult BeginGetSiteRoles(string siteUrl, bool includeAllSubdomains, System.AsyncCallback callback, object asyncState);
        
        SiteRoles[] EndGetSiteRoles(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetUrlInfo", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetUrlInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetUrlInfoApiFaultFault", Name="ApiFault")]
        UrlInfo GetUrlInfo(string siteUrl, string url);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetUrlInfo", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetUrlInfoResponse")]
        System.IAsyncResult BeginGetUrlInfo(string siteUrl, string url, System.AsyncCallback callback, object asyncState);
        
        UrlInfo EndGetUrlInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetUrlLinks", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetUrlLinksResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetUrlLinksApiFaultFault", Name="ApiFault")]
        LinkDetails GetUrlLinks(string siteUrl, string link, short page);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetUrlLinks", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetUrlLinksResponse")]
        System.IAsyncResult BeginGetUrlLinks(string siteUrl, string link, short page, System.AsyncCallback callback, object asyncState);
        
        LinkDetails EndGetUrlLinks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetUrlSubmissionQuota", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetUrlSubmiss" +
            "ionQuotaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetUrlSubmissionQuotaApiFaultFault", Name="ApiFault")]
        UrlSubmissionQuota GetUrlSubmissionQuota(string siteUrl);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetUrlSubmissionQuota", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetUrlSubmiss" +
            "ionQuotaResponse")]
        System.IAsyncResult BeginGetUrlSubmissionQuota(string siteUrl, System.AsyncCallback callback, object asyncState);
        
        UrlSubmissionQuota EndGetUrlSubmissionQuota(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetUrlTrafficInfo", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetUrlTrafficInfo" +
            "Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetUrlTrafficInfoApiFaultFault", Name="ApiFault")]
        UrlTrafficInfo GetUrlTrafficInfo(string siteUrl, string url);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetUrlTrafficInfo", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetUrlTrafficInfo" +
            "Response")]
        System.IAsyncResult BeginGetUrlTrafficInfo(string siteUrl, string url, System.AsyncCallback callback, object asyncState);
        
        UrlTrafficInfo EndGetUrlTrafficInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetUserSites", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetUserSitesResponse" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetUserSitesApiFaultFault", Name="ApiFault")]
        Site[] GetUserSites();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "GetUserSites", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/GetUserSitesResponse" +
            "")]
        System.IAsyncResult BeginGetUserSites(System.AsyncCallback callback, object asyncState);
        
        Site[] EndGetUserSites(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "RemoveBlockedUrl", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/RemoveBlockedUrlRe" +
            "sponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "RemoveBlockedUrlApiFaultFault", Name="ApiFault")]
        void RemoveBlockedUrl(string siteUrl, BlockedUrl blockedUrl);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "RemoveBlockedUrl", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/RemoveBlockedUrlRe" +
            "sponse")]
        System.IAsyncResult BeginRemoveBlockedUrl(string siteUrl, BlockedUrl blockedUrl, System.AsyncCallback callback, object asyncState);
        
        void EndRemoveBlockedUrl(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "RemoveCountryRegionSettings", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/RemoveCo" +
            "untryRegionSettingsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "RemoveCountryRegionSettingsApiFaultFault", Name="ApiFault")]
        void RemoveCountryRegionSettings(string siteUrl, CountryRegionSettings settings);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "RemoveCountryRegionSettings", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/RemoveCo" +
            "untryRegionSettingsResponse")]
        System.IAsyncResult BeginRemoveCountryRegionSettings(string siteUrl, CountryRegionSettings settings, System.AsyncCallback callback, object asyncState);
        
        void EndRemoveCountryRegionSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "RemoveDisavowLink", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/RemoveDisavowLink" +
            "Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "RemoveDisavowLinkApiFaultFault", Name="ApiFault")]
        void RemoveDisavowLink(string siteUrl, string urlsToProcess, int entitiesToProcess);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "RemoveDisavowLink", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/RemoveDisavowLink" +
            "Response")]
        System.IAsyncResult BeginRemoveDisavowLink(string siteUrl, string urlsToProcess, int entitiesToProcess, System.AsyncCallback callback, object asyncState);
        
        void EndRemoveDisavowLink(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "RemoveFeed", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/RemoveFeedResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "RemoveFeedApiFaultFault", Name="ApiFault")]
        void RemoveFeed(string siteUrl, string feedUrl);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "RemoveFeed", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/RemoveFeedResponse")]
        System.IAsyncResult BeginRemoveFeed(string siteUrl, string feedUrl, System.AsyncCallback callback, object asyncState);
        
        void EndRemoveFeed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "RemoveQueryParameter", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/RemoveQueryPar" +
            "ameterResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "RemoveQueryParameterApiFaultFault", Name="ApiFault")]
        void RemoveQueryParameter(string siteUrl, string queryParameter);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "RemoveQueryParameter", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/RemoveQueryPar" +
            "ameterResponse")]
        System.IAsyncResult BeginRemoveQueryParameter(string siteUrl, string queryParameter, System.AsyncCallback callback, object asyncState);
        
        void EndRemoveQueryParameter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "RemoveSite", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/RemoveSiteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "RemoveSiteApiFaultFault", Name="ApiFault")]
        void RemoveSite(string siteUrl);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "RemoveSite", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/RemoveSiteResponse")]
        System.IAsyncResult BeginRemoveSite(string siteUrl, System.AsyncCallback callback, object asyncState);
        
        void EndRemoveSite(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "RemoveSiteRole", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/RemoveSiteRoleRespo" +
            "nse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "RemoveSiteRoleApiFaultFault", Name="ApiFault")]
        void RemoveSiteRole(string siteUrl, SiteRoles siteRole);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "RemoveSiteRole", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/RemoveSiteRoleRespo" +
            "nse")]
        System.IAsyncResult BeginRemoveSiteRole(string siteUrl, SiteRoles siteRole, System.AsyncCallback callback, object asyncState);
        
        void EndRemoveSiteRole(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "SaveCrawlSettings", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/SaveCrawlSetting" +
            "sResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "SaveCrawlSettingsApiFaultFault", Name="ApiFault")]
        void SaveCrawlSettings(string siteUrl, CrawlSettings crawlSettings);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "SaveCrawlSettings", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/SaveCrawlSetting" +
            "sResponse")]
        System.IAsyncResult BeginSaveCrawlSettings(string siteUrl, CrawlSettings crawlSettings, System.AsyncCallback callback, object asyncState);
        
        void EndSaveCrawlSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "SubmitFeed", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/SubmitFeedResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "SubmitFeedApiFaultFault", Name="ApiFault")]
        void SubmitFeed(string siteUrl, string feedUrl);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "SubmitFeed", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/SubmitFeedResponse")]
        System.IAsyncResult BeginSubmitFeed(string siteUrl, string feedUrl, System.AsyncCallback callback, object asyncState);
        
        void EndSubmitFeed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "SubmitSiteMove", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/SubmitSiteMoveRes" +
            "ponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "SubmitSiteMoveApiFaultFault", Name="ApiFault")]
        void SubmitSiteMove(string siteUrl, SiteMoveSettings settings);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "SubmitSiteMove", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/SubmitSiteMoveRes" +
            "ponse")]
        System.IAsyncResult BeginSubmitSiteMove(string siteUrl, SiteMoveSettings settings, System.AsyncCallback callback, object asyncState);
        
        void EndSubmitSiteMove(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "SubmitUrl", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/SubmitUrlResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "SubmitUrlApiFaultFault", Name="ApiFault")]
        void SubmitUrl(string siteUrl, string url);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "SubmitUrl", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/SubmitUrlResponse")]
        System.IAsyncResult BeginSubmitUrl(string siteUrl, string url, System.AsyncCallback callback, object asyncState);
        
        void EndSubmitUrl(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "UpdateDeepLink", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/UpdateDeepLinkResp" +
            "onse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "UpdateDeepLinkApiFaultFault", Name="ApiFault")]
        void UpdateDeepLink(string siteUrl, string algoUrl, string deepLink, DeepLink.DeepLinkWeight weight);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "UpdateDeepLink", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/UpdateDeepLinkResp" +
            "onse")]
        System.IAsyncResult BeginUpdateDeepLink(string siteUrl, string algoUrl, string deepLink, DeepLink.DeepLinkWeight weight, System.AsyncCallback callback, object asyncState);
        
        void EndUpdateDeepLink(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "VerifySite", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/VerifySiteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApiFault), Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "VerifySiteApiFaultFault", Name="ApiFault")]
        bool VerifySite(string siteUrl);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/" +
            "VerifySite", ReplyAction="http://schemas.datacontract.org/2004/07/Microsoft.Bing.Webmaster.Api/IWebmasterApi/VerifySiteResponse")]
        System.IAsyncResult BeginVerifySite(string siteUrl, System.AsyncCallback callback, object asyncState);
        
        bool EndVerifySite(System.IAsyncResult result);
    }
}
