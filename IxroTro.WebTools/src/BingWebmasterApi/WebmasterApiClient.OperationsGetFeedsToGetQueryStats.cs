/*
 * Wraps a set of remote service operations (feeds, fetched URLs, keyword data, link counts, and
 * page and query statistics) in three calling styles, all of which forward to the WCF channel held
 * by ClientBase. Blocking methods and Begin/End pairs pass straight through to base.Channel. The
 * event-based XAsync methods pack their arguments into an object array and hand it, with three
 * cached delegates, to ClientBase.InvokeAsync. InvokeAsync runs the OnBegin delegate to unpack the
 * array and start the Begin call, then runs the OnEnd delegate to wrap the End result in a
 * one-element array. Finally it posts the OnCompleted callback, which raises the matching
 * Completed event.
 */
using System;
namespace IxroTro.WebTools.BingWebmasterApi {
    public partial class WebmasterApiClient : System.ServiceModel.ClientBase<IWebmasterApi>, IWebmasterApi {
        /// <summary>
        /// Called by ClientBase.InvokeAsync with the array built in GetFeedsAsync. Slot 0 must hold
        /// the site URL, so the array order here and there must stay in step.
        /// </summary>
        private System.IAsyncResult OnBeginGetFeeds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string siteUrl = ((string)(inValues[0]));
            // Returns the channel's IAsyncResult so that InvokeAsync can later pass it to
            // OnEndGetFeeds to collect the result.
            return this.BeginGetFeeds(siteUrl, callback, asyncState);
        }
        /// <summary>
        /// Turns the typed Feed array into the object array InvokeAsync expects; the completed
        /// event args are built from this array, with the feeds in slot 0.
        /// </summary>
        private object[] OnEndGetFeeds(System.IAsyncResult result) {
            // Any fault from the service surfaces when End is called here; InvokeAsync catches it
            // and reports it through e.Error rather than throwing it to the code that started the
            // call.
            IxroTro.WebTools.BingWebmasterApi.Feed[] retVal = this.EndGetFeeds(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Runs when InvokeAsync posts completion through the synchronization context captured when
        /// GetFeedsAsync was called, so on a UI thread the handler runs back on that thread.
        /// </summary>
        private void OnGetFeedsCompleted(object state) {
            // With no handler attached, the result, error and user state are dropped, and nothing
            // else tells the caller the call finished.
            if ((this._GetFeedsCompleted != null)) {
                // The state InvokeAsync posts carries the array from OnEndGetFeeds, any error, the
                // cancellation flag and the caller's userState.
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                // Re-wraps the generic args in the GetFeeds-specific type so handlers receive the
                // same error, cancellation flag and user state together with the results array.
                this._GetFeedsCompleted(this, new GetFeedsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Passes null as userState, so the completed event's UserState is null; use the other
        /// overload when overlapping GetFeeds calls must be told apart.
        /// </summary>
        public void GetFeedsAsync(string siteUrl) {
            this.GetFeedsAsync(siteUrl, null);
        }
        /// <summary>
        /// Example: GetFeedsAsync("siteA", 7) starts the call and returns at once; when it
        /// finishes, the GetFeedsCompleted handler sees UserState 7 and can match the result to
        /// that request.
        /// </summary>
        public void GetFeedsAsync(string siteUrl, object userState) {
            // The three delegates are created on first use and kept in fields, so later GetFeeds
            // calls on the same client reuse them instead of allocating new ones.
            if ((this.onBeginGetFeedsDelegate == null)) {
                this.onBeginGetFeedsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetFeeds);
            }
            if ((this.onEndGetFeedsDelegate == null)) {
                this.onEndGetFeedsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetFeeds);
            }
            if ((this.onGetFeedsCompletedDelegate == null)) {
                this.onGetFeedsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFeedsCompleted);
            }
            // Only starts the operation; the Feed array reaches the caller solely through the
            // completed event raised by OnGetFeedsCompleted.
            base.InvokeAsync(this.onBeginGetFeedsDelegate, new object[] {
                        siteUrl}, this.onEndGetFeedsDelegate, this.onGetFeedsCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocks the calling thread until the service replies; errors from the channel are thrown
        /// straight to the caller here, unlike the event-based form.
        /// </summary>
        public IxroTro.WebTools.BingWebmasterApi.FetchedUrlDetails GetFetchedUrlDetails(string siteUrl, string url) {
            return base.Channel.GetFetchedUrlDetails(siteUrl, url);
        }
        /// <summary>
        /// Marked Advanced so that editors honouring EditorBrowsable hide it from normal completion
        /// lists; the returned IAsyncResult must later be given to EndGetFetchedUrlDetails.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetFetchedUrlDetails(string siteUrl, string url, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFetchedUrlDetails(siteUrl, url, callback, asyncState);
        }
        /// <summary>
        /// Takes the IAsyncResult from BeginGetFetchedUrlDetails; following the Begin/End pattern,
        /// it waits if the call is still running and rethrows any error the call produced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IxroTro.WebTools.BingWebmasterApi.FetchedUrlDetails EndGetFetchedUrlDetails(System.IAsyncResult result) {
            return base.Channel.EndGetFetchedUrlDetails(result);
        }
        /// <summary>
        /// Unpacks values in the order GetFetchedUrlDetailsAsync stored them: index 0 is siteUrl
        /// and index 1 is url. Both are strings, so a swapped order would not fail a cast and would
        /// instead query the wrong values.
        /// </summary>
        private System.IAsyncResult OnBeginGetFetchedUrlDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string siteUrl = ((string)(inValues[0]));
            string url = ((string)(inValues[1]));
            return this.BeginGetFetchedUrlDetails(siteUrl, url, callback, asyncState);
        }
        /// <summary>
        /// Wraps the single FetchedUrlDetails result as element 0 of a one-element array, which is
        /// the shape InvokeAsync hands on to the completed callback.
        /// </summary>
        private object[] OnEndGetFetchedUrlDetails(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.FetchedUrlDetails retVal = this.EndGetFetchedUrlDetails(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises GetFetchedUrlDetailsCompleted only if a handler is attached, passing the error,
        /// cancellation flag and user state from InvokeAsync through unchanged.
        /// </summary>
        private void OnGetFetchedUrlDetailsCompleted(object state) {
            if ((this._GetFetchedUrlDetailsCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._GetFetchedUrlDetailsCompleted(this, new GetFetchedUrlDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Convenience overload with a null user state; the completion handler cannot tell
        /// overlapping calls apart through UserState.
        /// </summary>
        public void GetFetchedUrlDetailsAsync(string siteUrl, string url) {
            this.GetFetchedUrlDetailsAsync(siteUrl, url, null);
        }
        /// <summary>
        /// Delegates are created once and reused, but a new argument array is built for every call,
        /// so concurrent calls do not share their inputs.
        /// </summary>
        public void GetFetchedUrlDetailsAsync(string siteUrl, string url, object userState) {
            if ((this.onBeginGetFetchedUrlDetailsDelegate == null)) {
                this.onBeginGetFetchedUrlDetailsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetFetchedUrlDetails);
            }
            if ((this.onEndGetFetchedUrlDetailsDelegate == null)) {
                this.onEndGetFetchedUrlDetailsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetFetchedUrlDetails);
            }
            if ((this.onGetFetchedUrlDetailsCompletedDelegate == null)) {
                this.onGetFetchedUrlDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFetchedUrlDetailsCompleted);
            }
            // The order siteUrl, then url, is the contract that OnBeginGetFetchedUrlDetails reads
            // back by index.
            base.InvokeAsync(this.onBeginGetFetchedUrlDetailsDelegate, new object[] {
                        siteUrl,
                        url}, this.onEndGetFetchedUrlDetailsDelegate, this.onGetFetchedUrlDetailsCompletedDelegate, userState);
        }
        /// <summary>
        /// Synchronous form that returns whatever array the channel proxy produces for the site.
        /// </summary>
        public IxroTro.WebTools.BingWebmasterApi.FetchedUrl[] GetFetchedUrls(string siteUrl) {
            return base.Channel.GetFetchedUrls(siteUrl);
        }
        /// <summary>
        /// Starts the fetched-URL request without waiting; the matching EndGetFetchedUrls needs the
        /// IAsyncResult returned here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetFetchedUrls(string siteUrl, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFetchedUrls(siteUrl, callback, asyncState);
        }
        /// <summary>
        /// Completes a call begun by BeginGetFetchedUrls and returns its FetchedUrl array; errors
        /// from the call surface here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IxroTro.WebTools.BingWebmasterApi.FetchedUrl[] EndGetFetchedUrls(System.IAsyncResult result) {
            return base.Channel.EndGetFetchedUrls(result);
        }
        /// <summary>
        /// Single-argument operation, so only slot 0 of inValues is read, and it must be the string
        /// siteUrl placed there by GetFetchedUrlsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetFetchedUrls(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string siteUrl = ((string)(inValues[0]));
            return this.BeginGetFetchedUrls(siteUrl, callback, asyncState);
        }
        /// <summary>
        /// Boxes the FetchedUrl array into slot 0 of the results array passed on to
        /// OnGetFetchedUrlsCompleted.
        /// </summary>
        private object[] OnEndGetFetchedUrls(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.FetchedUrl[] retVal = this.EndGetFetchedUrls(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Converts InvokeAsync's generic completion args into GetFetchedUrlsCompletedEventArgs,
        /// and does so only when a handler is subscribed.
        /// </summary>
        private void OnGetFetchedUrlsCompleted(object state) {
            if ((this._GetFetchedUrlsCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._GetFetchedUrlsCompleted(this, new GetFetchedUrlsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Starts the fetch-list request with no user state, so UserState is null in the completed
        /// event.
        /// </summary>
        public void GetFetchedUrlsAsync(string siteUrl) {
            this.GetFetchedUrlsAsync(siteUrl, null);
        }
        /// <summary>
        /// Lazily caches the begin, end and completion delegates for this operation, then starts
        /// the call; the method returns before the service answers.
        /// </summary>
        public void GetFetchedUrlsAsync(string siteUrl, object userState) {
            if ((this.onBeginGetFetchedUrlsDelegate == null)) {
                this.onBeginGetFetchedUrlsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetFetchedUrls);
            }
            if ((this.onEndGetFetchedUrlsDelegate == null)) {
                this.onEndGetFetchedUrlsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetFetchedUrls);
            }
            if ((this.onGetFetchedUrlsCompletedDelegate == null)) {
                this.onGetFetchedUrlsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFetchedUrlsCompleted);
            }
            // The single-element array holds siteUrl at index 0, matching what
            // OnBeginGetFetchedUrls reads.
            base.InvokeAsync(this.onBeginGetFetchedUrlsDelegate, new object[] {
                        siteUrl}, this.onEndGetFetchedUrlsDelegate, this.onGetFetchedUrlsCompletedDelegate, userState);
        }
        /// <summary>
        /// Sends all five arguments as given; nothing in this method checks that startDate precedes
        /// endDate or that the strings are non-null.
        /// </summary>
        public IxroTro.WebTools.BingWebmasterApi.Keyword GetKeyword(string q, string country, string language, System.DateTime startDate, System.DateTime endDate) {
            return base.Channel.GetKeyword(q, country, language, startDate, endDate);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetKeyword(string q, string country, string language, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetKeyword(q, country, language, startDate, endDate, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IxroTro.WebTools.BingWebmasterApi.Keyword EndGetKeyword(System.IAsyncResult result) {
            return base.Channel.EndGetKeyword(result);
        }
        /// <summary>
        /// Reads five slots in the order GetKeywordAsync built them; the DateTime casts unbox
        /// values, so slots 3 and 4 must each hold a boxed DateTime or an InvalidCastException is
        /// thrown.
        /// </summary>
        private System.IAsyncResult OnBeginGetKeyword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string q = ((string)(inValues[0]));
            string country = ((string)(inValues[1]));
            string language = ((string)(inValues[2]));
            // Example: GetKeywordAsync("shoes", "us", "en", d1, d2) builds {"shoes", "us", "en",
            // d1, d2}, so slot 3 yields d1 as startDate and slot 4 yields d2 as endDate.
            System.DateTime startDate = ((System.DateTime)(inValues[3]));
            System.DateTime endDate = ((System.DateTime)(inValues[4]));
            return this.BeginGetKeyword(q, country, language, startDate, endDate, callback, asyncState);
        }
        /// <summary>
        /// Wraps the single Keyword result as element 0 for InvokeAsync.
        /// </summary>
        private object[] OnEndGetKeyword(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.Keyword retVal = this.EndGetKeyword(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises GetKeywordCompleted with the typed args when a handler is attached; otherwise the
        /// result is discarded.
        /// </summary>
        private void OnGetKeywordCompleted(object state) {
            if ((this._GetKeywordCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._GetKeywordCompleted(this, new GetKeywordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Forwards with a null user state to the six-argument overload.
        /// </summary>
        public void GetKeywordAsync(string q, string country, string language, System.DateTime startDate, System.DateTime endDate) {
            this.GetKeywordAsync(q, country, language, startDate, endDate, null);
        }
        /// <summary>
        /// Caches the three delegates on first use; the two DateTime values are boxed into the
        /// argument array and unboxed again in OnBeginGetKeyword.
        /// </summary>
        public void GetKeywordAsync(string q, string country, string language, System.DateTime startDate, System.DateTime endDate, object userState) {
            if ((this.onBeginGetKeywordDelegate == null)) {
                this.onBeginGetKeywordDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetKeyword);
            }
            if ((this.onEndGetKeywordDelegate == null)) {
                this.onEndGetKeywordDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetKeyword);
            }
            if ((this.onGetKeywordCompletedDelegate == null)) {
                this.onGetKeywordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetKeywordCompleted);
            }
            // The five values must stay in this order (q, country, language, startDate, endDate)
            // because OnBeginGetKeyword reads them by position.
            base.InvokeAsync(this.onBeginGetKeywordDelegate, new object[] {
                        q,
                        country,
                        language,
                        startDate,
                        endDate}, this.onEndGetKeywordDelegate, this.onGetKeywordCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking call that returns the KeywordStats array for the query, country and language
        /// exactly as passed.
        /// </summary>
        public IxroTro.WebTools.BingWebmasterApi.KeywordStats[] GetKeywordStats(string q, string country, string language) {
            return base.Channel.GetKeywordStats(q, country, language);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetKeywordStats(string q, string country, string language, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetKeywordStats(q, country, language, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IxroTro.WebTools.BingWebmasterApi.KeywordStats[] EndGetKeywordStats(System.IAsyncResult result) {
            return base.Channel.EndGetKeywordStats(result);
        }
        /// <summary>
        /// Three string slots: q at 0, country at 1, language at 2, matching the array built in
        /// GetKeywordStatsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetKeywordStats(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string q = ((string)(inValues[0]));
            string country = ((string)(inValues[1]));
            string language = ((string)(inValues[2]));
            return this.BeginGetKeywordStats(q, country, language, callback, asyncState);
        }
        /// <summary>
        /// Places the KeywordStats array in slot 0 of the results array.
        /// </summary>
        private object[] OnEndGetKeywordStats(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.KeywordStats[] retVal = this.EndGetKeywordStats(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Passes the results, error, cancellation flag and user state on to
        /// GetKeywordStatsCompleted handlers, if there are any.
        /// </summary>
        private void OnGetKeywordStatsCompleted(object state) {
            if ((this._GetKeywordStatsCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._GetKeywordStatsCompleted(this, new GetKeywordStatsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Null user state overload; the completed event's UserState will be null.
        /// </summary>
        public void GetKeywordStatsAsync(string q, string country, string language) {
            this.GetKeywordStatsAsync(q, country, language, null);
        }
        /// <summary>
        /// Creates the delegates for this operation once per client and reuses them on every later
        /// call.
        /// </summary>
        public void GetKeywordStatsAsync(string q, string country, string language, object userState) {
            if ((this.onBeginGetKeywordStatsDelegate == null)) {
                this.onBeginGetKeywordStatsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetKeywordStats);
            }
            if ((this.onEndGetKeywordStatsDelegate == null)) {
                this.onEndGetKeywordStatsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetKeywordStats);
            }
            if ((this.onGetKeywordStatsCompletedDelegate == null)) {
                this.onGetKeywordStatsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetKeywordStatsCompleted);
            }
            // Order q, country, language is the index contract used by OnBeginGetKeywordStats.
            base.InvokeAsync(this.onBeginGetKeywordStatsDelegate, new object[] {
                        q,
                        country,
                        language}, this.onEndGetKeywordStatsDelegate, this.onGetKeywordStatsCompletedDelegate, userState);
        }
        /// <summary>
        /// page is a short here, unlike the string page taken by GetPageQueryStats.
        /// </summary>
        public IxroTro.WebTools.BingWebmasterApi.LinkCounts GetLinkCounts(string siteUrl, short page) {
            return base.Channel.GetLinkCounts(siteUrl, page);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLinkCounts(string siteUrl, short page, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLinkCounts(siteUrl, page, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IxroTro.WebTools.BingWebmasterApi.LinkCounts EndGetLinkCounts(System.IAsyncResult result) {
            return base.Channel.EndGetLinkCounts(result);
        }
        /// <summary>
        /// Unpacks siteUrl from slot 0 and page from slot 1.
        /// </summary>
        private System.IAsyncResult OnBeginGetLinkCounts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string siteUrl = ((string)(inValues[0]));
            // The unbox to short works only because GetLinkCountsAsync boxed a short; a boxed int
            // in this slot, such as 3 instead of (short)3, would throw InvalidCastException.
            short page = ((short)(inValues[1]));
            return this.BeginGetLinkCounts(siteUrl, page, callback, asyncState);
        }
        /// <summary>
        /// Wraps the LinkCounts object as the single element of the results array.
        /// </summary>
        private object[] OnEndGetLinkCounts(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.LinkCounts retVal = this.EndGetLinkCounts(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises GetLinkCountsCompleted with typed args only when a handler is attached.
        /// </summary>
        private void OnGetLinkCountsCompleted(object state) {
            if ((this._GetLinkCountsCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._GetLinkCountsCompleted(this, new GetLinkCountsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Delegates to the three-argument overload with a null user state.
        /// </summary>
        public void GetLinkCountsAsync(string siteUrl, short page) {
            this.GetLinkCountsAsync(siteUrl, page, null);
        }
        /// <summary>
        /// Caches the delegates on first use, then hands the boxed arguments to InvokeAsync.
        /// </summary>
        public void GetLinkCountsAsync(string siteUrl, short page, object userState) {
            if ((this.onBeginGetLinkCountsDelegate == null)) {
                this.onBeginGetLinkCountsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetLinkCounts);
            }
            if ((this.onEndGetLinkCountsDelegate == null)) {
                this.onEndGetLinkCountsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetLinkCounts);
            }
            if ((this.onGetLinkCountsCompletedDelegate == null)) {
                this.onGetLinkCountsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLinkCountsCompleted);
            }
            // page is boxed here as a short, which is exactly what the cast in
            // OnBeginGetLinkCounts requires.
            base.InvokeAsync(this.onBeginGetLinkCountsDelegate, new object[] {
                        siteUrl,
                        page}, this.onEndGetLinkCountsDelegate, this.onGetLinkCountsCompletedDelegate, userState);
        }
        /// <summary>
        /// Returns per-query statistics for one page of the site; page here is a string.
        /// </summary>
        public IxroTro.WebTools.BingWebmasterApi.QueryStats[] GetPageQueryStats(string siteUrl, string page) {
            return base.Channel.GetPageQueryStats(siteUrl, page);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPageQueryStats(string siteUrl, string page, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPageQueryStats(siteUrl, page, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IxroTro.WebTools.BingWebmasterApi.QueryStats[] EndGetPageQueryStats(System.IAsyncResult result) {
            return base.Channel.EndGetPageQueryStats(result);
        }
        /// <summary>
        /// siteUrl is at index 0 and page is at index 1, in the order GetPageQueryStatsAsync stored
        /// them.
        /// </summary>
        private System.IAsyncResult OnBeginGetPageQueryStats(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string siteUrl = ((string)(inValues[0]));
            string page = ((string)(inValues[1]));
            return this.BeginGetPageQueryStats(siteUrl, page, callback, asyncState);
        }
        /// <summary>
        /// Places the QueryStats array in slot 0 for the completion callback.
        /// </summary>
        private object[] OnEndGetPageQueryStats(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.QueryStats[] retVal = this.EndGetPageQueryStats(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Hands the generic completion data to GetPageQueryStatsCompleted handlers when any are
        /// attached.
        /// </summary>
        private void OnGetPageQueryStatsCompleted(object state) {
            if ((this._GetPageQueryStatsCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._GetPageQueryStatsCompleted(this, new GetPageQueryStatsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Overload without a user state; UserState is null on completion.
        /// </summary>
        public void GetPageQueryStatsAsync(string siteUrl, string page) {
            this.GetPageQueryStatsAsync(siteUrl, page, null);
        }
        /// <summary>
        /// Lazily caches the operation's delegates, then starts the call and returns immediately.
        /// </summary>
        public void GetPageQueryStatsAsync(string siteUrl, string page, object userState) {
            if ((this.onBeginGetPageQueryStatsDelegate == null)) {
                this.onBeginGetPageQueryStatsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetPageQueryStats);
            }
            if ((this.onEndGetPageQueryStatsDelegate == null)) {
                this.onEndGetPageQueryStatsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetPageQueryStats);
            }
            if ((this.onGetPageQueryStatsCompletedDelegate == null)) {
                this.onGetPageQueryStatsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPageQueryStatsCompleted);
            }
            // The array order must match the reads in OnBeginGetPageQueryStats: siteUrl, then
            // page.
            base.InvokeAsync(this.onBeginGetPageQueryStatsDelegate, new object[] {
                        siteUrl,
                        page}, this.onEndGetPageQueryStatsDelegate, this.onGetPageQueryStatsCompletedDelegate, userState);
        }
        /// <summary>
        /// Takes only the site URL and returns the same QueryStats element type as
        /// GetPageQueryStats and GetQueryStats.
        /// </summary>
        public IxroTro.WebTools.BingWebmasterApi.QueryStats[] GetPageStats(string siteUrl) {
            return base.Channel.GetPageStats(siteUrl);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPageStats(string siteUrl, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPageStats(siteUrl, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IxroTro.WebTools.BingWebmasterApi.QueryStats[] EndGetPageStats(System.IAsyncResult result) {
            return base.Channel.EndGetPageStats(result);
        }
        /// <summary>
        /// Reads the single siteUrl argument from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetPageStats(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string siteUrl = ((string)(inValues[0]));
            return this.BeginGetPageStats(siteUrl, callback, asyncState);
        }
        /// <summary>
        /// Boxes the result array into slot 0.
        /// </summary>
        private object[] OnEndGetPageStats(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.QueryStats[] retVal = this.EndGetPageStats(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises GetPageStatsCompleted when a handler is attached, carrying the error,
        /// cancellation flag and user state along with the results.
        /// </summary>
        private void OnGetPageStatsCompleted(object state) {
            if ((this._GetPageStatsCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._GetPageStatsCompleted(this, new GetPageStatsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void GetPageStatsAsync(string siteUrl) {
            this.GetPageStatsAsync(siteUrl, null);
        }
        /// <summary>
        /// Creates the three delegates on the first call only, so repeated calls reuse them.
        /// </summary>
        public void GetPageStatsAsync(string siteUrl, object userState) {
            if ((this.onBeginGetPageStatsDelegate == null)) {
                this.onBeginGetPageStatsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetPageStats);
            }
            if ((this.onEndGetPageStatsDelegate == null)) {
                this.onEndGetPageStatsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetPageStats);
            }
            if ((this.onGetPageStatsCompletedDelegate == null)) {
                this.onGetPageStatsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPageStatsCompleted);
            }
            // One-element argument array: siteUrl at index 0.
            base.InvokeAsync(this.onBeginGetPageStatsDelegate, new object[] {
                        siteUrl}, this.onEndGetPageStatsDelegate, this.onGetPageStatsCompletedDelegate, userState);
        }
        /// <summary>
        /// Takes three strings and returns DetailedQueryStats rather than the QueryStats used by
        /// the other statistics calls.
        /// </summary>
        public IxroTro.WebTools.BingWebmasterApi.DetailedQueryStats[] GetQueryPageDetailStats(string siteUrl, string query, string page) {
            return base.Channel.GetQueryPageDetailStats(siteUrl, query, page);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetQueryPageDetailStats(string siteUrl, string query, string page, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetQueryPageDetailStats(siteUrl, query, page, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IxroTro.WebTools.BingWebmasterApi.DetailedQueryStats[] EndGetQueryPageDetailStats(System.IAsyncResult result) {
            return base.Channel.EndGetQueryPageDetailStats(result);
        }
        /// <summary>
        /// Reads query at index 1 and page at index 2; both are strings, so swapping them would
        /// pass the casts silently and send the wrong values.
        /// </summary>
        private System.IAsyncResult OnBeginGetQueryPageDetailStats(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string siteUrl = ((string)(inValues[0]));
            string query = ((string)(inValues[1]));
            string page = ((string)(inValues[2]));
            return this.BeginGetQueryPageDetailStats(siteUrl, query, page, callback, asyncState);
        }
        /// <summary>
        /// Wraps the DetailedQueryStats array as element 0 of the results.
        /// </summary>
        private object[] OnEndGetQueryPageDetailStats(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.DetailedQueryStats[] retVal = this.EndGetQueryPageDetailStats(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises GetQueryPageDetailStatsCompleted with typed args only when a handler is
        /// subscribed.
        /// </summary>
        private void OnGetQueryPageDetailStatsCompleted(object state) {
            if ((this._GetQueryPageDetailStatsCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._GetQueryPageDetailStatsCompleted(this, new GetQueryPageDetailStatsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetQueryPageDetailStatsAsync(string siteUrl, string query, string page) {
            this.GetQueryPageDetailStatsAsync(siteUrl, query, page, null);
        }
        /// <summary>
        /// Delegates for this operation are cached in fields after the first call.
        /// </summary>
        public void GetQueryPageDetailStatsAsync(string siteUrl, string query, string page, object userState) {
            if ((this.onBeginGetQueryPageDetailStatsDelegate == null)) {
                this.onBeginGetQueryPageDetailStatsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetQueryPageDetailStats);
            }
            if ((this.onEndGetQueryPageDetailStatsDelegate == null)) {
                this.onEndGetQueryPageDetailStatsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetQueryPageDetailStats);
            }
            if ((this.onGetQueryPageDetailStatsCompletedDelegate == null)) {
                this.onGetQueryPageDetailStatsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetQueryPageDetailStatsCompleted);
            }
            // Order siteUrl, query, page matches the indexes read in
            // OnBeginGetQueryPageDetailStats.
            base.InvokeAsync(this.onBeginGetQueryPageDetailStatsDelegate, new object[] {
                        siteUrl,
                        query,
                        page}, this.onEndGetQueryPageDetailStatsDelegate, this.onGetQueryPageDetailStatsCompletedDelegate, userState);
        }
        /// <summary>
        /// Returns page-level statistics for one query on the site.
        /// </summary>
        public IxroTro.WebTools.BingWebmasterApi.QueryStats[] GetQueryPageStats(string siteUrl, string query) {
            return base.Channel.GetQueryPageStats(siteUrl, query);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetQueryPageStats(string siteUrl, string query, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetQueryPageStats(siteUrl, query, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IxroTro.WebTools.BingWebmasterApi.QueryStats[] EndGetQueryPageStats(System.IAsyncResult result) {
            return base.Channel.EndGetQueryPageStats(result);
        }
        /// <summary>
        /// siteUrl is at index 0 and query at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginGetQueryPageStats(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string siteUrl = ((string)(inValues[0]));
            string query = ((string)(inValues[1]));
            return this.BeginGetQueryPageStats(siteUrl, query, callback, asyncState);
        }
        /// <summary>
        /// Places the result in slot 0 for the completed callback.
        /// </summary>
        private object[] OnEndGetQueryPageStats(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.QueryStats[] retVal = this.EndGetQueryPageStats(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Passes completion data to GetQueryPageStatsCompleted handlers, if any are attached.
        /// </summary>
        private void OnGetQueryPageStatsCompleted(object state) {
            if ((this._GetQueryPageStatsCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._GetQueryPageStatsCompleted(this, new GetQueryPageStatsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void GetQueryPageStatsAsync(string siteUrl, string query) {
            this.GetQueryPageStatsAsync(siteUrl, query, null);
        }
        /// <summary>
        /// Lazily creates and reuses this operation's delegates, then starts the call.
        /// </summary>
        public void GetQueryPageStatsAsync(string siteUrl, string query, object userState) {
            if ((this.onBeginGetQueryPageStatsDelegate == null)) {
                this.onBeginGetQueryPageStatsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetQueryPageStats);
            }
            if ((this.onEndGetQueryPageStatsDelegate == null)) {
                this.onEndGetQueryPageStatsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetQueryPageStats);
            }
            if ((this.onGetQueryPageStatsCompletedDelegate == null)) {
                this.onGetQueryPageStatsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetQueryPageStatsCompleted);
            }
            // siteUrl comes first and query second, as OnBeginGetQueryPageStats expects.
            base.InvokeAsync(this.onBeginGetQueryPageStatsDelegate, new object[] {
                        siteUrl,
                        query}, this.onEndGetQueryPageStatsDelegate, this.onGetQueryPageStatsCompletedDelegate, userState);
        }
        /// <summary>
        /// Returns the QueryParameter array the service reports for the site.
        /// </summary>
        public IxroTro.WebTools.BingWebmasterApi.QueryParameter[] GetQueryParameters(string siteUrl) {
            return base.Channel.GetQueryParameters(siteUrl);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetQueryParameters(string siteUrl, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetQueryParameters(siteUrl, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IxroTro.WebTools.BingWebmasterApi.QueryParameter[] EndGetQueryParameters(System.IAsyncResult result) {
            return base.Channel.EndGetQueryParameters(result);
        }
        /// <summary>
        /// Reads siteUrl from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetQueryParameters(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string siteUrl = ((string)(inValues[0]));
            return this.BeginGetQueryParameters(siteUrl, callback, asyncState);
        }
        /// <summary>
        /// Wraps the result array as element 0.
        /// </summary>
        private object[] OnEndGetQueryParameters(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.QueryParameter[] retVal = this.EndGetQueryParameters(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises GetQueryParametersCompleted only when a handler is attached.
        /// </summary>
        private void OnGetQueryParametersCompleted(object state) {
            if ((this._GetQueryParametersCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._GetQueryParametersCompleted(this, new GetQueryParametersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void GetQueryParametersAsync(string siteUrl) {
            this.GetQueryParametersAsync(siteUrl, null);
        }
        /// <summary>
        /// Caches the delegates on first use; each call still builds its own argument array.
        /// </summary>
        public void GetQueryParametersAsync(string siteUrl, object userState) {
            if ((this.onBeginGetQueryParametersDelegate == null)) {
                this.onBeginGetQueryParametersDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginGetQueryParameters);
            }
            if ((this.onEndGetQueryParametersDelegate == null)) {
                this.onEndGetQueryParametersDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndGetQueryParameters);
            }
            if ((this.onGetQueryParametersCompletedDelegate == null)) {
                this.onGetQueryParametersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetQueryParametersCompleted);
            }
            // The single slot holds siteUrl, read back by OnBeginGetQueryParameters.
            base.InvokeAsync(this.onBeginGetQueryParametersDelegate, new object[] {
                        siteUrl}, this.onEndGetQueryParametersDelegate, this.onGetQueryParametersCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking call returning site-wide QueryStats for the given site URL.
        /// </summary>
        public IxroTro.WebTools.BingWebmasterApi.QueryStats[] GetQueryStats(string siteUrl) {
            return base.Channel.GetQueryStats(siteUrl);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetQueryStats(string siteUrl, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetQueryStats(siteUrl, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IxroTro.WebTools.BingWebmasterApi.QueryStats[] EndGetQueryStats(System.IAsyncResult result) {
            return base.Channel.EndGetQueryStats(result);
        }
        /// <summary>
        /// Reads siteUrl from slot 0 of the array InvokeAsync passes in.
        /// </summary>
        private System.IAsyncResult OnBeginGetQueryStats(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string siteUrl = ((string)(inValues[0]));
            return this.BeginGetQueryStats(siteUrl, callback, asyncState);
        }
        /// <summary>
        /// Wraps the QueryStats array in slot 0 for the completion callback.
        /// </summary>
        private object[] OnEndGetQueryStats(System.IAsyncResult result) {
            IxroTro.WebTools.BingWebmasterApi.QueryStats[] retVal = this.EndGetQueryStats(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Converts the generic completion args into GetQueryStatsCompletedEventArgs for subscribed
        /// handlers.
        /// </summary>
        private void OnGetQueryStatsCompleted(object state) {
            if ((this._GetQueryStatsCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._GetQueryStatsCompleted(this, new GetQueryStatsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Starts the call with a null user state by forwarding to the two-argument overload.
        /// </summary>
        public void GetQueryStatsAsync(string siteUrl) {
            this.GetQueryStatsAsync(siteUrl, null);
        }
    }
}
