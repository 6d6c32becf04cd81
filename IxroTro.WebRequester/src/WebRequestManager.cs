/*
 * Schedules and runs asynchronous web fetches for a crawler through one shared manager instance.
 * Callers queue WebRequestDetails into one of three priority queues. ProgressHandler runs on the
 * thread pool, triggered by new requests and re-armed by a one-shot timer and a one-minute kicker
 * timer. It moves requests into the Active list while keeping a cap on active requests, per-host
 * crawl delays and host-wide errors. A started request may first fetch its host's robots.txt, then
 * goes through BeginGetResponse, GetResponseCallback and repeated ReadCallBack calls until its
 * body is loaded, with timeouts and failures ending it in a terminal status that
 * WebRequestStatusChanged uses to free its Active slot. Active is guarded by _ActiveSync and each
 * queue by its own lock, while the callback chain runs on pool threads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Reflection;
using IxroTro.Core;
using IxroTro.Core.Binding;

namespace IxroTro.WebRequester
{
    /// <summary>
    /// Reached only through Instance, because the constructor is private; all scheduling state
    /// below lives on that one object, apart from the static user agent and AbortGoogle flag.
    /// </summary>
    public class WebRequestManager
    {
        #region Instance Variables

        /// <summary>
        /// Created during type initialisation; because it is the only instance, the queues, Active
        /// list, hosts and timers are shared by every caller in the process.
        /// </summary>
        public static WebRequestManager Instance = new WebRequestManager();
        private static string _DefaultUserAgent = "Example Crawler / 1.0 (Spider; Crawler;) crawler.example";
        /// <summary>
        /// Set to true by ProcessFailure when it backs off a matched host; this class never sets it
        /// back to false, so clearing it is left to callers through AbortGoogle.
        /// </summary>
        private static bool _AbortGoogle = false;

        /// <summary>
        /// Caps Active.Count plus the requests chosen so far in the current queue; for example,
        /// with 18 active and the default of 20, a pass starts at most 2 more.
        /// </summary>
        public short MaxActiveRequests = 20; //Default = 20

        /// <summary>
        /// One queue per priority, filled by the constructor. A request stays in the queue matching
        /// its Priority until it is activated, aborted or errored; the PropertyChanged handler
        /// moves it if its Priority changes meanwhile.
        /// </summary>
        public Dictionary<WebRequestPriority, WebRequestQueue> Queues = new Dictionary<WebRequestPriority, WebRequestQueue>();
        /// <summary>
        /// Requests that have been started and have not yet reached a terminal status.
        /// ProgressHandler adds entries and WebRequestStatusChanged removes them, both under
        /// _ActiveSync.
        /// </summary>
        private WebRequestDetailsList _Active = new WebRequestDetailsList();
        private object _ActiveSync = new object();

        protected Dictionary<string, ServerGroup> ServerGroups = new Dictionary<string, ServerGroup>();
        /// <summary>
        /// Per-host state looked up by host name: crawl delay, robots.txt rules and status,
        /// host-wide exception and random delay.
        /// </summary>
        public HostFactory Hosts = new HostFactory();

        private WebBrowserFactory _WebBrowserFactory;

        /// <summary>
        /// Passed to Host.NextAllowedAccessTime for every host the queue stage considers.
        /// </summary>
        private long _DefaultCrawlDelayMilliseconds = 3000;
        /// <summary>
        /// Passed to Host.GenerateNewRandomDelay each time a request is activated.
        /// </summary>
        private int _DefaultRandomDelay = 5;

        /// <summary>
        /// While true, the queue stage starts nothing; requests already in Active keep running.
        /// </summary>
        private bool _Paused = false;
        /// <summary>
        /// Set for the length of a ProgressHandler pass, so that a second trigger from a timer, the
        /// kicker or QueueRequest returns without starting another pass.
        /// </summary>
        private bool _InProgressHandler = false;

        /// <summary>
        /// One-shot timer for the next pass. ProgressHandler disposes it on entry and creates a new
        /// one before it exits.
        /// </summary>
        private Timer _ProgressHandlerTimer;
        /// <summary>
        /// Periodic timer created by the first trigger that gets through ThreadedProgressHandler's
        /// checks; it makes a pass run at least once a minute even if the one-shot chain stops.
        /// </summary>
        private Timer _ProgressHandlerKickerTimer;
        /// <summary>
        /// Starts at MinValue so that the very first call passes the one-second gap check in
        /// ThreadedProgressHandler.
        /// </summary>
        private DateTime _LastProgress = DateTime.MinValue;

        /// <summary>
        /// Minus one millisecond is Timeout.Infinite; used as the period, it makes each timer fire
        /// only once.
        /// </summary>
        private TimeSpan _TimoutInfinite = new TimeSpan(0, 0, 0, 0, -1);
        /// <summary>
        /// Upper and lower bounds for the delay before the next timed pass; see the clamping at the
        /// end of ProgressHandler.
        /// </summary>
        private TimeSpan _MaxWait = new TimeSpan(0, 0, 10);
        private TimeSpan _MinWait = new TimeSpan(0, 0, 1);
        /// <summary>
        /// Period of the kicker timer.
        /// </summary>
        private TimeSpan _KickerWait = new TimeSpan(0, 1, 0);

        /// <summary>
        /// Failures counted on hosts matched in ProcessFailure; a successful response from a
        /// matched host resets it, as does reaching the threshold.
        /// </summary>
        private int repeatedGoogleErrors = 0;

        #endregion

        #region Constructors

        /// <summary>
        /// Only these three keys exist. QueueRequest indexes Queues by the request's Priority, so
        /// any other priority value would throw KeyNotFoundException there.
        /// </summary>
        private WebRequestManager()
        {
            // The queue stage walks Queues.Values in the dictionary's enumeration order and stops
            // once MaxActiveRequests is reached, so queues enumerated earlier get free slots
            // first.
            Queues.Add(WebRequestPriority.High, new WebRequestQueue());
            Queues.Add(WebRequestPriority.Medium, new WebRequestQueue());
            Queues.Add(WebRequestPriority.Low, new WebRequestQueue());
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the live list, which ProgressHandler and WebRequestStatusChanged change under
        /// _ActiveSync.
        /// </summary>
        public WebRequestDetailsList Active
        {
            get { return _Active; }
        }

        public WebBrowserFactory WebBrowserFactory
        {
            get
            {
                if (_WebBrowserFactory == null) { _WebBrowserFactory = new WebBrowserFactory(); }
                return _WebBrowserFactory;
            }
        }

        public long DefaultCrawlDelayMilliseconds
        {
            get { return _DefaultCrawlDelayMilliseconds; }
            set { _DefaultCrawlDelayMilliseconds = value; }
        }

        public static string DefaultUserAgent
        {
            get { return _DefaultUserAgent; }
            set { _DefaultUserAgent = value; }
        }

        public int DefaultRandomDelay
        {
            get { return _DefaultRandomDelay; }
            set { _DefaultRandomDelay = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds a request for uri that inherits the template's authentication, caching,
        /// connection group, credentials, impersonation and proxy. WebRequest.Create picks the
        /// implementation from the URI scheme, so the HTTP-only settings are copied only when both
        /// requests are HttpWebRequest. BeginGetRobotsTxt uses this so that the robots.txt fetch
        /// goes out with the page request's proxy, credentials and user agent.
        /// </summary>
        public WebRequest CreateWebRequest(Uri uri, WebRequest templateWebRequest)
        {
            WebRequest webRequest = WebRequest.Create(uri);

            webRequest.AuthenticationLevel = templateWebRequest.AuthenticationLevel;
            webRequest.CachePolicy = templateWebRequest.CachePolicy;
            webRequest.ConnectionGroupName = templateWebRequest.ConnectionGroupName;
            webRequest.Credentials = templateWebRequest.Credentials;
            webRequest.ImpersonationLevel = templateWebRequest.ImpersonationLevel;
            webRequest.Proxy = templateWebRequest.Proxy;
            webRequest.UseDefaultCredentials = templateWebRequest.UseDefaultCredentials;

            if (webRequest is HttpWebRequest && templateWebRequest is HttpWebRequest)
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)webRequest;
                HttpWebRequest templateHttpWebRequest = (HttpWebRequest)templateWebRequest;

                httpWebRequest.AllowAutoRedirect = templateHttpWebRequest.AllowAutoRedirect;
                httpWebRequest.ClientCertificates = templateHttpWebRequest.ClientCertificates;
                httpWebRequest.KeepAlive = templateHttpWebRequest.KeepAlive;
                httpWebRequest.Referer = templateHttpWebRequest.Referer;
                httpWebRequest.UserAgent = templateHttpWebRequest.UserAgent;
            }

            return webRequest;
        }

        /// <summary>
        /// Aborted requests are marked Aborted and returned without entering a queue or triggering
        /// a pass. Otherwise the host is attached if known, the request joins the queue for its
        /// Priority, and a pass is requested. The same object is returned in both cases.
        /// </summary>
        public WebRequestDetails QueueRequest(WebRequestDetails webRequestDetails)
        {
            if (webRequestDetails.Abort)
            {
                webRequestDetails.Status = WebRequestStatus.Aborted;
            }
            else
            {
                if (webRequestDetails.Host == null)
                {
                    //Attempt to get the associated Host (only if it's already in the host tables)
                    string hostName = webRequestDetails.Request.RequestUri.Host;
                    Host host = Hosts.GetHost(hostName);
                    webRequestDetails.Host = host; //If host==null, it will be created where required later
                }

                // TimeOfQueued and InQueue are set before the request becomes visible in a queue
                // to the scheduler.
                webRequestDetails.TimeOfQueued = DateTime.Now;
                webRequestDetails.Status = WebRequestStatus.InQueue;
                Queues[webRequestDetails.Priority].Add(webRequestDetails);
                // Lets a Priority change move the request between queues while it waits. Every
                // path in ProgressHandler that takes a request out of a queue unsubscribes it
                // again.
                webRequestDetails.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(QueuedWebRequestDetail_PropertyChanged);

                // Subject to ThreadedProgressHandler's guards; a request queued during a pass, or
                // within a second of the last one, waits for the pending timer.
                ThreadedProgressHandler();
            }
            return webRequestDetails;
        }

        /// <summary>
        /// Reacts only to "Priority". Each queue is locked in turn: the queue matching the new
        /// priority gains the request if it is missing, and every other queue loses it. For
        /// example, a request in Low whose Priority becomes High is added to High and removed from
        /// Low, while Medium is checked and left unchanged.
        /// </summary>
        void QueuedWebRequestDetail_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Priority":
                    WebRequestDetails webRequestDetails = (WebRequestDetails)sender;
                    foreach (KeyValuePair<WebRequestPriority, WebRequestQueue> queueEntry in Queues)
                    {
                        using (TimedLock.Lock(queueEntry.Value))
                        {
                            if (queueEntry.Key == webRequestDetails.Priority)
                            {
                                // The Contains check prevents a duplicate entry if the event fires
                                // twice with the same value.
                                if (!queueEntry.Value.Contains(webRequestDetails)) { queueEntry.Value.Add(webRequestDetails); }
                            }
                            else
                            {
                                if (queueEntry.Value.Contains(webRequestDetails)) { queueEntry.Value.Remove(webRequestDetails); }
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Wraps the request in new details and queues them; the returned object is the one that
        /// carries status and results from then on.
        /// </summary>
        public WebRequestDetails QueueRequest(WebRequest request, WebRequestPriority priority, EventHandler statusChangedEventHandler)
        {
            WebRequestDetails webRequestDetails = new WebRequestDetails(request, priority, statusChangedEventHandler);
            QueueRequest(webRequestDetails);
            return webRequestDetails;
        }

        /// <summary>
        /// Resuming requests a pass at once, still subject to ThreadedProgressHandler's guards.
        /// Pausing only stops new activations.
        /// </summary>
        public bool Paused { get { return _Paused; } set { _Paused = value; if (!_Paused) { ThreadedProgressHandler(); } } }

        /// <summary>
        /// A static flag shared by all callers; ProcessFailure sets it through this property.
        /// </summary>
        public static bool AbortGoogle { get { return _AbortGoogle; } set { if (_AbortGoogle != value) { _AbortGoogle = value; } } }

        /// <summary>
        /// Starts ProgressHandler on a thread-pool thread unless a pass is running or _LastProgress
        /// is less than a second old. For example, if the last pass finished 0.4 s ago, nothing
        /// starts now and the pending one-shot timer, set for at least _MinWait, runs the next
        /// pass. The first trigger that gets through also creates the kicker timer.
        /// </summary>
        private void ThreadedProgressHandler()
        {
            if (!_InProgressHandler)
            {
                DateTime now = DateTime.Now;
                if ((now - _LastProgress).TotalSeconds >= 1)
                {
                    ThreadPool.QueueUserWorkItem(new WaitCallback(state => ProgressHandler()));
                    if (_ProgressHandlerKickerTimer == null)
                    {
                        _ProgressHandlerKickerTimer = new Timer(new TimerCallback(TimerProgressHandler), null, _KickerWait, _KickerWait);
                    }
                }
            }
        }

        /// <summary>
        /// Reorders each queue. Because a pass only checks the first request per host in each
        /// queue, the order decides which of a host's requests goes next.
        /// </summary>
        public void Shuffle()
        {
            Queues[WebRequestPriority.High].Shuffle();
            Queues[WebRequestPriority.Medium].Shuffle();
            Queues[WebRequestPriority.Low].Shuffle();
        }

        /// <summary>
        /// Public trigger for a pass, subject to the same in-progress and one-second guards as
        /// every other trigger.
        /// </summary>
        public void KickStart()
        {
            ThreadedProgressHandler();
        }

        /// <summary>
        /// Runs scheduling passes until keepGoing turns false. Under _ActiveSync each pass drops
        /// null entries from Active, times out requests sent over 30 seconds ago, errors requests
        /// whose host has a host-wide exception, and gives up on robots.txt fetches older than 30
        /// seconds. Then, per queue, it drops aborted and host-errored requests and picks at most
        /// one request per host whose next access time has come. It moves the picked requests into
        /// Active and starts them after all locks are released. Exceptions are logged at the outer
        /// level, and a one-shot timer is always left set for the next pass.
        /// </summary>
        private void ProgressHandler()
        {
            if (_InProgressHandler) { return; }
            try
            {
                _InProgressHandler = true;
                // A pass that starts for any reason replaces the pending timer; the end of the
                // loop or the finally below creates the next one.
                if (_ProgressHandlerTimer != null) { _ProgressHandlerTimer.Dispose(); _ProgressHandlerTimer = null; }

                DateTime now = DateTime.Now;
                if ((now - _LastProgress - _MinWait).Milliseconds < 0) { return; }
                // Records the start of the pass, so ThreadedProgressHandler holds off further
                // triggers for a second.
                _LastProgress = now;

                // Earliest time at which a deferred host becomes available again. It stays
                // MaxValue if nothing is deferred, which makes the closing wait the ten-second
                // maximum.
                DateTime nextAllowedTime = DateTime.MaxValue;

                bool keepGoing = true;
                while (keepGoing)
                {
                    // Collects the requests activated in this iteration across all queues; they
                    // are started in the outer finally once no queue lock or _ActiveSync is held.
                    List<WebRequestDetails> toDoNow = new List<WebRequestDetails>();
                    // queueCount totals the queue sizes seen and startedAny records whether
                    // anything was picked; both feed keepGoing.
                    int queueCount = 0;
                    bool startedAny = false;

                    try
                    {
                        using (TimedLock.Lock(_ActiveSync))
                        {
                            try
                            {
                                // Null slots are collected first and then removed from the highest
                                // index down, so earlier removals do not shift positions still to
                                // be removed. For example, nulls at 1 and 3 are removed at 3, then
                                // at 1.
                                List<int> indexesToRemove = new List<int>();
                                for (int i = 0; i < Active.Count; i++)
                                {
                                    WebRequestDetails activeX = Active[i];
                                    if (activeX == null)
                                    { indexesToRemove.Add(i); }
                                }
                                indexesToRemove.Reverse();
                                foreach (int i in indexesToRemove)
                                { Active.RemoveAt(i); }
                            }
                            catch (Exception ex) { LogEvent("ProgressHandler.CleanupException: " + ex.Message + Environment.NewLine + ex.StackTrace); }

                            #region activeList
                            List<WebRequestDetails> activeList = null;
                            try
                            {
                                // The loop below walks a snapshot. The statuses it sets are
                                // terminal ones, which WebRequestStatusChanged removes from
                                // Active, so the copy keeps the loop valid if such a removal
                                // happens during it.
                                activeList = new List<WebRequestDetails>(Active);
                            }
                            catch (Exception ex)
                            {
                                LogEvent("ProgressHandler.ActiveList: " + ex.Message + Environment.NewLine + ex.StackTrace);
                                // Rethrowing skips the queue stage. The outer finally still starts
                                // nothing, sets the next timer, and the outermost catch logs the
                                // error.
                                throw new Exception("activeList loading error", ex);
                            }

                            try
                            {
                                foreach (WebRequestDetails activeRequest in activeList)
                                {
                                    if (activeRequest != null)
                                    {
                                        // TimeOfRequestSent is only set once BeginGetResponse has
                                        // sent the page request, so requests still fetching
                                        // robots.txt skip this check.
                                        if (activeRequest.TimeOfRequestSent != null)
                                        {
                                            // Measured from the send time, so this 30-second limit
                                            // covers the whole exchange, including reading the
                                            // body, independently of Request.Timeout. A request
                                            // sent at t and still active at a pass at t+31 s is
                                            // marked TimedOut and aborted.
                                            if (((DateTime)(activeRequest.TimeOfRequestSent)).AddSeconds(30) < now)
                                            {
                                                //Abandon the WebRequest
                                                LogEvent("ProgressHandler (TimedOut) [" + activeRequest.RequestUri.ToString() + "]");
                                                activeRequest.ErrorException = new Exception("Request Failed to Process (TimedOut)");
                                                // Status is set before Abort so that the
                                                // GetResponseCallback triggered by the abort takes
                                                // its TimedOut branch and only closes the late
                                                // response.
                                                activeRequest.Status = WebRequestStatus.TimedOut;
                                                activeRequest.Request.Abort();
                                            }
                                        }

                                        // A host-wide exception recorded by any request of the
                                        // same host also ends this one as Errored; the underlying
                                        // request itself is not aborted here.
                                        if (activeRequest.Host.HostwideException != null)
                                        {
                                            activeRequest.ErrorException = activeRequest.Host.HostwideException;
                                            activeRequest.Status = WebRequestStatus.Errored;
                                        }
                                        activeRequest.Host.LastAccessed = DateTime.Now;
                                        // Same 30-second limit for a robots.txt fetch that has not
                                        // answered, measured from TimeOfRobotsTxtRequestSent.
                                        if (activeRequest.Status == WebRequestStatus.RobotsTxtRequestSent)
                                        {
                                            if (((DateTime)(activeRequest.TimeOfRobotsTxtRequestSent)).AddSeconds(30) < now)
                                            {
                                                //Abandon the WebRequest
                                                LogEvent("ProgressHandler (RobotsTimedOut) [" + activeRequest.RequestUri.ToString() + "]");
                                                // Errored lets the host's other queued requests be
                                                // considered again, since the queue stage only skips
                                                // hosts in Requested. It also makes a late
                                                // robots.txt callback discard its response.
                                                activeRequest.Host.RobotsTxtStatus = RobotsTxtStatus.Errored;
                                                if (activeRequest.Abort)
                                                {
                                                    activeRequest.Request.Abort();
                                                    activeRequest.Status = WebRequestStatus.Aborted;
                                                }
                                                // The page is then fetched without robots.txt rules;
                                                // for an aborted request, BeginGetResponse returns
                                                // at once.
                                                BeginGetResponse(activeRequest);
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                LogEvent("ProgressHandler.ActiveListProcessing: " + ex.Message + Environment.NewLine + ex.StackTrace);
                                throw new Exception("activeList processing error", ex);
                            }
                            #endregion
                        }

                        int queueNum = 0;
                        // Once set, it stops both the current queue's scan and the walk over the
                        // remaining queues.
                        bool maxRequestsReached = false;
                        #region Queue
                        try
                        {
                            foreach (WebRequestQueue webRequestQueue in Queues.Values)
                            {
                                // Checked before each queue is locked; a pause that starts
                                // mid-walk stops the later queues.
                                if (Paused || maxRequestsReached) { break; }
                                using (TimedLock.Lock(webRequestQueue))
                                {
                                    queueNum++;

                                    List<WebRequestDetails> toDoNowInQueue = new List<WebRequestDetails>();
                                    List<WebRequestDetails> toRemove = new List<WebRequestDetails>();
                                    List<WebRequestDetails> hostWideExceptions = new List<WebRequestDetails>();

                                    try
                                    {
                                        // Created per queue, so one host may get a request from
                                        // each queue in the same pass.
                                        List<Host> seenHostAlready = new List<Host>();
                                        // Counted before the cap can break the scan, so queueCount
                                        // includes requests that were never examined.
                                        queueCount += webRequestQueue.Count;
                                        for (int i = 0; i < webRequestQueue.Count; i++)
                                        {
                                            // Active already holds requests activated from earlier
                                            // queues in this pass, because each queue's
                                            // activations happen in its own finally before the
                                            // next queue is locked.
                                            if (Active.Count + toDoNowInQueue.Count >= MaxActiveRequests) { maxRequestsReached = true; break; }
                                            WebRequestDetails webRequestDetails = webRequestQueue[i];
                                            // Aborted and host-errored requests are only collected
                                            // here; they leave the queue in the finally below.
                                            if (webRequestDetails.Abort)
                                            {
                                                toRemove.Add(webRequestDetails);
                                            }
                                            else if (webRequestDetails.Host.HostwideException != null)
                                            {
                                                webRequestDetails.ErrorException = webRequestDetails.Host.HostwideException;
                                                hostWideExceptions.Add(webRequestDetails);
                                            }
                                            else
                                            {
                                                // Hosts whose robots.txt fetch is in flight are
                                                // skipped entirely. Only the first remaining request
                                                // of each host, in queue order, is checked against
                                                // the host's delay. The host is marked as seen even
                                                // when it is not yet allowed, so its later requests
                                                // wait too.
                                                if (webRequestDetails.Host.RobotsTxtStatus != RobotsTxtStatus.Requested && !seenHostAlready.Contains(webRequestDetails.Host))
                                                {
                                                    seenHostAlready.Add(webRequestDetails.Host);
                                                    DateTime nextAllowed;
                                                    // HTTP requests pass their user agent to the host's
                                                    // delay calculation; other request types pass an
                                                    // empty string.
                                                    if (webRequestDetails.Request is HttpWebRequest) { nextAllowed = webRequestDetails.Host.NextAllowedAccessTime(DefaultCrawlDelayMilliseconds, ((HttpWebRequest)webRequestDetails.Request).UserAgent); }
                                                    else { nextAllowed = webRequestDetails.Host.NextAllowedAccessTime(DefaultCrawlDelayMilliseconds, string.Empty); }
                                                    if (nextAllowed <= now)
                                                    {
                                                        toDoNowInQueue.Add(webRequestDetails);
                                                        startedAny = true;
                                                        webRequestDetails.Host.LastAccessed = DateTime.Now; //Host Already exists at this point, so we bypass the standard Host.SetLastAccessed()
                                                    }
                                                    else { if (nextAllowed < nextAllowedTime) { nextAllowedTime = nextAllowed; } }
                                                }
                                            }
                                        }
                                    }
                                    finally
                                    {
                                        // Removals and activations run in a finally, so requests
                                        // already sorted are handled even if the scan threw
                                        // partway.
                                        foreach (WebRequestDetails webRequestDetails in toRemove)
                                        {
                                            webRequestDetails.PropertyChanged -= QueuedWebRequestDetail_PropertyChanged;
                                            webRequestQueue.Remove(webRequestDetails);
                                            webRequestDetails.Status = WebRequestStatus.Aborted;
                                        }
                                        foreach (WebRequestDetails webRequestDetails in hostWideExceptions)
                                        {
                                            webRequestDetails.PropertyChanged -= QueuedWebRequestDetail_PropertyChanged;
                                            webRequestQueue.Remove(webRequestDetails);
                                            webRequestDetails.Status = WebRequestStatus.Errored;
                                        }
                                        // If a pause began during the scan, the chosen requests
                                        // stay queued, although their host's LastAccessed has
                                        // already been updated.
                                        if (!Paused)
                                        {
                                            foreach (WebRequestDetails webRequestDetails in toDoNowInQueue)
                                            {
                                                LogEvent("Activating [" + webRequestDetails.RequestUri.ToString() + "]");
                                                webRequestDetails.Log += "Activating-";
                                                // The order here is the queue lock first, then
                                                // _ActiveSync. Removing the request from the queue
                                                // and adding it to Active happen under both, so the
                                                // move from one list to the other is done as one
                                                // step.
                                                using (TimedLock.Lock(_ActiveSync))
                                                {
                                                    webRequestDetails.PropertyChanged -= QueuedWebRequestDetail_PropertyChanged;
                                                    webRequestQueue.Remove(webRequestDetails);
                                                    Active.Add(webRequestDetails);
                                                    toDoNow.Add(webRequestDetails);
                                                    webRequestDetails.Host.GenerateNewRandomDelay(DefaultRandomDelay, webRequestDetails);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            LogEvent("ProgressHandler.Queue: " + ex.Message + Environment.NewLine + ex.StackTrace);
                            throw new Exception("queue processing error", ex);
                        }
                        #endregion
                    }
                    finally
                    {
                        // Requests start outside every lock. BeginGetResponse can complete
                        // synchronously and run its callback on this thread, and that callback
                        // changes status and may remove the request from Active.
                        foreach (WebRequestDetails webRequestDetails in toDoNow)
                        {
                            LogEvent("Beginning [" + webRequestDetails.RequestUri.ToString() + "]");
                            webRequestDetails.Log += "Beginning-";
                            // robots.txt is fetched first only when both the host and the request
                            // honour it and the host's status is still Unknown. BeginGetRobotsTxt
                            // then marks the host Requested, which holds its other requests back
                            // in the queue.
                            if (webRequestDetails.Host.HonourRobotsTxt && webRequestDetails.HonourRobotsTxt && webRequestDetails.Host.RobotsTxtStatus == RobotsTxtStatus.Unknown)
                            { BeginGetRobotsTxt(webRequestDetails); }
                            else
                            { BeginGetResponse(webRequestDetails); }
                            webRequestDetails.Log += "Begun-";
                        }
                        now = System.DateTime.Now;
                        // Once nothing is deferred, nextAllowedTime is MaxValue; the subtraction
                        // stays in range and gives a very long positive wait.
                        TimeSpan nextWait = nextAllowedTime - now;
                        // The loop repeats only if something started, the queues were not empty,
                        // and the earliest deferred time has already passed. For example, a host
                        // deferred until 0.2 s after the pass began may have become free while the
                        // requests were being started.
                        keepGoing = (startedAny && queueCount > 0 && nextWait < TimeSpan.Zero);
                        if (!keepGoing)
                        {
                            // Clamps the wait to the range from _MinWait to _MaxWait: 0.3 s
                            // becomes 1 s, 4 s stays 4 s, and anything from 10 s upward, including
                            // the MaxValue case, becomes 10 s.
                            if (nextWait < _MinWait) { _ProgressHandlerTimer = new Timer(new TimerCallback(TimerProgressHandler), null, _MinWait, _TimoutInfinite); }
                            else if (nextWait < _MaxWait) { _ProgressHandlerTimer = new Timer(new TimerCallback(TimerProgressHandler), null, nextWait, _TimoutInfinite); }
                            else { _ProgressHandlerTimer = new Timer(new TimerCallback(TimerProgressHandler), null, _MaxWait, _TimoutInfinite); }
                        }
                        // Updated on every iteration, so the one-second guard counts from the end
                        // of the latest iteration.
                        _LastProgress = now;
                    }
                }
            }
            catch (Exception ex) { LogEvent("ProgressHandler.Exception: " + ex.Message + Environment.NewLine + ex.StackTrace); }
            finally
            {
                // Covers passes that returned early or threw before the closing timer was set, so
                // the next pass runs within ten seconds.
                if (_ProgressHandlerTimer == null) { _ProgressHandlerTimer = new Timer(new TimerCallback(TimerProgressHandler), null, _MaxWait, _TimoutInfinite); }
                // Cleared last, so no other trigger can start a pass until this one's timer is in
                // place.
                _InProgressHandler = false;
            }
        }

        /// <summary>
        /// Callback for both the one-shot and the kicker timer. The pending one-shot is disposed
        /// first, and if a pass is already running, ProgressHandler returns at once.
        /// </summary>
        private void TimerProgressHandler(object state)
        {
            if (_ProgressHandlerTimer != null) { _ProgressHandlerTimer.Dispose(); _ProgressHandlerTimer = null; }
            ProgressHandler();
        }

        /// <summary>
        /// Frees the Active slot of a request that reached a terminal status. Intermediate statuses
        /// need no action here. A status outside this list throws, and the catch turns that into
        /// Errored plus a log entry.
        /// </summary>
        public void WebRequestStatusChanged(WebRequestDetails webRequestDetails)
        {
            try
            {
                switch (webRequestDetails.Status)
                {
                    case WebRequestStatus.Pending:
                        break;
                    case WebRequestStatus.InQueue:
                        break;
                    case WebRequestStatus.GettingHostEntry:
                        break;
                    case WebRequestStatus.RobotsTxtRequestSent:
                        break;
                    case WebRequestStatus.RequestSent:
                        break;
                    case WebRequestStatus.ResponseReceived:
                        break;
                    case WebRequestStatus.ResponseLoaded:
                    case WebRequestStatus.TimedOut:
                    case WebRequestStatus.Aborted:
                    case WebRequestStatus.Errored:
                        // Terminal states free a slot in Active. A failed removal is ignored
                        // because the entry may already be gone. Requests end on several threads
                        // at once, so the removal takes the lock under which ProgressHandler adds.
                        try { using (TimedLock.Lock(_ActiveSync)) { Active.Remove(webRequestDetails); } }
                        catch (Exception) { }
                        break;
                    default:
                        throw new Exception("Unknown Status " + (webRequestDetails.Status).ToString());
                }
            }
            catch (Exception ex)
            {
                webRequestDetails.ErrorException = ex;
                webRequestDetails.Status = WebRequestStatus.Errored;
                LogEvent("WebRequestStatusChanged.Exception (Errored) [" + webRequestDetails.RequestUri.ToString() + "]: " + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        private void BeginGetHostEntry(WebRequestDetails webRequestDetails)
        {
            try
            {
                if (webRequestDetails.Abort)
                {
                    webRequestDetails.Status = WebRequestStatus.Aborted;
                    return;
                }

                IAsyncResult ar = System.Net.Dns.BeginGetHostEntry(webRequestDetails.Request.RequestUri.Host, new AsyncCallback(GetHostEntryCallback), webRequestDetails);
                webRequestDetails.TimeOfGetHostEntrySent = DateTime.Now;
                if (!ar.CompletedSynchronously)
                { webRequestDetails.Status = WebRequestStatus.GettingHostEntry; }
            }
            catch (Exception ex)
            {
                webRequestDetails.ErrorException = ex;
                webRequestDetails.Status = WebRequestStatus.Errored;
                LogEvent("BeginGetHostEntry.Exception (Errored) [" + webRequestDetails.RequestUri.ToString() + "]: " + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        private void GetHostEntryCallback(IAsyncResult asyncResult)
        {
            WebRequestDetails webRequestDetails = (WebRequestDetails)(asyncResult.AsyncState);
            try
            {
                System.Net.IPHostEntry hostEntry = System.Net.Dns.EndGetHostEntry(asyncResult);
                List<string> names = new List<string>();

                names.Add(webRequestDetails.Request.RequestUri.Host);
                names.Add(hostEntry.HostName);
                foreach (System.Net.IPAddress ipAddressX in hostEntry.AddressList)
                {
                    names.Add(ipAddressX.ToString());
                }
                foreach (string aliasX in hostEntry.Aliases)
                {
                    names.Add(aliasX);
                }

                ServerGroup serverGroup = null;
                using (TimedLock.Lock(ServerGroups))
                {
                    foreach (string name in names)
                    {
                        if (ServerGroups.TryGetValue(name, out serverGroup)) { break; }
                    }
                    if (serverGroup == null) { serverGroup = new ServerGroup(); }
                    serverGroup.LastAccessed = System.DateTime.Now;
                    foreach (string name in names)
                    {
                        if (!serverGroup.Names.Contains(name)) { serverGroup.Names.Add(name); }
                    }
                    foreach (string name in names)
                    {
                        ServerGroups[name] = serverGroup;
                    }
                }

                if (serverGroup.FirstIPAddress == null) { serverGroup.FirstIPAddress = hostEntry.AddressList[0]; }
                webRequestDetails.ServerGroup = serverGroup;
                BeginGetResponse(webRequestDetails);
            }
            catch (Exception ex)
            {
                webRequestDetails.ErrorException = ex;
                webRequestDetails.Status = WebRequestStatus.Errored;
                LogEvent("GetHostEntryCallback.Exception (Errored) [" + webRequestDetails.RequestUri.ToString() + "]: " + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Fetches robots.txt from the host's first name before the page. Marking the host
        /// Requested holds back its other queued requests until the status changes. The response
        /// goes to GetRobotsTxtResponseCallback, and RobotsTimeoutCallback guards it using the page
        /// request's Timeout. A failure while starting marks both the page and the host's
        /// robots.txt status Errored.
        /// </summary>
        protected void BeginGetRobotsTxt(WebRequestDetails webRequestDetails)
        {
            try
            {
                if (webRequestDetails.Abort)
                {
                    webRequestDetails.Status = WebRequestStatus.Aborted;
                    return;
                }

                webRequestDetails.Host.RobotsTxtStatus = RobotsTxtStatus.Requested;
                // The URL always uses the http scheme, so WebRequest.Create returns an
                // HttpWebRequest and the cast holds.
                HttpWebRequest robotsRequest = (HttpWebRequest)CreateWebRequest(new Uri("http://" + webRequestDetails.Host.Names[0] + "/robots.txt"), webRequestDetails.Request);
                webRequestDetails.RobotsRequest = robotsRequest;

                // Raised before the request goes out: its callback may send the page at once on another
                // thread, and a RobotsTxtRequestSent raised after it would take the page request back.
                webRequestDetails.TimeOfRobotsTxtRequestSent = DateTime.Now;
                webRequestDetails.Status = WebRequestStatus.RobotsTxtRequestSent;
                IAsyncResult asyncResult = null;
                bool lockTaken = false;
                try
                {
                    // Takes the same lock on this that BeginGetResponse holds while starting the
                    // page request, so robots.txt and page sends are never started at the same
                    // moment.
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    LogEvent("BeginGetRobotsTxt [" + webRequestDetails.RequestUri.ToString() + "]");
                    webRequestDetails.Log += "BeginGetRobotsTxt-";
                    asyncResult = robotsRequest.BeginGetResponse(new AsyncCallback(GetRobotsTxtResponseCallback), webRequestDetails);
                    webRequestDetails.Log += "BeginGetRobotsTxtDone-";
                }
                finally
                {
                    if (lockTaken)
                    { System.Threading.Monitor.Exit(this); }
                }

                // When the call completed synchronously, the callback has already run and no wait
                // is registered.
                if (!asyncResult.CompletedSynchronously)
                {
                    // The wait ends when the robots.txt response arrives, or calls
                    // RobotsTimeoutCallback with timedOut set once the page request's Timeout in
                    // milliseconds passes first; it runs only once.
                    ThreadPool.RegisterWaitForSingleObject(asyncResult.AsyncWaitHandle, new WaitOrTimerCallback(RobotsTimeoutCallback), webRequestDetails, webRequestDetails.Request.Timeout, true);
                }
            }
            catch (Exception ex)
            {
                webRequestDetails.ErrorException = ex;
                webRequestDetails.Status = WebRequestStatus.Errored;
                webRequestDetails.Host.RobotsTxtException = ex;
                webRequestDetails.Host.RobotsTxtStatus = RobotsTxtStatus.Errored;
                LogEvent("BeginGetRobotsTxt.Exception (Errored) [" + webRequestDetails.RequestUri.ToString() + "]: " + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        private void GetRobotsTxtResponseCallback(IAsyncResult asyncResult)
        {
            WebRequestDetails webRequestDetails = (WebRequestDetails)(asyncResult.AsyncState);
            LogEvent("GetRobotsTxtResponseCallback [" + webRequestDetails.RequestUri.ToString() + "]");
            // Any status other than Requested means a timeout path has already given up and sent
            // the page, so this late response is only closed.
            if (webRequestDetails.Host.RobotsTxtStatus != RobotsTxtStatus.Requested)
            {
                LogEvent("GetRobotsTxtResponseCallback (Not Requested) [" + webRequestDetails.RequestUri.ToString() + "]");
                EndAndCloseLateResponse(webRequestDetails.RobotsRequest, asyncResult);
                return;
            }

            try
            {
                webRequestDetails.TimeOfRobotsTxtResponseReceived = DateTime.Now;
                webRequestDetails.Host.LastAccessed = DateTime.Now;
                HttpWebResponse robotsTxtResponse = null;
                try
                {
                    try
                    {
                        // EndGetResponse must be called to finish the asynchronous operation;
                        // failures surface here as exceptions.
                        robotsTxtResponse = (HttpWebResponse)webRequestDetails.RobotsRequest.EndGetResponse(asyncResult); //This throws an exception if DNS lookup fails.
                        LogEvent("GetRobotsTxtResponseCallback [" + webRequestDetails.RequestUri.ToString() + "] GetResponseStream");
                        RobotsTxt robotsTxt = new RobotsTxt(robotsTxtResponse.GetResponseStream());
                        LogEvent("GetRobotsTxtResponseCallback [" + webRequestDetails.RequestUri.ToString() + "] GetResponseStream Complete");
                        webRequestDetails.Host.RobotsTxt = robotsTxt;
                        webRequestDetails.Host.RobotsTxtStatus = RobotsTxtStatus.Aquired;
                    }
                    catch (WebException ex)
                    {
                        // A 404 marks the host Missing, meaning it has no rules, and the page is
                        // fetched below as usual.
                        if (ex.Response != null && ((HttpWebResponse)ex.Response).StatusCode == HttpStatusCode.NotFound)
                        {
                            webRequestDetails.Host.RobotsTxtStatus = RobotsTxtStatus.Missing;
                            LogEvent("GetRobotsTxtResponseCallback.WebException (NotFound) [" + webRequestDetails.RequestUri.ToString() + "]");
                        }
                        else
                        {
                            webRequestDetails.Host.RobotsTxtStatus = RobotsTxtStatus.Errored;
                            webRequestDetails.Host.RobotsTxtException = ex;
                            // Host-wide errors are rethrown to the outer catch, so the page ends
                            // Errored instead of being fetched. Other errors fall through, and the
                            // page is fetched without rules.
                            if (Host.IsAHostWideException(ex))
                            {
                                webRequestDetails.Host.HostwideException = ex;
                                LogEvent("GetRobotsTxtResponseCallback.WebException (HostwideException) [" + webRequestDetails.RequestUri.ToString() + "]: " + ex.Message + Environment.NewLine + ex.StackTrace);
                                if (ex.Response != null)
                                {
                                    LogEvent("GetRobotsTxtResponseCallback.WebException (HostwideException) [" + webRequestDetails.RequestUri.ToString() + "]: Closing Exception Response");
                                    ex.Response.Close();
                                }
                                throw;
                            }
                            LogEvent("GetRobotsTxtResponseCallback.WebException (Errored) [" + webRequestDetails.RequestUri.ToString() + "]: " + ex.Message + Environment.NewLine + ex.StackTrace);
                        }
                        // Closes the error response on the 404 and non-host-wide paths so its
                        // connection is released.
                        if (ex.Response != null)
                        {
                            LogEvent("GetRobotsTxtResponseCallback.WebException (Errored) [" + webRequestDetails.RequestUri.ToString() + "]: Closing Exception Response");
                            ex.Response.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        webRequestDetails.Host.RobotsTxtStatus = RobotsTxtStatus.Errored;
                        webRequestDetails.Host.RobotsTxtException = ex;
                        LogEvent("GetRobotsTxtResponseCallback.Exception (Errored) [" + webRequestDetails.RequestUri.ToString() + "]: " + ex.Message + Environment.NewLine + ex.StackTrace);
                    }
                }
                finally
                {
                    // The successful response is closed whether or not parsing succeeded.
                    if (robotsTxtResponse != null)
                    {
                        LogEvent("GetRobotsTxtResponseCallback [" + webRequestDetails.RequestUri.ToString() + "]: Closing Response");
                        robotsTxtResponse.Close();
                    }
                }
                // A caller may have aborted while robots.txt was loading; the page request is then
                // not sent.
                if (webRequestDetails.Abort)
                {
                    webRequestDetails.Request.Abort();
                    webRequestDetails.Status = WebRequestStatus.Aborted;
                    return;
                }
                BeginGetResponse(webRequestDetails);
            }
            catch (Exception ex)
            {
                webRequestDetails.ErrorException = ex;
                webRequestDetails.Status = WebRequestStatus.Errored;
                // Only changes a host still in Requested, so a failure before the robots.txt
                // status moved on does not leave the host skipped by the queue stage for good.
                if (webRequestDetails.Host.RobotsTxtStatus == RobotsTxtStatus.Requested) { webRequestDetails.Host.RobotsTxtStatus = RobotsTxtStatus.Errored; webRequestDetails.Host.RobotsTxtException = ex; }
                LogEvent("GetRobotsTxtResponseCallback.Exception2 (Errored) [" + webRequestDetails.RequestUri.ToString() + "]: " + ex.Message + Environment.NewLine + ex.StackTrace);
                if (webRequestDetails.Response != null)
                {
                    LogEvent("GetRobotsTxtResponseCallback [" + webRequestDetails.RequestUri.ToString() + "]: Closing Details Response");
                    webRequestDetails.Response.Close();
                }
            }
        }

        /// <summary>
        /// Sends the page request. An aborted request ends Aborted, and a robots.txt disallow ends
        /// Errored through the catch. Otherwise the status becomes RequestSent, the request is
        /// started, the send time is recorded and a TimeoutCallback wait is registered. It is
        /// called from the scheduler, the robots.txt callback and both robots.txt timeout paths.
        /// </summary>
        protected void BeginGetResponse(WebRequestDetails webRequestDetails)
        {
            IAsyncResult asyncResult = null;
            try
            {
                LogEvent("BeginGetResponse [" + webRequestDetails.RequestUri.ToString() + "]");
                webRequestDetails.Log += "BeginGetResponse-";

                if (webRequestDetails.Abort)
                {
                    webRequestDetails.Status = WebRequestStatus.Aborted;
                    return;
                }
                // A page that the host's robots.txt disallows is not fetched; the catch below ends it Errored.
                string userAgent = webRequestDetails.Request is HttpWebRequest ? ((HttpWebRequest)webRequestDetails.Request).UserAgent : string.Empty;
                // The rules apply only when both the host and the request honour robots.txt and
                // the host holds parsed rules.
                if (webRequestDetails.Host.HonourRobotsTxt && webRequestDetails.HonourRobotsTxt && webRequestDetails.Host.RobotsTxt != null && webRequestDetails.Host.RobotsTxt.IsDisallowed(webRequestDetails.RequestUri, userAgent))
                { throw new Exception("Disallowed by robots.txt"); }

                // Raised before the request goes out: its callback may run at once on another thread,
                // and a RequestSent raised after it would take the request back from its end.
                webRequestDetails.Status = WebRequestStatus.RequestSent;
                bool lockTaken = false;
                try
                {
                    // The same lock as BeginGetRobotsTxt, so only one asynchronous send is being
                    // started at a time.
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    webRequestDetails.Log += "BeginGetResponseStart-";
                    asyncResult = (webRequestDetails.Request).BeginGetResponse(new AsyncCallback(GetResponseCallback), webRequestDetails);
                    webRequestDetails.Log += "BeginGetResponseDone-";
                }
                finally
                {
                    if (lockTaken) System.Threading.Monitor.Exit(this);
                }

                // Set after the send has started; ProgressHandler's 30-second limit counts from
                // this moment.
                webRequestDetails.TimeOfRequestSent = DateTime.Now;
                if (!asyncResult.CompletedSynchronously)
                {
                    // When the wait ends because Request.Timeout milliseconds have passed,
                    // TimeoutCallback is called with timedOut true; a response that arrives first
                    // ends it with false.
                    ThreadPool.RegisterWaitForSingleObject(asyncResult.AsyncWaitHandle, new WaitOrTimerCallback(TimeoutCallback), webRequestDetails, webRequestDetails.Request.Timeout, true);
                }
            }
            catch (Exception ex)
            {
                webRequestDetails.ErrorException = ex;
                webRequestDetails.Status = WebRequestStatus.Errored;
                LogEvent("BeginGetResponse.Exception (Errored) [" + webRequestDetails.RequestUri.ToString() + "]: " + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Backs off hosts whose name contains "google". Every call counts one failure, and the
        /// fourth one in a row (counter above 3) sets AbortGoogle, applies a long delay to the
        /// host, raises Host.GoogleDelayFixedSeconds and resets the counter. Before that threshold,
        /// a response whose final host contains "sorry", or a 503 status, sets the flag with a
        /// longer delay straight away.
        /// </summary>
        protected void ProcessFailure(WebRequestDetails webRequestDetails)
        {
            if (webRequestDetails.Request != null)
            {
                string host = webRequestDetails.Request.RequestUri.Host;
                // Lower-casing makes the name test case-insensitive.
                host = host.ToLower();

                if (host.Contains("google"))
                {
                    repeatedGoogleErrors++;
                    LogEvent("ProcessFailure.Google " + repeatedGoogleErrors + ": " + webRequestDetails.Request.RequestUri.ToString());
                    if (repeatedGoogleErrors > 3)
                    {
                        LogEvent("GetResponseCallback.AbortGoogle");
                        AbortGoogle = true;
                        webRequestDetails.Host.GenerateNewRandomDelay(900000, 0);  // 15 mins
                        // The fixed delay rises faster while it is small: 20 becomes 50, and 40
                        // becomes 52.
                        Host.GoogleDelayFixedSeconds = Host.GoogleDelayFixedSeconds + (Host.GoogleDelayFixedSeconds < 30 ? 30 : 12);
                        repeatedGoogleErrors = 0;
                    }
                    else
                    {
                        if (webRequestDetails.Response != null && webRequestDetails.Response.ResponseUri.Host.ToLower().Contains("sorry"))
                        {
                            LogEvent("GetResponseCallback.SorryAbortGoogle");
                            AbortGoogle = true;
                            webRequestDetails.Host.GenerateNewRandomDelay(3600000, 1800000);
                            // Here 20 becomes 35, and 30 becomes 37.
                            Host.GoogleDelayFixedSeconds = Host.GoogleDelayFixedSeconds + (Host.GoogleDelayFixedSeconds < 30 ? 15 : 7);
                        }
                        else
                        {
                            if (webRequestDetails.Response != null && webRequestDetails.Response is HttpWebResponse)
                            {
                                HttpWebResponse webResponse = (HttpWebResponse)webRequestDetails.Response;
                                if (webResponse.StatusCode == HttpStatusCode.ServiceUnavailable)
                                {
                                    LogEvent("GetResponseCallback.ServiceUnavailableAbortGoogle");
                                    AbortGoogle = true;
                                    webRequestDetails.Host.GenerateNewRandomDelay(3600000, 1800000);
                                    // Here 20 becomes 45, and 30 becomes 40.
                                    Host.GoogleDelayFixedSeconds = Host.GoogleDelayFixedSeconds + (Host.GoogleDelayFixedSeconds < 30 ? 25 : 10);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Completes the page request. A request already TimedOut counts as a failure and its late
        /// response is closed. Otherwise the response is taken, failures are recorded for host-wide
        /// and backoff handling, abort requests are honoured, and the body read loop starts. Every
        /// error ends the request Errored, with the response closed if there is one.
        /// </summary>
        private void GetResponseCallback(IAsyncResult asyncResult)
        {
            WebRequestDetails webRequestDetails = (WebRequestDetails)(asyncResult.AsyncState);

            LogEvent("GetResponseCallback [" + webRequestDetails.RequestUri.ToString() + "]");
            webRequestDetails.Log += "GetResponseCallback-";
            // TimedOut was set by TimeoutCallback or ProgressHandler, whose abort triggered this
            // call.
            if (webRequestDetails.Status == WebRequestStatus.TimedOut)
            {
                LogEvent("GetResponseCallback.TimedOut");
                ProcessFailure(webRequestDetails);
                EndAndCloseLateResponse(webRequestDetails.Request, asyncResult);
                return;
            }

            try
            {
                webRequestDetails.TimeOfResponseReceived = DateTime.Now;
                webRequestDetails.Host.LastAccessed = DateTime.Now;

                // A caller may have set Abort while the request was in flight.
                if (webRequestDetails.Abort)
                {
                    webRequestDetails.Request.Abort();
                    webRequestDetails.Status = WebRequestStatus.Aborted;
                    return;
                }

                try
                {
                    // A response that is not an HttpWebResponse fails the cast, and the outer
                    // catch ends the request Errored.
                    webRequestDetails.Response = (HttpWebResponse)webRequestDetails.Request.EndGetResponse(asyncResult);

                    // ResponseUri is the address after redirects. A success from a matched host
                    // clears the counter, so only failures in a row reach ProcessFailure's
                    // threshold.
                    if (webRequestDetails.Response.ResponseUri.Host.ToLower().Contains("google"))
                    {
                        //Response != error: Reset the failure counter on Google
                        if (repeatedGoogleErrors > 0)
                        {
                            LogEvent("GoogleErrorReset from  " + repeatedGoogleErrors);
                            repeatedGoogleErrors = 0;
                        }
                    }
                }
                catch (WebException ex)
                {
                    LogEvent("GetResponseCallback.WebException: " + ex.Message + Environment.NewLine + ex.StackTrace);
                    // Keeps the error response so that ProcessFailure can read its status and
                    // final host, and so the outer catch closes it.
                    webRequestDetails.Response = ex.Response;
                    if (Host.IsAHostWideException(ex)) { webRequestDetails.Host.HostwideException = ex; }
                    ProcessFailure(webRequestDetails);

                    // Rethrowing sends the request to the outer catch, which marks it Errored.
                    throw;
                }

                webRequestDetails.Status = WebRequestStatus.ResponseReceived;

                // A second abort check, after the response arrived, closes the response instead of
                // reading it.
                if (webRequestDetails.Abort)
                {
                    webRequestDetails.Request.Abort();
                    webRequestDetails.Status = WebRequestStatus.Aborted;
                    if (webRequestDetails.Response != null)
                    {
                        LogEvent("GetResponseCallback [" + webRequestDetails.RequestUri.ToString() + "]: Closing Details Response");
                        webRequestDetails.Response.Close();
                    }
                    return;
                }

                // Starts the asynchronous read loop into BufferRead; ReadCallBack handles each
                // chunk.
                webRequestDetails.Response.GetResponseStream().BeginRead(webRequestDetails.BufferRead, 0, webRequestDetails.BufferSize, new AsyncCallback(ReadCallBack), webRequestDetails);
            }
            catch (Exception ex)
            {
                webRequestDetails.ErrorException = ex;
                webRequestDetails.Status = WebRequestStatus.Errored;
                LogEvent("GetResponseCallback.Exception (Errored) [" + webRequestDetails.RequestUri.ToString() + "]: " + ex.Message + Environment.NewLine + ex.StackTrace);
                if (webRequestDetails.Response != null)
                {
                    LogEvent("GetResponseCallback (Exception) [" + webRequestDetails.RequestUri.ToString() + "]: Closing Details Response");
                    webRequestDetails.Response.Close();
                }
            }
        }

        /// <summary>
        /// Reads the body chunk by chunk. Each positive read is appended through LoadData and the
        /// next read is started. A read of zero bytes means the end of the stream, so the request
        /// is finished and closed. Any exception ends the request Errored and closes the response.
        /// </summary>
        private void ReadCallBack(IAsyncResult asyncResult)
        {
            WebRequestDetails webRequestDetails = (WebRequestDetails)(asyncResult.AsyncState);
            try
            {
                webRequestDetails.Host.LastAccessed = DateTime.Now;

                Stream responseStream = webRequestDetails.Response.GetResponseStream();
                int bytesRead = responseStream.EndRead(asyncResult);
                if (bytesRead > 0)
                {
                    webRequestDetails.LoadData(webRequestDetails.BufferRead, 0, bytesRead);
                    responseStream.BeginRead(webRequestDetails.BufferRead, 0, webRequestDetails.BufferSize, new AsyncCallback(ReadCallBack), webRequestDetails);
                }
                else
                {
                    // ResponseLoaded is one of the terminal statuses that WebRequestStatusChanged
                    // removes from Active; the load time and progress are set before it.
                    webRequestDetails.TimeOfResponseLoaded = DateTime.Now;
                    webRequestDetails.LoadProgress = 1;
                    webRequestDetails.CheckHtmlMetaEncoding();
                    webRequestDetails.Status = WebRequestStatus.ResponseLoaded;
                    LogEvent("ReadCallBack [" + webRequestDetails.RequestUri.ToString() + "]: Closing Stream and Details Response");
                    responseStream.Close();
                    webRequestDetails.Response.Close();
                }
            }
            catch (Exception ex)
            {
                webRequestDetails.ErrorException = ex;
                webRequestDetails.Status = WebRequestStatus.Errored;
                LogEvent("ReadCallBack.Exception (Errored) [" + webRequestDetails.RequestUri.ToString() + "]: " + ex.Message + Environment.NewLine + ex.StackTrace);
                if (webRequestDetails.Response != null)
                {
                    LogEvent("ReadCallBack (Exception) [" + webRequestDetails.RequestUri.ToString() + "]: Closing Details Response");
                    webRequestDetails.Response.Close();
                }
            }
        }

        /// <summary>
        /// Ends a request whose response is no longer wanted and closes that response, or the
        /// error's response, so its connection goes back to the pool.
        /// </summary>
        private static void EndAndCloseLateResponse(WebRequest request, IAsyncResult asyncResult)
        {
            // EndGetResponse throws a WebException for failed or aborted requests, and its
            // Response, when present, is the one to close.
            try { request.EndGetResponse(asyncResult).Close(); }
            catch (WebException ex) { if (ex.Response != null) { ex.Response.Close(); } }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs when the registered wait ends. A false timedOut means the response arrived first,
        /// and nothing is done. On timeout, TimedOut is set before Abort so that
        /// GetResponseCallback, triggered by the abort, takes its TimedOut branch; the failure is
        /// counted and any response is closed.
        /// </summary>
        private void TimeoutCallback(object state, bool timedOut)
        {
            if (timedOut)
            {
                WebRequestDetails webRequestDetails = (WebRequestDetails)state;
                LogEvent("TimeoutCallback [" + webRequestDetails.RequestUri.ToString() + "]: " + timedOut);
                webRequestDetails.Status = WebRequestStatus.TimedOut;
                ProcessFailure(webRequestDetails);
                webRequestDetails.Request.Abort();
                if (webRequestDetails.Response != null)
                {
                    LogEvent("TimeoutCallback [" + webRequestDetails.RequestUri.ToString() + "]: Closing Details Response");
                    webRequestDetails.Response.Close();
                }
            }
        }

        /// <summary>
        /// Acts only while the page is still waiting on robots.txt. It marks the host's robots.txt
        /// Errored so that a late robots.txt callback discards its response, then either ends an
        /// aborted page or sends the page without rules.
        /// </summary>
        private void RobotsTimeoutCallback(object state, bool timedOut)
        {
            if (timedOut)
            {
                WebRequestDetails webRequestDetails = (WebRequestDetails)state;
                LogEvent("RobotsTimeoutCallback [" + webRequestDetails.RequestUri.ToString() + "]: " + timedOut);
                if (webRequestDetails.Status != WebRequestStatus.RobotsTxtRequestSent) { return; }
                webRequestDetails.Host.RobotsTxtStatus = RobotsTxtStatus.Errored;
                if (webRequestDetails.Abort)
                {
                    webRequestDetails.Request.Abort();
                    webRequestDetails.Status = WebRequestStatus.Aborted;
                    if (webRequestDetails.Response != null)
                    {
                        LogEvent("RobotsTimeoutCallback [" + webRequestDetails.RequestUri.ToString() + "]: Closing Details Response");
                        webRequestDetails.Response.Close();
                    }
                    return;
                }

                BeginGetResponse(webRequestDetails);
            }
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Returns the numeric HTTP code, for example 404 for NotFound.
        /// </summary>
        public static int GetHttpStatusCodeNumber(HttpStatusCode statusCode)
        {
            return (int)(statusCode);
        }

        #endregion

        #region Logging

        /// <summary>
        /// Raised synchronously on whichever thread logs, including thread-pool threads running
        /// callbacks, so handlers may be called concurrently.
        /// </summary>
        public event EventHandler<ItemEventArgs<string>> EventLogged;

        /// <summary>
        /// The event is raised first, then the message is passed to LogEventToFile.
        /// </summary>
        public void LogEvent(string message)
        {
            ItemEventArgs<string> logEvent = new ItemEventArgs<string>(message);
            if (this.EventLogged != null)
            { this.EventLogged(this, logEvent); }
            LogEventToFile(message);
        }

        private string _LogFilePath = null;
        public string LogFilePath
        {
            get
            {
                // The first read fixes a file name from the current file time under
                // History\WebRequests beside the executing assembly and creates that directory;
                // later reads return the same path.
                if (_LogFilePath == null)
                {
                    string startDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    string fileName = System.DateTime.Now.ToFileTime() + ".txt";
                    _LogFilePath = startDir + "\\History\\WebRequests\\" + fileName;
                    System.IO.Directory.CreateDirectory(startDir + "\\History\\WebRequests");
                }
                return _LogFilePath;
            }
        }

        public void LogEventToFile(string message)
        {
        }

        #endregion
    }
}
