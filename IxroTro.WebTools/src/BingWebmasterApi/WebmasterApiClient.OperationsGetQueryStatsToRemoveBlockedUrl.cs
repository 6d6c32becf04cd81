namespace IxroTro.WebTools.BingWebmasterApi {

    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    public partial class WebmasterApiClient : System.ServiceModel.ClientBase<IWebmasterApi>, IWebmasterApi {
        /// <summary>
        /// Event-based call: it returns at once. The result or failure arrives later through the
        /// completed handler, not as a return value or exception.
        /// </summary>
        public void GetQueryStatsAsync(string siteUrl, object userState) {
            // The Begin, End and completion delegates are each created once per client and cached
            // in fields, so later calls reuse them. All three must be set before InvokeAsync runs.
            if ((this.onBeginGetQueryStatsDelegate == null)) {
                this.onBeginGetQueryStatsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetQueryStats);
            }
            if ((this.onEndGetQueryStatsDelegate == null)) {
                this.onEndGetQueryStatsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetQueryStats);
            }
            if ((this.onGetQueryStatsCompletedDelegate == null)) {
                this.onGetQueryStatsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetQueryStatsCompleted);
            }
            // Only siteUrl is packed; the Begin callback reads it back from slot 0.
            this.InvokeAsync(this.onBeginGetQueryStatsDelegate, new object[] {
                        siteUrl}, this.onEndGetQueryStatsDelegate, this.onGetQueryStatsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous: blocks the calling thread until the reply arrives, and faults from the
        /// channel propagate as exceptions from here.
        /// </summary>
        public RankAndTrafficStats[] GetQueryTrafficStats(string siteUrl, string query) {
            return base.Channel.GetQueryTrafficStats(siteUrl, query);
        }
        
        /// <summary>
        /// Marked Advanced so editors that honour the setting can hide it from completion lists;
        /// callers may still use it directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetQueryTrafficStats(string siteUrl, string query, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetQueryTrafficStats(siteUrl, query, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public RankAndTrafficStats[] EndGetQueryTrafficStats(System.IAsyncResult result) {
            return base.Channel.EndGetQueryTrafficStats(result);
        }
        
        /// <summary>
        /// Unpacks the array built in GetQueryTrafficStatsAsync: slot 0 is siteUrl and slot 1 is
        /// query. A null string passes the cast and reaches the channel unchecked.
        /// </summary>
        private System.IAsyncResult OnBeginGetQueryTrafficStats(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string siteUrl = ((string)(inValues[0]));
            string query = ((string)(inValues[1]));
            return this.BeginGetQueryTrafficStats(siteUrl, query, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single return value in a one-element array, the shape InvokeAsync passes on as
        /// Results.
        /// </summary>
        private object[] OnEndGetQueryTrafficStats(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.RankAndTrafficStats[] retVal = this.EndGetQueryTrafficStats(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetQueryTrafficStatsCompleted(object state) {
            // With no subscriber the outcome is dropped, and that includes any error captured from
            // the End call; nothing is thrown to the caller.
            if ((this._GetQueryTrafficStatsCompleted != null)) {
                // state is the completion object that InvokeAsync posts back through the
                // SendOrPostCallback. Its Results is the array from OnEndGetQueryTrafficStats, and
                // its Error holds any exception thrown by EndGetQueryTrafficStats.
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._GetQueryTrafficStatsCompleted(this, new GetQueryTrafficStatsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState, so the completion args report UserState as null.
        /// </summary>
        public void GetQueryTrafficStatsAsync(string siteUrl, string query) {
            this.GetQueryTrafficStatsAsync(siteUrl, query, null);
        }
        
        public void GetQueryTrafficStatsAsync(string siteUrl, string query, object userState) {
            // Each delegate is created once per client, then cached and reused.
            if ((this.onBeginGetQueryTrafficStatsDelegate == null)) {
                this.onBeginGetQueryTrafficStatsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetQueryTrafficStats);
            }
            if ((this.onEndGetQueryTrafficStatsDelegate == null)) {
                this.onEndGetQueryTrafficStatsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetQueryTrafficStats);
            }
            if ((this.onGetQueryTrafficStatsCompletedDelegate == null)) {
                this.onGetQueryTrafficStatsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetQueryTrafficStatsCompleted);
            }
            // siteUrl first, query second, matching the slot indices in
            // OnBeginGetQueryTrafficStats.
            this.InvokeAsync(this.onBeginGetQueryTrafficStatsDelegate, new object[] {
                        siteUrl,
                        query}, this.onEndGetQueryTrafficStatsDelegate, this.onGetQueryTrafficStatsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous: blocks until the service replies; faults are thrown from here.
        /// </summary>
        public RankAndTrafficStats[] GetRankAndTrafficStats(string siteUrl) {
            return base.Channel.GetRankAndTrafficStats(siteUrl);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetRankAndTrafficStats(string siteUrl, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRankAndTrafficStats(siteUrl, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public RankAndTrafficStats[] EndGetRankAndTrafficStats(System.IAsyncResult result) {
            return base.Channel.EndGetRankAndTrafficStats(result);
        }
        
        /// <summary>
        /// Reads siteUrl from slot 0 of the array built in GetRankAndTrafficStatsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetRankAndTrafficStats(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string siteUrl = ((string)(inValues[0]));
            return this.BeginGetRankAndTrafficStats(siteUrl, callback, asyncState);
        }
        
        private object[] OnEndGetRankAndTrafficStats(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.RankAndTrafficStats[] retVal = this.EndGetRankAndTrafficStats(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscriber the results and any error are discarded.
        /// </summary>
        private void OnGetRankAndTrafficStatsCompleted(object state) {
            if ((this._GetRankAndTrafficStatsCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._GetRankAndTrafficStatsCompleted(this, new GetRankAndTrafficStatsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetRankAndTrafficStatsAsync(string siteUrl) {
            this.GetRankAndTrafficStatsAsync(siteUrl, null);
        }
        
        public void GetRankAndTrafficStatsAsync(string siteUrl, object userState) {
            if ((this.onBeginGetRankAndTrafficStatsDelegate == null)) {
                this.onBeginGetRankAndTrafficStatsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetRankAndTrafficStats);
            }
            if ((this.onEndGetRankAndTrafficStatsDelegate == null)) {
                this.onEndGetRankAndTrafficStatsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetRankAndTrafficStats);
            }
            if ((this.onGetRankAndTrafficStatsCompletedDelegate == null)) {
                this.onGetRankAndTrafficStatsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRankAndTrafficStatsCompleted);
            }
            this.InvokeAsync(this.onBeginGetRankAndTrafficStatsDelegate, new object[] {
                        siteUrl}, this.onEndGetRankAndTrafficStatsDelegate, this.onGetRankAndTrafficStatsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// startDate and endDate are passed through exactly as given; nothing here checks their
        /// range or that startDate comes before endDate.
        /// </summary>
        public Keyword[] GetRelatedKeywords(string q, string country, string language, System.DateTime startDate, System.DateTime endDate) {
            return base.Channel.GetRelatedKeywords(q, country, language, startDate, endDate);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetRelatedKeywords(string q, string country, string language, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRelatedKeywords(q, country, language, startDate, endDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public Keyword[] EndGetRelatedKeywords(System.IAsyncResult result) {
            return base.Channel.EndGetRelatedKeywords(result);
        }
        
        /// <summary>
        /// Reads the five arguments by position; the order must match GetRelatedKeywordsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetRelatedKeywords(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string q = ((string)(inValues[0]));
            string country = ((string)(inValues[1]));
            string language = ((string)(inValues[2]));
            // This unboxes a DateTime boxed by GetRelatedKeywordsAsync. Unboxing needs the exact
            // type, so any other type in this slot throws InvalidCastException.
            System.DateTime startDate = ((System.DateTime)(inValues[3]));
            System.DateTime endDate = ((System.DateTime)(inValues[4]));
            return this.BeginGetRelatedKeywords(q, country, language, startDate, endDate, callback, asyncState);
        }
        
        /// <summary>
        /// A one-element array carrying the Keyword array; it becomes Results in the completion
        /// state.
        /// </summary>
        private object[] OnEndGetRelatedKeywords(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.Keyword[] retVal = this.EndGetRelatedKeywords(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRelatedKeywordsCompleted(object state) {
            if ((this._GetRelatedKeywordsCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._GetRelatedKeywordsCompleted(this, new GetRelatedKeywordsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState, so UserState is null in the completion args.
        /// </summary>
        public void GetRelatedKeywordsAsync(string q, string country, string language, System.DateTime startDate, System.DateTime endDate) {
            this.GetRelatedKeywordsAsync(q, country, language, startDate, endDate, null);
        }
        
        public void GetRelatedKeywordsAsync(string q, string country, string language, System.DateTime startDate, System.DateTime endDate, object userState) {
            if ((this.onBeginGetRelatedKeywordsDelegate == null)) {
                this.onBeginGetRelatedKeywordsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetRelatedKeywords);
            }
            if ((this.onEndGetRelatedKeywordsDelegate == null)) {
                this.onEndGetRelatedKeywordsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetRelatedKeywords);
            }
            if ((this.onGetRelatedKeywordsCompletedDelegate == null)) {
                this.onGetRelatedKeywordsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRelatedKeywordsCompleted);
            }
            // The element order is the contract with OnBeginGetRelatedKeywords, which reads q,
            // country and language from slots 0 to 2 and the two dates from 3 and 4. Swapping two
            // strings goes through silently with the wrong values. Moving a string into a date
            // slot throws InvalidCastException.
            this.InvokeAsync(this.onBeginGetRelatedKeywordsDelegate, new object[] {
                        q,
                        country,
                        language,
                        startDate,
                        endDate}, this.onEndGetRelatedKeywordsDelegate, this.onGetRelatedKeywordsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous: blocks until the reply arrives, and faults surface as exceptions.
        /// </summary>
        public SiteMoveSettings[] GetSiteMoves(string siteUrl) {
            return base.Channel.GetSiteMoves(siteUrl);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSiteMoves(string siteUrl, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSiteMoves(siteUrl, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public SiteMoveSettings[] EndGetSiteMoves(System.IAsyncResult result) {
            return base.Channel.EndGetSiteMoves(result);
        }
        
        /// <summary>
        /// Reads siteUrl from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetSiteMoves(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string siteUrl = ((string)(inValues[0]));
            return this.BeginGetSiteMoves(siteUrl, callback, asyncState);
        }
        
        private object[] OnEndGetSiteMoves(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.SiteMoveSettings[] retVal = this.EndGetSiteMoves(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If nobody has subscribed, the results and any error are dropped.
        /// </summary>
        private void OnGetSiteMovesCompleted(object state) {
            if ((this._GetSiteMovesCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._GetSiteMovesCompleted(this, new GetSiteMovesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSiteMovesAsync(string siteUrl) {
            this.GetSiteMovesAsync(siteUrl, null);
        }
        
        public void GetSiteMovesAsync(string siteUrl, object userState) {
            if ((this.onBeginGetSiteMovesDelegate == null)) {
                this.onBeginGetSiteMovesDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetSiteMoves);
            }
            if ((this.onEndGetSiteMovesDelegate == null)) {
                this.onEndGetSiteMovesDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetSiteMoves);
            }
            if ((this.onGetSiteMovesCompletedDelegate == null)) {
                this.onGetSiteMovesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSiteMovesCompleted);
            }
            this.InvokeAsync(this.onBeginGetSiteMovesDelegate, new object[] {
                        siteUrl}, this.onEndGetSiteMovesDelegate, this.onGetSiteMovesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous; includeAllSubdomains is sent exactly as given.
        /// </summary>
        public SiteRoles[] GetSiteRoles(string siteUrl, bool includeAllSubdomains) {
            return base.Channel.GetSiteRoles(siteUrl, includeAllSubdomains);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSiteRoles(string siteUrl, bool includeAllSubdomains, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSiteRoles(siteUrl, includeAllSubdomains, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public SiteRoles[] EndGetSiteRoles(System.IAsyncResult result) {
            return base.Channel.EndGetSiteRoles(result);
        }
        
        /// <summary>
        /// siteUrl comes from slot 0 and includeAllSubdomains from slot 1, the order
        /// GetSiteRolesAsync packs them in.
        /// </summary>
        private System.IAsyncResult OnBeginGetSiteRoles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string siteUrl = ((string)(inValues[0]));
            // This unboxes the bool placed in slot 1 by GetSiteRolesAsync; any other boxed type in
            // that slot throws.
            bool includeAllSubdomains = ((bool)(inValues[1]));
            return this.BeginGetSiteRoles(siteUrl, includeAllSubdomains, callback, asyncState);
        }
        
        private object[] OnEndGetSiteRoles(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.SiteRoles[] retVal = this.EndGetSiteRoles(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSiteRolesCompleted(object state) {
            if ((this._GetSiteRolesCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._GetSiteRolesCompleted(this, new GetSiteRolesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSiteRolesAsync(string siteUrl, bool includeAllSubdomains) {
            this.GetSiteRolesAsync(siteUrl, includeAllSubdomains, null);
        }
        
        public void GetSiteRolesAsync(string siteUrl, bool includeAllSubdomains, object userState) {
            if ((this.onBeginGetSiteRolesDelegate == null)) {
                this.onBeginGetSiteRolesDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetSiteRoles);
            }
            if ((this.onEndGetSiteRolesDelegate == null)) {
                this.onEndGetSiteRolesDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetSiteRoles);
            }
            if ((this.onGetSiteRolesCompletedDelegate == null)) {
                this.onGetSiteRolesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSiteRolesCompleted);
            }
            // siteUrl must stay first and includeAllSubdomains second to match the reads in
            // OnBeginGetSiteRoles.
            this.InvokeAsync(this.onBeginGetSiteRolesDelegate, new object[] {
                        siteUrl,
                        includeAllSubdomains}, this.onEndGetSiteRolesDelegate, this.onGetSiteRolesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous: blocks until the reply arrives; faults are thrown from here.
        /// </summary>
        public UrlInfo GetUrlInfo(string siteUrl, string url) {
            return base.Channel.GetUrlInfo(siteUrl, url);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUrlInfo(string siteUrl, string url, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUrlInfo(siteUrl, url, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public UrlInfo EndGetUrlInfo(System.IAsyncResult result) {
            return base.Channel.EndGetUrlInfo(result);
        }
        
        /// <summary>
        /// Slot 0 is siteUrl and slot 1 is url, as packed by GetUrlInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetUrlInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string siteUrl = ((string)(inValues[0]));
            string url = ((string)(inValues[1]));
            return this.BeginGetUrlInfo(siteUrl, url, callback, asyncState);
        }
        
        private object[] OnEndGetUrlInfo(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.UrlInfo retVal = this.EndGetUrlInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUrlInfoCompleted(object state) {
            if ((this._GetUrlInfoCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._GetUrlInfoCompleted(this, new GetUrlInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUrlInfoAsync(string siteUrl, string url) {
            this.GetUrlInfoAsync(siteUrl, url, null);
        }
        
        public void GetUrlInfoAsync(string siteUrl, string url, object userState) {
            if ((this.onBeginGetUrlInfoDelegate == null)) {
                this.onBeginGetUrlInfoDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetUrlInfo);
            }
            if ((this.onEndGetUrlInfoDelegate == null)) {
                this.onEndGetUrlInfoDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetUrlInfo);
            }
            if ((this.onGetUrlInfoCompletedDelegate == null)) {
                this.onGetUrlInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUrlInfoCompleted);
            }
            // The order must match the reads in OnBeginGetUrlInfo.
            this.InvokeAsync(this.onBeginGetUrlInfoDelegate, new object[] {
                        siteUrl,
                        url}, this.onEndGetUrlInfoDelegate, this.onGetUrlInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous; page is a short, so callers are limited to -32768..32767.
        /// </summary>
        public LinkDetails GetUrlLinks(string siteUrl, string link, short page) {
            return base.Channel.GetUrlLinks(siteUrl, link, page);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUrlLinks(string siteUrl, string link, short page, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUrlLinks(siteUrl, link, page, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public LinkDetails EndGetUrlLinks(System.IAsyncResult result) {
            return base.Channel.EndGetUrlLinks(result);
        }
        
        /// <summary>
        /// Slots 0, 1 and 2 hold siteUrl, link and page, in the order GetUrlLinksAsync packs them.
        /// </summary>
        private System.IAsyncResult OnBeginGetUrlLinks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string siteUrl = ((string)(inValues[0]));
            string link = ((string)(inValues[1]));
            // The slot must hold a boxed short, because unboxing to short fails on a boxed int
            // even when the value fits. The short parameter of GetUrlLinksAsync ensures this, and
            // it also limits page to -32768..32767.
            short page = ((short)(inValues[2]));
            return this.BeginGetUrlLinks(siteUrl, link, page, callback, asyncState);
        }
        
        private object[] OnEndGetUrlLinks(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.LinkDetails retVal = this.EndGetUrlLinks(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUrlLinksCompleted(object state) {
            if ((this._GetUrlLinksCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._GetUrlLinksCompleted(this, new GetUrlLinksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUrlLinksAsync(string siteUrl, string link, short page) {
            this.GetUrlLinksAsync(siteUrl, link, page, null);
        }
        
        public void GetUrlLinksAsync(string siteUrl, string link, short page, object userState) {
            if ((this.onBeginGetUrlLinksDelegate == null)) {
                this.onBeginGetUrlLinksDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetUrlLinks);
            }
            if ((this.onEndGetUrlLinksDelegate == null)) {
                this.onEndGetUrlLinksDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetUrlLinks);
            }
            if ((this.onGetUrlLinksCompletedDelegate == null)) {
                this.onGetUrlLinksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUrlLinksCompleted);
            }
            // siteUrl, link and page go into slots 0, 1 and 2, the same order OnBeginGetUrlLinks
            // reads them in; page is boxed as a short here.
            this.InvokeAsync(this.onBeginGetUrlLinksDelegate, new object[] {
                        siteUrl,
                        link,
                        page}, this.onEndGetUrlLinksDelegate, this.onGetUrlLinksCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous: blocks until the service replies.
        /// </summary>
        public UrlSubmissionQuota GetUrlSubmissionQuota(string siteUrl) {
            return base.Channel.GetUrlSubmissionQuota(siteUrl);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUrlSubmissionQuota(string siteUrl, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUrlSubmissionQuota(siteUrl, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public UrlSubmissionQuota EndGetUrlSubmissionQuota(System.IAsyncResult result) {
            return base.Channel.EndGetUrlSubmissionQuota(result);
        }
        
        /// <summary>
        /// Reads siteUrl from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetUrlSubmissionQuota(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string siteUrl = ((string)(inValues[0]));
            return this.BeginGetUrlSubmissionQuota(siteUrl, callback, asyncState);
        }
        
        private object[] OnEndGetUrlSubmissionQuota(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.UrlSubmissionQuota retVal = this.EndGetUrlSubmissionQuota(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUrlSubmissionQuotaCompleted(object state) {
            if ((this._GetUrlSubmissionQuotaCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._GetUrlSubmissionQuotaCompleted(this, new GetUrlSubmissionQuotaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUrlSubmissionQuotaAsync(string siteUrl) {
            this.GetUrlSubmissionQuotaAsync(siteUrl, null);
        }
        
        public void GetUrlSubmissionQuotaAsync(string siteUrl, object userState) {
            if ((this.onBeginGetUrlSubmissionQuotaDelegate == null)) {
                this.onBeginGetUrlSubmissionQuotaDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetUrlSubmissionQuota);
            }
            if ((this.onEndGetUrlSubmissionQuotaDelegate == null)) {
                this.onEndGetUrlSubmissionQuotaDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetUrlSubmissionQuota);
            }
            if ((this.onGetUrlSubmissionQuotaCompletedDelegate == null)) {
                this.onGetUrlSubmissionQuotaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUrlSubmissionQuotaCompleted);
            }
            this.InvokeAsync(this.onBeginGetUrlSubmissionQuotaDelegate, new object[] {
                        siteUrl}, this.onEndGetUrlSubmissionQuotaDelegate, this.onGetUrlSubmissionQuotaCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous: blocks until the reply arrives; faults are thrown from here.
        /// </summary>
        public UrlTrafficInfo GetUrlTrafficInfo(string siteUrl, string url) {
            return base.Channel.GetUrlTrafficInfo(siteUrl, url);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUrlTrafficInfo(string siteUrl, string url, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUrlTrafficInfo(siteUrl, url, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public UrlTrafficInfo EndGetUrlTrafficInfo(System.IAsyncResult result) {
            return base.Channel.EndGetUrlTrafficInfo(result);
        }
        
        /// <summary>
        /// Slot 0 is siteUrl and slot 1 is url, matching GetUrlTrafficInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetUrlTrafficInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string siteUrl = ((string)(inValues[0]));
            string url = ((string)(inValues[1]));
            return this.BeginGetUrlTrafficInfo(siteUrl, url, callback, asyncState);
        }
        
        private object[] OnEndGetUrlTrafficInfo(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.UrlTrafficInfo retVal = this.EndGetUrlTrafficInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUrlTrafficInfoCompleted(object state) {
            if ((this._GetUrlTrafficInfoCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._GetUrlTrafficInfoCompleted(this, new GetUrlTrafficInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUrlTrafficInfoAsync(string siteUrl, string url) {
            this.GetUrlTrafficInfoAsync(siteUrl, url, null);
        }
        
        public void GetUrlTrafficInfoAsync(string siteUrl, string url, object userState) {
            if ((this.onBeginGetUrlTrafficInfoDelegate == null)) {
                this.onBeginGetUrlTrafficInfoDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetUrlTrafficInfo);
            }
            if ((this.onEndGetUrlTrafficInfoDelegate == null)) {
                this.onEndGetUrlTrafficInfoDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetUrlTrafficInfo);
            }
            if ((this.onGetUrlTrafficInfoCompletedDelegate == null)) {
                this.onGetUrlTrafficInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUrlTrafficInfoCompleted);
            }
            // The order must match the reads in OnBeginGetUrlTrafficInfo.
            this.InvokeAsync(this.onBeginGetUrlTrafficInfoDelegate, new object[] {
                        siteUrl,
                        url}, this.onEndGetUrlTrafficInfoDelegate, this.onGetUrlTrafficInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous and parameterless; blocks until the reply arrives.
        /// </summary>
        public Site[] GetUserSites() {
            return base.Channel.GetUserSites();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUserSites(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserSites(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public Site[] EndGetUserSites(System.IAsyncResult result) {
            return base.Channel.EndGetUserSites(result);
        }
        
        /// <summary>
        /// inValues is null when this is reached from GetUserSitesAsync, so it must not be indexed.
        /// </summary>
        private System.IAsyncResult OnBeginGetUserSites(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetUserSites(callback, asyncState);
        }
        
        private object[] OnEndGetUserSites(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.Site[] retVal = this.EndGetUserSites(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscriber the results and any error are discarded.
        /// </summary>
        private void OnGetUserSitesCompleted(object state) {
            if ((this._GetUserSitesCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._GetUserSitesCompleted(this, new GetUserSitesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetUserSitesAsync() {
            this.GetUserSitesAsync(null);
        }
        
        public void GetUserSitesAsync(object userState) {
            if ((this.onBeginGetUserSitesDelegate == null)) {
                this.onBeginGetUserSitesDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetUserSites);
            }
            if ((this.onEndGetUserSitesDelegate == null)) {
                this.onEndGetUserSitesDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetUserSites);
            }
            if ((this.onGetUserSitesCompletedDelegate == null)) {
                this.onGetUserSitesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserSitesCompleted);
            }
            // InvokeAsync receives null instead of an argument array because this operation takes
            // no parameters. OnBeginGetUserSites never reads inValues, so that is enough; if a
            // parameter is ever added, an array must be built here as well, or the index read in
            // the Begin callback throws NullReferenceException.
            this.InvokeAsync(this.onBeginGetUserSitesDelegate, null, this.onEndGetUserSitesDelegate, this.onGetUserSitesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous with no return value: it returns once the reply arrives, and faults are
        /// thrown from here.
        /// </summary>
        public void RemoveBlockedUrl(string siteUrl, BlockedUrl blockedUrl) {
            base.Channel.RemoveBlockedUrl(siteUrl, blockedUrl);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemoveBlockedUrl(string siteUrl, BlockedUrl blockedUrl, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveBlockedUrl(siteUrl, blockedUrl, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void EndRemoveBlockedUrl(System.IAsyncResult result) {
            base.Channel.EndRemoveBlockedUrl(result);
        }
        
        /// <summary>
        /// siteUrl comes from slot 0 and blockedUrl from slot 1. A null blockedUrl passes the cast
        /// and goes to the channel as is.
        /// </summary>
        private System.IAsyncResult OnBeginRemoveBlockedUrl(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string siteUrl = ((string)(inValues[0]));
            IxroTro.WebTools.BingWebmasterApi.BlockedUrl blockedUrl = ((IxroTro.WebTools.BingWebmasterApi.BlockedUrl)(inValues[1]));
            return this.BeginRemoveBlockedUrl(siteUrl, blockedUrl, callback, asyncState);
        }
        
        /// <summary>
        /// The operation returns nothing, so null goes back to InvokeAsync and the completion state
        /// has no Results. OnRemoveBlockedUrlCompleted relies on that and never reads Results.
        /// </summary>
        private object[] OnEndRemoveBlockedUrl(System.IAsyncResult result) {
            // The End call is still needed: it finishes the call and rethrows any fault from the
            // service or transport, which then reaches the completion event as Error.
            this.EndRemoveBlockedUrl(result);
            return null;
        }
        
        /// <summary>
        /// If nobody has subscribed, the completion, including any error, is dropped.
        /// </summary>
        private void OnRemoveBlockedUrlCompleted(object state) {
            if ((this._RemoveBlockedUrlCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                // A plain AsyncCompletedEventArgs is used because there is no result to carry;
                // subscribers get only Error, Cancelled and UserState.
                this._RemoveBlockedUrlCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState, so the completion args report UserState as null.
        /// </summary>
        public void RemoveBlockedUrlAsync(string siteUrl, BlockedUrl blockedUrl) {
            this.RemoveBlockedUrlAsync(siteUrl, blockedUrl, null);
        }
    }
}
