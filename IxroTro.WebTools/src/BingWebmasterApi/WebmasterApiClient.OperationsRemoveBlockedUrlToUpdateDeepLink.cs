using System;

namespace IxroTro.WebTools.BingWebmasterApi
{
    public partial class WebmasterApiClient : System.ServiceModel.ClientBase<IWebmasterApi>, IWebmasterApi
    {
        /// <summary>
        /// Event-based async entry point: it returns at once, and the outcome arrives later through
        /// the RemoveBlockedUrl completed event rather than as a return value or a thrown
        /// exception.
        /// </summary>
        public void RemoveBlockedUrlAsync(string siteUrl, BlockedUrl blockedUrl, object userState)
        {
            // The three delegates are created on first use and then reused by every later call.
            // The checks take no lock, so two threads racing here may each build one, and both are
            // bound to the same methods.
            if ((this.onBeginRemoveBlockedUrlDelegate == null))
            {
                this.onBeginRemoveBlockedUrlDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginRemoveBlockedUrl);
            }
            if ((this.onEndRemoveBlockedUrlDelegate == null))
            {
                this.onEndRemoveBlockedUrlDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndRemoveBlockedUrl);
            }
            if ((this.onRemoveBlockedUrlCompletedDelegate == null))
            {
                this.onRemoveBlockedUrlCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveBlockedUrlCompleted);
            }
            // The order of the values in this array is the contract with OnBeginRemoveBlockedUrl,
            // which reads them back by index. Reordering or inserting an entry here without
            // changing it there breaks its casts.
            base.InvokeAsync(this.onBeginRemoveBlockedUrlDelegate, new object[] {
                        siteUrl,
                        blockedUrl}, this.onEndRemoveBlockedUrlDelegate, this.onRemoveBlockedUrlCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous call: it blocks the calling thread until the service replies, and a service
        /// fault is thrown from here as an exception.
        /// </summary>
        public void RemoveCountryRegionSettings(string siteUrl, CountryRegionSettings settings)
        {
            base.Channel.RemoveCountryRegionSettings(siteUrl, settings);
        }

        /// <summary>
        /// Hidden from IntelliSense by default. Every Begin call must be paired with
        /// EndRemoveCountryRegionSettings on the IAsyncResult it returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemoveCountryRegionSettings(string siteUrl, CountryRegionSettings settings, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginRemoveCountryRegionSettings(siteUrl, settings, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from the matching Begin call. A fault raised by the
        /// service during the operation is thrown here, not from Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndRemoveCountryRegionSettings(System.IAsyncResult result)
        {
            base.Channel.EndRemoveCountryRegionSettings(result);
        }
        
        /// <summary>
        /// Adapter for ClientBase.InvokeAsync. It unpacks the array built in
        /// RemoveCountryRegionSettingsAsync: index 0 is siteUrl and index 1 is settings.
        /// </summary>
        private System.IAsyncResult OnBeginRemoveCountryRegionSettings(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string siteUrl = ((string)(inValues[0]));
            IxroTro.WebTools.BingWebmasterApi.CountryRegionSettings settings = ((IxroTro.WebTools.BingWebmasterApi.CountryRegionSettings)(inValues[1]));
            return this.BeginRemoveCountryRegionSettings(siteUrl, settings, callback, asyncState);
        }
        
        /// <summary>
        /// The operation has no return value. Returning null therefore leaves the completed-event
        /// arguments with no Results to read.
        /// </summary>
        private object[] OnEndRemoveCountryRegionSettings(System.IAsyncResult result)
        {
            this.EndRemoveCountryRegionSettings(result);
            return null;
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback posted by InvokeAsync, so a handler runs on the context
        /// that was current when the call started. The state is always the
        /// InvokeAsyncCompletedEventArgs built by ClientBase. With no subscriber, the outcome,
        /// including any error, is reported nowhere.
        /// </summary>
        private void OnRemoveCountryRegionSettingsCompleted(object state)
        {
            if ((this._RemoveCountryRegionSettingsCompleted != null))
            {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                // A plain AsyncCompletedEventArgs is enough because there is no result. Handlers
                // must check Error before treating the call as a success.
                this._RemoveCountryRegionSettingsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState. A handler that needs to tell overlapping calls apart must use
        /// the overload that takes userState.
        /// </summary>
        public void RemoveCountryRegionSettingsAsync(string siteUrl, CountryRegionSettings settings)
        {
            this.RemoveCountryRegionSettingsAsync(siteUrl, settings, null);
        }
        
        public void RemoveCountryRegionSettingsAsync(string siteUrl, CountryRegionSettings settings, object userState)
        {
            // Same lazy, lock-free creation of the delegate trio as the other Async methods.
            if ((this.onBeginRemoveCountryRegionSettingsDelegate == null))
            {
                this.onBeginRemoveCountryRegionSettingsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginRemoveCountryRegionSettings);
            }
            if ((this.onEndRemoveCountryRegionSettingsDelegate == null))
            {
                this.onEndRemoveCountryRegionSettingsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndRemoveCountryRegionSettings);
            }
            if ((this.onRemoveCountryRegionSettingsCompletedDelegate == null))
            {
                this.onRemoveCountryRegionSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveCountryRegionSettingsCompleted);
            }
            // The order siteUrl then settings must match the indexes read in
            // OnBeginRemoveCountryRegionSettings.
            base.InvokeAsync(this.onBeginRemoveCountryRegionSettingsDelegate, new object[] {
                        siteUrl,
                        settings}, this.onEndRemoveCountryRegionSettingsDelegate, this.onRemoveCountryRegionSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call. urlsToProcess and entitiesToProcess are passed through unchanged, with no
        /// validation here.
        /// </summary>
        public void RemoveDisavowLink(string siteUrl, string urlsToProcess, int entitiesToProcess)
        {
            base.Channel.RemoveDisavowLink(siteUrl, urlsToProcess, entitiesToProcess);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemoveDisavowLink(string siteUrl, string urlsToProcess, int entitiesToProcess, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginRemoveDisavowLink(siteUrl, urlsToProcess, entitiesToProcess, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndRemoveDisavowLink(System.IAsyncResult result)
        {
            base.Channel.EndRemoveDisavowLink(result);
        }
        
        /// <summary>
        /// Reads back the three values packed in RemoveDisavowLinkAsync, in the same order.
        /// </summary>
        private System.IAsyncResult OnBeginRemoveDisavowLink(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string siteUrl = ((string)(inValues[0]));
            string urlsToProcess = ((string)(inValues[1]));
            // The array holds a boxed int, so this unbox succeeds only if the stored value is
            // exactly an int. Changing the parameter type in RemoveDisavowLinkAsync alone makes
            // this cast throw InvalidCastException.
            int entitiesToProcess = ((int)(inValues[2]));
            return this.BeginRemoveDisavowLink(siteUrl, urlsToProcess, entitiesToProcess, callback, asyncState);
        }
        
        /// <summary>
        /// No reply payload, so the completed event carries no Results.
        /// </summary>
        private object[] OnEndRemoveDisavowLink(System.IAsyncResult result)
        {
            this.EndRemoveDisavowLink(result);
            return null;
        }
        
        /// <summary>
        /// Only Error, Cancelled and UserState are forwarded. Without a subscriber, a failed
        /// disavow removal goes unreported.
        /// </summary>
        private void OnRemoveDisavowLinkCompleted(object state)
        {
            if ((this._RemoveDisavowLinkCompleted != null))
            {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._RemoveDisavowLinkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void RemoveDisavowLinkAsync(string siteUrl, string urlsToProcess, int entitiesToProcess)
        {
            this.RemoveDisavowLinkAsync(siteUrl, urlsToProcess, entitiesToProcess, null);
        }
        
        public void RemoveDisavowLinkAsync(string siteUrl, string urlsToProcess, int entitiesToProcess, object userState)
        {
            if ((this.onBeginRemoveDisavowLinkDelegate == null))
            {
                this.onBeginRemoveDisavowLinkDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginRemoveDisavowLink);
            }
            if ((this.onEndRemoveDisavowLinkDelegate == null))
            {
                this.onEndRemoveDisavowLinkDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndRemoveDisavowLink);
            }
            if ((this.onRemoveDisavowLinkCompletedDelegate == null))
            {
                this.onRemoveDisavowLinkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveDisavowLinkCompleted);
            }
            // Three values in the order siteUrl, urlsToProcess, entitiesToProcess. The int is
            // boxed here and unboxed in OnBeginRemoveDisavowLink.
            base.InvokeAsync(this.onBeginRemoveDisavowLinkDelegate, new object[] {
                        siteUrl,
                        urlsToProcess,
                        entitiesToProcess}, this.onEndRemoveDisavowLinkDelegate, this.onRemoveDisavowLinkCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks until the service confirms the feed removal or throws its fault.
        /// </summary>
        public void RemoveFeed(string siteUrl, string feedUrl)
        {
            base.Channel.RemoveFeed(siteUrl, feedUrl);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemoveFeed(string siteUrl, string feedUrl, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginRemoveFeed(siteUrl, feedUrl, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndRemoveFeed(System.IAsyncResult result)
        {
            base.Channel.EndRemoveFeed(result);
        }
        
        /// <summary>
        /// Index 0 is siteUrl and index 1 is feedUrl, as packed in RemoveFeedAsync.
        /// </summary>
        private System.IAsyncResult OnBeginRemoveFeed(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string siteUrl = ((string)(inValues[0]));
            string feedUrl = ((string)(inValues[1]));
            return this.BeginRemoveFeed(siteUrl, feedUrl, callback, asyncState);
        }
        
        private object[] OnEndRemoveFeed(System.IAsyncResult result)
        {
            this.EndRemoveFeed(result);
            return null;
        }
        
        /// <summary>
        /// With no subscriber to the event, the result and any error of RemoveFeedAsync are
        /// dropped.
        /// </summary>
        private void OnRemoveFeedCompleted(object state)
        {
            if ((this._RemoveFeedCompleted != null))
            {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._RemoveFeedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RemoveFeedAsync(string siteUrl, string feedUrl)
        {
            this.RemoveFeedAsync(siteUrl, feedUrl, null);
        }
        
        public void RemoveFeedAsync(string siteUrl, string feedUrl, object userState)
        {
            if ((this.onBeginRemoveFeedDelegate == null))
            {
                this.onBeginRemoveFeedDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginRemoveFeed);
            }
            if ((this.onEndRemoveFeedDelegate == null))
            {
                this.onEndRemoveFeedDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndRemoveFeed);
            }
            if ((this.onRemoveFeedCompletedDelegate == null))
            {
                this.onRemoveFeedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveFeedCompleted);
            }
            // The order must stay in step with OnBeginRemoveFeed.
            base.InvokeAsync(this.onBeginRemoveFeedDelegate, new object[] {
                        siteUrl,
                        feedUrl}, this.onEndRemoveFeedDelegate, this.onRemoveFeedCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that removes the given query parameter setting for the site.
        /// </summary>
        public void RemoveQueryParameter(string siteUrl, string queryParameter)
        {
            base.Channel.RemoveQueryParameter(siteUrl, queryParameter);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemoveQueryParameter(string siteUrl, string queryParameter, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginRemoveQueryParameter(siteUrl, queryParameter, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndRemoveQueryParameter(System.IAsyncResult result)
        {
            base.Channel.EndRemoveQueryParameter(result);
        }
        
        /// <summary>
        /// Index 0 is siteUrl and index 1 is queryParameter, matching the array in
        /// RemoveQueryParameterAsync.
        /// </summary>
        private System.IAsyncResult OnBeginRemoveQueryParameter(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string siteUrl = ((string)(inValues[0]));
            string queryParameter = ((string)(inValues[1]));
            return this.BeginRemoveQueryParameter(siteUrl, queryParameter, callback, asyncState);
        }
        
        private object[] OnEndRemoveQueryParameter(System.IAsyncResult result)
        {
            this.EndRemoveQueryParameter(result);
            return null;
        }
        
        private void OnRemoveQueryParameterCompleted(object state)
        {
            if ((this._RemoveQueryParameterCompleted != null))
            {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._RemoveQueryParameterCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RemoveQueryParameterAsync(string siteUrl, string queryParameter)
        {
            this.RemoveQueryParameterAsync(siteUrl, queryParameter, null);
        }
        
        public void RemoveQueryParameterAsync(string siteUrl, string queryParameter, object userState)
        {
            if ((this.onBeginRemoveQueryParameterDelegate == null))
            {
                this.onBeginRemoveQueryParameterDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginRemoveQueryParameter);
            }
            if ((this.onEndRemoveQueryParameterDelegate == null))
            {
                this.onEndRemoveQueryParameterDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndRemoveQueryParameter);
            }
            if ((this.onRemoveQueryParameterCompletedDelegate == null))
            {
                this.onRemoveQueryParameterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveQueryParameterCompleted);
            }
            // The order must stay in step with OnBeginRemoveQueryParameter.
            base.InvokeAsync(this.onBeginRemoveQueryParameterDelegate, new object[] {
                        siteUrl,
                        queryParameter}, this.onEndRemoveQueryParameterDelegate, this.onRemoveQueryParameterCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call. Only the site URL identifies what is removed.
        /// </summary>
        public void RemoveSite(string siteUrl)
        {
            base.Channel.RemoveSite(siteUrl);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemoveSite(string siteUrl, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginRemoveSite(siteUrl, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndRemoveSite(System.IAsyncResult result)
        {
            base.Channel.EndRemoveSite(result);
        }
        
        /// <summary>
        /// A single-element array: index 0 is siteUrl.
        /// </summary>
        private System.IAsyncResult OnBeginRemoveSite(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string siteUrl = ((string)(inValues[0]));
            return this.BeginRemoveSite(siteUrl, callback, asyncState);
        }
        
        private object[] OnEndRemoveSite(System.IAsyncResult result)
        {
            this.EndRemoveSite(result);
            return null;
        }
        
        /// <summary>
        /// Without a handler, a failed RemoveSiteAsync is not surfaced anywhere.
        /// </summary>
        private void OnRemoveSiteCompleted(object state)
        {
            if ((this._RemoveSiteCompleted != null))
            {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._RemoveSiteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RemoveSiteAsync(string siteUrl)
        {
            this.RemoveSiteAsync(siteUrl, null);
        }
        
        public void RemoveSiteAsync(string siteUrl, object userState)
        {
            if ((this.onBeginRemoveSiteDelegate == null))
            {
                this.onBeginRemoveSiteDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginRemoveSite);
            }
            if ((this.onEndRemoveSiteDelegate == null))
            {
                this.onEndRemoveSiteDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndRemoveSite);
            }
            if ((this.onRemoveSiteCompletedDelegate == null))
            {
                this.onRemoveSiteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveSiteCompleted);
            }
            // One-element array, read back at index 0 in OnBeginRemoveSite.
            base.InvokeAsync(this.onBeginRemoveSiteDelegate, new object[] {
                        siteUrl}, this.onEndRemoveSiteDelegate, this.onRemoveSiteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks until the role removal is acknowledged or a fault is thrown.
        /// </summary>
        public void RemoveSiteRole(string siteUrl, SiteRoles siteRole)
        {
            base.Channel.RemoveSiteRole(siteUrl, siteRole);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemoveSiteRole(string siteUrl, SiteRoles siteRole, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginRemoveSiteRole(siteUrl, siteRole, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndRemoveSiteRole(System.IAsyncResult result)
        {
            base.Channel.EndRemoveSiteRole(result);
        }
        
        /// <summary>
        /// Index 0 is siteUrl and index 1 is siteRole.
        /// </summary>
        private System.IAsyncResult OnBeginRemoveSiteRole(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string siteUrl = ((string)(inValues[0]));
            // SiteRoles is a value type boxed into the object array, so this unbox depends on
            // RemoveSiteRoleAsync storing a SiteRoles value at index 1.
            SiteRoles siteRole = ((SiteRoles)(inValues[1]));
            return this.BeginRemoveSiteRole(siteUrl, siteRole, callback, asyncState);
        }
        
        private object[] OnEndRemoveSiteRole(System.IAsyncResult result)
        {
            this.EndRemoveSiteRole(result);
            return null;
        }
        
        private void OnRemoveSiteRoleCompleted(object state)
        {
            if ((this._RemoveSiteRoleCompleted != null))
            {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._RemoveSiteRoleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RemoveSiteRoleAsync(string siteUrl, SiteRoles siteRole)
        {
            this.RemoveSiteRoleAsync(siteUrl, siteRole, null);
        }
        
        public void RemoveSiteRoleAsync(string siteUrl, SiteRoles siteRole, object userState)
        {
            if ((this.onBeginRemoveSiteRoleDelegate == null))
            {
                this.onBeginRemoveSiteRoleDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginRemoveSiteRole);
            }
            if ((this.onEndRemoveSiteRoleDelegate == null))
            {
                this.onEndRemoveSiteRoleDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndRemoveSiteRole);
            }
            if ((this.onRemoveSiteRoleCompletedDelegate == null))
            {
                this.onRemoveSiteRoleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveSiteRoleCompleted);
            }
            // siteRole is boxed into the array here, and OnBeginRemoveSiteRole unboxes it.
            base.InvokeAsync(this.onBeginRemoveSiteRoleDelegate, new object[] {
                        siteUrl,
                        siteRole}, this.onEndRemoveSiteRoleDelegate, this.onRemoveSiteRoleCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call. crawlSettings is sent as given, with no checks on this side.
        /// </summary>
        public void SaveCrawlSettings(string siteUrl, CrawlSettings crawlSettings)
        {
            base.Channel.SaveCrawlSettings(siteUrl, crawlSettings);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveCrawlSettings(string siteUrl, CrawlSettings crawlSettings, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveCrawlSettings(siteUrl, crawlSettings, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSaveCrawlSettings(System.IAsyncResult result)
        {
            base.Channel.EndSaveCrawlSettings(result);
        }
        
        /// <summary>
        /// Index 0 is siteUrl and index 1 is crawlSettings, as packed in SaveCrawlSettingsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCrawlSettings(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string siteUrl = ((string)(inValues[0]));
            CrawlSettings crawlSettings = ((CrawlSettings)(inValues[1]));
            return this.BeginSaveCrawlSettings(siteUrl, crawlSettings, callback, asyncState);
        }
        
        private object[] OnEndSaveCrawlSettings(System.IAsyncResult result)
        {
            this.EndSaveCrawlSettings(result);
            return null;
        }
        
        /// <summary>
        /// Unlike the Remove operations above, this raises the SaveCrawlSettingsCompleted event
        /// directly. The null check still means no subscriber, no notification.
        /// </summary>
        private void OnSaveCrawlSettingsCompleted(object state)
        {
            if ((this.SaveCrawlSettingsCompleted != null))
            {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCrawlSettingsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCrawlSettingsAsync(string siteUrl, CrawlSettings crawlSettings)
        {
            this.SaveCrawlSettingsAsync(siteUrl, crawlSettings, null);
        }
        
        public void SaveCrawlSettingsAsync(string siteUrl, CrawlSettings crawlSettings, object userState)
        {
            if ((this.onBeginSaveCrawlSettingsDelegate == null))
            {
                this.onBeginSaveCrawlSettingsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginSaveCrawlSettings);
            }
            if ((this.onEndSaveCrawlSettingsDelegate == null))
            {
                this.onEndSaveCrawlSettingsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndSaveCrawlSettings);
            }
            if ((this.onSaveCrawlSettingsCompletedDelegate == null))
            {
                this.onSaveCrawlSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCrawlSettingsCompleted);
            }
            // The order must match OnBeginSaveCrawlSettings.
            base.InvokeAsync(this.onBeginSaveCrawlSettingsDelegate, new object[] {
                        siteUrl,
                        crawlSettings}, this.onEndSaveCrawlSettingsDelegate, this.onSaveCrawlSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that submits feedUrl for the given site.
        /// </summary>
        public void SubmitFeed(string siteUrl, string feedUrl)
        {
            base.Channel.SubmitFeed(siteUrl, feedUrl);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSubmitFeed(string siteUrl, string feedUrl, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSubmitFeed(siteUrl, feedUrl, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSubmitFeed(System.IAsyncResult result)
        {
            base.Channel.EndSubmitFeed(result);
        }
        
        /// <summary>
        /// Index 0 is siteUrl and index 1 is feedUrl, matching SubmitFeedAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSubmitFeed(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string siteUrl = ((string)(inValues[0]));
            string feedUrl = ((string)(inValues[1]));
            return this.BeginSubmitFeed(siteUrl, feedUrl, callback, asyncState);
        }
        
        private object[] OnEndSubmitFeed(System.IAsyncResult result)
        {
            this.EndSubmitFeed(result);
            return null;
        }
        
        /// <summary>
        /// With no SubmitFeedCompleted subscriber, the outcome of SubmitFeedAsync is not reported.
        /// </summary>
        private void OnSubmitFeedCompleted(object state)
        {
            if ((this.SubmitFeedCompleted != null))
            {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this.SubmitFeedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SubmitFeedAsync(string siteUrl, string feedUrl)
        {
            this.SubmitFeedAsync(siteUrl, feedUrl, null);
        }
        
        public void SubmitFeedAsync(string siteUrl, string feedUrl, object userState)
        {
            if ((this.onBeginSubmitFeedDelegate == null))
            {
                this.onBeginSubmitFeedDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginSubmitFeed);
            }
            if ((this.onEndSubmitFeedDelegate == null))
            {
                this.onEndSubmitFeedDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndSubmitFeed);
            }
            if ((this.onSubmitFeedCompletedDelegate == null))
            {
                this.onSubmitFeedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubmitFeedCompleted);
            }
            base.InvokeAsync(this.onBeginSubmitFeedDelegate, new object[] {
                        siteUrl,
                        feedUrl}, this.onEndSubmitFeedDelegate, this.onSubmitFeedCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call. settings is forwarded unchanged to the service.
        /// </summary>
        public void SubmitSiteMove(string siteUrl, SiteMoveSettings settings)
        {
            base.Channel.SubmitSiteMove(siteUrl, settings);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSubmitSiteMove(string siteUrl, SiteMoveSettings settings, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSubmitSiteMove(siteUrl, settings, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSubmitSiteMove(System.IAsyncResult result)
        {
            base.Channel.EndSubmitSiteMove(result);
        }
        
        /// <summary>
        /// Index 0 is siteUrl and index 1 is settings, in the order SubmitSiteMoveAsync packs them.
        /// </summary>
        private System.IAsyncResult OnBeginSubmitSiteMove(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string siteUrl = ((string)(inValues[0]));
            SiteMoveSettings settings = ((SiteMoveSettings)(inValues[1]));
            return this.BeginSubmitSiteMove(siteUrl, settings, callback, asyncState);
        }
        
        private object[] OnEndSubmitSiteMove(System.IAsyncResult result)
        {
            this.EndSubmitSiteMove(result);
            return null;
        }
        
        /// <summary>
        /// Error, Cancelled and UserState are forwarded. There is no result object for this
        /// operation.
        /// </summary>
        private void OnSubmitSiteMoveCompleted(object state)
        {
            if ((this.SubmitSiteMoveCompleted != null))
            {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this.SubmitSiteMoveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SubmitSiteMoveAsync(string siteUrl, SiteMoveSettings settings)
        {
            this.SubmitSiteMoveAsync(siteUrl, settings, null);
        }
        
        public void SubmitSiteMoveAsync(string siteUrl, SiteMoveSettings settings, object userState)
        {
            if ((this.onBeginSubmitSiteMoveDelegate == null))
            {
                this.onBeginSubmitSiteMoveDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginSubmitSiteMove);
            }
            if ((this.onEndSubmitSiteMoveDelegate == null))
            {
                this.onEndSubmitSiteMoveDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndSubmitSiteMove);
            }
            if ((this.onSubmitSiteMoveCompletedDelegate == null))
            {
                this.onSubmitSiteMoveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubmitSiteMoveCompleted);
            }
            base.InvokeAsync(this.onBeginSubmitSiteMoveDelegate, new object[] {
                        siteUrl,
                        settings}, this.onEndSubmitSiteMoveDelegate, this.onSubmitSiteMoveCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call. siteUrl names the site and url is the address submitted under it.
        /// </summary>
        public void SubmitUrl(string siteUrl, string url)
        {
            base.Channel.SubmitUrl(siteUrl, url);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSubmitUrl(string siteUrl, string url, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSubmitUrl(siteUrl, url, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSubmitUrl(System.IAsyncResult result)
        {
            base.Channel.EndSubmitUrl(result);
        }
        
        /// <summary>
        /// Index 0 is siteUrl and index 1 is url. Swapping the two strings in SubmitUrlAsync would
        /// still cast fine but send the wrong values.
        /// </summary>
        private System.IAsyncResult OnBeginSubmitUrl(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string siteUrl = ((string)(inValues[0]));
            string url = ((string)(inValues[1]));
            return this.BeginSubmitUrl(siteUrl, url, callback, asyncState);
        }
        
        private object[] OnEndSubmitUrl(System.IAsyncResult result)
        {
            this.EndSubmitUrl(result);
            return null;
        }
        
        private void OnSubmitUrlCompleted(object state)
        {
            if ((this.SubmitUrlCompleted != null))
            {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this.SubmitUrlCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SubmitUrlAsync(string siteUrl, string url)
        {
            this.SubmitUrlAsync(siteUrl, url, null);
        }
        
        public void SubmitUrlAsync(string siteUrl, string url, object userState)
        {
            if ((this.onBeginSubmitUrlDelegate == null))
            {
                this.onBeginSubmitUrlDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginSubmitUrl);
            }
            if ((this.onEndSubmitUrlDelegate == null))
            {
                this.onEndSubmitUrlDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndSubmitUrl);
            }
            if ((this.onSubmitUrlCompletedDelegate == null))
            {
                this.onSubmitUrlCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubmitUrlCompleted);
            }
            // Both values are strings, so an order mistake here is not caught by the casts in
            // OnBeginSubmitUrl.
            base.InvokeAsync(this.onBeginSubmitUrlDelegate, new object[] {
                        siteUrl,
                        url}, this.onEndSubmitUrlDelegate, this.onSubmitUrlCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks until the service accepts the deep link update or throws its fault.
        /// </summary>
        public void UpdateDeepLink(string siteUrl, string algoUrl, string deepLink, IxroTro.WebTools.BingWebmasterApi.DeepLink.DeepLinkWeight weight)
        {
            base.Channel.UpdateDeepLink(siteUrl, algoUrl, deepLink, weight);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateDeepLink(string siteUrl, string algoUrl, string deepLink, IxroTro.WebTools.BingWebmasterApi.DeepLink.DeepLinkWeight weight, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginUpdateDeepLink(siteUrl, algoUrl, deepLink, weight, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndUpdateDeepLink(System.IAsyncResult result)
        {
            base.Channel.EndUpdateDeepLink(result);
        }
        
        /// <summary>
        /// Unpacks four values. Indexes 0 to 2 are strings, so a reorder among them goes
        /// undetected, while index 3 must hold a DeepLinkWeight.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateDeepLink(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string siteUrl = ((string)(inValues[0]));
            string algoUrl = ((string)(inValues[1]));
            string deepLink = ((string)(inValues[2]));
            // Unboxes the DeepLinkWeight stored by the Async overload. Any other boxed type at
            // index 3 throws InvalidCastException.
            IxroTro.WebTools.BingWebmasterApi.DeepLink.DeepLinkWeight weight = ((IxroTro.WebTools.BingWebmasterApi.DeepLink.DeepLinkWeight)(inValues[3]));
            return this.BeginUpdateDeepLink(siteUrl, algoUrl, deepLink, weight, callback, asyncState);
        }
        
        /// <summary>
        /// No reply payload. The completed event carries only error, cancellation and user state.
        /// </summary>
        private object[] OnEndUpdateDeepLink(System.IAsyncResult result)
        {
            this.EndUpdateDeepLink(result);
            return null;
        }
        
        /// <summary>
        /// Raised on the context captured when UpdateDeepLinkAsync started. Without a subscriber,
        /// any error is dropped.
        /// </summary>
        private void OnUpdateDeepLinkCompleted(object state)
        {
            if ((this.UpdateDeepLinkCompleted != null))
            {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateDeepLinkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the userState overload with null. Handlers therefore cannot tell concurrent
        /// calls apart.
        /// </summary>
        public void UpdateDeepLinkAsync(string siteUrl, string algoUrl, string deepLink, IxroTro.WebTools.BingWebmasterApi.DeepLink.DeepLinkWeight weight)
        {
            this.UpdateDeepLinkAsync(siteUrl, algoUrl, deepLink, weight, null);
        }
    }
}
