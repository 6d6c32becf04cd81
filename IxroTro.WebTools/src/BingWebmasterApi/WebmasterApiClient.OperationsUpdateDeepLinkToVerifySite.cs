/*
 * Wraps the service channel for site verification and for queuing a deep-link update. Synchronous
 * and Begin/End calls pass straight to the channel. The event-based Async methods give
 * ClientBase.InvokeAsync a begin delegate, an end delegate and a completion callback: begin gets
 * the packed arguments, end turns the result into an array, and the callback raises the matching
 * Completed event. Each delegate is created on first use and kept in a field for later calls.
 */
namespace IxroTro.WebTools.BingWebmasterApi {
    using System;
    
    
    public partial class WebmasterApiClient : System.ServiceModel.ClientBase<IWebmasterApi>, IWebmasterApi {

        /// <summary>
        /// Each delegate is built only while its field is null, so later calls reuse it; the four
        /// arguments go into the object array in this order for the begin delegate to read by
        /// position.
        /// </summary>
        public void UpdateDeepLinkAsync(string siteUrl, string algoUrl, string deepLink, DeepLink.DeepLinkWeight weight, object userState) {
            if ((this.onBeginUpdateDeepLinkDelegate == null)) {
                this.onBeginUpdateDeepLinkDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginUpdateDeepLink);
            }
            if ((this.onEndUpdateDeepLinkDelegate == null)) {
                this.onEndUpdateDeepLinkDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndUpdateDeepLink);
            }
            if ((this.onUpdateDeepLinkCompletedDelegate == null)) {
                this.onUpdateDeepLinkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateDeepLinkCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateDeepLinkDelegate, new object[] {
                        siteUrl,
                        algoUrl,
                        deepLink,
                        weight}, this.onEndUpdateDeepLinkDelegate, this.onUpdateDeepLinkCompletedDelegate, userState);
        }
        
        public bool VerifySite(string siteUrl) {
            return base.Channel.VerifySite(siteUrl);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginVerifySite(string siteUrl, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifySite(siteUrl, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndVerifySite(System.IAsyncResult result) {
            return base.Channel.EndVerifySite(result);
        }
        
        /// <summary>
        /// Reads the array built in VerifySiteAsync, so index 0 must stay the site URL; anything
        /// else there makes the cast throw or sends the wrong value.
        /// </summary>
        private System.IAsyncResult OnBeginVerifySite(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string siteUrl = ((string)(inValues[0]));
            return this.BeginVerifySite(siteUrl, callback, asyncState);
        }
        
        /// <summary>
        /// ClientBase takes results as an object array, so the bool is wrapped in a one-element
        /// array, which later arrives as e.Results.
        /// </summary>
        private object[] OnEndVerifySite(System.IAsyncResult result) {
            bool retVal = this.EndVerifySite(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The state is the InvokeAsyncCompletedEventArgs from ClientBase; with no subscriber, the
        /// result and any error are dropped.
        /// </summary>
        private void OnVerifySiteCompleted(object state) {
            if ((this.VerifySiteCompleted != null)) {
                System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWebmasterApi>.InvokeAsyncCompletedEventArgs)(state));
                this.VerifySiteCompleted(this, new VerifySiteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// With null as userState, handlers get no caller token back.
        /// </summary>
        public void VerifySiteAsync(string siteUrl) {
            this.VerifySiteAsync(siteUrl, null);
        }
        
        public void VerifySiteAsync(string siteUrl, object userState) {
            if ((this.onBeginVerifySiteDelegate == null)) {
                this.onBeginVerifySiteDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.BeginOperationDelegate(this.OnBeginVerifySite);
            }
            if ((this.onEndVerifySiteDelegate == null)) {
                this.onEndVerifySiteDelegate = new System.ServiceModel.ClientBase<IWebmasterApi>.EndOperationDelegate(this.OnEndVerifySite);
            }
            if ((this.onVerifySiteCompletedDelegate == null)) {
                this.onVerifySiteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnVerifySiteCompleted);
            }
            base.InvokeAsync(this.onBeginVerifySiteDelegate, new object[] {
                        siteUrl}, this.onEndVerifySiteDelegate, this.onVerifySiteCompletedDelegate, userState);
        }
    }
}
