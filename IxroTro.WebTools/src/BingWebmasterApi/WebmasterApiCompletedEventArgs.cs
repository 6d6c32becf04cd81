/*
 * Wraps the outcome of asynchronous calls in event-argument classes that all have the same shape.
 * The constructor passes the error, the cancellation flag and the caller's state token to
 * AsyncCompletedEventArgs and keeps the raw object array of results, and a typed Result property
 * later unpacks its first element. The classes differ only in the type Result casts to: an array
 * for list-style calls, a single object for lookups, and bool for the verify call. Nothing is
 * checked when an instance is built; each read of Result first lets the base class throw for a
 * failed or cancelled call and only then casts. A handler should therefore test Error and
 * Cancelled before it reads Result.
 */
namespace IxroTro.WebTools.BingWebmasterApi {
    // Event data of the XCompleted events that WebmasterApiClient raises when an XAsync call of
    // an operation with a result finishes: Result holds the operation's return value.
    
    public class GetBlockedUrlsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Raw return values of the call; only element 0 is ever read, and it may be absent when
        /// the call failed or was cancelled.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Keeps the array by reference without validating it, so a null or empty array is accepted
        /// here and causes trouble only when Result is read on a successful call.
        /// </summary>
        public GetBlockedUrlsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Reading this property on a call that succeeded and returned nothing yields null, because
        /// casting a null element to an array type does not throw.
        /// </summary>
        public BlockedUrl[] Result {
            get {
                // Must stay ahead of the cast: if Error is set it throws a
                // TargetInvocationException with that error as InnerException, and if Cancelled is
                // true it throws InvalidOperationException, so the possibly missing results array
                // is never indexed in those cases.
                base.RaiseExceptionIfNecessary();
                // An element of another runtime type throws InvalidCastException here; a null
                // results array throws NullReferenceException and an empty one
                // IndexOutOfRangeException.
                return ((BlockedUrl[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Carries an array of UrlInfo, unlike GetUrlInfoCompletedEventArgs further down, which carries
    /// one UrlInfo; swapping the two casts would throw InvalidCastException on every successful
    /// read.
    /// </summary>
    public class GetChildrenUrlInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetChildrenUrlInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Same check-then-cast order as every other Result getter here: a failed call throws
        /// before any element is looked at.
        /// </summary>
        public UrlInfo[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((UrlInfo[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Array counterpart of GetUrlTrafficInfoCompletedEventArgs, which casts element 0 to a single
    /// UrlTrafficInfo instead of an array.
    /// </summary>
    public class GetChildrenUrlTrafficInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetChildrenUrlTrafficInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// An empty array and a null element are both passed through unchanged, so callers cannot
        /// tell from Result alone whether the call returned no entries or returned null.
        /// </summary>
        public UrlTrafficInfo[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((UrlTrafficInfo[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// State token and error live in the base class; this class adds only the results array and the
    /// typed getter.
    /// </summary>
    public class GetCountryRegionSettingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetCountryRegionSettingsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public CountryRegionSettings[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((CountryRegionSettings[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Holds an array of UrlWithCrawlIssues; the element type is only enforced when Result is read,
    /// not when the event data is built.
    /// </summary>
    public class GetCrawlIssuesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetCrawlIssuesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UrlWithCrawlIssues[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((UrlWithCrawlIssues[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Result is a single CrawlSettings object rather than an array, so a null result means no
    /// settings object came back.
    /// </summary>
    public class GetCrawlSettingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetCrawlSettingsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Every read of Result repeats the error check and the cast; nothing is cached, so reading
        /// it twice costs two checks and returns the same element.
        /// </summary>
        public CrawlSettings Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((CrawlSettings)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// CrawlStats is returned as an array, unlike the single CrawlSettings of the previous class.
    /// </summary>
    public class GetCrawlStatsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetCrawlStatsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public CrawlStats[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((CrawlStats[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Results are cast to DeepLink[]; the related algorithm-URL call below uses a separate
    /// DeepLinkAlgoUrl[] type, so the two classes cannot be swapped.
    /// </summary>
    public class GetDeepLinkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDeepLinkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DeepLink[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((DeepLink[])(this.results[0]));
            }
        }
    }
    
    public class GetDeepLinkAlgoUrlsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDeepLinkAlgoUrlsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DeepLinkAlgoUrl[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((DeepLinkAlgoUrl[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Wraps a DisavowedLink array; like every class here, the constructor also accepts a non-null
    /// exception with a null results array, which is only safe because Result throws first.
    /// </summary>
    public class GetDisavowedLinksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDisavowedLinksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DisavowedLink[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((DisavowedLink[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Both this class and GetFeedsCompletedEventArgs cast element 0 to Feed[]; only the class
    /// itself tells a handler which of the two calls finished.
    /// </summary>
    public class GetFeedDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetFeedDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Feed[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((Feed[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Same result type as GetFeedDetailsCompletedEventArgs, Feed[].
    /// </summary>
    public class GetFeedsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetFeedsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Feed[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((Feed[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Single FetchedUrlDetails object, while GetFetchedUrlsCompletedEventArgs right after it
    /// returns a FetchedUrl array.
    /// </summary>
    public class GetFetchedUrlDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetFetchedUrlDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public FetchedUrlDetails Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((FetchedUrlDetails)(this.results[0]));
            }
        }
    }
    
    public class GetFetchedUrlsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetFetchedUrlsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public FetchedUrl[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((FetchedUrl[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Holds one Keyword; GetRelatedKeywordsCompletedEventArgs holds a Keyword array, so a handler
    /// for one cannot read the other's Result without an InvalidCastException.
    /// </summary>
    public class GetKeywordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetKeywordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Keyword Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((Keyword)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// KeywordStats come back as an array.
    /// </summary>
    public class GetKeywordStatsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetKeywordStatsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public KeywordStats[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((KeywordStats[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// LinkCounts is one object, not a list; a null element reads back as null.
    /// </summary>
    public class GetLinkCountsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetLinkCountsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LinkCounts Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LinkCounts)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// This class and the page, query-page and query statistics classes below all cast to
    /// QueryStats[], so they share an element type but remain separate event types.
    /// </summary>
    public class GetPageQueryStatsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetPageQueryStatsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public QueryStats[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((QueryStats[])(this.results[0]));
            }
        }
    }
    
    public class GetPageStatsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetPageStatsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public QueryStats[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((QueryStats[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Only this statistics class uses DetailedQueryStats[] instead of QueryStats[].
    /// </summary>
    public class GetQueryPageDetailStatsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetQueryPageDetailStatsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DetailedQueryStats[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((DetailedQueryStats[])(this.results[0]));
            }
        }
    }
    
    public class GetQueryPageStatsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetQueryPageStatsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public QueryStats[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((QueryStats[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Array of QueryParameter; an empty array passes through as an empty Result.
    /// </summary>
    public class GetQueryParametersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetQueryParametersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public QueryParameter[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((QueryParameter[])(this.results[0]));
            }
        }
    }
    
    public class GetQueryStatsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetQueryStatsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public QueryStats[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((QueryStats[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Shares RankAndTrafficStats[] with GetRankAndTrafficStatsCompletedEventArgs just below.
    /// </summary>
    public class GetQueryTrafficStatsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetQueryTrafficStatsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RankAndTrafficStats[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((RankAndTrafficStats[])(this.results[0]));
            }
        }
    }
    
    public class GetRankAndTrafficStatsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetRankAndTrafficStatsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RankAndTrafficStats[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((RankAndTrafficStats[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Keyword array, the list counterpart of the single Keyword in GetKeywordCompletedEventArgs.
    /// </summary>
    public class GetRelatedKeywordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetRelatedKeywordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Keyword[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((Keyword[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Site moves come back as a SiteMoveSettings array.
    /// </summary>
    public class GetSiteMovesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetSiteMovesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SiteMoveSettings[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((SiteMoveSettings[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// SiteRoles array; the same constructor rules apply: the base class keeps the error and state,
    /// this class keeps the raw array.
    /// </summary>
    public class GetSiteRolesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetSiteRolesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SiteRoles[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((SiteRoles[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Single-object form of the UrlInfo result.
    /// </summary>
    public class GetUrlInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetUrlInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UrlInfo Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((UrlInfo)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// LinkDetails is one object, so the getter casts to that type, not to an array.
    /// </summary>
    public class GetUrlLinksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetUrlLinksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LinkDetails Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LinkDetails)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// One UrlSubmissionQuota object per completed call.
    /// </summary>
    public class GetUrlSubmissionQuotaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetUrlSubmissionQuotaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UrlSubmissionQuota Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((UrlSubmissionQuota)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Single UrlTrafficInfo, matching the array form in
    /// GetChildrenUrlTrafficInfoCompletedEventArgs.
    /// </summary>
    public class GetUrlTrafficInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetUrlTrafficInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UrlTrafficInfo Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((UrlTrafficInfo)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Array of Site.
    /// </summary>
    public class GetUserSitesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetUserSitesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Site[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((Site[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Only class here whose Result is a value type, so its read behaves differently on a missing
    /// value.
    /// </summary>
    public class VerifySiteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public VerifySiteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// A successful call with a null element 0 throws NullReferenceException when unboxing to
        /// bool, instead of returning null as the reference-type getters do.
        /// </summary>
        public bool Result {
            get {
                base.RaiseExceptionIfNecessary();
                // Unboxing needs the element to be exactly a boxed bool; any other boxed type
                // throws InvalidCastException.
                return ((bool)(this.results[0]));
            }
        }
    }
}
