/*
 * Takes a URL from the address box, shows it in the embedded browser and also queues a separate
 * request for it through WebRequestManager. Status callbacks and data-loaded callbacks drive the
 * progress bar. When the response is fully loaded, the tabs are filled with the raw HTML, the XML
 * that XhtmlPage produces, its parse errors and a table of response headers. Callbacks may arrive
 * off the UI thread, so each handler first moves itself onto it with Invoke.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IxroTro.WebRequester;
using IxroTro.WebTools.Forms.Properties;

#endregion

namespace IxroTro.WebTools.Forms.Dx
{
    public partial class XtraFormParser : XtraForm
    {
      

        public XtraFormParser()
        {
            // Builds the controls and wires barButtonItemLoad_ItemClick to the Load button; every
            // handler below touches controls created here, so this must run first.
            InitializeComponent();
        }

        /// <summary>
        /// Resets the bar to 0, then to 10 once the request is queued. A null address throws
        /// NullReferenceException on ToString, and a malformed one throws UriFormatException; both
        /// land in the catch below.
        /// </summary>
        private void barButtonItemLoad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                barEditItemProgress.EditValue = 0;
                barEditItemProgress.Caption = "Starting";

                // The browser tab navigates on its own, so the page is fetched twice: once here
                // for display and once by the queued request for parsing.
                webBrowser1.Url = new Uri(barEditItemAddress.EditValue.ToString()); 

                var req = (HttpWebRequest) WebRequest.Create(barEditItemAddress.EditValue.ToString());
                req.UserAgent = WebRequestManager.DefaultUserAgent;
                // With redirects off, a 3xx response is reported as it is rather than followed, so
                // its status code and headers appear in the Headers tab.
                req.AllowAutoRedirect = false;
                // Asks for a fresh response that is neither read from nor stored in a cache.
                req.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
				// Load_StatusChanged is registered at queue time; the DataLoaded handler is
				// attached to the returned details object afterwards.
				var wrd =WebRequestManager.Instance.QueueRequest(req, WebRequestPriority.Medium, Load_StatusChanged);
                wrd.DataLoaded += Load_DataLoaded;
                // 10 equals the InQueue value in Load_StatusChanged, so that status does not move
                // the bar backward.
                barEditItemProgress.EditValue = 10;
                barEditItemProgress.Caption = "Queued Request";

            }
            catch (Exception ex)
            {
                // Any failure while building or queuing the request fills the bar and shows the
                // exception message.
                barEditItemProgress.EditValue = 100;
                barEditItemProgress.Caption = "Request Errored";

                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Called as response data arrives, to advance the bar within the download band.
        /// </summary>
        public void Load_DataLoaded(object source, EventArgs args)
        {

            ////If its not on the right thread then move it over and recall the function.
            if (InvokeRequired)
            {
                // Invoke runs this method again on the UI thread with the same arguments and waits
                // for it; the return keeps the calling thread from touching controls itself.
                Invoke(new EventHandler(Load_DataLoaded), source, args);
                return;
            }

            // The cast throws InvalidCastException if the sender is anything other than
            // WebRequestDetails.
            var wrd = (WebRequestDetails)source;
            // LoadProgress is a fraction here, since the "P0" format multiplies by 100. This maps
            // 0..1 onto the 30..90 band between ResponseReceived and ResponseLoaded. For example,
            // 0.5 gives 60*0.5+30 = 60 and the caption "Loading 50%".
            barEditItemProgress.EditValue = 60*wrd.LoadProgress+30;
            barEditItemProgress.Caption = "Loading " + wrd.LoadProgress.ToString("P0");
 
        }

        /// <summary>
        /// Maps each pipeline status to a fixed bar value. The values rise in pipeline order (5,
        /// 10, 12, 14, 20, 30, then 90), so the bar only moves forward. Statuses not listed leave
        /// the bar as it is.
        /// </summary>
        public void Load_StatusChanged(object source, EventArgs args)
        {

            ////If its not on the right thread then move it over and recall the function.
            if (InvokeRequired)
            {
                // Same marshalling onto the UI thread as in Load_DataLoaded.
                Invoke(new EventHandler(Load_StatusChanged), source, args);
                return;
            }

            var wrd = (WebRequestDetails)source;

            switch (wrd.Status)
            {
                case WebRequestStatus.Pending:
                    barEditItemProgress.EditValue = 5;
                    barEditItemProgress.Caption = "Pending";

                    break;
                case WebRequestStatus.InQueue:
                    barEditItemProgress.EditValue = 10;
                    barEditItemProgress.Caption = "In Queue";

                    break;
                case WebRequestStatus.GettingHostEntry:
                    barEditItemProgress.EditValue = 12;
                    barEditItemProgress.Caption = "Getting Host Entry";

                    break;
                case WebRequestStatus.RobotsTxtRequestSent:
                    barEditItemProgress.EditValue = 14;
                    barEditItemProgress.Caption = "Getting robots.txt";

                    break;
                case WebRequestStatus.RequestSent:
                    barEditItemProgress.EditValue = 20;
                    barEditItemProgress.Caption = "Request Sent";

                    break;
                case WebRequestStatus.ResponseReceived:
                    barEditItemProgress.EditValue = 30;
                    barEditItemProgress.Caption = "Response Received";

                    break;
                case WebRequestStatus.Aborted:
                case WebRequestStatus.Errored:
                    // Abort and error end the request, so the bar jumps straight to full.
                    barEditItemProgress.EditValue = 100;
                    barEditItemProgress.Caption = wrd.Status.ToString();
                    // Shows the exception message when one is recorded; otherwise the status name
                    // serves as both text and title.
                    if (wrd.ErrorException != null)
                    {
                        XtraMessageBox.Show(wrd.ErrorException.Message, wrd.Status.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        XtraMessageBox.Show(wrd.Status.ToString(), wrd.Status.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    break;
                // Fills the tabs in order: Html, XML, XML Errors, Headers. An exception at any
                // step leaves the later tabs unfilled.
                case WebRequestStatus.ResponseLoaded:
                    barEditItemProgress.EditValue = 90;
                    barEditItemProgress.Caption = "Response Loaded - Processing";
                    try
                    {

                        richEditControlHtml.Text = wrd.ResponseData;

                        var p = new XhtmlPage();
                        // FormattedXml and Errors are read from this same instance afterwards, so
                        // Load has to run before them.
                        p.Load(wrd.ResponseData, System.Text.Encoding.Unicode);
                        string xml = p.FormattedXml();
                        richEditControlXML.Text = xml;
                        // The same XML string goes to both the rich edit and the memo.
                        memoEditXml.Text = xml;
                        var sb = new StringBuilder();
                        foreach (string error in p.Errors)
                        {
                            // Each error is HTML-encoded and followed by <br>. Because the tab
                            // loads this text as HTML, the errors show as literal text, one per
                            // line.
                            sb.AppendLine(WebUtility.HtmlEncode(error) + "<br>");
                        }
                        // The HTML string is encoded to UTF-8 bytes and loaded in Html format.
                        richEditControlXmlErrors.LoadDocument(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(sb.ToString())), DevExpress.XtraRichEdit.DocumentFormat.Html);
                        sb = new StringBuilder();
                        sb.AppendLine("<style>");
                        sb.AppendLine("*, table {font-family: Calibri,Arial,Helvetica,sans-serif;}</style>");
                        sb.AppendLine("</style>");
                        sb.AppendLine("<table>");
                        sb.AppendLine("<tr><th colspan=\"2\"><b>Response Headers</b></th></tr>");
                        // One row per header name; the collection indexer returns that header's
                        // value.
                        foreach (string headerKey in wrd.Response.Headers.AllKeys)
                        {
                            sb.AppendLine("<tr><td><b>" + headerKey + ": </b></td><td>" + wrd.Response.Headers[headerKey] + "</td></tr>");
                        }
                        sb.AppendLine("<tr><th colspan=\"2\"><b>Web Response Fields</b></th></tr>");


                        sb.AppendLine("<tr><td><b>ContentLength: </b></td><td>" + wrd.Response.ContentLength + "</td></tr>");
                        sb.AppendLine("<tr><td><b>ContentType: </b></td><td>" + wrd.Response.ContentType + "</td></tr>");
                        sb.AppendLine("<tr><td><b>IsFromCache: </b></td><td>" + wrd.Response.IsFromCache + "</td></tr>");
                        // Reads the flag through the helper below rather than the property
                        // directly.
                        sb.AppendLine("<tr><td><b>IsMutuallyAuthenticated: </b></td><td>" + IsMutuallyAuthenticated(wrd.Response) + "</td></tr>");
                        sb.AppendLine("<tr><td><b>ResponseUri: </b></td><td>" + wrd.Response.ResponseUri + "</td></tr>");


                        // Only an HttpWebResponse adds the HTTP section; any other response type
                        // gets just the general rows.
                        if (wrd.Response is HttpWebResponse)
                        {

                            sb.AppendLine("<tr><th colspan=\"2\"><b>HTTP Web Response Fields</b></th></tr>");

                            var htw = (HttpWebResponse)wrd.Response;

                            sb.AppendLine("<tr><td><b>CharacterSet: </b></td><td>" + htw.CharacterSet + "</td></tr>");
                            sb.AppendLine("<tr><td><b>ContentEncoding: </b></td><td>" + htw.ContentEncoding + "</td></tr>");
                            sb.AppendLine("<tr><td><b>Method: </b></td><td>" + htw.Method + "</td></tr>");
                            sb.AppendLine("<tr><td><b>StatusCode: </b></td><td>" + htw.StatusCode + "</td></tr>");
                            sb.AppendLine("<tr><td><b>StatusDescription: </b></td><td>" + htw.StatusDescription + "</td></tr>");
                            sb.AppendLine("<tr><td><b>Server: </b></td><td>" + htw.Server + "</td></tr>");

                            sb.AppendLine("<tr><td><b>ProtocolVersion: </b></td><td>" + htw.ProtocolVersion + "</td></tr>");


                        }

                        sb.AppendLine("</table>");
                        richEditControlHeaders.LoadDocument(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(sb.ToString())), DevExpress.XtraRichEdit.DocumentFormat.Html);
                    }
                    catch (Exception ex)
                    {
                        barEditItemProgress.EditValue = 100;
                        barEditItemProgress.Caption = "Response Errored";

                        XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    // Runs after both success and a caught failure, so the final caption is always
                    // "Done" and replaces "Response Errored".
                    barEditItemProgress.Caption = "Done";
                    barEditItemProgress.EditValue = 100;
                    break;
            }

        }

        /// <summary>
        /// Mono leaves WebResponse.IsMutuallyAuthenticated unimplemented (it throws); a response
        /// there is never mutually authenticated.
        /// </summary>
        private static bool IsMutuallyAuthenticated(WebResponse response)
        {
            try { return response.IsMutuallyAuthenticated; }
            catch (NotImplementedException) { return false; }
        }

        /// <summary>
        /// Disposes the container that owns barManager1 and defaultLookAndFeel1, then lets the base
        /// form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
