/*
 * Holds one referring domain's backlink data: its pages, a count of pages found per source, DNS
 * results, a rank value and a progress figure, all raising change notifications. Pages enter
 * through AddBackLinkPage, which delegates to the page collection and, on success, bumps the
 * counter for the source that found the page, keeps PageCount in step and hands the domain's rank
 * to the new page. GetPageRank sends one request through the project, and
 * GetPageRank_StatusChanged ends it, storing the parsed rank, which the PageRank setter passes on
 * to Pages.UpdatePageRank. Progress is computed lazily from the pages and cached until
 * ProgressChanged clears it, and GetHostEntry fills IPAddress and IPCBlock from an asynchronous
 * DNS lookup.
 */
using System;
using System.Net;
using System.ComponentModel;

namespace IxroTro.WebTools.BackLinks
{
    public class BackLinkDomain : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the properties below; a nullable counter keeps null, not 0, until the
        /// first page from its source is added.
        /// </summary>
        private string _Name = string.Empty;
        private int? _Google = null;
        private int? _Bing = null;
        private int? _SEOmoz = null;
        private int? _SEOmozDomainAuthority = null;
        private int? _MajesticFresh = null;
        private int? _RavenFresh = null;
        private int? _MajesticHistoric = null;
        private int? _RavenHistoric = null;
        private int? _CognitiveSEO = null;
        private int? _User = null;
        private string _IPAddress = string.Empty;
        private string _IPCBlock = string.Empty;
        /// <summary>
        /// Mirrors Pages.Count; AddBackLinkPage refreshes it after each accepted page.
        /// </summary>
        private int _PageCount = 0;
        private int _ValidatedPageCount = 0;
        private int? _PageRank = null;
        private string _CognitiveSEODomainAuthority = string.Empty;
        private bool? _Follow = null;
        /// <summary>
        /// Cached result of Progress; null means the next read must recompute it.
        /// </summary>
        private double? _Progress = null;

        /// <summary>
        /// Filled through the out argument of WebRequestStart and cleared when the request ends;
        /// non-null means a rank request is pending, which also lowers the Progress base from 0.1
        /// to 0.05.
        /// </summary>
        private BackLinkWebRequestDetails PageRankWebRequestDetails;
        /// <summary>
        /// Becomes true once a rank request is sent or a non-null rank is set; nothing in this
        /// class sets it back to false.
        /// </summary>
        public bool GetPageRankTried = false;

        public BackLinkDomain()
        {
            Pages = new BackLinkPageCollection();
        }
        /// <summary>
        /// Chains to the parameterless constructor so Pages exists before anything, such as the
        /// PageRank setter, touches it.
        /// </summary>
        public BackLinkDomain(string name)
            : this()
        {
            this.Name = name;
        }
        /// <summary>
        /// Every property below follows one pattern: it assigns and raises PropertyChanged with its
        /// own name only when the new value differs, so setting the same value twice notifies once.
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set
            {
                if(_Name != value)
                {
                    _Name = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Name"));
                }
            }
        }
        public BackLinkPageCollection Pages { get; set; }
        public int? Google
        {
            get { return _Google; }
            set
            {
                if(_Google != value)
                {
                    _Google = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Google"));
                }
            }
        }
        public int? Bing
        {
            get { return _Bing; }
            set
            {
                if(_Bing != value)
                {
                    _Bing = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Bing"));
                }
            }
        }
        public int? SEOmoz
        {
            get { return _SEOmoz; }
            set
            {
                if(_SEOmoz != value)
                {
                    _SEOmoz = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("SEOmoz"));
                }
            }
        }
        public int? SEOmozDomainAuthority
        {
            get { return _SEOmozDomainAuthority; }
            set
            {
                if(_SEOmozDomainAuthority != value)
                {
                    _SEOmozDomainAuthority = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("SEOmozDomainAuthority"));
                }
            }
        }
        public int? MajesticFresh
        {
            get { return _MajesticFresh; }
            set
            {
                if(_MajesticFresh != value)
                {
                    _MajesticFresh = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("MajesticFresh"));
                }
            }
        }
        public int? RavenFresh
        {
            get { return _RavenFresh; }
            set
            {
                if(_RavenFresh != value)
                {
                    _RavenFresh = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("RavenFresh"));
                }
            }
        }
        public int? MajesticHistoric
        {
            get { return _MajesticHistoric; }
            set
            {
                if(_MajesticHistoric != value)
                {
                    _MajesticHistoric = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("MajesticHistoric"));
                }
            }
        }
        public int? RavenHistoric
        {
            get { return _RavenHistoric; }
            set
            {
                if(_RavenHistoric != value)
                {
                    _RavenHistoric = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("RavenHistoric"));
                }
            }
        }
        public int? CognitiveSEO
        {
            get { return _CognitiveSEO; }
            set
            {
                if(_CognitiveSEO != value)
                {
                    _CognitiveSEO = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("CognitiveSEO"));
                }
            }
        }
        public int? User
        {
            get { return _User; }
            set
            {
                if(_User != value)
                {
                    _User = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("User"));
                }
            }
        }
        public string IPAddress
        {
            get { return _IPAddress; }
            set
            {
                if(_IPAddress != value)
                {
                    _IPAddress = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("IPAddress"));
                }
            }
        }
        public string IPCBlock
        {
            get { return _IPCBlock; }
            set
            {
                if(_IPCBlock != value)
                {
                    _IPCBlock = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("IPCBlock"));
                }
            }
        }
        public int PageCount
        {
            get { return _PageCount; }
            set
            {
                if(_PageCount != value)
                {
                    _PageCount = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("PageCount"));
                }
            }
        }
        public int ValidatedPageCount
        {
            get { return _ValidatedPageCount; }
            set
            {
                if(_ValidatedPageCount != value)
                {
                    _ValidatedPageCount = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ValidatedPageCount"));
                }
            }
        }
        public int? PageRank
        {
            get { return _PageRank; }
            set
            {
                if(_PageRank != value)
                {
                    _PageRank = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("PageRank"));
                    // A null rank leaves GetPageRankTried as it was, yet is still passed to the
                    // pages.
                    if(value.HasValue)
                        GetPageRankTried = true;
                    // Runs only on a real change, so the pages receive each new rank, null
                    // included.
                    Pages.UpdatePageRank(_PageRank);
                }
            }
        }
        public string CognitiveSEODomainAuthority
        {
            get { return _CognitiveSEODomainAuthority; }
            set
            {
                if(_CognitiveSEODomainAuthority != value)
                {
                    _CognitiveSEODomainAuthority = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("CognitiveSEODomainAuthority"));
                }
            }
        }
        public bool? Follow
        {
            get { return _Follow; }
            set
            {
                if(_Follow != value)
                {
                    _Follow = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Follow"));
                }
            }
        }
        /// <summary>
        /// Returns true only when the page collection accepted the page; on false no counter,
        /// PageCount or progress is touched, and backLinkPage holds whatever the collection set.
        /// </summary>
        public bool AddBackLinkPage(Uri uri, BackLinkSource source, BackLinkProject project, out BackLinkPage backLinkPage, BackLinkPage backLinkPageKnown, bool process)
        {
            if(Pages.AddBackLinkPage(uri, source, project, out backLinkPage, backLinkPageKnown, this, process))
            {
                // Counts the page under the source that reported it; a null counter is set to 1
                // because null + 1 would stay null. A source not listed here leaves every counter
                // unchanged.
                switch(source)
                {
                    case BackLinkSource.Google:
                        if(this.Google != null)
                            this.Google = this.Google + 1;
                        else
                            this.Google = 1;
                        break;
                    case BackLinkSource.Bing:
                        if(this.Bing != null)
                            this.Bing = this.Bing + 1;
                        else
                            this.Bing = 1;
                        break;
                    case BackLinkSource.SEOmoz:
                        if(this.SEOmoz != null)
                            this.SEOmoz = this.SEOmoz + 1;
                        else
                            this.SEOmoz = 1;
                        break;
                    case BackLinkSource.MajesticFresh:
                        if(this.MajesticFresh != null)
                            this.MajesticFresh = this.MajesticFresh + 1;
                        else
                            this.MajesticFresh = 1;
                        break;
                    case BackLinkSource.RavenFresh:
                        if(this.RavenFresh != null)
                            this.RavenFresh = this.RavenFresh + 1;
                        else
                            this.RavenFresh = 1;
                        break;
                    case BackLinkSource.MajesticHistoric:
                        if(this.MajesticHistoric != null)
                            this.MajesticHistoric = this.MajesticHistoric + 1;
                        else
                            this.MajesticHistoric = 1;
                        break;
                    case BackLinkSource.RavenHistoric:
                        if(this.RavenHistoric != null)
                            this.RavenHistoric = this.RavenHistoric + 1;
                        else
                            this.RavenHistoric = 1;
                        break;
                    case BackLinkSource.CognitiveSEO:
                        if(this.CognitiveSEO != null)
                            this.CognitiveSEO = this.CognitiveSEO + 1;
                        else
                            this.CognitiveSEO = 1;
                        break;
                    case BackLinkSource.User:
                        if(this.User != null)
                            this.User = this.User + 1;
                        else
                            this.User = 1;
                        break;
                }
                // Keeps PageCount equal to the number of pages now held, including the one just
                // added.
                if(Pages.Count != PageCount)
                    PageCount = Pages.Count;
                // The new page takes the domain's current rank, which is still null if no rank has
                // arrived yet.
                backLinkPage.DomainPageRank = this.PageRank;
                // A new page changes the average Progress is built from, so the cache is dropped.
                ProgressChanged();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Marks the attempt before sending, so the flag holds even if the request later fails.
        /// </summary>
        public void GetPageRank(BackLinkProject project)
        {
            GetPageRankTried = true;

            HttpWebRequest webRequest = IxroTro.WebTools.Queries.GooglePageRank.CreateRequest(new Uri("http://" + this.Name + "/"));
            // Queued at low priority with GetPageRank_StatusChanged as the status handler; the
            // project fills PageRankWebRequestDetails through the out argument.
            project.WebRequestStart(webRequest, WebRequester.WebRequestPriority.Low, new EventHandler(GetPageRank_StatusChanged), out PageRankWebRequestDetails);
            // Counted in ActiveRequests until the status handler calls RequestFinished.
            RequestStarted(PageRankWebRequestDetails);
        }
        /// <summary>
        /// Handles status changes of the rank request. Only ResponseLoaded and the three failure
        /// statuses end it; any other status is ignored.
        /// </summary>
        public void GetPageRank_StatusChanged(object source, EventArgs args)
        {
            // The sender is the request details object; its Status picks the branch.
            BackLinkWebRequestDetails webRequestDetails = (BackLinkWebRequestDetails)source;
            switch(webRequestDetails.Status)
            {
                case WebRequester.WebRequestStatus.ResponseLoaded:
                    try
                    {
                        // If parsing throws, the finally block still ends the request, and the
                        // exception then leaves this handler.
                        PageRank = IxroTro.WebTools.Queries.GooglePageRank.ParseResponse(webRequestDetails.ResponseData);
                    }
                    finally
                    {
                        // The null check keeps a second ending status from decrementing
                        // ActiveRequests or completing the request twice; the field is cleared
                        // only after both calls.
                        if(PageRankWebRequestDetails != null)
                        {
                            RequestFinished(PageRankWebRequestDetails);
                            webRequestDetails.Project.WebRequestCompleted(PageRankWebRequestDetails);
                            PageRankWebRequestDetails = null;
                        }
                        // Clearing the field raises the Progress base from 0.05 to 0.1, so the
                        // cached value is refreshed.
                        ProgressChanged();
                    }
                    break;
                // Failures end the request the same way but leave PageRank and its pages
                // unchanged.
                case WebRequester.WebRequestStatus.Errored:
                case WebRequester.WebRequestStatus.TimedOut:
                case WebRequester.WebRequestStatus.Aborted:
                    if(PageRankWebRequestDetails != null)
                    {
                        RequestFinished(PageRankWebRequestDetails);
                        webRequestDetails.Project.WebRequestCompleted(PageRankWebRequestDetails);
                        PageRankWebRequestDetails = null;
                    }
                    ProgressChanged();
                    break;
            }
        }

        #region INotifyPropertyChanged Methods
        /// <summary>
        /// Explicit implementation: handlers attach through the INotifyPropertyChanged interface,
        /// not through a public member of this class.
        /// </summary>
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
        private PropertyChangedEventHandler _PropertyChanged;
        /// <summary>
        /// Any exception thrown by a handler is caught and dropped, so a setter still completes and
        /// ProgressChanged still raises its second notification.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            try
            {
                if(_PropertyChanged != null)
                    _PropertyChanged(this, e);
            }
            catch(Exception)
            { }
        }
        #endregion

        #region Request Counting for Progress
        /// <summary>
        /// Requests started and not yet finished for this domain; RequestStarted raises it and
        /// RequestFinished lowers it, both through the setter so each step is announced.
        /// </summary>
        private int _ActiveRequests = 0;
        public int ActiveRequests
        {
            get { return _ActiveRequests; }
            set
            {
                if(_ActiveRequests != value)
                {
                    _ActiveRequests = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ActiveRequests"));
                }
            }
        }
        public void RequestStarted(WebRequester.WebRequestDetails webRequestDetails)
        {
            this.ActiveRequests++;
        }
        public void RequestFinished(WebRequester.WebRequestDetails webRequestDetails)
        {
            this.ActiveRequests--;
        }
        /// <summary>
        /// Drops the cache and announces both Progress and ProgressPercent, so the next read of
        /// either recomputes from the pages.
        /// </summary>
        public void ProgressChanged()
        {
            _Progress = null;
            OnPropertyChanged(new PropertyChangedEventArgs("Progress"));
            OnPropertyChanged(new PropertyChangedEventArgs("ProgressPercent"));
        }
        /// <summary>
        /// Average page progress scaled by 0.9 plus a base of 0.1, or 0.05 while a rank request is
        /// pending; two pages at 0.5 and 1.0 with no request give 0.1 + 0.9 × 0.75 = 0.775.
        /// </summary>
        public double Progress
        {
            get
            {
                if(!_Progress.HasValue)
                {
                    double progress = 0;
                    // Pages is locked while it is enumerated; the result is kept in _Progress and
                    // reused until ProgressChanged clears it.
                    lock(Pages)
                    {
                        foreach(BackLinkPage page in Pages)
                            progress += page.Progress;
                        _Progress = (PageRankWebRequestDetails == null ? 0.1 : 0.05) + 0.9 * (progress / Pages.Count);
                    }
                }
                return _Progress.Value;
            }
        }
        /// <summary>
        /// Progress times 100, so 0.775 reads as 77.5.
        /// </summary>
        public double ProgressPercent
        {
            get { return Progress * 100.0; }
        }
        #endregion

        #region Dns
        /// <summary>
        /// Starts a lookup only while IPAddress is empty; once an address or an error text is
        /// stored, later calls do nothing.
        /// </summary>
        public void GetHostEntry()
        {
            if(this.IPAddress == string.Empty)
                System.Net.Dns.BeginGetHostEntry(this.Name, new AsyncCallback(GetHostEntryCallback), this);
        }
        /// <summary>
        /// The domain is passed as AsyncState and read back here to receive the results.
        /// </summary>
        private void GetHostEntryCallback(IAsyncResult asyncResult)
        {
            BackLinkDomain backLinkDomain = (BackLinkDomain)asyncResult.AsyncState;
            try
            {
                System.Net.IPHostEntry hostEntry = System.Net.Dns.EndGetHostEntry(asyncResult);
                // Takes the first address only; an empty list throws and lands in the catch.
                backLinkDomain.IPAddress = hostEntry.AddressList[0].ToString();
                int lastDot = backLinkDomain.IPAddress.LastIndexOf(".");
                // The C block is the address up to its last dot, so a.b.c.d gives a.b.c; an
                // address with no dot, such as an IPv6 one, is used whole.
                backLinkDomain.IPCBlock = lastDot >= 0 ? backLinkDomain.IPAddress.Substring(0, lastDot) : backLinkDomain.IPAddress;
            }
            catch(Exception ex)
            {
                // The error message is stored in IPAddress, which also keeps GetHostEntry from
                // trying again, and IPCBlock shows Error.
                backLinkDomain.IPAddress = ex.Message;
                backLinkDomain.IPCBlock = "Error";
            }
        }
        #endregion
    }
}
