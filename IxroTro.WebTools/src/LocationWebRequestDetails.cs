using System;
using System.Net;
using IxroTro.WebRequester;

namespace IxroTro.WebTools
{
    /// <summary>
    /// The request queue's record of one request for a Location, and the crawler's glue: as the
    /// request goes it moves the Location through HeaderRequested (HEAD) or DataRequested (GET),
    /// DataLoading and DataProcessing to Complete, Errored or DestinationNotFound; it stamps the
    /// Location's times and load progress, sets its BaseUri to the address answered, hands the
    /// response headers to Location.ParseResponseHeaders and the page to
    /// Verifier.Location_ParseContent, follows a HEAD with a GET when the Verifier wants the
    /// page, stops loading a body the Verifier does not want, and lets go of the Location
    /// (WebRequestDetails = null) when done. A request the Location has already let go of (after
    /// a Reset) changes nothing.
    /// </summary>
    public class LocationWebRequestDetails : WebRequestDetails
    {
        private bool _SkipData;

        public LocationWebRequestDetails()
        {
            DataLoaded += delegate
            {
                if (IsCurrent) Location.LoadProgress = LoadProgress;
            };
        }

        public Verifier Verifier { get; set; }
        public Location Location { get; set; }

        private bool IsCurrent
        {
            get { return Location != null && Location.WebRequestDetails == this; }
        }

        private bool IsHead
        {
            get { return Request != null && Request.Method == "HEAD"; }
        }

        protected override void OnStatusChanged(EventArgs e)
        {
            base.OnStatusChanged(e);
            if (!IsCurrent) return;
            try
            {
                switch (Status)
                {
                    case WebRequestStatus.RobotsTxtRequestSent:
                        Location.Status = LocationStatus.RobotsTxtRequested;
                        break;
                    case WebRequestStatus.RequestSent:
                        Location.TimeOfRequest = TimeOfRequestSent ?? DateTime.Now;
                        Location.Status = IsHead ? LocationStatus.HeaderRequested : LocationStatus.DataRequested;
                        break;
                    case WebRequestStatus.ResponseReceived:
                        ResponseReceived();
                        break;
                    case WebRequestStatus.ResponseLoaded:
                        ResponseLoaded();
                        break;
                    case WebRequestStatus.Aborted:
                        if (_SkipData)
                            Finish(LocationStatus.Complete, null);
                        else
                            Finish(LocationStatus.Errored, "Request: Aborted");
                        break;
                    case WebRequestStatus.TimedOut:
                        Finish(LocationStatus.Errored, "Request: Timed out");
                        break;
                    case WebRequestStatus.Errored:
                        Errored();
                        break;
                }
            }
            catch (Exception ex)
            {
                Finish(LocationStatus.Errored, "Processing: " + ex.Message);
            }
        }

        private void ResponseReceived()
        {
            if (Location.TimeOfRequest == null) Location.TimeOfRequest = TimeOfRequestSent ?? DateTime.Now;
            Location.TimeOfResponse = TimeOfResponseReceived ?? DateTime.Now;
            // Relative addresses in the page or its Location header are taken from here, unless
            // the page has a base tag.
            Location.BaseUri = ResponseUri ?? RequestUri;
            Location.ParseResponseHeaders(Response, Verifier);
            if (IsHead) return;
            if (Verifier.Location_ShouldLoadData(Location))
                Location.Status = LocationStatus.DataLoading;
            else
            {
                // The manager stops reading the body when it sees Abort after this status.
                _SkipData = true;
                Abort = true;
            }
        }

        private void ResponseLoaded()
        {
            Location.TimeOfResponseLoaded = TimeOfResponseLoaded ?? DateTime.Now;
            Location.LoadProgress = 1;
            if (!Verifier.Location_ShouldLoadData(Location))
            {
                Finish(LocationStatus.Complete, null);
                return;
            }
            if (IsHead)
            {
                // The headers show a page to parse: fetch it.
                string referer = Request is HttpWebRequest ? ((HttpWebRequest)Request).Referer : null;
                LocationWebRequestDetails get = new LocationWebRequestDetails();
                get.Priority = Priority;
                get.Request = Verifier.CreateRequest(Location.LinkAddress.OriginalUri, "GET", referer, null);
                get.Verifier = Verifier;
                get.Location = Location;
                Location.WebRequestDetails = get;
                WebRequestManager.Instance.QueueRequest(get);
                return;
            }
            Location.Status = LocationStatus.DataProcessing;
            string content = ResponseData;
            if (Verifier.KeepContentInMemory) Location.Content = content;
            Verifier.Location_ParseContent(Location, content);
            Finish(LocationStatus.Complete, null);
        }

        private void Errored()
        {
            string message = ErrorException == null ? "Request: Errored" : "Request: " + ErrorException.Message;
            HttpWebResponse response = Response as HttpWebResponse;
            if (response != null)
            {
                Location.TimeOfResponse = TimeOfResponseReceived ?? DateTime.Now;
                Location.BaseUri = response.ResponseUri ?? RequestUri;
                Location.ParseResponseHeaders(response, Verifier);
            }
            WebException webException = ErrorException as WebException;
            if (Location.StatusCode == HttpStatusCode.NotFound || Location.StatusCode == HttpStatusCode.Gone ||
                (webException != null && webException.Status == WebExceptionStatus.NameResolutionFailure))
                Finish(LocationStatus.DestinationNotFound, message);
            else
                Finish(LocationStatus.Errored, message);
        }

        private void Finish(LocationStatus status, string errorMessage)
        {
            if (!IsCurrent) return;
            if (errorMessage != null) Location.ErrorMessage = errorMessage;
            if (Location.LinkAddress.OriginalUri != null)
                Location.RobotsTxtDisallow = Verifier.IsDisallowedByRobotsTxt(Location.LinkAddress.OriginalUri);
            // Let go first, so a handler of the last status change can queue the Location again.
            Location.WebRequestDetails = null;
            Location.Status = status;
        }
    }
}
