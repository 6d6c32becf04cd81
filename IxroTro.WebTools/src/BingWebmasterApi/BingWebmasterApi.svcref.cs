#pragma warning disable 1591

namespace IxroTro.WebTools.BingWebmasterApi {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class WebmasterApiClient : System.ServiceModel.ClientBase<IWebmasterApi>, IWebmasterApi {
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginAddBlockedUrlDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndAddBlockedUrlDelegate;
        
        private System.Threading.SendOrPostCallback onAddBlockedUrlCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginAddCountryRegionSettingsDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndAddCountryRegionSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onAddCountryRegionSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginAddDisavowedLinkDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndAddDisavowedLinkDelegate;
        
        private System.Threading.SendOrPostCallback onAddDisavowedLinkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginAddQueryParameterDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndAddQueryParameterDelegate;
        
        private System.Threading.SendOrPostCallback onAddQueryParameterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginAddSiteDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndAddSiteDelegate;
        
        private System.Threading.SendOrPostCallback onAddSiteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginAddSiteRolesDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndAddSiteRolesDelegate;
        
        private System.Threading.SendOrPostCallback onAddSiteRolesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginEnableDisableQueryParameterDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndEnableDisableQueryParameterDelegate;
        
        private System.Threading.SendOrPostCallback onEnableDisableQueryParameterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginFetchUrlDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndFetchUrlDelegate;
        
        private System.Threading.SendOrPostCallback onFetchUrlCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetBlockedUrlsDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetBlockedUrlsDelegate;
        
        private System.Threading.SendOrPostCallback onGetBlockedUrlsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetChildrenUrlInfoDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetChildrenUrlInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetChildrenUrlInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetChildrenUrlTrafficInfoDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetChildrenUrlTrafficInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetChildrenUrlTrafficInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetCountryRegionSettingsDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetCountryRegionSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onGetCountryRegionSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetCrawlIssuesDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetCrawlIssuesDelegate;
        
        private System.Threading.SendOrPostCallback onGetCrawlIssuesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetCrawlSettingsDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetCrawlSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onGetCrawlSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetCrawlStatsDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetCrawlStatsDelegate;
        
        private System.Threading.SendOrPostCallback onGetCrawlStatsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetDeepLinkDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetDeepLinkDelegate;
        
        private System.Threading.SendOrPostCallback onGetDeepLinkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetDeepLinkAlgoUrlsDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetDeepLinkAlgoUrlsDelegate;
        
        private System.Threading.SendOrPostCallback onGetDeepLinkAlgoUrlsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetDisavowedLinksDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetDisavowedLinksDelegate;
        
        private System.Threading.SendOrPostCallback onGetDisavowedLinksCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetFeedDetailsDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetFeedDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onGetFeedDetailsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetFeedsDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetFeedsDelegate;
        
        private System.Threading.SendOrPostCallback onGetFeedsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetFetchedUrlDetailsDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetFetchedUrlDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onGetFetchedUrlDetailsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetFetchedUrlsDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetFetchedUrlsDelegate;
        
        private System.Threading.SendOrPostCallback onGetFetchedUrlsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetKeywordDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetKeywordDelegate;
        
        private System.Threading.SendOrPostCallback onGetKeywordCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetKeywordStatsDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetKeywordStatsDelegate;
        
        private System.Threading.SendOrPostCallback onGetKeywordStatsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetLinkCountsDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetLinkCountsDelegate;
        
        private System.Threading.SendOrPostCallback onGetLinkCountsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetPageQueryStatsDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetPageQueryStatsDelegate;
        
        private System.Threading.SendOrPostCallback onGetPageQueryStatsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetPageStatsDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetPageStatsDelegate;
        
        private System.Threading.SendOrPostCallback onGetPageStatsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetQueryPageDetailStatsDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetQueryPageDetailStatsDelegate;
        
        private System.Threading.SendOrPostCallback onGetQueryPageDetailStatsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetQueryPageStatsDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetQueryPageStatsDelegate;
        
        private System.Threading.SendOrPostCallback onGetQueryPageStatsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetQueryParametersDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetQueryParametersDelegate;
        
        private System.Threading.SendOrPostCallback onGetQueryParametersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetQueryStatsDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetQueryStatsDelegate;
        
        private System.Threading.SendOrPostCallback onGetQueryStatsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetQueryTrafficStatsDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetQueryTrafficStatsDelegate;
        
        private System.Threading.SendOrPostCallback onGetQueryTrafficStatsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetRankAndTrafficStatsDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetRankAndTrafficStatsDelegate;
        
        private System.Threading.SendOrPostCallback onGetRankAndTrafficStatsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetRelatedKeywordsDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetRelatedKeywordsDelegate;
        
        private System.Threading.SendOrPostCallback onGetRelatedKeywordsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetSiteMovesDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetSiteMovesDelegate;
        
        private System.Threading.SendOrPostCallback onGetSiteMovesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetSiteRolesDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetSiteRolesDelegate;
        
        private System.Threading.SendOrPostCallback onGetSiteRolesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetUrlInfoDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetUrlInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetUrlInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetUrlLinksDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetUrlLinksDelegate;
        
        private System.Threading.SendOrPostCallback onGetUrlLinksCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetUrlSubmissionQuotaDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetUrlSubmissionQuotaDelegate;
        
        private System.Threading.SendOrPostCallback onGetUrlSubmissionQuotaCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetUrlTrafficInfoDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetUrlTrafficInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetUrlTrafficInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginGetUserSitesDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndGetUserSitesDelegate;
        
        private System.Threading.SendOrPostCallback onGetUserSitesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginRemoveBlockedUrlDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndRemoveBlockedUrlDelegate;
        
        private System.Threading.SendOrPostCallback onRemoveBlockedUrlCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginRemoveCountryRegionSettingsDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndRemoveCountryRegionSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onRemoveCountryRegionSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginRemoveDisavowLinkDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndRemoveDisavowLinkDelegate;
        
        private System.Threading.SendOrPostCallback onRemoveDisavowLinkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginRemoveFeedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndRemoveFeedDelegate;
        
        private System.Threading.SendOrPostCallback onRemoveFeedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginRemoveQueryParameterDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndRemoveQueryParameterDelegate;
        
        private System.Threading.SendOrPostCallback onRemoveQueryParameterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginRemoveSiteDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndRemoveSiteDelegate;
        
        private System.Threading.SendOrPostCallback onRemoveSiteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginRemoveSiteRoleDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndRemoveSiteRoleDelegate;
        
        private System.Threading.SendOrPostCallback onRemoveSiteRoleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginSaveCrawlSettingsDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndSaveCrawlSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCrawlSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginSubmitFeedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndSubmitFeedDelegate;
        
        private System.Threading.SendOrPostCallback onSubmitFeedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginSubmitSiteMoveDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndSubmitSiteMoveDelegate;
        
        private System.Threading.SendOrPostCallback onSubmitSiteMoveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginSubmitUrlDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndSubmitUrlDelegate;
        
        private System.Threading.SendOrPostCallback onSubmitUrlCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginUpdateDeepLinkDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndUpdateDeepLinkDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateDeepLinkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate onBeginVerifySiteDelegate;
        
        private System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate onEndVerifySiteDelegate;
        
        private System.Threading.SendOrPostCallback onVerifySiteCompletedDelegate;
        
        public WebmasterApiClient() {
        }
        
        public WebmasterApiClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WebmasterApiClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WebmasterApiClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WebmasterApiClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddBlockedUrlCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddCountryRegionSettingsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddDisavowedLinkCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddQueryParameterCompleted;
    }
}
