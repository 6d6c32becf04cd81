/*
 * Forwards the webmaster API's service operations to the WCF channel that ClientBase provides,
 * offering each as a blocking call, as a Begin/End pair and, where present, as an event-based
 * XAsync method. On the event-based path, XAsync caches three delegates and passes them to
 * ClientBase.InvokeAsync together with an object array of the arguments. InvokeAsync then calls
 * OnBeginX, which unpacks that array by index and calls BeginX. When the channel finishes, OnEndX
 * calls EndX and wraps the result in a one-element array, and OnXCompleted raises the typed
 * completion event if a handler is attached. The array that XAsync builds and the indexes that
 * OnBeginX reads must stay in the same order.
 */
namespace IxroTro.WebTools.BingWebmasterApi {
    using System;
    
    
    public partial class WebmasterApiClient : System.ServiceModel.ClientBase<IxroTro.WebTools.BingWebmasterApi.IWebmasterApi>, IxroTro.WebTools.BingWebmasterApi.IWebmasterApi {
        
        /// <summary>
        /// Completes a blocked-URL request started with the matching Begin call and returns its
        /// BlockedUrl array. The IAsyncResult must be the one that Begin returned on this client's
        /// channel. In the Begin/End pattern, a failure of the remote call is thrown from End
        /// rather than from Begin. EditorBrowsableState.Advanced hides this member from
        /// IntelliSense when advanced members are filtered out, which steers callers toward the
        /// blocking and event-based forms.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IxroTro.WebTools.BingWebmasterApi.BlockedUrl[] EndGetBlockedUrls(System.IAsyncResult result) {
            return base.Channel.EndGetBlockedUrls(result);
        }
        
        /// <summary>
        /// Matches ClientBase's BeginOperationDelegate signature so that InvokeAsync can start the
        /// call without knowing its parameters. inValues is the array built in GetBlockedUrlsAsync.
        /// The callback and asyncState belong to InvokeAsync and must be passed through unchanged,
        /// because InvokeAsync uses them to learn that the call has finished.
        /// </summary>
        private System.IAsyncResult OnBeginGetBlockedUrls(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the site URL. A null element casts to a null string without error,
            // while an element of any other type would throw InvalidCastException here, before any
            // request is sent.
            string siteUrl = ((string)(inValues[0]));
            return this.BeginGetBlockedUrls(siteUrl, callback, asyncState);
        }
        
        /// <summary>
        /// Matches EndOperationDelegate. The typed result is packed into a one-element array, which
        /// InvokeAsync later hands back as the Results of the completion arguments. An exception
        /// from EndGetBlockedUrls is not caught here and propagates to InvokeAsync's completion
        /// handling.
        /// </summary>
        private object[] OnEndGetBlockedUrls(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.BlockedUrl[] retVal = this.EndGetBlockedUrls(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback given to InvokeAsync and receives that call's completion
        /// arguments as state. When no handler is attached to _GetBlockedUrlsCompleted, the result
        /// is dropped without notice.
        /// </summary>
        private void OnGetBlockedUrlsCompleted(object state) {
            if ((this._GetBlockedUrlsCompleted != null)) {
                // The cast depends on InvokeAsync passing InvokeAsyncCompletedEventArgs as the
                // callback state; any other state object would throw InvalidCastException.
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are forwarded unchanged. For a
                // successful call, Results[0] is the BlockedUrl array that OnEndGetBlockedUrls
                // wrapped, so the handler can tell success, failure and cancellation apart.
                this._GetBlockedUrlsCompleted(this, new GetBlockedUrlsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so the completion event cannot tell
        /// this call apart from other calls started the same way.
        /// </summary>
        public void GetBlockedUrlsAsync(string siteUrl) {
            this.GetBlockedUrlsAsync(siteUrl, null);
        }
        
        /// <summary>
        /// Starts the call without blocking and reports the outcome only through
        /// _GetBlockedUrlsCompleted. userState travels through InvokeAsync and returns as UserState
        /// in the event arguments, which lets a caller match each event to its request.
        /// </summary>
        public void GetBlockedUrlsAsync(string siteUrl, object userState) {
            // Each of the three delegates is created on first use and then cached in an instance
            // field, so later calls on the same client reuse the same delegate objects instead of
            // allocating new ones.
            if ((this.onBeginGetBlockedUrlsDelegate == null)) {
                this.onBeginGetBlockedUrlsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetBlockedUrls);
            }
            if ((this.onEndGetBlockedUrlsDelegate == null)) {
                this.onEndGetBlockedUrlsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetBlockedUrls);
            }
            if ((this.onGetBlockedUrlsCompletedDelegate == null)) {
                this.onGetBlockedUrlsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBlockedUrlsCompleted);
            }
            // Argument array with siteUrl at index 0, which is the index OnBeginGetBlockedUrls
            // reads. Adding a parameter requires the same index change in both places.
            base.InvokeAsync(this.onBeginGetBlockedUrlsDelegate, new object[] {
                        siteUrl}, this.onEndGetBlockedUrlsDelegate, this.onGetBlockedUrlsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns only after the service replies or the channel throws. page is
        /// a ushort, so it can only range from 0 to 65535. filterProperties is passed to the
        /// channel as given.
        /// </summary>
        public IxroTro.WebTools.BingWebmasterApi.UrlInfo[] GetChildrenUrlInfo(string siteUrl, string url, ushort page, IxroTro.WebTools.BingWebmasterApi.FilterProperties filterProperties) {
            return base.Channel.GetChildrenUrlInfo(siteUrl, url, page, filterProperties);
        }
        
        /// <summary>
        /// Starts the child-URL query without blocking. The returned IAsyncResult must later be
        /// passed to EndGetChildrenUrlInfo, and callback runs when the channel has a reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetChildrenUrlInfo(string siteUrl, string url, ushort page, IxroTro.WebTools.BingWebmasterApi.FilterProperties filterProperties, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetChildrenUrlInfo(siteUrl, url, page, filterProperties, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the UrlInfo array for the request identified by result. A failure of the remote
        /// call is thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IxroTro.WebTools.BingWebmasterApi.UrlInfo[] EndGetChildrenUrlInfo(System.IAsyncResult result) {
            return base.Channel.EndGetChildrenUrlInfo(result);
        }
        
        /// <summary>
        /// Unpacks the four arguments in the order GetChildrenUrlInfoAsync stored them: site URL,
        /// URL, page, filter. For example, GetChildrenUrlInfoAsync(s, u, 2, f) arrives here as {s,
        /// u, 2, f}, and BeginGetChildrenUrlInfo(s, u, 2, f, …) is called.
        /// </summary>
        private System.IAsyncResult OnBeginGetChildrenUrlInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string siteUrl = ((string)(inValues[0]));
            string url = ((string)(inValues[1]));
            // This unboxing succeeds only if the element is a boxed ushort.
            // GetChildrenUrlInfoAsync boxes its ushort parameter, so that holds on this path. A
            // boxed int, even the value 2, would throw InvalidCastException.
            ushort page = ((ushort)(inValues[2]));
            // A null filter stays null after the cast and reaches the channel as null.
            IxroTro.WebTools.BingWebmasterApi.FilterProperties filterProperties = ((IxroTro.WebTools.BingWebmasterApi.FilterProperties)(inValues[3]));
            return this.BeginGetChildrenUrlInfo(siteUrl, url, page, filterProperties, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the UrlInfo array as the single element of the results array, so a handler finds
        /// it at Results[0].
        /// </summary>
        private object[] OnEndGetChildrenUrlInfo(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.UrlInfo[] retVal = this.EndGetChildrenUrlInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises _GetChildrenUrlInfoCompleted on completion. When no handler is attached, the
        /// result is discarded.
        /// </summary>
        private void OnGetChildrenUrlInfoCompleted(object state) {
            if ((this._GetChildrenUrlInfoCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                // Builds the typed event arguments from the generic InvokeAsync outcome, keeping
                // the error, the cancellation flag and the caller's userState intact.
                this._GetChildrenUrlInfoCompleted(this, new GetChildrenUrlInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the five-argument overload, with userState set to null.
        /// </summary>
        public void GetChildrenUrlInfoAsync(string siteUrl, string url, ushort page, IxroTro.WebTools.BingWebmasterApi.FilterProperties filterProperties) {
            this.GetChildrenUrlInfoAsync(siteUrl, url, page, filterProperties, null);
        }
        
        /// <summary>
        /// Event-based form of GetChildrenUrlInfo. It returns right after queuing the call, and the
        /// outcome arrives only through _GetChildrenUrlInfoCompleted.
        /// </summary>
        public void GetChildrenUrlInfoAsync(string siteUrl, string url, ushort page, IxroTro.WebTools.BingWebmasterApi.FilterProperties filterProperties, object userState) {
            if ((this.onBeginGetChildrenUrlInfoDelegate == null)) {
                this.onBeginGetChildrenUrlInfoDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetChildrenUrlInfo);
            }
            if ((this.onEndGetChildrenUrlInfoDelegate == null)) {
                this.onEndGetChildrenUrlInfoDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetChildrenUrlInfo);
            }
            if ((this.onGetChildrenUrlInfoCompletedDelegate == null)) {
                this.onGetChildrenUrlInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetChildrenUrlInfoCompleted);
            }
            // The index order here, 0 site URL, 1 URL, 2 page, 3 filter, is the contract that
            // OnBeginGetChildrenUrlInfo reads back, so reordering one side breaks the other with
            // wrong values or cast errors.
            base.InvokeAsync(this.onBeginGetChildrenUrlInfoDelegate, new object[] {
                        siteUrl,
                        url,
                        page,
                        filterProperties}, this.onEndGetChildrenUrlInfoDelegate, this.onGetChildrenUrlInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking query for traffic data of child URLs. It takes the same site URL, URL and
        /// ushort page as GetChildrenUrlInfo but no filter.
        /// </summary>
        public IxroTro.WebTools.BingWebmasterApi.UrlTrafficInfo[] GetChildrenUrlTrafficInfo(string siteUrl, string url, ushort page) {
            return base.Channel.GetChildrenUrlTrafficInfo(siteUrl, url, page);
        }
        
        /// <summary>
        /// Starts the traffic query and returns the IAsyncResult that EndGetChildrenUrlTrafficInfo
        /// needs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetChildrenUrlTrafficInfo(string siteUrl, string url, ushort page, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetChildrenUrlTrafficInfo(siteUrl, url, page, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the UrlTrafficInfo array of a finished traffic query and throws if the remote
        /// call failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IxroTro.WebTools.BingWebmasterApi.UrlTrafficInfo[] EndGetChildrenUrlTrafficInfo(System.IAsyncResult result) {
            return base.Channel.EndGetChildrenUrlTrafficInfo(result);
        }
        
        /// <summary>
        /// Reads three positions: site URL at 0, URL at 1 and page at 2. Only these three are read,
        /// so the array must not carry a filter element.
        /// </summary>
        private System.IAsyncResult OnBeginGetChildrenUrlTrafficInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string siteUrl = ((string)(inValues[0]));
            string url = ((string)(inValues[1]));
            // Like the child-URL query, this unboxing requires a boxed ushort, which
            // GetChildrenUrlTrafficInfoAsync supplies.
            ushort page = ((ushort)(inValues[2]));
            return this.BeginGetChildrenUrlTrafficInfo(siteUrl, url, page, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the traffic result at index 0 of the array that InvokeAsync later exposes as
        /// Results.
        /// </summary>
        private object[] OnEndGetChildrenUrlTrafficInfo(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.UrlTrafficInfo[] retVal = this.EndGetChildrenUrlTrafficInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Fires _GetChildrenUrlTrafficInfoCompleted only when a handler is attached, passing along
        /// error, cancellation and userState.
        /// </summary>
        private void OnGetChildrenUrlTrafficInfoCompleted(object state) {
            if ((this._GetChildrenUrlTrafficInfoCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._GetChildrenUrlTrafficInfoCompleted(this, new GetChildrenUrlTrafficInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState shortcut for the four-argument overload.
        /// </summary>
        public void GetChildrenUrlTrafficInfoAsync(string siteUrl, string url, ushort page) {
            this.GetChildrenUrlTrafficInfoAsync(siteUrl, url, page, null);
        }
        
        /// <summary>
        /// Caches the begin, end and completion delegates on first use, then hands them to
        /// InvokeAsync together with the three arguments.
        /// </summary>
        public void GetChildrenUrlTrafficInfoAsync(string siteUrl, string url, ushort page, object userState) {
            if ((this.onBeginGetChildrenUrlTrafficInfoDelegate == null)) {
                this.onBeginGetChildrenUrlTrafficInfoDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetChildrenUrlTrafficInfo);
            }
            if ((this.onEndGetChildrenUrlTrafficInfoDelegate == null)) {
                this.onEndGetChildrenUrlTrafficInfoDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetChildrenUrlTrafficInfo);
            }
            if ((this.onGetChildrenUrlTrafficInfoCompletedDelegate == null)) {
                this.onGetChildrenUrlTrafficInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetChildrenUrlTrafficInfoCompleted);
            }
            // Index order 0 site URL, 1 URL, 2 page, matching OnBeginGetChildrenUrlTrafficInfo.
            base.InvokeAsync(this.onBeginGetChildrenUrlTrafficInfoDelegate, new object[] {
                        siteUrl,
                        url,
                        page}, this.onEndGetChildrenUrlTrafficInfoDelegate, this.onGetChildrenUrlTrafficInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call returning the country or region settings for one site URL.
        /// </summary>
        public IxroTro.WebTools.BingWebmasterApi.CountryRegionSettings[] GetCountryRegionSettings(string siteUrl) {
            return base.Channel.GetCountryRegionSettings(siteUrl);
        }
        
        /// <summary>
        /// Begin half of the settings query. The result is collected with
        /// EndGetCountryRegionSettings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCountryRegionSettings(string siteUrl, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCountryRegionSettings(siteUrl, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the CountryRegionSettings array and throws if the remote call failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IxroTro.WebTools.BingWebmasterApi.CountryRegionSettings[] EndGetCountryRegionSettings(System.IAsyncResult result) {
            return base.Channel.EndGetCountryRegionSettings(result);
        }
        
        /// <summary>
        /// Takes the site URL from index 0, the only element GetCountryRegionSettingsAsync stores.
        /// </summary>
        private System.IAsyncResult OnBeginGetCountryRegionSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string siteUrl = ((string)(inValues[0]));
            return this.BeginGetCountryRegionSettings(siteUrl, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the settings array so that the completion event can read it from Results[0].
        /// </summary>
        private object[] OnEndGetCountryRegionSettings(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.CountryRegionSettings[] retVal = this.EndGetCountryRegionSettings(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the generic completion arguments into
        /// GetCountryRegionSettingsCompletedEventArgs and raises the event if anyone subscribed.
        /// </summary>
        private void OnGetCountryRegionSettingsCompleted(object state) {
            if ((this._GetCountryRegionSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._GetCountryRegionSettingsCompleted(this, new GetCountryRegionSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetCountryRegionSettingsAsync(string siteUrl) {
            this.GetCountryRegionSettingsAsync(siteUrl, null);
        }
        
        /// <summary>
        /// Event-based settings query. Its lazily created delegates live in this instance's fields
        /// and are reused by later calls.
        /// </summary>
        public void GetCountryRegionSettingsAsync(string siteUrl, object userState) {
            if ((this.onBeginGetCountryRegionSettingsDelegate == null)) {
                this.onBeginGetCountryRegionSettingsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetCountryRegionSettings);
            }
            if ((this.onEndGetCountryRegionSettingsDelegate == null)) {
                this.onEndGetCountryRegionSettingsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetCountryRegionSettings);
            }
            if ((this.onGetCountryRegionSettingsCompletedDelegate == null)) {
                this.onGetCountryRegionSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCountryRegionSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginGetCountryRegionSettingsDelegate, new object[] {
                        siteUrl}, this.onEndGetCountryRegionSettingsDelegate, this.onGetCountryRegionSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that lists URLs with crawl issues for a site.
        /// </summary>
        public IxroTro.WebTools.BingWebmasterApi.UrlWithCrawlIssues[] GetCrawlIssues(string siteUrl) {
            return base.Channel.GetCrawlIssues(siteUrl);
        }
        
        /// <summary>
        /// Starts the crawl-issue query. The IAsyncResult it returns is required by
        /// EndGetCrawlIssues.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCrawlIssues(string siteUrl, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCrawlIssues(siteUrl, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the UrlWithCrawlIssues array and surfaces any failure of the call as an
        /// exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IxroTro.WebTools.BingWebmasterApi.UrlWithCrawlIssues[] EndGetCrawlIssues(System.IAsyncResult result) {
            return base.Channel.EndGetCrawlIssues(result);
        }
        
        /// <summary>
        /// Reads only index 0, the site URL, from the array built by GetCrawlIssuesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetCrawlIssues(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string siteUrl = ((string)(inValues[0]));
            return this.BeginGetCrawlIssues(siteUrl, callback, asyncState);
        }
        
        /// <summary>
        /// Single-element result wrapper for the crawl-issue array.
        /// </summary>
        private object[] OnEndGetCrawlIssues(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.UrlWithCrawlIssues[] retVal = this.EndGetCrawlIssues(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Does nothing when _GetCrawlIssuesCompleted has no handler. Otherwise it raises the event
        /// with the InvokeAsync outcome.
        /// </summary>
        private void OnGetCrawlIssuesCompleted(object state) {
            if ((this._GetCrawlIssuesCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._GetCrawlIssuesCompleted(this, new GetCrawlIssuesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState form of GetCrawlIssuesAsync.
        /// </summary>
        public void GetCrawlIssuesAsync(string siteUrl) {
            this.GetCrawlIssuesAsync(siteUrl, null);
        }
        
        /// <summary>
        /// Non-blocking crawl-issue query. Its result, error or cancellation is delivered only
        /// through _GetCrawlIssuesCompleted.
        /// </summary>
        public void GetCrawlIssuesAsync(string siteUrl, object userState) {
            if ((this.onBeginGetCrawlIssuesDelegate == null)) {
                this.onBeginGetCrawlIssuesDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetCrawlIssues);
            }
            if ((this.onEndGetCrawlIssuesDelegate == null)) {
                this.onEndGetCrawlIssuesDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetCrawlIssues);
            }
            if ((this.onGetCrawlIssuesCompletedDelegate == null)) {
                this.onGetCrawlIssuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCrawlIssuesCompleted);
            }
            base.InvokeAsync(this.onBeginGetCrawlIssuesDelegate, new object[] {
                        siteUrl}, this.onEndGetCrawlIssuesDelegate, this.onGetCrawlIssuesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns a single CrawlSettings object rather than an array, unlike
        /// most operations here.
        /// </summary>
        public IxroTro.WebTools.BingWebmasterApi.CrawlSettings GetCrawlSettings(string siteUrl) {
            return base.Channel.GetCrawlSettings(siteUrl);
        }
        
        /// <summary>
        /// Begin half of the crawl-settings query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCrawlSettings(string siteUrl, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCrawlSettings(siteUrl, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the single CrawlSettings value of the finished call and throws if the call
        /// failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IxroTro.WebTools.BingWebmasterApi.CrawlSettings EndGetCrawlSettings(System.IAsyncResult result) {
            return base.Channel.EndGetCrawlSettings(result);
        }
        
        /// <summary>
        /// Takes the site URL from index 0 and starts the crawl-settings call.
        /// </summary>
        private System.IAsyncResult OnBeginGetCrawlSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string siteUrl = ((string)(inValues[0]));
            return this.BeginGetCrawlSettings(siteUrl, callback, asyncState);
        }
        
        /// <summary>
        /// Even a single object is wrapped in a one-element array, because the completion arguments
        /// always carry results as object[]. A null CrawlSettings gives Results {null}, not an
        /// empty array.
        /// </summary>
        private object[] OnEndGetCrawlSettings(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.CrawlSettings retVal = this.EndGetCrawlSettings(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises _GetCrawlSettingsCompleted with the wrapped settings object, if a handler is
        /// attached.
        /// </summary>
        private void OnGetCrawlSettingsCompleted(object state) {
            if ((this._GetCrawlSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._GetCrawlSettingsCompleted(this, new GetCrawlSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Calls the two-argument overload with a null userState.
        /// </summary>
        public void GetCrawlSettingsAsync(string siteUrl) {
            this.GetCrawlSettingsAsync(siteUrl, null);
        }
        
        /// <summary>
        /// Event-based crawl-settings query. It is built the same way as the array-returning
        /// operations, with siteUrl as the sole argument.
        /// </summary>
        public void GetCrawlSettingsAsync(string siteUrl, object userState) {
            if ((this.onBeginGetCrawlSettingsDelegate == null)) {
                this.onBeginGetCrawlSettingsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetCrawlSettings);
            }
            if ((this.onEndGetCrawlSettingsDelegate == null)) {
                this.onEndGetCrawlSettingsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetCrawlSettings);
            }
            if ((this.onGetCrawlSettingsCompletedDelegate == null)) {
                this.onGetCrawlSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCrawlSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginGetCrawlSettingsDelegate, new object[] {
                        siteUrl}, this.onEndGetCrawlSettingsDelegate, this.onGetCrawlSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call returning the CrawlStats array for a site.
        /// </summary>
        public IxroTro.WebTools.BingWebmasterApi.CrawlStats[] GetCrawlStats(string siteUrl) {
            return base.Channel.GetCrawlStats(siteUrl);
        }
        
        /// <summary>
        /// Starts the crawl-statistics query. Pass the returned IAsyncResult to EndGetCrawlStats.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCrawlStats(string siteUrl, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCrawlStats(siteUrl, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the CrawlStats array and rethrows any failure of the remote call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IxroTro.WebTools.BingWebmasterApi.CrawlStats[] EndGetCrawlStats(System.IAsyncResult result) {
            return base.Channel.EndGetCrawlStats(result);
        }
        
        /// <summary>
        /// Index 0 is the site URL, as stored by GetCrawlStatsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetCrawlStats(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string siteUrl = ((string)(inValues[0]));
            return this.BeginGetCrawlStats(siteUrl, callback, asyncState);
        }
        
        /// <summary>
        /// Places the statistics array at index 0 of the results.
        /// </summary>
        private object[] OnEndGetCrawlStats(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.CrawlStats[] retVal = this.EndGetCrawlStats(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the outcome to _GetCrawlStatsCompleted when a handler exists.
        /// </summary>
        private void OnGetCrawlStatsCompleted(object state) {
            if ((this._GetCrawlStatsCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._GetCrawlStatsCompleted(this, new GetCrawlStatsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void GetCrawlStatsAsync(string siteUrl) {
            this.GetCrawlStatsAsync(siteUrl, null);
        }
        
        /// <summary>
        /// Non-blocking statistics query using the three cached delegates and InvokeAsync.
        /// </summary>
        public void GetCrawlStatsAsync(string siteUrl, object userState) {
            if ((this.onBeginGetCrawlStatsDelegate == null)) {
                this.onBeginGetCrawlStatsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetCrawlStats);
            }
            if ((this.onEndGetCrawlStatsDelegate == null)) {
                this.onEndGetCrawlStatsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetCrawlStats);
            }
            if ((this.onGetCrawlStatsCompletedDelegate == null)) {
                this.onGetCrawlStatsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCrawlStatsCompleted);
            }
            base.InvokeAsync(this.onBeginGetCrawlStatsDelegate, new object[] {
                        siteUrl}, this.onEndGetCrawlStatsDelegate, this.onGetCrawlStatsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that takes a site URL and a URL and returns the DeepLink array for that
        /// pair.
        /// </summary>
        public IxroTro.WebTools.BingWebmasterApi.DeepLink[] GetDeepLink(string siteUrl, string url) {
            return base.Channel.GetDeepLink(siteUrl, url);
        }
        
        /// <summary>
        /// Begin half of the deep-link query, taking the same two strings in the same order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDeepLink(string siteUrl, string url, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDeepLink(siteUrl, url, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the DeepLink array and throws if the call failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IxroTro.WebTools.BingWebmasterApi.DeepLink[] EndGetDeepLink(System.IAsyncResult result) {
            return base.Channel.EndGetDeepLink(result);
        }
        
        /// <summary>
        /// Two positions are read: site URL at 0 and URL at 1. For example, GetDeepLinkAsync(s, u)
        /// stores {s, u}, and the call made here is BeginGetDeepLink(s, u, …).
        /// </summary>
        private System.IAsyncResult OnBeginGetDeepLink(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string siteUrl = ((string)(inValues[0]));
            string url = ((string)(inValues[1]));
            return this.BeginGetDeepLink(siteUrl, url, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the DeepLink array for the completion event.
        /// </summary>
        private object[] OnEndGetDeepLink(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.DeepLink[] retVal = this.EndGetDeepLink(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises _GetDeepLinkCompleted with the wrapped result, error, cancellation flag and
        /// userState.
        /// </summary>
        private void OnGetDeepLinkCompleted(object state) {
            if ((this._GetDeepLinkCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._GetDeepLinkCompleted(this, new GetDeepLinkCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the three-argument overload.
        /// </summary>
        public void GetDeepLinkAsync(string siteUrl, string url) {
            this.GetDeepLinkAsync(siteUrl, url, null);
        }
        
        /// <summary>
        /// Event-based deep-link query. It returns once the call has been handed to InvokeAsync.
        /// </summary>
        public void GetDeepLinkAsync(string siteUrl, string url, object userState) {
            if ((this.onBeginGetDeepLinkDelegate == null)) {
                this.onBeginGetDeepLinkDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetDeepLink);
            }
            if ((this.onEndGetDeepLinkDelegate == null)) {
                this.onEndGetDeepLinkDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetDeepLink);
            }
            if ((this.onGetDeepLinkCompletedDelegate == null)) {
                this.onGetDeepLinkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDeepLinkCompleted);
            }
            // Index 0 site URL, index 1 URL; swapping them would silently query the wrong pair,
            // because both are strings and no cast would fail.
            base.InvokeAsync(this.onBeginGetDeepLinkDelegate, new object[] {
                        siteUrl,
                        url}, this.onEndGetDeepLinkDelegate, this.onGetDeepLinkCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call returning the DeepLinkAlgoUrl array for a site.
        /// </summary>
        public IxroTro.WebTools.BingWebmasterApi.DeepLinkAlgoUrl[] GetDeepLinkAlgoUrls(string siteUrl) {
            return base.Channel.GetDeepLinkAlgoUrls(siteUrl);
        }
        
        /// <summary>
        /// Starts the query. The IAsyncResult goes to EndGetDeepLinkAlgoUrls.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDeepLinkAlgoUrls(string siteUrl, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDeepLinkAlgoUrls(siteUrl, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the DeepLinkAlgoUrl array of the finished call and throws on failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IxroTro.WebTools.BingWebmasterApi.DeepLinkAlgoUrl[] EndGetDeepLinkAlgoUrls(System.IAsyncResult result) {
            return base.Channel.EndGetDeepLinkAlgoUrls(result);
        }
        
        /// <summary>
        /// Reads the site URL from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetDeepLinkAlgoUrls(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string siteUrl = ((string)(inValues[0]));
            return this.BeginGetDeepLinkAlgoUrls(siteUrl, callback, asyncState);
        }
        
        /// <summary>
        /// Single-element wrapper for the DeepLinkAlgoUrl array.
        /// </summary>
        private object[] OnEndGetDeepLinkAlgoUrls(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.DeepLinkAlgoUrl[] retVal = this.EndGetDeepLinkAlgoUrls(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises _GetDeepLinkAlgoUrlsCompleted if a handler is attached.
        /// </summary>
        private void OnGetDeepLinkAlgoUrlsCompleted(object state) {
            if ((this._GetDeepLinkAlgoUrlsCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._GetDeepLinkAlgoUrlsCompleted(this, new GetDeepLinkAlgoUrlsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState form.
        /// </summary>
        public void GetDeepLinkAlgoUrlsAsync(string siteUrl) {
            this.GetDeepLinkAlgoUrlsAsync(siteUrl, null);
        }
        
        /// <summary>
        /// Non-blocking form, built on the same cached-delegate scheme as the other XAsync methods.
        /// </summary>
        public void GetDeepLinkAlgoUrlsAsync(string siteUrl, object userState) {
            if ((this.onBeginGetDeepLinkAlgoUrlsDelegate == null)) {
                this.onBeginGetDeepLinkAlgoUrlsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetDeepLinkAlgoUrls);
            }
            if ((this.onEndGetDeepLinkAlgoUrlsDelegate == null)) {
                this.onEndGetDeepLinkAlgoUrlsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetDeepLinkAlgoUrls);
            }
            if ((this.onGetDeepLinkAlgoUrlsCompletedDelegate == null)) {
                this.onGetDeepLinkAlgoUrlsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDeepLinkAlgoUrlsCompleted);
            }
            base.InvokeAsync(this.onBeginGetDeepLinkAlgoUrlsDelegate, new object[] {
                        siteUrl}, this.onEndGetDeepLinkAlgoUrlsDelegate, this.onGetDeepLinkAlgoUrlsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call returning the DisavowedLink array for a site.
        /// </summary>
        public IxroTro.WebTools.BingWebmasterApi.DisavowedLink[] GetDisavowedLinks(string siteUrl) {
            return base.Channel.GetDisavowedLinks(siteUrl);
        }
        
        /// <summary>
        /// Begin half of the disavowed-links query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDisavowedLinks(string siteUrl, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDisavowedLinks(siteUrl, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the DisavowedLink array and throws if the call failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IxroTro.WebTools.BingWebmasterApi.DisavowedLink[] EndGetDisavowedLinks(System.IAsyncResult result) {
            return base.Channel.EndGetDisavowedLinks(result);
        }
        
        /// <summary>
        /// Takes the site URL from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetDisavowedLinks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string siteUrl = ((string)(inValues[0]));
            return this.BeginGetDisavowedLinks(siteUrl, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the DisavowedLink array so the event handler finds it at Results[0].
        /// </summary>
        private object[] OnEndGetDisavowedLinks(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.DisavowedLink[] retVal = this.EndGetDisavowedLinks(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the outcome to _GetDisavowedLinksCompleted when a handler exists; otherwise it
        /// is dropped.
        /// </summary>
        private void OnGetDisavowedLinksCompleted(object state) {
            if ((this._GetDisavowedLinksCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._GetDisavowedLinksCompleted(this, new GetDisavowedLinksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void GetDisavowedLinksAsync(string siteUrl) {
            this.GetDisavowedLinksAsync(siteUrl, null);
        }
        
        /// <summary>
        /// Event-based disavowed-links query.
        /// </summary>
        public void GetDisavowedLinksAsync(string siteUrl, object userState) {
            if ((this.onBeginGetDisavowedLinksDelegate == null)) {
                this.onBeginGetDisavowedLinksDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetDisavowedLinks);
            }
            if ((this.onEndGetDisavowedLinksDelegate == null)) {
                this.onEndGetDisavowedLinksDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetDisavowedLinks);
            }
            if ((this.onGetDisavowedLinksCompletedDelegate == null)) {
                this.onGetDisavowedLinksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDisavowedLinksCompleted);
            }
            base.InvokeAsync(this.onBeginGetDisavowedLinksDelegate, new object[] {
                        siteUrl}, this.onEndGetDisavowedLinksDelegate, this.onGetDisavowedLinksCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that takes a site URL and a feed URL and returns a Feed array.
        /// </summary>
        public IxroTro.WebTools.BingWebmasterApi.Feed[] GetFeedDetails(string siteUrl, string feedUrl) {
            return base.Channel.GetFeedDetails(siteUrl, feedUrl);
        }
        
        /// <summary>
        /// Begin half of the feed-detail query, taking the site URL first and the feed URL second.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetFeedDetails(string siteUrl, string feedUrl, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFeedDetails(siteUrl, feedUrl, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Feed array of the finished call and throws on failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IxroTro.WebTools.BingWebmasterApi.Feed[] EndGetFeedDetails(System.IAsyncResult result) {
            return base.Channel.EndGetFeedDetails(result);
        }
        
        /// <summary>
        /// Reads site URL from index 0 and feed URL from index 1, the order GetFeedDetailsAsync
        /// uses when it builds the array.
        /// </summary>
        private System.IAsyncResult OnBeginGetFeedDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string siteUrl = ((string)(inValues[0]));
            string feedUrl = ((string)(inValues[1]));
            return this.BeginGetFeedDetails(siteUrl, feedUrl, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the Feed array as the single result element.
        /// </summary>
        private object[] OnEndGetFeedDetails(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.Feed[] retVal = this.EndGetFeedDetails(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises _GetFeedDetailsCompleted with the typed arguments, if a handler is attached.
        /// </summary>
        private void OnGetFeedDetailsCompleted(object state) {
            if ((this._GetFeedDetailsCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._GetFeedDetailsCompleted(this, new GetFeedDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Calls the three-argument overload with a null userState.
        /// </summary>
        public void GetFeedDetailsAsync(string siteUrl, string feedUrl) {
            this.GetFeedDetailsAsync(siteUrl, feedUrl, null);
        }
        
        /// <summary>
        /// Non-blocking feed-detail query. Its completion is reported through
        /// _GetFeedDetailsCompleted.
        /// </summary>
        public void GetFeedDetailsAsync(string siteUrl, string feedUrl, object userState) {
            if ((this.onBeginGetFeedDetailsDelegate == null)) {
                this.onBeginGetFeedDetailsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetFeedDetails);
            }
            if ((this.onEndGetFeedDetailsDelegate == null)) {
                this.onEndGetFeedDetailsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetFeedDetails);
            }
            if ((this.onGetFeedDetailsCompletedDelegate == null)) {
                this.onGetFeedDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFeedDetailsCompleted);
            }
            // Index 0 site URL, index 1 feed URL. Both are strings, so a swap would not raise a
            // cast error and would silently request the wrong feed.
            base.InvokeAsync(this.onBeginGetFeedDetailsDelegate, new object[] {
                        siteUrl,
                        feedUrl}, this.onEndGetFeedDetailsDelegate, this.onGetFeedDetailsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns every Feed the service reports for the site, using only the
        /// site URL, unlike GetFeedDetails.
        /// </summary>
        public IxroTro.WebTools.BingWebmasterApi.Feed[] GetFeeds(string siteUrl) {
            return base.Channel.GetFeeds(siteUrl);
        }
        
        /// <summary>
        /// Starts the feed-list query and returns the IAsyncResult needed by EndGetFeeds.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetFeeds(string siteUrl, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFeeds(siteUrl, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Feed array for the IAsyncResult from BeginGetFeeds and throws if the remote
        /// call failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IxroTro.WebTools.BingWebmasterApi.Feed[] EndGetFeeds(System.IAsyncResult result) {
            return base.Channel.EndGetFeeds(result);
        }
    }
}
