/*
 * Represents one web page that may link to the project's site. GetBackLinks queues an HTTP fetch
 * of the page through the project's request queue, and GetBackLinks_StatusChanged receives each
 * status change of that request. When the response loads, the HTML is parsed for the title and for
 * every anchor, and each anchor pointing at the project's domain becomes a BackLink through
 * AddBackLink. Page-level flags are copied down to the page's child backlinks, while Follow,
 * ValidatedBackLinkCount, request start and finish, and progress are passed up to the parent
 * BackLinkDomain. The WebRequestDetails field is non-null only while a fetch is outstanding, and
 * Progress reads it to report the in-flight state.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Net.Sockets;
using System.IO;
using System.ComponentModel;
using IxroTro.WebRequester;

namespace IxroTro.WebTools.BackLinks
{
    /// <summary>
    /// INotifyPropertyChanged is implemented explicitly with a private delegate. Nearly every
    /// setter compares the old value with the new one first, so assigning the same value again
    /// raises no event and repeats no cascade.
    /// </summary>
    public class BackLinkPage : INotifyPropertyChanged
    {
        /// <summary>
        /// Null means the value is not known yet; the property setter copies null to the children
        /// as well.
        /// </summary>
        private int? _SEOmozPageAuthority = null;
        private BackLinkDomain _BackLinkDomain;
        private BackLinkCollection _BackLinks;
        /// <summary>
        /// Collapses any run of whitespace, including newlines, into a single space, so link text
        /// and titles gathered from several text chunks end up on one line.
        /// </summary>
        private Regex WhiteSpaceRegex = new Regex("\\s+", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);

        /// <summary>
        /// Creates the collection at construction so the cascading setters, BackLinkCount and
        /// Progress can enumerate it right away.
        /// </summary>
        public BackLinkPage()
        {
            BackLinks = new BackLinkCollection();
        }

        /// <summary>
        /// this() runs first, so the URL setter loops over an empty collection and only raises its
        /// change event.
        /// </summary>
        public BackLinkPage(string url)
            : this()
        {
            URL = url;
        }

        /// <summary>
        /// The parent domain. Domain, ProgressChanged, RequestStarted and the
        /// CognitiveSEODomainAuthority setter read it without a null check, so it needs to be
        /// assigned before GetBackLinks is called or the first response arrives.
        /// </summary>
        public BackLinkDomain BackLinkDomain
        {
            get { return _BackLinkDomain; }
            set
            {
                if (_BackLinkDomain != value)
                {
                    _BackLinkDomain = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("BackLinkDomain"));
                }
            }
        }

        private bool _Google = false;

        /// <summary>
        /// Copies the page-level flag onto every BackLink already in the collection. Backlinks
        /// added later through AddBackLink do not receive it from here.
        /// </summary>
        public bool Google
        {
            get { return _Google; }
            set
            {
                if (_Google != value)
                {
                    _Google = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Google"));
                    foreach (var backlink in BackLinks)
                    {
                        backlink.Google = _Google;
                    }
                }
            }
        }

        private bool _Bing = false;

        /// <summary>
        /// Same cascade as Google: the new value is pushed to every child backlink present at the
        /// time of the change.
        /// </summary>
        public bool Bing
        {
            get { return _Bing; }
            set
            {
                if (_Bing != value)
                {
                    _Bing = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Bing"));
                    foreach (var backlink in BackLinks)
                    {
                        backlink.Bing = _Bing;
                    }
                }
            }
        }

        private bool _SEOmoz = false;

        public bool SEOmoz
        {
            get { return _SEOmoz; }
            set
            {
                if (_SEOmoz != value)
                {
                    _SEOmoz = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("SEOmoz"));
                    foreach (var backlink in BackLinks)
                    {
                        backlink.SEOmoz = _SEOmoz;
                    }
                }
            }
        }

        /// <summary>
        /// Nullable, so clearing it to null also clears the value on every current child backlink.
        /// </summary>
        public int? SEOmozPageAuthority
        {
            get { return _SEOmozPageAuthority; }
            set
            {
                if (_SEOmozPageAuthority != value)
                {
                    _SEOmozPageAuthority = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("SEOmozPageAuthority"));
                    foreach (var backlink in BackLinks)
                    {
                        backlink.SEOmozPageAuthority = _SEOmozPageAuthority;
                    }
                }
            }
        }

        private bool _MajesticFresh = false;

        public bool MajesticFresh
        {
            get { return _MajesticFresh; }
            set
            {
                if (_MajesticFresh != value)
                {
                    _MajesticFresh = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("MajesticFresh"));
                    foreach (var backlink in BackLinks)
                    {
                        backlink.MajesticFresh = _MajesticFresh;
                    }
                }
            }
        }

        private bool _RavenFresh = false;

        public bool RavenFresh
        {
            get { return _RavenFresh; }
            set
            {
                if (_RavenFresh != value)
                {
                    _RavenFresh = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("RavenFresh"));
                    foreach (var backlink in BackLinks)
                    {
                        backlink.RavenFresh = _RavenFresh;
                    }
                }
            }
        }

        private bool _MajesticHistoric = false;

        public bool MajesticHistoric
        {
            get { return _MajesticHistoric; }
            set
            {
                if (_MajesticHistoric != value)
                {
                    _MajesticHistoric = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("MajesticHistoric"));
                    foreach (var backlink in BackLinks)
                    {
                        backlink.MajesticHistoric = _MajesticHistoric;
                    }
                }
            }
        }

        private bool _RavenHistoric = false;

        public bool RavenHistoric
        {
            get { return _RavenHistoric; }
            set
            {
                if (_RavenHistoric != value)
                {
                    _RavenHistoric = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("RavenHistoric"));
                    foreach (var backlink in BackLinks)
                    {
                        backlink.RavenHistoric = _RavenHistoric;
                    }
                }
            }
        }

        private bool _CognitiveSEO = false;

        public bool CognitiveSEO
        {
            get { return _CognitiveSEO; }
            set
            {
                if (_CognitiveSEO != value)
                {
                    _CognitiveSEO = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("CognitiveSEO"));
                    foreach (var backlink in BackLinks)
                    {
                        backlink.CognitiveSEO = _CognitiveSEO;
                    }
                }
            }
        }

        private bool _User = false;

        /// <summary>
        /// Cascades to the children like the other flags. Like them, it is re-applied only when the
        /// value actually changes.
        /// </summary>
        public bool User
        {
            get { return _User; }
            set
            {
                if (_User != value)
                {
                    _User = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("User"));
                    foreach (var backlink in BackLinks)
                    {
                        backlink.User = _User;
                    }
                }
            }
        }
        
        private int? _ACRank = null;

        /// <summary>
        /// Cascades to every current child, including a null value.
        /// </summary>
        public int? ACRank
        {
            get { return _ACRank; }
            set
            {
                if (_ACRank != value)
                {
                    _ACRank = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ACRank"));
                    foreach (var backlink in BackLinks)
                    {

                        backlink.ACRank = _ACRank;
                    }
                }
            }
        }

        string _URL = string.Empty;

        /// <summary>
        /// The page address. GetBackLinks fetches it and matches it against the duplicate patterns,
        /// and every child backlink gets it as SourceURL.
        /// </summary>
        public string URL
        {
            get { return _URL; }
            set
            {
                if (_URL != value)
                {
                    _URL = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("URL"));
                    foreach (var backlink in BackLinks)
                    {
                        backlink.SourceURL = _URL;
                    }
                }
            }
        }

        string _Title = string.Empty;

        /// <summary>
        /// Holds the parsed page title, but also status text: the duplicate-skip marker or a
        /// "!"-prefixed error message. Each change is copied to every child's SourceTitle.
        /// </summary>
        public string Title
        {
            get { return _Title; }
            set
            {
                if (_Title != value)
                {
                    _Title = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Title"));
                    foreach (var backlink in BackLinks)
                    {
                        backlink.SourceTitle = _Title;
                    }
                }
            }
        }

        int _ExternalLinks = 0;

        /// <summary>
        /// Set once per parsed response to the number of absolute links whose host differs from the
        /// requested host. It is not cascaded to the children.
        /// </summary>
        public int ExternalLinks
        {
            get { return _ExternalLinks; }
            set
            {
                if (_ExternalLinks != value)
                {
                    _ExternalLinks = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ExternalLinks"));
                }
            }
        }

        int? _DomainPageRank = null;

        /// <summary>
        /// Cascades the new value to every child backlink.
        /// </summary>
        public int? DomainPageRank
        {
            get { return _DomainPageRank; }
            set
            {
                if (_DomainPageRank != value)
                {
                    _DomainPageRank = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("DomainPageRank"));
                    foreach (var backlink in BackLinks)
                    {
                        backlink.DomainPageRank = value;
                    }
                }
            }
        }
 
        private bool? _Follow = null;

        /// <summary>
        /// Three states. Null means not decided yet. True means at least one followed link to the
        /// project was found. False means the page was fetched with no followed link, or failed.
        /// </summary>
        public bool? Follow
        {
            get { return _Follow; }
            set
            {
                if (_Follow != value)
                {
                    _Follow = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Follow"));
                    // The domain is true as soon as any page is true. A false page only fills in a
                    // domain that has no value yet. For example, page A set to true makes the
                    // domain true, and page B then set to false leaves the domain true.
                    if (BackLinkDomain != null)
                    {
                        if (Follow == true)
                        {
                            BackLinkDomain.Follow = true;
                        }
                        else if (!BackLinkDomain.Follow.HasValue)
                        {
                            BackLinkDomain.Follow = false;
                        }
                    }
                }
            }
        }

        private bool? _Broken = null;

        /// <summary>
        /// Null before any response, false once a response has loaded, and true after an error,
        /// timeout or abort.
        /// </summary>
        public bool? Broken
        {
            get { return _Broken; }
            set
            {
                if (_Broken != value)
                {
                    _Broken = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Broken"));
                }
            }
        }

	    private string _LinkText = string.Empty;
	
        /// <summary>
        /// The link text chosen to represent this page; AddBackLink decides which link's text is
        /// kept.
        /// </summary>
        public string LinkText {
		    get { return _LinkText;}
		    set { 
                if (_LinkText != value) {
				    _LinkText = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("LinkText"));
			    }
            }
        }

	    private string _DestinationURL = string.Empty;
	
        /// <summary>
        /// The destination chosen together with LinkText in AddBackLink. While it is blank, a
        /// nofollow link may still fill it.
        /// </summary>
        public string DestinationURL {
		    get { return _DestinationURL;}
		    set { 
                if (_DestinationURL != value) {
				    _DestinationURL = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("DestinationURL"));
			    }
            }
        }
        #region CognitiveSEO
        #region CognitiveSEOWebPageType
        private string _CognitiveSEOWebPageType = string.Empty;

        /// <summary>
        /// The CognitiveSEO string values only raise change events. Unlike the flags above, they
        /// are not copied to child backlinks.
        /// </summary>
        public string CognitiveSEOWebPageType
        {
            get { return _CognitiveSEOWebPageType; }
            set
            {
                if (_CognitiveSEOWebPageType != value)
                {
                    _CognitiveSEOWebPageType = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("CognitiveSEOWebPageType"));
                }
            }
        }
        #endregion
        #region CognitiveSEOAuthority
        private string _CognitiveSEOAuthority = string.Empty;

        public string CognitiveSEOAuthority
        {
            get { return _CognitiveSEOAuthority; }
            set
            {
                if (_CognitiveSEOAuthority != value)
                {
                    _CognitiveSEOAuthority = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("CognitiveSEOAuthority"));
                }
            }
        }
        #endregion
        #region CognitiveSEOLinkPosition
        private string _CognitiveSEOLinkPosition = string.Empty;

        public string CognitiveSEOLinkPosition
        {
            get { return _CognitiveSEOLinkPosition; }
            set
            {
                if (_CognitiveSEOLinkPosition != value)
                {
                    _CognitiveSEOLinkPosition = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("CognitiveSEOLinkPosition"));
                }
            }
        }
        #endregion
        #region CognitiveSEOWebPageCategory
        private string _CognitiveSEOWebPageCategory = string.Empty;

        public string CognitiveSEOWebPageCategory
        {
            get { return _CognitiveSEOWebPageCategory; }
            set
            {
                if (_CognitiveSEOWebPageCategory != value)
                {
                    _CognitiveSEOWebPageCategory = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("CognitiveSEOWebPageCategory"));
                }
            }
        }
        #endregion
        #region CognitiveSEODomainAuthority
        private string _CognitiveSEODomainAuthority = string.Empty;

        /// <summary>
        /// Besides notifying, this copies the value straight to the parent domain.
        /// </summary>
        public string CognitiveSEODomainAuthority
        {
            get { return _CognitiveSEODomainAuthority; }
            set
            {
                if (_CognitiveSEODomainAuthority != value)
                {
                    _CognitiveSEODomainAuthority = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("CognitiveSEODomainAuthority"));
                    BackLinkDomain.CognitiveSEODomainAuthority = value;
                }
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// The setter raises no event and does not re-apply the cascaded flags to the new
        /// collection.
        /// </summary>
        public BackLinkCollection BackLinks
        {
            get { return _BackLinks; }
            set { _BackLinks = value; }
        }
        
        /// <summary>
        /// Has no setter event of its own; AddBackLink raises the BackLinkCount change after each
        /// add.
        /// </summary>
        public int BackLinkCount
        {
            get { return BackLinks.Count; }
        }

        private int _ValidatedBackLinkCount;

        /// <summary>
        /// The domain counts pages that have at least one validated backlink, so only changes
        /// across zero touch it. For example, 0 to 3 adds one to the domain, 3 to 5 does nothing,
        /// and 5 to 0 subtracts one.
        /// </summary>
        public int ValidatedBackLinkCount
        {
            get { return _ValidatedBackLinkCount; }
            set
            {
                if (_ValidatedBackLinkCount != value)
                {
                    // Both flags are computed from the old value, so they must be evaluated before
                    // the field is overwritten.
                    bool increment = _ValidatedBackLinkCount == 0 && value > 0;
                    bool decrement = _ValidatedBackLinkCount > 0 && value == 0;
                    _ValidatedBackLinkCount = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ValidatedBackLinkCount"));
                    if (BackLinkDomain != null)
                    {
                        if (increment)
                        {
                            BackLinkDomain.ValidatedPageCount += 1;
                        }
                        if (decrement)
                        {
                            BackLinkDomain.ValidatedPageCount -= 1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cached result of Progress. Null means stale; ProgressChanged resets it.
        /// </summary>
        private double? _Progress = null;

        /// <summary>
        /// Invalidates the cache, notifies both progress properties, and then asks the domain to
        /// refresh its own aggregate. The status callback calls this from its outer finally after
        /// every status change.
        /// </summary>
        public void ProgressChanged()
        {
            _Progress = null;
            OnPropertyChanged(new PropertyChangedEventArgs("Progress"));
            OnPropertyChanged(new PropertyChangedEventArgs("ProgressPercent"));
            BackLinkDomain.ProgressChanged();
        }

        /// <summary>
        /// Returns 0.1 while a request is outstanding. It returns 1.0 when no request is
        /// outstanding and there are no backlinks, which includes a page never fetched. Otherwise
        /// it returns 0.1 plus 0.9 times the average progress over distinct destinations. For
        /// example, two backlinks to one destination at 0.5 and one backlink to another destination
        /// at 1.0 give a sum of 1.5 over 2 destinations, which is 0.75, so the result is 0.1 +
        /// 0.675 = 0.775.
        /// </summary>
        public double Progress
        {
            get
            {
                if (!_Progress.HasValue)
                {
                    double progress = 0;
                    if (WebRequestDetails != null)
                    {
                        _Progress = 0.1;
                    }
                    else
                    {
                        // Enumeration holds the lock on the collection object, so it is serialized
                        // with any other code that locks the same object.
                        lock (BackLinks)
                        {
                            if (BackLinks.Count == 0)
                            {
                                _Progress = 1.0;
                            }
                            else
                            {
                                List<BackLinkDestination> destinations = new List<BackLinkDestination>();
                                foreach (var backlink in BackLinks)
                                {
                                    // Deduplicates by destination, so several links to the same
                                    // destination count once. Only the first backlink seen for
                                    // each destination contributes its progress.
                                    if (!destinations.Contains(backlink.Destination))
                                    {
                                        destinations.Add(backlink.Destination);
                                        progress += backlink.Progress;
                                    }
                                }
                                _Progress = 0.1 + 0.9 * (progress / destinations.Count);
                            }
                        }
                    }
                }
                return _Progress.Value;
            }
        }

        /// <summary>
        /// The cached fraction scaled to 0–100, for example 0.775 becomes 77.5.
        /// </summary>
        public double ProgressPercent
        {
            get
            {
                return Progress * 100;
            }
        }

        /// <summary>
        /// Filled by WebRequestStart through its out parameter and cleared in the callback's
        /// finally blocks once the request completes. Progress treats non-null as in flight.
        /// </summary>
        public BackLinkWebRequestDetails WebRequestDetails;

        /// <summary>
        /// Set at the start of GetBackLinks even when the page is then skipped as a duplicate, and
        /// also by AddBackLink.
        /// </summary>
        public bool GetBackLinksTried = false;

        /// <summary>
        /// Duplicate patterns are looked up by the domain name and tested in order against URL. The
        /// first page matching a pattern is recorded as its FirstMatch and goes on to be fetched. A
        /// later page matching a pattern that already has a FirstMatch gets the marker title and
        /// returns without any request, so WebRequestDetails stays null. A page can become the
        /// FirstMatch of one pattern and still be skipped by a later pattern that already has one.
        /// </summary>
        public void GetBackLinks(BackLinkProject project)
        {
            GetBackLinksTried = true;
            if (project.BackLinkPageDuplicatePatternCollection.ContainsKey(Domain))
            {
                foreach (BackLinkPageDuplicatePattern duplicatePattern in project.BackLinkPageDuplicatePatternCollection[Domain])
                {
                    if (duplicatePattern.RegexPattern.IsMatch(URL))
                    {
                        if (duplicatePattern.FirstMatch == null)
                        {
                            duplicatePattern.FirstMatch = this;
                        }
                        else
                        {
                            Title = "[DUPLICATE PAGE - SKIPPED]";
                            return;
                        }
                    }
                }
            }

            // The request does not follow redirects itself, so the response belongs to this exact
            // URL.
            var request = (HttpWebRequest)HttpWebRequest.Create(URL);
            request.UserAgent = IxroTro.WebRequester.WebRequestManager.DefaultUserAgent;
            request.AllowAutoRedirect = false;
            // Queues the request at medium priority with GetBackLinks_StatusChanged as the status
            // callback, and stores the returned details in the WebRequestDetails field.
            project.WebRequestStart(request, WebRequestPriority.Medium, new EventHandler(GetBackLinks_StatusChanged), out WebRequestDetails);
            // Informs the parent domain that a request for this page has begun.
            RequestStarted(WebRequestDetails);
        }

        private void RequestStarted(IxroTro.WebRequester.WebRequestDetails webRequestDetails)
        {
            BackLinkDomain.RequestStarted(webRequestDetails);
        }

        private void RequestFinished(IxroTro.WebRequester.WebRequestDetails webRequestDetails)
        {
            BackLinkDomain.RequestFinished(webRequestDetails);
        }
        
        #region HTMLparser

        /// <summary>
        /// Finds the first "charset=" regardless of case and returns everything after it,
        /// lowercased and trimmed. For example, "text/html; Charset=UTF-8" gives "utf-8". It
        /// returns an empty string for null input, when the marker is absent, or when any exception
        /// occurs.
        /// </summary>
        private static string GetCharSet(string sData)
        {
            try
            {
                if (sData == null)
                    return "";

                int i = sData.ToLower().IndexOf("charset=");
                if (i != -1)
                    return sData.Substring(i + 8, sData.Length - i - 8).ToLower().Trim();
            }
            catch { }
           
            return "";
        }

        #endregion

        /// <summary>
        /// The source is the request's details object. The outer finally calls ProgressChanged
        /// after every status, whichever branch ran or threw.
        /// </summary>
        public void GetBackLinks_StatusChanged(object source, EventArgs args)
        {
            var wrsAPI = (BackLinkWebRequestDetails)source;

            try
            {
                switch (wrsAPI.Status)
                {
                    case WebRequestStatus.Pending:
                    case WebRequestStatus.RequestSent:
                        // While the request is waiting or sent, the parent domain is asked to
                        // resolve its host.
                        BackLinkDomain.GetHostEntry(); 
                        break;

                    case WebRequestStatus.ResponseLoaded:
                        try
                        {
                            // Marks the page reachable before parsing, so it stays false even if
                            // parsing later throws.
                            Broken = false;
                            Majestic12.HTMLchunk oChunk = null;
                            Majestic12.HTMLparser oP = new Majestic12.HTMLparser();
                            // The response string is encoded to UTF-8 bytes and the parser is set
                            // to UTF-8 on both sides of Init, so the text decodes back to the same
                            // characters.
                            oP.SetChunkHashMode(true);
                            oP.SetEncoding(Encoding.UTF8);
                            oP.Init(Encoding.UTF8.GetBytes(wrsAPI.ResponseData));
                            oP.SetEncoding(Encoding.UTF8);
                            // a_start and title_start track whether the parser is inside an anchor
                            // or inside the title. _url, _linktext and followLink collect one
                            // anchor's data and are reset at every closing a tag.
                            bool a_start = false;
                            bool title_start = false;
                            string _url = null;
                            string _linktext = string.Empty;
                            string _title = string.Empty;
                            bool followLink = true;
                            int externalLinks = 0;
                            while ((oChunk = oP.ParseNext()) != null)
                            {
                                switch (oChunk.oType)
                                {
                                    case Majestic12.HTMLchunkType.OpenTag:
                                        switch (oChunk.sTag.ToLower())
                                        {
                                            case "title":
                                                title_start = true;
                                                break;
                                            case "a":
                                                a_start = true;
                                                // Reads href and rel. rel is split on spaces, and
                                                // any token equal to "nofollow" in any case marks
                                                // the link not followed; for example rel="external
                                                // NoFollow" gives false.
                                                foreach (string key in oChunk.oParams.Keys)
                                                {
                                                    switch (key.ToLower())
                                                    {
                                                        case "href":
                                                            _url = oChunk.oParams[key].ToString().Trim();
                                                            break;
                                                        case "rel":
                                                            string[] categories = oChunk.oParams[key].ToString().Trim().Split(' ');
                                                            foreach (string category in categories)
                                                            {
                                                                if (category.ToLower() == "nofollow")
                                                                {
                                                                    followLink = false;
                                                                }
                                                            }
                                                            break;
                                                    }
                                                }
                                                break;
                                            // Alt text of an image inside an anchor is appended to
                                            // the link text, so image-only links still get text.
                                            case "img" :
                                                if (a_start)
                                                {
                                                    foreach (string key in oChunk.oParams.Keys)
                                                    {
                                                        switch (key.ToLower())
                                                        {
                                                            case "alt":
                                                                _linktext = (_linktext + " " + oChunk.oParams[key].ToString()).Trim();
                                                                break;
                                                        }
                                                    }
                                                }
                                                break;
                                        }
                                        break;
                                    case Majestic12.HTMLchunkType.CloseTag:
                                        switch (oChunk.sTag.ToLower())
                                        {
                                            case "title":
                                                title_start = false;
                                                break;
                                            case "a":
                                                a_start = false;
                                                if (_url != null && _url.StartsWith("http") && _url != "http://")
                                                {
                                                    Uri _uri = null;
                                                    try
                                                    {
                                                        _uri = new Uri(_url);
                                                    }
                                                    catch (Exception)
                                                    {
                                                    }
                                                    if (_uri != null)
                                                    {
                                                        // Counted before the project-domain test, so a link
                                                        // to the project on a host other than the fetched
                                                        // one also counts as external.
                                                        if (_uri.Host.ToLower() != wrsAPI.Request.RequestUri.Host.ToLower())
                                                        {
                                                            externalLinks++;
                                                        }
                                                        // The host is compared, ignoring case, with both
                                                        // project domain names. Link text longer than 65
                                                        // characters is cut to 65 and "..." is added, so a
                                                        // 70-character text becomes 68 characters.
                                                        if (_uri.Host.ToLower() == wrsAPI.Project.DomainName.ToLower() || _uri.Host.ToLower() == wrsAPI.Project.DomainNameAlternate.ToLower())
                                                        {
                                                            if (_linktext.Length > 65)
                                                            {
                                                                _linktext = _linktext.Substring(0, 65) + "...";
                                                            }
                                                            // Passes the current Title property, which is
                                                            // updated from _title only after the loop. That
                                                            // later assignment then cascades the parsed title
                                                            // into every child's SourceTitle.
                                                            AddBackLink(wrsAPI.Project, _uri.ToString(), Title, System.Web.HttpUtility.HtmlDecode(_linktext), followLink, true);
                                                        }
                                                    }
                                                }
                                               // The anchor state is cleared after every closing a
                                               // tag, whether or not a backlink was recorded, so
                                               // attributes and text do not carry over to the next
                                               // anchor.
                                               _url = null;
                                               _linktext = string.Empty;
                                               followLink = true;
                                               break;
                                        }
                                        break;
                                    case Majestic12.HTMLchunkType.Text:
                                        // Each text chunk, with whitespace collapsed, is appended
                                        // to the link text inside an anchor and to the title
                                        // inside the title element; both can apply at once.
                                        string text = WhiteSpaceRegex.Replace(oChunk.oHTML, " ");
                                        if (a_start)
                                        {
                                            _linktext = (_linktext + " " + text).Trim();
                                        }
                                        if(title_start)
                                        {
                                            _title = (_title + " " + text).Trim();
                                        }
                                        break;
                                    case Majestic12.HTMLchunkType.Comment:
                                        break;
                                    case Majestic12.HTMLchunkType.Script:
                                        break;
                                }
                            }
                            // The title is HTML-decoded once, after all of its text chunks have
                            // been joined.
                            Title = System.Web.HttpUtility.HtmlDecode(_title);
                            ExternalLinks = externalLinks;
                            oP.Close();
                            // AddBackLink sets Follow to true only for followed links, so a page
                            // with no links or only nofollow links ends here as false.
                            if (!Follow.HasValue)
                            {
                                Follow = false;
                            }
                        }
                        finally
                        {
                            // Reports completion to the domain and the project and clears the
                            // field, so Progress leaves its 0.1 in-flight value. The null check
                            // keeps this from running twice for the same request.
                            if (WebRequestDetails != null)
                            {
                                RequestFinished(WebRequestDetails);
                                wrsAPI.Project.WebRequestCompleted(WebRequestDetails);
                                WebRequestDetails = null;
                            }
                        }
                        break;

                    // Builds an error message from the exception's message and full text, or from
                    // the status name when there is no exception. Any listed 4xx or 5xx response
                    // code replaces it, for example 404 gives "!Failed (404): NotFound"; other
                    // codes keep the earlier message.
                    case WebRequestStatus.Errored:
                    case WebRequestStatus.TimedOut:
                    case WebRequestStatus.Aborted:
                        try
                        {
                            string msg = null;
                            if (wrsAPI.ErrorException != null)
                            {
                                msg = "!Error: " + wrsAPI.ErrorException.Message + " :: " + wrsAPI.ErrorException.ToString();
                            }
                            else
                            {
                                msg = "!Status: " + wrsAPI.Status;
                            }
                            if (wrsAPI.Response is HttpWebResponse)
                            {
                                var resp = (HttpWebResponse)wrsAPI.Response;
                                switch (resp.StatusCode)
                                {
                                    case HttpStatusCode.BadRequest:
                                        msg = "!Failed (400): " + resp.StatusCode;
                                        break;
                                    case HttpStatusCode.Unauthorized:
                                        msg = "!Failed (401): " + resp.StatusCode;
                                        break;
                                    case HttpStatusCode.PaymentRequired:
                                        msg = "!Failed (402): " + resp.StatusCode;
                                        break;
                                    case HttpStatusCode.Forbidden:
                                        msg = "!Failed (403): " + resp.StatusCode;
                                        break;
                                    case HttpStatusCode.NotFound:
                                        msg = "!Failed (404): " + resp.StatusCode;
                                        break;
                                    case HttpStatusCode.MethodNotAllowed:
                                        msg = "!Failed (405): " + resp.StatusCode;
                                        break;
                                    case HttpStatusCode.NotAcceptable:
                                        msg = "!Failed (406): " + resp.StatusCode;
                                        break;
                                    case HttpStatusCode.ProxyAuthenticationRequired:
                                        msg = "!Failed (407): " + resp.StatusCode;
                                        break;
                                    case HttpStatusCode.RequestTimeout:
                                        msg = "!Failed (408): " + resp.StatusCode;
                                        break;
                                    case HttpStatusCode.Conflict:
                                        msg = "!Failed (409): " + resp.StatusCode;
                                        break;
                                    case HttpStatusCode.Gone:
                                        msg = "!Failed (410): " + resp.StatusCode;
                                        break;
                                    case HttpStatusCode.LengthRequired:
                                        msg = "!Failed (411): " + resp.StatusCode;
                                        break;
                                    case HttpStatusCode.PreconditionFailed:
                                        msg = "!Failed (412): " + resp.StatusCode;
                                        break;
                                    case HttpStatusCode.RequestEntityTooLarge:
                                        msg = "!Failed (413): " + resp.StatusCode;
                                        break;
                                    case HttpStatusCode.RequestUriTooLong:
                                        msg = "!Failed (414): " + resp.StatusCode;
                                        break;
                                    case HttpStatusCode.UnsupportedMediaType:
                                        msg = "!Failed (415): " + resp.StatusCode;
                                        break;
                                    case HttpStatusCode.RequestedRangeNotSatisfiable:
                                        msg = "!Failed (416): " + resp.StatusCode;
                                        break;
                                    case HttpStatusCode.ExpectationFailed:
                                        msg = "!Failed (417): " + resp.StatusCode;
                                        break;
                                    case HttpStatusCode.InternalServerError:
                                        msg = "!Failed (500): " + resp.StatusCode;
                                        break;
                                    case HttpStatusCode.NotImplemented:
                                        msg = "!Failed (501): " + resp.StatusCode;
                                        break;
                                    case HttpStatusCode.BadGateway:
                                        msg = "!Failed (502): " + resp.StatusCode;
                                        break;
                                    case HttpStatusCode.ServiceUnavailable:
                                        msg = "!Failed (503): " + resp.StatusCode;
                                        break;
                                    case HttpStatusCode.GatewayTimeout:
                                        msg = "!Failed (504): " + resp.StatusCode;
                                        break;
                                    case HttpStatusCode.HttpVersionNotSupported:
                                        msg = "!Failed (505): " + resp.StatusCode;
                                        break;
                                }
                            }
                            // The "!"-prefixed message goes into Title and cascades to the
                            // children. Follow is set to false, which changes the domain only if
                            // the domain's Follow has no value yet.
                            Title = msg;
                            Follow = false;
                            Broken = true;
                        }
                        finally
                        {
                            // Same completion reporting as in the loaded branch, so errored,
                            // timed-out and aborted requests also release their slot and clear the
                            // in-flight state.
                            if (WebRequestDetails != null)
                            {
                                RequestFinished(WebRequestDetails);
                                wrsAPI.Project.WebRequestCompleted(WebRequestDetails);
                                WebRequestDetails = null;
                            }
                        }
                        break;
                }
            }
            finally
            {
                ProgressChanged();
            }
        }

        /// <summary>
        /// Creates the BackLink and adds it to both this page's collection and the project's. It
        /// then registers it with the project's destinations, which returns the destination through
        /// the out parameter, and links the two. Example: a nofollow link X first sets LinkText and
        /// DestinationURL to X while Follow stays null. A followed link Y then replaces them with Y
        /// and sets Follow to true. A later followed link Z changes neither.
        /// </summary>
        public BackLinkDestination AddBackLink(BackLinkProject project, string destinationUrl, string sourceTitle, string linkText, bool follow, bool process)
        {
            // Marks the page as tried, so a page given backlinks through this method counts as
            // tried even without a fetch.
            GetBackLinksTried = true;
            BackLink backlink = new BackLink();
            backlink.Source = this;
            backlink.DestinationURL = destinationUrl;
            backlink.SourceTitle = sourceTitle;
            backlink.LinkText = linkText;
            backlink.Follow = follow;
            BackLinks.AddSynced(backlink);
            project.BackLinks.AddSynced(backlink);
            BackLinkDestination destination;
            project.BackLinkDestinations.AddBackLinkDestination(backlink, project, out destination, process);
            backlink.Destination = destination;
            // Following is recorded on both the page and the destination. The page's Follow setter
            // also pushes true up to the domain.
            if (follow)
            {
                if (Follow == null)
                {
                    LinkText = System.Web.HttpUtility.HtmlDecode(linkText);
                    DestinationURL = destinationUrl;
                }
                Follow = true;
                destination.Follow = true;
            }
            else if(string.IsNullOrWhiteSpace( DestinationURL))
            {
                LinkText = System.Web.HttpUtility.HtmlDecode(linkText);
                DestinationURL = destinationUrl;
            }
            // Raised by hand because BackLinkCount only reads the collection's count.
            OnPropertyChanged(new PropertyChangedEventArgs("BackLinkCount"));
            return destination;
        }

        /// <summary>
        /// Any exception thrown by a subscriber is swallowed, so a failing handler cannot interrupt
        /// a setter, its cascade, or the parsing loop.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            try
            {
                if (_PropertyChanged != null)
                {
                    this._PropertyChanged(this, e);
                }
            }
            catch (Exception)
            {
            }
        }

        private PropertyChangedEventHandler _PropertyChanged;

        /// <summary>
        /// Explicit implementation: subscribers must attach through an INotifyPropertyChanged
        /// reference, and handlers are stored in the private delegate that OnPropertyChanged
        /// invokes.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this._PropertyChanged += value;
            }
            remove
            {
                this._PropertyChanged -= value;
            }
        }

        /// <summary>
        /// The parent domain's name, used by GetBackLinks as the key into the project's duplicate
        /// patterns.
        /// </summary>
        public string Domain
        {
            get
            {
                return BackLinkDomain.Name;
            }
        }
    }
}
