#pragma warning disable 1591

namespace IxroTro.WebTools.BingWebmasterApi {
    
    
    public partial class WebmasterApiClient : System.ServiceModel.ClientBase<IxroTro.WebTools.BingWebmasterApi.IWebmasterApi>, IxroTro.WebTools.BingWebmasterApi.IWebmasterApi {
        
        /// <summary>
        /// These completed events carry no result value, only Error, Cancelled and UserState.
        /// Handlers should check Error before treating the call as successful.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveCrawlSettingsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SubmitFeedCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SubmitSiteMoveCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SubmitUrlCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UpdateDeepLinkCompleted;
        
        /// <summary>
        /// Handlers for this event take VerifySiteCompletedEventArgs rather than
        /// AsyncCompletedEventArgs.
        /// </summary>
        public event System.EventHandler<VerifySiteCompletedEventArgs> VerifySiteCompleted;
        
        /// <summary>
        /// Blocks the calling thread until the service replies, and a service fault is thrown here
        /// as an exception. base.Channel opens the channel on first use if Open was not called.
        /// </summary>
        public void AddBlockedUrl(string siteUrl, BlockedUrl blockedUrl) {
            base.Channel.AddBlockedUrl(siteUrl, blockedUrl);
        }
        
        /// <summary>
        /// Hidden from IntelliSense as an advanced member. The IAsyncResult returned here must be
        /// passed to EndAddBlockedUrl, and service faults are thrown from that End call rather than
        /// from Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddBlockedUrl(string siteUrl, BlockedUrl blockedUrl, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddBlockedUrl(siteUrl, blockedUrl, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAddBlockedUrl(System.IAsyncResult result) {
            base.Channel.EndAddBlockedUrl(result);
        }
        
        private System.IAsyncResult OnBeginAddBlockedUrl(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is the array built in AddBlockedUrlAsync, so these indices must follow that
            // array's order. If either side is reordered, the wrong argument is cast here or the
            // cast throws InvalidCastException.
            string siteUrl = ((string)(inValues[0]));
            BlockedUrl blockedUrl = ((BlockedUrl)(inValues[1]));
            return this.BeginAddBlockedUrl(siteUrl, blockedUrl, callback, asyncState);
        }
        
        private object[] OnEndAddBlockedUrl(System.IAsyncResult result) {
            // The operation has no out values, so null becomes the Results of the completion
            // arguments. A fault thrown by EndAddBlockedUrl is caught by ClientBase and reaches
            // handlers as Error in the completed event; it does not propagate from here.
            this.EndAddBlockedUrl(result);
            return null;
        }
        
        private void OnAddBlockedUrlCompleted(object state) {
            // With no subscriber the completion is dropped, and any Error with it. A caller that
            // needs to see failures must subscribe before calling AddBlockedUrlAsync.
            if ((this.AddBlockedUrlCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that ClientBase.InvokeAsync hands to
                // this callback. Its Results are ignored because OnEndAddBlockedUrl returns null.
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                // The error, cancellation flag and userState are copied into plain
                // AsyncCompletedEventArgs. ClientBase posts this callback through the
                // synchronization context captured when AddBlockedUrlAsync was called, so handlers
                // run there, e.g. on a UI thread.
                this.AddBlockedUrlCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so handlers cannot tell calls made through this overload apart
        /// from one another.
        /// </summary>
        public void AddBlockedUrlAsync(string siteUrl, BlockedUrl blockedUrl) {
            this.AddBlockedUrlAsync(siteUrl, blockedUrl, null);
        }
        
        public void AddBlockedUrlAsync(string siteUrl, BlockedUrl blockedUrl, object userState) {
            // The three delegates are created on first use and cached in fields, so repeated calls
            // reuse them instead of allocating new ones. Each must point at this operation's own
            // OnBegin, OnEnd and OnCompleted methods, or a call would run or report the wrong
            // operation.
            if ((this.onBeginAddBlockedUrlDelegate == null)) {
                this.onBeginAddBlockedUrlDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginAddBlockedUrl);
            }
            if ((this.onEndAddBlockedUrlDelegate == null)) {
                this.onEndAddBlockedUrlDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndAddBlockedUrl);
            }
            if ((this.onAddBlockedUrlCompletedDelegate == null)) {
                this.onAddBlockedUrlCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddBlockedUrlCompleted);
            }
            // This array order is the contract that OnBeginAddBlockedUrl reads by index. userState
            // comes back unchanged as UserState in the completed event, which lets a caller tell
            // overlapping calls apart.
            base.InvokeAsync(this.onBeginAddBlockedUrlDelegate, new object[] {
                        siteUrl,
                        blockedUrl}, this.onEndAddBlockedUrlDelegate, this.onAddBlockedUrlCompletedDelegate, userState);
        }
        
        public void AddCountryRegionSettings(string siteUrl, CountryRegionSettings settings) {
            base.Channel.AddCountryRegionSettings(siteUrl, settings);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddCountryRegionSettings(string siteUrl, CountryRegionSettings settings, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddCountryRegionSettings(siteUrl, settings, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAddCountryRegionSettings(System.IAsyncResult result) {
            base.Channel.EndAddCountryRegionSettings(result);
        }
        
        private System.IAsyncResult OnBeginAddCountryRegionSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index order must match the array built in AddCountryRegionSettingsAsync: siteUrl
            // first, settings second.
            string siteUrl = ((string)(inValues[0]));
            CountryRegionSettings settings = ((CountryRegionSettings)(inValues[1]));
            return this.BeginAddCountryRegionSettings(siteUrl, settings, callback, asyncState);
        }
        
        private object[] OnEndAddCountryRegionSettings(System.IAsyncResult result) {
            this.EndAddCountryRegionSettings(result);
            return null;
        }
        
        private void OnAddCountryRegionSettingsCompleted(object state) {
            if ((this.AddCountryRegionSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this.AddCountryRegionSettingsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddCountryRegionSettingsAsync(string siteUrl, CountryRegionSettings settings) {
            this.AddCountryRegionSettingsAsync(siteUrl, settings, null);
        }
        
        public void AddCountryRegionSettingsAsync(string siteUrl, CountryRegionSettings settings, object userState) {
            if ((this.onBeginAddCountryRegionSettingsDelegate == null)) {
                this.onBeginAddCountryRegionSettingsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginAddCountryRegionSettings);
            }
            if ((this.onEndAddCountryRegionSettingsDelegate == null)) {
                this.onEndAddCountryRegionSettingsDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndAddCountryRegionSettings);
            }
            if ((this.onAddCountryRegionSettingsCompletedDelegate == null)) {
                this.onAddCountryRegionSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddCountryRegionSettingsCompleted);
            }
            // Order must match OnBeginAddCountryRegionSettings, which reads siteUrl at 0 and
            // settings at 1.
            base.InvokeAsync(this.onBeginAddCountryRegionSettingsDelegate, new object[] {
                        siteUrl,
                        settings}, this.onEndAddCountryRegionSettingsDelegate, this.onAddCountryRegionSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// entityType is passed to the service as a raw int, with no range check on this side.
        /// </summary>
        public void AddDisavowedLink(string siteUrl, string disavowUrl, int entityType) {
            base.Channel.AddDisavowedLink(siteUrl, disavowUrl, entityType);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddDisavowedLink(string siteUrl, string disavowUrl, int entityType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddDisavowedLink(siteUrl, disavowUrl, entityType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAddDisavowedLink(System.IAsyncResult result) {
            base.Channel.EndAddDisavowedLink(result);
        }
        
        private System.IAsyncResult OnBeginAddDisavowedLink(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index order must match the three-element array in AddDisavowedLinkAsync.
            string siteUrl = ((string)(inValues[0]));
            string disavowUrl = ((string)(inValues[1]));
            // entityType arrives boxed in the object array. Unboxing with (int) needs the boxed
            // value to be exactly an int, so AddDisavowedLinkAsync must keep storing its int
            // parameter unchanged.
            int entityType = ((int)(inValues[2]));
            return this.BeginAddDisavowedLink(siteUrl, disavowUrl, entityType, callback, asyncState);
        }
        
        private object[] OnEndAddDisavowedLink(System.IAsyncResult result) {
            this.EndAddDisavowedLink(result);
            return null;
        }
        
        private void OnAddDisavowedLinkCompleted(object state) {
            if ((this.AddDisavowedLinkCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this.AddDisavowedLinkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddDisavowedLinkAsync(string siteUrl, string disavowUrl, int entityType) {
            this.AddDisavowedLinkAsync(siteUrl, disavowUrl, entityType, null);
        }
        
        public void AddDisavowedLinkAsync(string siteUrl, string disavowUrl, int entityType, object userState) {
            if ((this.onBeginAddDisavowedLinkDelegate == null)) {
                this.onBeginAddDisavowedLinkDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginAddDisavowedLink);
            }
            if ((this.onEndAddDisavowedLinkDelegate == null)) {
                this.onEndAddDisavowedLinkDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndAddDisavowedLink);
            }
            if ((this.onAddDisavowedLinkCompletedDelegate == null)) {
                this.onAddDisavowedLinkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddDisavowedLinkCompleted);
            }
            // entityType is boxed into the array here and unboxed as int in
            // OnBeginAddDisavowedLink.
            base.InvokeAsync(this.onBeginAddDisavowedLinkDelegate, new object[] {
                        siteUrl,
                        disavowUrl,
                        entityType}, this.onEndAddDisavowedLinkDelegate, this.onAddDisavowedLinkCompletedDelegate, userState);
        }
        
        public void AddQueryParameter(string siteUrl, string queryParameter) {
            base.Channel.AddQueryParameter(siteUrl, queryParameter);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddQueryParameter(string siteUrl, string queryParameter, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddQueryParameter(siteUrl, queryParameter, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAddQueryParameter(System.IAsyncResult result) {
            base.Channel.EndAddQueryParameter(result);
        }
        
        private System.IAsyncResult OnBeginAddQueryParameter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Both values are strings, so reordering the array in AddQueryParameterAsync would
            // swap them without any cast error.
            string siteUrl = ((string)(inValues[0]));
            string queryParameter = ((string)(inValues[1]));
            return this.BeginAddQueryParameter(siteUrl, queryParameter, callback, asyncState);
        }
        
        private object[] OnEndAddQueryParameter(System.IAsyncResult result) {
            this.EndAddQueryParameter(result);
            return null;
        }
        
        private void OnAddQueryParameterCompleted(object state) {
            if ((this.AddQueryParameterCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this.AddQueryParameterCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddQueryParameterAsync(string siteUrl, string queryParameter) {
            this.AddQueryParameterAsync(siteUrl, queryParameter, null);
        }
        
        public void AddQueryParameterAsync(string siteUrl, string queryParameter, object userState) {
            if ((this.onBeginAddQueryParameterDelegate == null)) {
                this.onBeginAddQueryParameterDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginAddQueryParameter);
            }
            if ((this.onEndAddQueryParameterDelegate == null)) {
                this.onEndAddQueryParameterDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndAddQueryParameter);
            }
            if ((this.onAddQueryParameterCompletedDelegate == null)) {
                this.onAddQueryParameterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddQueryParameterCompleted);
            }
            // Order must match OnBeginAddQueryParameter.
            base.InvokeAsync(this.onBeginAddQueryParameterDelegate, new object[] {
                        siteUrl,
                        queryParameter}, this.onEndAddQueryParameterDelegate, this.onAddQueryParameterCompletedDelegate, userState);
        }
        
        public void AddSite(string siteUrl) {
            base.Channel.AddSite(siteUrl);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddSite(string siteUrl, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddSite(siteUrl, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAddSite(System.IAsyncResult result) {
            base.Channel.EndAddSite(result);
        }
        
        private System.IAsyncResult OnBeginAddSite(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A single-element array; siteUrl is its only entry.
            string siteUrl = ((string)(inValues[0]));
            return this.BeginAddSite(siteUrl, callback, asyncState);
        }
        
        private object[] OnEndAddSite(System.IAsyncResult result) {
            this.EndAddSite(result);
            return null;
        }
        
        private void OnAddSiteCompleted(object state) {
            // Completion is raised through _AddSiteCompleted. With nothing attached to it, the
            // outcome and any Error are dropped.
            if ((this._AddSiteCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._AddSiteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddSiteAsync(string siteUrl) {
            this.AddSiteAsync(siteUrl, null);
        }
        
        public void AddSiteAsync(string siteUrl, object userState) {
            if ((this.onBeginAddSiteDelegate == null)) {
                this.onBeginAddSiteDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginAddSite);
            }
            if ((this.onEndAddSiteDelegate == null)) {
                this.onEndAddSiteDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndAddSite);
            }
            if ((this.onAddSiteCompletedDelegate == null)) {
                this.onAddSiteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddSiteCompleted);
            }
            // userState is not part of inValues; it travels separately and returns as UserState.
            base.InvokeAsync(this.onBeginAddSiteDelegate, new object[] {
                        siteUrl}, this.onEndAddSiteDelegate, this.onAddSiteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// All six arguments go to the channel unchanged, with no validation of userEmail or
        /// authenticationCode here.
        /// </summary>
        public void AddSiteRoles(string siteUrl, string delegatedUrl, string userEmail, string authenticationCode, bool isAdministrator, bool isReadOnly) {
            base.Channel.AddSiteRoles(siteUrl, delegatedUrl, userEmail, authenticationCode, isAdministrator, isReadOnly);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddSiteRoles(string siteUrl, string delegatedUrl, string userEmail, string authenticationCode, bool isAdministrator, bool isReadOnly, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddSiteRoles(siteUrl, delegatedUrl, userEmail, authenticationCode, isAdministrator, isReadOnly, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAddSiteRoles(System.IAsyncResult result) {
            base.Channel.EndAddSiteRoles(result);
        }
        
        private System.IAsyncResult OnBeginAddSiteRoles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Four strings come first, so a reordering among indices 0 to 3 would pass the wrong
            // text silently rather than throw.
            string siteUrl = ((string)(inValues[0]));
            string delegatedUrl = ((string)(inValues[1]));
            string userEmail = ((string)(inValues[2]));
            string authenticationCode = ((string)(inValues[3]));
            // Indices 4 and 5 are the two booleans in the order AddSiteRolesAsync packs them. Both
            // unbox as bool, so swapping them would silently exchange isAdministrator and
            // isReadOnly rather than fail.
            bool isAdministrator = ((bool)(inValues[4]));
            bool isReadOnly = ((bool)(inValues[5]));
            return this.BeginAddSiteRoles(siteUrl, delegatedUrl, userEmail, authenticationCode, isAdministrator, isReadOnly, callback, asyncState);
        }
        
        private object[] OnEndAddSiteRoles(System.IAsyncResult result) {
            this.EndAddSiteRoles(result);
            return null;
        }
        
        private void OnAddSiteRolesCompleted(object state) {
            // Completion is raised through _AddSiteRolesCompleted. With nothing attached, any
            // Error is lost.
            if ((this._AddSiteRolesCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._AddSiteRolesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddSiteRolesAsync(string siteUrl, string delegatedUrl, string userEmail, string authenticationCode, bool isAdministrator, bool isReadOnly) {
            this.AddSiteRolesAsync(siteUrl, delegatedUrl, userEmail, authenticationCode, isAdministrator, isReadOnly, null);
        }
        
        public void AddSiteRolesAsync(string siteUrl, string delegatedUrl, string userEmail, string authenticationCode, bool isAdministrator, bool isReadOnly, object userState) {
            if ((this.onBeginAddSiteRolesDelegate == null)) {
                this.onBeginAddSiteRolesDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginAddSiteRoles);
            }
            if ((this.onEndAddSiteRolesDelegate == null)) {
                this.onEndAddSiteRolesDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndAddSiteRoles);
            }
            if ((this.onAddSiteRolesCompletedDelegate == null)) {
                this.onAddSiteRolesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddSiteRolesCompleted);
            }
            // The six values must stay in this order; OnBeginAddSiteRoles reads them by position 0
            // to 5.
            base.InvokeAsync(this.onBeginAddSiteRolesDelegate, new object[] {
                        siteUrl,
                        delegatedUrl,
                        userEmail,
                        authenticationCode,
                        isAdministrator,
                        isReadOnly}, this.onEndAddSiteRolesDelegate, this.onAddSiteRolesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// One operation both enables and disables the parameter, chosen by isEnabled.
        /// </summary>
        public void EnableDisableQueryParameter(string siteUrl, string queryParameter, bool isEnabled) {
            base.Channel.EnableDisableQueryParameter(siteUrl, queryParameter, isEnabled);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEnableDisableQueryParameter(string siteUrl, string queryParameter, bool isEnabled, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEnableDisableQueryParameter(siteUrl, queryParameter, isEnabled, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndEnableDisableQueryParameter(System.IAsyncResult result) {
            base.Channel.EndEnableDisableQueryParameter(result);
        }
        
        private System.IAsyncResult OnBeginEnableDisableQueryParameter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 2 must stay the bool isEnabled, or the unboxing cast fails.
            string siteUrl = ((string)(inValues[0]));
            string queryParameter = ((string)(inValues[1]));
            bool isEnabled = ((bool)(inValues[2]));
            return this.BeginEnableDisableQueryParameter(siteUrl, queryParameter, isEnabled, callback, asyncState);
        }
        
        private object[] OnEndEnableDisableQueryParameter(System.IAsyncResult result) {
            this.EndEnableDisableQueryParameter(result);
            return null;
        }
        
        private void OnEnableDisableQueryParameterCompleted(object state) {
            // Completion is raised through _EnableDisableQueryParameterCompleted. With nothing
            // attached, any Error is lost.
            if ((this._EnableDisableQueryParameterCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._EnableDisableQueryParameterCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EnableDisableQueryParameterAsync(string siteUrl, string queryParameter, bool isEnabled) {
            this.EnableDisableQueryParameterAsync(siteUrl, queryParameter, isEnabled, null);
        }
        
        public void EnableDisableQueryParameterAsync(string siteUrl, string queryParameter, bool isEnabled, object userState) {
            if ((this.onBeginEnableDisableQueryParameterDelegate == null)) {
                this.onBeginEnableDisableQueryParameterDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginEnableDisableQueryParameter);
            }
            if ((this.onEndEnableDisableQueryParameterDelegate == null)) {
                this.onEndEnableDisableQueryParameterDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndEnableDisableQueryParameter);
            }
            if ((this.onEnableDisableQueryParameterCompletedDelegate == null)) {
                this.onEnableDisableQueryParameterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEnableDisableQueryParameterCompleted);
            }
            // isEnabled is boxed here and read back at index 2.
            base.InvokeAsync(this.onBeginEnableDisableQueryParameterDelegate, new object[] {
                        siteUrl,
                        queryParameter,
                        isEnabled}, this.onEndEnableDisableQueryParameterDelegate, this.onEnableDisableQueryParameterCompletedDelegate, userState);
        }
        
        public void FetchUrl(string siteUrl, string url) {
            base.Channel.FetchUrl(siteUrl, url);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFetchUrl(string siteUrl, string url, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUrl(siteUrl, url, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndFetchUrl(System.IAsyncResult result) {
            base.Channel.EndFetchUrl(result);
        }
        
        private System.IAsyncResult OnBeginFetchUrl(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // siteUrl and url are both strings, so their order here and in FetchUrlAsync must
            // agree or the two are swapped silently.
            string siteUrl = ((string)(inValues[0]));
            string url = ((string)(inValues[1]));
            return this.BeginFetchUrl(siteUrl, url, callback, asyncState);
        }
        
        private object[] OnEndFetchUrl(System.IAsyncResult result) {
            this.EndFetchUrl(result);
            return null;
        }
        
        private void OnFetchUrlCompleted(object state) {
            // Completion is raised through _FetchUrlCompleted. With nothing attached, any Error is
            // lost.
            if ((this._FetchUrlCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this._FetchUrlCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchUrlAsync(string siteUrl, string url) {
            this.FetchUrlAsync(siteUrl, url, null);
        }
        
        public void FetchUrlAsync(string siteUrl, string url, object userState) {
            if ((this.onBeginFetchUrlDelegate == null)) {
                this.onBeginFetchUrlDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginFetchUrl);
            }
            if ((this.onEndFetchUrlDelegate == null)) {
                this.onEndFetchUrlDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndFetchUrl);
            }
            if ((this.onFetchUrlCompletedDelegate == null)) {
                this.onFetchUrlCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUrlCompleted);
            }
            // Order must match OnBeginFetchUrl, which reads siteUrl at 0 and url at 1.
            base.InvokeAsync(this.onBeginFetchUrlDelegate, new object[] {
                        siteUrl,
                        url}, this.onEndFetchUrlDelegate, this.onFetchUrlCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The array comes straight from the channel, with no copy or null check on this side.
        /// </summary>
        public BlockedUrl[] GetBlockedUrls(string siteUrl) {
            return base.Channel.GetBlockedUrls(siteUrl);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetBlockedUrls(string siteUrl, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBlockedUrls(siteUrl, callback, asyncState);
        }
    }
}

#pragma warning restore 1591
