/*
 * Tracks the result of checking one destination URL that a group of backlinks point to. Each
 * change to status, progress or broken state raises PropertyChanged and is copied to every
 * BackLink in BackLinks while that collection is locked. GetDestinationStatus queues a request
 * through the project with automatic redirects off. GetDestination_StatusChanged is the callback
 * for that request: it sorts the HTTP result, follows a redirect by queuing a new request back to
 * itself, and settles Broken once the chain ends. _GettingStatus, set under _GettingStatusSync,
 * keeps two checks from overlapping, and UpdateDestinationStatus builds a newest-first history in
 * DestinationStatus.
 */
using System;
using IxroTro.WebRequester;
using System.Net;
using System.ComponentModel;
using IxroTro.Core;

namespace IxroTro.WebTools.BackLinks
{
    public class BackLinkDestination : INotifyPropertyChanged
    {
        private bool _Follow = false;
        private string _URL = string.Empty;

        /// <summary>
        /// Leaves URL as the empty string, but still creates BackLinks, because the Progress,
        /// DestinationStatus and Broken setters lock on that collection and loop over it.
        /// </summary>
        public BackLinkDestination()
        {
            BackLinks = new BackLinkCollection();
        }

        /// <summary>
        /// URL goes through its setter, which raises PropertyChanged, although no handler can be
        /// attached yet at this point.
        /// </summary>
        public BackLinkDestination(string url)
        {
            URL = url;
            BackLinks = new BackLinkCollection();
        }

        /// <summary>
        /// Links that share this destination. The setters lock on this exact object, so replacing
        /// it with another collection changes which lock later setters take.
        /// </summary>
        public BackLinkCollection BackLinks { get; set; }

        public string URL
        {
            get
            {
                return _URL;
            }
            set
            {
                // The equality check means assigning the same value again raises no event.
                if (_URL != value)
                {
                    _URL = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("URL"));
                }
            }
        }

        public bool Follow
        {
            get
            {
                return _Follow;
            }
            set
            {
                if (_Follow != value)
                {
                    _Follow = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Follow"));
                }
            }
        }

        private double _Progress = 0;
        /// <summary>
        /// A fraction from 0 to 1: 0.5 when a check starts, halfway to 1 on each redirect, and 1
        /// once no request is outstanding or Broken is settled.
        /// </summary>
        public double Progress
        {
            get
            {
                return _Progress;
            }
            set
            {
                if (_Progress != value)
                {
                    _Progress = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Progress"));
                    _Progress = value;
                    // ProgressPercent is derived from _Progress, so it needs its own notification
                    // after every change.
                    OnPropertyChanged(new PropertyChangedEventArgs("ProgressPercent"));
                    // Every link gets the same progress value, copied while the collection is
                    // locked.
                    using (TimedLock.Lock(BackLinks))
                    {
                        foreach (BackLink link in BackLinks)
                            link.Progress = Progress;
                    }
                }
            }
        }

        /// <summary>
        /// Scales the fraction to a percentage, e.g. 0.75 gives 75.
        /// </summary>
        public double ProgressPercent
        {
            get
            {
                return _Progress * 100;
            }
        }

        private int _LinkCount = 0;
        public int LinkCount
        {
            get
            {
                return _LinkCount;
            }
            set
            {
                if (_LinkCount != value)
                {
                    _LinkCount = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("LinkCount"));
                }
            }
        }

        /// <summary>
        /// Null means no check has finished a status here; GetDestinationStatus returns at once
        /// when this is non-null and force is false.
        /// </summary>
        private string _DestinationStatus = null;
        public string DestinationStatus
        {
            get
            {
                return _DestinationStatus;
            }
            set
            {
                if (_DestinationStatus != value)
                {
                    _DestinationStatus = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("DestinationStatus"));
                    // Each link receives the whole status string, history included, not just the
                    // newest entry.
                    using (TimedLock.Lock(BackLinks))
                    {
                        foreach (BackLink link in BackLinks)
                            link.DestinationStatus = DestinationStatus;
                    }
                }
            }
        }

        /// <summary>
        /// Null while unknown or being checked, true when the destination failed, false when it was
        /// confirmed reachable.
        /// </summary>
        private bool? _Broken = null;
        public bool? Broken
        {
            get
            {
                return _Broken;
            }
            // Pushes the value to every BackLink and keeps each Source's ValidatedBackLinkCount in
            // step: a link counts as validated while its Broken is false, so a change to false adds
            // one and a change from false (to true or null) removes one.
            set
            {
                if (_Broken != value)
                {
                    try
                    {
                        bool wasValidated, isValidated;
                        _Broken = value;
                        OnPropertyChanged(new PropertyChangedEventArgs("Broken"));
                        using (TimedLock.Lock(BackLinks))
                        {
                            foreach (BackLink link in BackLinks)
                            {
                                // Only links whose own value differs are touched, so each real
                                // change moves a source's count once. Example: a link at null and
                                // a new value of false give wasValidated false and isValidated
                                // true, so ValidatedBackLinkCount goes up by one.
                                if (link.Broken != Broken)
                                {
                                    wasValidated = link.Broken == false ? true : false;
                                    isValidated = Broken == false ? true : false;

                                    link.Broken = Broken;
                                    // Destinations of one page end on several threads: the page's count changes under its lock.
                                    using (TimedLock.Lock(link.Source))
                                    {
                                        if (isValidated == true && wasValidated == false)
                                            link.Source.ValidatedBackLinkCount++;
                                        if (wasValidated == true && isValidated == false)
                                            link.Source.ValidatedBackLinkCount--;
                                    }
                                }
                            }
                        }
                        // A definite result (true or false) completes progress. Resetting to null
                        // at the start of a check leaves progress where it is.
                        if (_Broken != null)
                            Progress = 1;
                    }
                    catch (Exception ex)
                    {
                        // Wraps any failure in a new exception with a prefix and keeps the
                        // original as the inner exception.
                        throw new Exception("Set Broken: " + ex.Message, ex);
                    }
                }
            }
        }

        /// <summary>
        /// Backs the event below. Because that event is implemented explicitly, handlers can only
        /// be attached through an INotifyPropertyChanged reference.
        /// </summary>
        private PropertyChangedEventHandler _PropertyChanged = null;
        protected void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // Exceptions from handlers are swallowed, so a failing subscriber cannot interrupt a
            // setter in the middle of copying values to the links.
            try
            {
                if (_PropertyChanged != null)
                    _PropertyChanged(this, e);
            }
            catch (Exception)
            { }
        }
        #region INotifyPropertyChanged Members

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _PropertyChanged += value;
            }
            remove
            {
                _PropertyChanged -= value;
            }
        }

        #endregion

        /// <summary>
        /// True from the start of a check until its redirect chain ends. New checks test and set it
        /// while holding _GettingStatusSync.
        /// </summary>
        private bool _GettingStatus = false;
        private object _GettingStatusSync = new object();
        /// <summary>
        /// Details of the request now outstanding, filled by WebRequestStart. Being non-null tells
        /// the callback that completion has not yet been reported and that Progress should not yet
        /// be set to 1.
        /// </summary>
        private BackLinkWebRequestDetails WebRequestDetails;

        /// <summary>
        /// Returns without doing anything if a check is running, or if a status already exists and
        /// force is false. Otherwise it resets the state and queues one request whose result
        /// arrives in GetDestination_StatusChanged.
        /// </summary>
        public void GetDestinationStatus(BackLinkProject project, bool force)
        {
            HttpWebRequest request;

            using (TimedLock.Lock(_GettingStatusSync))
            {
                if (_GettingStatus == true)
                    return;

                if (DestinationStatus != null && force == false)
                    return;

                // Cleared first so that "Started" becomes the whole status instead of being added
                // in front of an old history.
                DestinationStatus = null;
                UpdateDestinationStatus("Started");
                Progress = 0.5;
                _GettingStatus = true;
                // Resetting to null takes back the validated count of every link that was false,
                // so counts do not carry over from an earlier check.
                Broken = null;

                request = (HttpWebRequest)WebRequest.Create(URL);
                request.UserAgent = WebRequestManager.DefaultUserAgent;
                // Automatic redirects are off so that each hop reaches the callback, which records
                // it and follows the Location header itself.
                request.AllowAutoRedirect = false;
                project.WebRequestStart(request, WebRequestPriority.Medium, GetDestination_StatusChanged, out WebRequestDetails);
            }
        }

        /// <summary>
        /// Called on each status change of a queued request. Only loaded, errored, timed-out and
        /// aborted states do any work beyond adding the "&lt;" marker.
        /// </summary>
        public void GetDestination_StatusChanged(object source, EventArgs args)
        {
            BackLinkWebRequestDetails request = (BackLinkWebRequestDetails)source;
            Uri newURL = null;

            // Adds one marker per callback; UpdateDestinationStatus packs repeated markers
            // together, e.g. "<< Started".
            UpdateDestinationStatus("<");
            try
            {
                switch (request.Status)
                {
                    case WebRequestStatus.ResponseLoaded:
                    case WebRequestStatus.Errored:
                        // Reports completion to the project only while a request is recorded as
                        // outstanding, then clears the record, so it is reported once.
                        if (WebRequestDetails != null)
                        {
                            request.Project.WebRequestCompleted(request);
                            WebRequestDetails = null;
                        }
                        try
                        {
                            string newStatus = string.Empty;
                            // Without an HttpWebResponse, the else branch decides the result from
                            // the request status alone.
                            if (request.Response is HttpWebResponse)
                            {
                                HttpWebResponse response = (HttpWebResponse)request.Response;
                                // Default text, kept for the 1xx and 2xx codes below and for any
                                // code not listed, e.g. "Success OK". Those cases leave Broken
                                // alone, so it later becomes false.
                                newStatus = "Success " + response.StatusCode.ToString();
                                switch (response.StatusCode)
                                {
                                    case HttpStatusCode.Continue:
                                    case HttpStatusCode.SwitchingProtocols:
                                    case HttpStatusCode.OK:
                                    case HttpStatusCode.Created:
                                    case HttpStatusCode.Accepted:
                                    case HttpStatusCode.NonAuthoritativeInformation:
                                    case HttpStatusCode.NoContent:
                                    case HttpStatusCode.ResetContent:
                                    case HttpStatusCode.PartialContent:
                                        break;
                                    case HttpStatusCode.MultipleChoices:
                                        newURL = new Uri(response.ResponseUri, response.Headers["Location"]);
                                        newStatus = "Redirected (300): " + newURL.ToString();
                                        break;
                                    case HttpStatusCode.MovedPermanently:
                                        newURL = new Uri(response.ResponseUri, response.Headers["Location"]);
                                        newStatus = "Redirected (301): " + newURL.ToString();
                                        break;
                                    case HttpStatusCode.Found:
                                        newURL = new Uri(response.ResponseUri, response.Headers["Location"]);
                                        newStatus = "Redirected (302): " + newURL.ToString();
                                        break;
                                    case HttpStatusCode.SeeOther:
                                        newURL = new Uri(response.ResponseUri, response.Headers["Location"]);
                                        newStatus = "Redirected (303): " + newURL.ToString();
                                        break;
                                    // These 3xx codes are neither followed nor treated as
                                    // failures.
                                    case HttpStatusCode.NotModified:
                                    case HttpStatusCode.UseProxy:
                                    case HttpStatusCode.Unused:
                                        break;
                                    case HttpStatusCode.TemporaryRedirect:
                                        newURL = new Uri(response.ResponseUri, response.Headers["Location"]);
                                        newStatus = "Redirected (307): " + newURL.ToString();
                                        break;
                                    // Each 4xx and 5xx code listed here marks the destination
                                    // broken. That change reaches every link and sets Progress to
                                    // 1.
                                    case HttpStatusCode.BadRequest:
                                        Broken = true;
                                        newStatus = "Failed (400): " + response.StatusCode.ToString();
                                        break;
                                    case HttpStatusCode.Unauthorized:
                                        Broken = true;
                                        newStatus = "Failed (401): " + response.StatusCode.ToString();
                                        break;
                                    case HttpStatusCode.PaymentRequired:
                                        Broken = true;
                                        newStatus = "Failed (402): " + response.StatusCode.ToString();
                                        break;
                                    case HttpStatusCode.Forbidden:
                                        Broken = true;
                                        newStatus = "Failed (403): " + response.StatusCode.ToString();
                                        break;
                                    case HttpStatusCode.NotFound:
                                        Broken = true;
                                        newStatus = "Failed (404): " + response.StatusCode.ToString();
                                        break;
                                    case HttpStatusCode.MethodNotAllowed:
                                        Broken = true;
                                        newStatus = "Failed (405): " + response.StatusCode.ToString();
                                        break;
                                    case HttpStatusCode.NotAcceptable:
                                        Broken = true;
                                        newStatus = "Failed (406): " + response.StatusCode.ToString();
                                        break;
                                    case HttpStatusCode.ProxyAuthenticationRequired:
                                        Broken = true;
                                        newStatus = "Failed (407): " + response.StatusCode.ToString();
                                        break;
                                    case HttpStatusCode.RequestTimeout:
                                        Broken = true;
                                        newStatus = "Failed (408): " + response.StatusCode.ToString();
                                        break;
                                    case HttpStatusCode.Conflict:
                                        Broken = true;
                                        newStatus = "Failed (409): " + response.StatusCode.ToString();
                                        break;
                                    case HttpStatusCode.Gone:
                                        Broken = true;
                                        newStatus = "Failed (410): " + response.StatusCode.ToString();
                                        break;
                                    case HttpStatusCode.LengthRequired:
                                        Broken = true;
                                        newStatus = "Failed (411): " + response.StatusCode.ToString();
                                        break;
                                    case HttpStatusCode.PreconditionFailed:
                                        Broken = true;
                                        newStatus = "Failed (412): " + response.StatusCode.ToString();
                                        break;
                                    case HttpStatusCode.RequestEntityTooLarge:
                                        Broken = true;
                                        newStatus = "Failed (413): " + response.StatusCode.ToString();
                                        break;
                                    case HttpStatusCode.RequestUriTooLong:
                                        Broken = true;
                                        newStatus = "Failed (414): " + response.StatusCode.ToString();
                                        break;
                                    case HttpStatusCode.UnsupportedMediaType:
                                        Broken = true;
                                        newStatus = "Failed (415): " + response.StatusCode.ToString();
                                        break;
                                    case HttpStatusCode.RequestedRangeNotSatisfiable:
                                        Broken = true;
                                        newStatus = "Failed (416): " + response.StatusCode.ToString();
                                        break;
                                    case HttpStatusCode.ExpectationFailed:
                                        Broken = true;
                                        newStatus = "Failed (417): " + response.StatusCode.ToString();
                                        break;
                                    case HttpStatusCode.InternalServerError:
                                        Broken = true;
                                        newStatus = "Failed (500): " + response.StatusCode.ToString();
                                        break;
                                    case HttpStatusCode.NotImplemented:
                                        Broken = true;
                                        newStatus = "Failed (501): " + response.StatusCode.ToString();
                                        break;
                                    case HttpStatusCode.BadGateway:
                                        Broken = true;
                                        newStatus = "Failed (502): " + response.StatusCode.ToString();
                                        break;
                                    case HttpStatusCode.ServiceUnavailable:
                                        Broken = true;
                                        newStatus = "Failed (503): " + response.StatusCode.ToString();
                                        break;
                                    case HttpStatusCode.GatewayTimeout:
                                        Broken = true;
                                        newStatus = "Failed (504): " + response.StatusCode.ToString();
                                        break;
                                    case HttpStatusCode.HttpVersionNotSupported:
                                        newStatus = "Failed (505): " + response.StatusCode.ToString();
                                        Broken = true;
                                        break;
                                }
                            }
                            else
                            {
                                // An errored request with no HTTP response is broken and reports
                                // the exception message if there is one. A loaded one counts as
                                // success.
                                if (request.Status == WebRequestStatus.Errored)
                                {
                                    if (request.ErrorException != null)
                                        newStatus = "ERRORED: " + request.ErrorException.Message;
                                    else
                                        newStatus = "ERRORED: " + request.Status.ToString();
                                    Broken = true;
                                }
                                else
                                    newStatus = "Success";
                            }
                            // Goes in front of earlier entries, so the history reads newest first.
                            UpdateDestinationStatus(newStatus);

                            if (newURL != null)
                            {
                                if (DestinationStatus != null)
                                {
                                    // Splitting on "Redirected" gives one more piece than there
                                    // are redirect entries. After the sixth redirect entry of this
                                    // check there are 7 pieces, so the chain stops without
                                    // requesting that target and Broken is left unchanged.
                                    if (DestinationStatus.Split(new string[] { "Redirected" }, StringSplitOptions.None).Length > 6)
                                    {
                                        UpdateDestinationStatus("Failed: Too many Redirects");
                                        _GettingStatus = false;
                                        newURL = null;
                                        return;
                                    }
                                }
                                try
                                {
                                    // Taken under the same lock as GetDestinationStatus, so
                                    // WebRequestDetails is replaced the same way when a new
                                    // request starts.
                                    using (TimedLock.Lock(_GettingStatusSync))
                                    {
                                        HttpWebRequest newRequest = (HttpWebRequest)WebRequest.Create(newURL);
                                        newRequest.UserAgent = WebRequestManager.DefaultUserAgent;
                                        newRequest.AllowAutoRedirect = false;
                                        // Moves progress halfway to 1 on each hop: 0.5 → 0.75 →
                                        // 0.875.
                                        Progress = Progress + ((1 - Progress) / 2);
                                        // The next hop returns to this same callback. Because
                                        // newURL is non-null, the finally block below leaves
                                        // _GettingStatus set.
                                        request.Project.WebRequestStart(newRequest, WebRequestPriority.Medium, GetDestination_StatusChanged, out WebRequestDetails);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Clearing newURL lets the finally block end the check. The
                                    // rethrown exception is then recorded as status by the outer
                                    // catch.
                                    newURL = null;
                                    throw new Exception("GetDestinationStatus2: " + ex.Message, ex);
                                }
                            }
                            else
                            {
                                // The last hop finished without a failure, so the destination
                                // counts as validated unless something already decided it.
                                if (Broken == null)
                                    Broken = false;
                            }
                        }
                        finally
                        {
                            // _GettingStatus stays true only while a redirect request is in
                            // flight.
                            if (newURL == null)
                                _GettingStatus = false;
                        }
                        break;
                    // A timeout or abort only records the status and ends the check, so it can
                    // be run again. Broken keeps its current value.
                    case WebRequestStatus.TimedOut:
                        UpdateDestinationStatus("Failed: Timed Out");
                        _GettingStatus = false;
                        if (WebRequestDetails != null)
                        {
                            request.Project.WebRequestCompleted(request);
                            WebRequestDetails = null;
                        }
                        break;
                    case WebRequestStatus.Aborted:
                        UpdateDestinationStatus("Aborted");
                        _GettingStatus = false;
                        if (WebRequestDetails != null)
                        {
                            request.Project.WebRequestCompleted(request);
                            WebRequestDetails = null;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Failures from sorting the result or starting a redirect become status text and
                // are not rethrown to the request manager.
                UpdateDestinationStatus("Failed Exception: " + ex.Message);
            }
            finally
            {
                // Progress is set to 1 only when no request is outstanding, so a queued redirect
                // keeps its partial value.
                if (WebRequestDetails == null)
                    Progress = 1;
            }
        }

        /// <summary>
        /// Adds newStatus in front of the current status; null or whitespace input is ignored.
        /// Example: "Started", then "&lt;" gives "&lt; Started", another "&lt;" gives "&lt;&lt;
        /// Started", then "Success OK" gives "Success OK &lt;&lt; Started".
        /// </summary>
        public void UpdateDestinationStatus(string newStatus)
        {
            if (!String.IsNullOrWhiteSpace(newStatus))
            {
                if (newStatus == "<")
                {
                    if (String.IsNullOrWhiteSpace(DestinationStatus))
                        DestinationStatus = newStatus;
                    else
                    {
                        if (DestinationStatus.StartsWith("<"))
                            DestinationStatus = newStatus + DestinationStatus;
                        else
                            DestinationStatus = newStatus + " " + DestinationStatus;
                    }
                }
                else
                {
                    if (String.IsNullOrWhiteSpace(DestinationStatus))
                        DestinationStatus = newStatus;
                    else
                        DestinationStatus = newStatus + " " + DestinationStatus;
                }
            }
        }
    }
}
