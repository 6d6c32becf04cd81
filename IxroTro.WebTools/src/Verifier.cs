/*
 * Crawls a website from a starting address and records each address it finds as a shared Location.
 * Locations are joined by LocationLink records that carry the link reason, the link text and the
 * minimum click depth from the start. Starting play seeds the root location and unpauses the
 * shared web request manager. The request side then calls the Location_* decision methods and
 * Location_ParseContent, which streams the HTML, resolves each link against the page's base
 * address and hands it to AddLocationLink, which reuses or creates the destination and starts it
 * while it is still pending. Locations sit in one list, in a dictionary keyed by normalized
 * address, in status-filtered views and in a static GUID map shared by every instance. Settings
 * and results go to and from plain or gzip-compressed XML, through XSLT, or out to CSV and zip
 * files.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Security;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

using Majestic12;

using Ionic.Zip;

using IxroTro.Core;
using IxroTro.Core.ExceptionHandling;

using IxroTro.WebRequester;
using IxroTro.CsvParser;

namespace IxroTro.WebTools
{
  /// <summary>
  /// Raises PropertyChanged for each setting that really changes and Progressed for any location
  /// status change. It serializes itself through IXmlSerializable, writing settings first and then
  /// locations and links.
  /// </summary>
  public class Verifier : IDisposable, INotifyPropertyChanged, IXmlSerializable
  {
    /// <summary>
    /// A static field rather than a constant; UserAgent puts it into every request's user-agent
    /// string.
    /// </summary>
    public static string Version = "1.0.4";
    public const string AgentName = "WebsiteLinkVerifier";
    /// <summary>
    /// CreateRequest sends this as the Referer header when a request has no referring page.
    /// </summary>
    public const string HelpUrl  = "http://IxroTro.example";
  
    private string _Name = AgentName;
    private bool _CheckExternalLinks = true;
    private int? _MaxDepth = null;
    private int _MaxConcurrentRequests = 2;
    private LinkAddress _StartingAddress;
    private Uri _StartingUri;
    /// <summary>
    /// Per-host robots.txt cache that GetRobotsTxt checks before asking the request manager; the
    /// same object is locked during that lookup.
    /// </summary>
    private Dictionary<string, RobotsTxt> _RobotsTxtList = new Dictionary<string, RobotsTxt>();
    private bool _HonourRobotsTxt;
    private bool _KeepContentInMemory;
    private bool _UseCookies;
    private CookieContainer _Cookies;
    private WebProxy _Proxy;
    private bool _OnlyProcessModified;
    private string _UserAgentPostFix;
    private KeyPhraseCollection _KeyPhrases = new KeyPhraseCollection();
    private StringList _QueryStringExcludeFields = new StringList();
    /// <summary>
    /// One minute, the same value ResetSettings restores.
    /// </summary>
    private TimeSpan _RequestTimeout = new TimeSpan(0,1,0);
    private int _BufferSize = 1024; 
    /// <summary>
    /// GenerateUniqueUri applies these replacers to every address it normalizes. ResetSettings
    /// leaves them alone, so only the constructor installs the defaults.
    /// </summary>
    private ReplacerCollection _AddressReplacers = new ReplacerCollection();
    private bool _Playing = false;

    /// <summary>
    /// The master list of locations; the four views below are each built over it with a status
    /// filter.
    /// </summary>
    private LocationCollection _Locations;
    private LocationCollectionView _PendingLocations;
    private LocationCollectionView _ProcessingLocations;
    private LocationCollectionView _FinishedLocations;
    private LocationCollectionView _ErroredLocations;
    private LocationLinkCollection _Links = new LocationLinkCollection();
    /// <summary>
    /// Maps each location's UniqueUri to its single Location object, so an address reached by many
    /// links gets one entry; AquireLocation and ReadXml fill it.
    /// </summary>
    private Dictionary<string, Location> _LocationDictionary = new Dictionary<string, Location>();
    public Dictionary<string, Location> LocationDictionary { get { return _LocationDictionary; } }
    /// <summary>
    /// Static, so it spans every Verifier in the process. Entries are keyed by location GUID, and
    /// ClearLocations removes only the calling verifier's own locations.
    /// </summary>
    private static Dictionary<Guid, Location> _GlobalLocations = new Dictionary<Guid, Location>();
    public static Dictionary<Guid, Location> GlobalLocations { get { return _GlobalLocations; } }
    /// <summary>
    /// Guards Links, each location's incoming and outgoing lists, and minimum depths;
    /// ClearLocations takes it after the Locations lock.
    /// </summary>
    private object _LocationLinkSync = new object();

    public Verifier()
    {
      // ResetSettings goes through the property setters, which raise PropertyChanged, but nothing
      // can be subscribed yet, so this only applies defaults.
      ResetSettings();

      AddressReplacers = GetDefaultAddressReplacers();
      _Locations = new LocationCollection();
      // Pending also takes RobotsTxtRequested, so a location waiting on robots.txt still counts as
      // not started.
      _PendingLocations = new LocationCollectionView
        ("PendingLocations", Locations, new LocationFilter(LocationStatus.Pending, LocationStatus.RobotsTxtRequested));

      _ProcessingLocations = new LocationCollectionView
        ("ProcessingLocations", Locations, new LocationFilter(
          LocationStatus.HeaderRequested,
          LocationStatus.DataRequested,
          LocationStatus.DataLoading,
          LocationStatus.DataProcessing
        ));

      // Excluded locations count as finished, so skipped schemes such as mailto: sit here next to
      // completed ones.
      _FinishedLocations = new LocationCollectionView
        ("FinishedLocations", Locations, new LocationFilter(LocationStatus.Complete, LocationStatus.Excluded));

      _ErroredLocations = new LocationCollectionView
        ("ErroredLocations", Locations, new LocationFilter(LocationStatus.Errored));
    }

    #region BindingSuspended
    private bool _BindingSuspended;
    /// <summary>
    /// Detaches the four views from Locations and drops them, so bulk changes during Load do not
    /// drive them. The view properties return null until ResumeBinding runs, and a second call
    /// while suspended does nothing.
    /// </summary>
    public void SuspendBinding()
    {
      if (_BindingSuspended) return;
      _BindingSuspended = true;
      _PendingLocations.Source = null;
      _ProcessingLocations.Source = null;
      _FinishedLocations.Source = null;
      _ErroredLocations.Source = null;
      _PendingLocations = null;
      _ProcessingLocations = null;
      _FinishedLocations = null;
      _ErroredLocations = null;
    }
    /// <summary>
    /// Rebuilds the views with the same names and filters as the constructor; both sets of
    /// definitions must be changed together, or the views will differ after a load.
    /// </summary>
    public void ResumeBinding()
    {
      if (!_BindingSuspended) return;
      _BindingSuspended = false;
      _PendingLocations = new LocationCollectionView
        ("PendingLocations", Locations, new LocationFilter(LocationStatus.Pending, LocationStatus.RobotsTxtRequested));
      _ProcessingLocations = new LocationCollectionView
        ("ProcessingLocations", Locations, new LocationFilter(
          LocationStatus.HeaderRequested,
          LocationStatus.DataRequested,
          LocationStatus.DataLoading,
          LocationStatus.DataProcessing
        ));
      _FinishedLocations = new LocationCollectionView
        ("FinishedLocations", Locations, new LocationFilter(LocationStatus.Complete, LocationStatus.Excluded));
      _ErroredLocations = new LocationCollectionView
        ("ErroredLocations", Locations, new LocationFilter(LocationStatus.Errored));
    }
    #endregion

    public string UserAgent
    {
      // Trim removes the trailing space left when UserAgentPostFix is null or empty, so in that
      // case the string ends at the base name.
      get { return (
          "Mozilla/5.0 (Windows; Spider; Crawler) "+
          AgentName+"/"+Version+" "+
          "IxroTro " +
          UserAgentPostFix
        ).Trim();
      }
    }

    /// <summary>
    /// Each pattern captures either an "include" group for embedded resources or an "address" group
    /// for navigable targets, and accepts single- or double-quoted attribute values. The Redirect
    /// pattern needs digits followed directly by ";url=".
    /// </summary>
    public NamedRegexCollection GetDefaultUrlParsingExpressions()
    {
      return new NamedRegexCollection {
        { "Image"           , @"<img.*?src=(?:['](?<include>[^']+)[']|[""](?<include>[^""]+)[""])", true },
        { "Script Include"  , @"<script.*?src=(?:['](?<include>[^']+)[']|[""](?<include>[^""]+)[""])", true },
        { "Frame Include"   , @"<frame.*?src=(?:['](?<include>[^']+)[']|[""](?<include>[^""]+)[""])", true },
        { "iFrame Include"  , @"<iframe.*?src=(?:['](?<include>[^']+)[']|[""](?<include>[^""]+)[""])", true },
        { "Head Link"       , @"<link.*?href=(?:['](?<include>[^']+)[']|[""](?<include>[^""]+)[""])", true },
        { "Anchor Link"     , @"<a.*?href=(?:['](?<address>[^']+)[']|[""](?<address>[^""]+)[""])", true },
        { "Redirect"        , @"<meta.*?content=(?:['][0-9]+;url=(?<address>[^']+)[']|[""][0-9]+;url=(?<address>[^""]+)[""])", true }
      };
    }

    /// <summary>
    /// The single pattern deletes everything from the first '#' onward, so "page.html#top"
    /// normalizes to "page.html" and all anchors on one page share a location.
    /// </summary>
    public ReplacerCollection GetDefaultAddressReplacers()
    {
      return new ReplacerCollection {
        { @"#.*",           "" , true }
      };
    }

    public string Name
    {
      get { return _Name; }
      set {
        if (_Name != value) {
          _Name = value;
          OnPropertyChanged(new PropertyChangedEventArgs("Name"));
        }
      }
    }

    public KeyPhraseCollection KeyPhrases
    {
      get { return _KeyPhrases; }
      set { _KeyPhrases = value; }
    }

    /// <summary>
    /// Restores every setting except AddressReplacers, and leaves Locations and Links untouched.
    /// Setting StartingUri to null also clears StartingAddress, and Cookies is cleared before
    /// UseCookies is turned off.
    /// </summary>
    public void ResetSettings()
    {
      Name = AgentName;
      CheckExternalLinks = true;
      MaxDepth = null;
      MaxConcurrentRequests = 2;
      StartingUri = null;
      Proxy = null;
      Cookies = null;
      OnlyProcessModified = false;
      UserAgentPostFix = null;
      RequestTimeout = new TimeSpan(0,1,0);
      BufferSize = 1024;
      QueryStringExcludeFields.Clear();
      HonourRobotsTxt = false;
      KeepContentInMemory = false;
      UseCookies = false;
      KeyPhrases.Clear();
    }

    public bool HonourRobotsTxt
    {
      get { return _HonourRobotsTxt; }
      set {
        if (_HonourRobotsTxt != value) {
          _HonourRobotsTxt = value;
          OnPropertyChanged(new PropertyChangedEventArgs("HonourRobotsTxt"));
        }
      }
    }

    public bool KeepContentInMemory
    {
      get { return _KeepContentInMemory; }
      set {
        if (_KeepContentInMemory != value) {
          _KeepContentInMemory = value;
          OnPropertyChanged(new PropertyChangedEventArgs("KeepContentInMemory"));
        }
      }
    }

    public bool UseCookies
    {
      get { return _UseCookies; }
      set {
        if (_UseCookies != value) {
          _UseCookies = value;
          OnPropertyChanged(new PropertyChangedEventArgs("UseCookies"));
          // Turning cookies off drops the container, so re-enabling them later starts an empty
          // session.
          if (! _UseCookies) Cookies = null;
        }
      }
    }

    public bool CheckExternalLinks
    {
      get { return _CheckExternalLinks; }
      set {
        if (_CheckExternalLinks != value) {
          _CheckExternalLinks = value;
          OnPropertyChanged(new PropertyChangedEventArgs("CheckExternalLinks"));
        }
      }
    }

    public int? MaxDepth
    {
      get { return _MaxDepth;  }
      set {
        if (_MaxDepth != value) {
          _MaxDepth = value;
          OnPropertyChanged(new PropertyChangedEventArgs("MaxDepth"));
        }
      }
    }

    public int MaxConcurrentRequests
    {
      get { return _MaxConcurrentRequests; }
      set {
        if (_MaxConcurrentRequests != value) {
          _MaxConcurrentRequests = value;
          OnPropertyChanged(new PropertyChangedEventArgs("MaxConcurrentRequests"));
        }
      }
    }

    public LinkAddress StartingAddress
    {
      get { return _StartingAddress; }
    }

    public Uri StartingUri
    {
      get { return _StartingUri;  }
      set {
        if (_StartingUri != value) {
          _StartingUri = value;
          // StartingAddress is rebuilt from the absolute form with no base address, so it always
          // follows StartingUri. The host checks in the Location_* methods read it, so a starting
          // address must be set before any location is typed.
          if (_StartingUri == null)
            _StartingAddress = null;
          else
            _StartingAddress = new LinkAddress(_StartingUri.AbsoluteUri, null, this);
          OnPropertyChanged(new PropertyChangedEventArgs("StartingUri"));
        }
      }
    }

    /// <summary>
    /// Maintain cookies, (aka sessions), setting this will reset the CookieContainer.
    /// </summary>
    public CookieContainer Cookies
    {
      // The getter enforces UseCookies. When cookies are on, it creates a container on first read;
      // when they are off, it discards any container. It raises PropertyChanged in either case, so
      // a container assigned while UseCookies is false is gone on the next read.
      get {
        if (UseCookies) {
          if (_Cookies == null) {
            _Cookies = new CookieContainer();
            OnPropertyChanged(new PropertyChangedEventArgs("Cookies"));
          }
        }
        else
          if (_Cookies != null) {
            _Cookies = null;
            OnPropertyChanged(new PropertyChangedEventArgs("Cookies"));
          }
        return _Cookies;
      }
      set {
        if (_Cookies != value) {
          _Cookies = value;
          OnPropertyChanged(new PropertyChangedEventArgs("Cookies"));
        }
      }
    }

    public WebProxy Proxy
    {
      get { return _Proxy; }
      set {
        if (_Proxy != value) {
          _Proxy = value;
          OnPropertyChanged(new PropertyChangedEventArgs("Proxy"));
        }
      }
    }

    public bool OnlyProcessModified
    {
      get { return _OnlyProcessModified; }
      set {
        if (_OnlyProcessModified != value) {
          _OnlyProcessModified = value;
          OnPropertyChanged(new PropertyChangedEventArgs("OnlyProcessModified"));
        }
      }
    }

    public string UserAgentPostFix
    {
      get { return _UserAgentPostFix; }
      set {
        if (_UserAgentPostFix != value) {
          _UserAgentPostFix = value;
          OnPropertyChanged(new PropertyChangedEventArgs("UserAgentPostFix"));
        }
      }
    }

    /// <summary>
    /// Read-only reference that callers edit in place; GenerateUniqueUri removes these query
    /// parameters from every address it normalizes.
    /// </summary>
    public StringList QueryStringExcludeFields { get { return _QueryStringExcludeFields; } }

    public TimeSpan RequestTimeout
    {
      get { return _RequestTimeout; }
      set {
        if (_RequestTimeout != value) {
          _RequestTimeout = value;
          OnPropertyChanged(new PropertyChangedEventArgs("RequestTimeout"));
        }
      }
    }

    public int BufferSize
    {
      get { return _BufferSize; }
      set {
        if (_BufferSize != value) {
          _BufferSize = value;
          OnPropertyChanged(new PropertyChangedEventArgs("BufferSize"));
        }
      }
    }

    #region Playing (StarterThread)

    public ReplacerCollection AddressReplacers
    {
      get { return _AddressReplacers; }
      set { _AddressReplacers = value; }
    }

    public bool Playing
    {
      get { return _Playing; }
      set {
        // The handlers run only on a real change, so calling Play twice queues a single start.
        if (_Playing != value) {
          _Playing = value;
          OnPlayingChanged();
          OnPropertyChanged(new PropertyChangedEventArgs("Playing"));
        }
      }
    }

    public void Play()
    {
      Playing = true;
    }
    public void Pause()
    {
      Playing = false;
    }

    /// <summary>
    /// Both branches hand the work to the thread pool, so the setter returns before the crawl is
    /// actually started or paused; Playing already holds the new value when that work runs.
    /// </summary>
    protected void OnPlayingChanged()
    {
      if (Playing)
        ThreadPool.QueueUserWorkItem((state) => { StarterThreadProcess(); });
      else
        ThreadPool.QueueUserWorkItem((state) => { StopperThreadProcess(); });
    }



    #endregion

    #region Locations/Links/LocationsDictionary+ProcessOrdering

    public LocationCollectionView PendingLocations { get { return _PendingLocations; } }
    public LocationCollectionView ProcessingLocations { get { return _ProcessingLocations; } }
    public LocationCollectionView FinishedLocations { get { return _FinishedLocations; } }
    public LocationCollectionView ErroredLocations { get { return _ErroredLocations; } }
    public LocationCollection Locations { get { return _Locations; } }
    public LocationLinkCollection Links { get { return _Links; } }

    /// <summary>
    /// False to stop current request queueing
    /// </summary>
    public bool Location_ShouldLoadHeadersFirst(Location location)
    {
      // Any host other than the starting host, compared as exact strings, gets no header-first
      // request.
      if (location.LinkAddress.Host != StartingAddress.Host) return false;
      // A location already known to be HTML goes straight to a full load; internal addresses of
      // unknown or non-HTML type get their headers checked first.
      if (location.IsHtml.GetValueOrDefault() && location.IsHtml.HasValue) return false;
      return true;
    }

    /// <summary>
    /// Priority of the request in the queue.
    /// </summary>
    public WebRequestPriority Location_RequestPriority(Location location)
    {
      // Internal locations that are HTML, or not yet typed, go first; everything else, including
      // every external location, is medium priority.
      if (location.LinkAddress.Host == StartingAddress.Host)
        if (location.IsHtml.GetValueOrDefault() || !location.IsHtml.HasValue)
          return WebRequestPriority.High;
      return WebRequestPriority.Medium;
    }

    /// <summary>
    /// False to stop loading the content and calling "Location_ParseContent" method. 
    /// </summary>
    public bool Location_ShouldLoadData(Location location)
    {
      // True only when ParseContent is set and true; null counts as false.
      return (location.ParseContent.GetValueOrDefault() && location.ParseContent.HasValue);
    }

    /// <summary>
    /// Update current state of the requested request, used to set internal, robots etc for return values
    /// </summary>
    public void UpdateLocationStates(Location location)
    {
      // Any exception, including one from a missing StartingAddress, marks the location Errored
      // with its message and stack trace instead of propagating.
      try {
        // A null OriginalUri means the address could not be parsed; such a location is errored
        // here and never typed.
        if (location.LinkAddress.OriginalUri == null) {
          location.ErrorMessage = "Invalid Address: "+location.LinkAddress.UniqueUri;
          location.Status = LocationStatus.Errored;
        } else {
          // Order matters: ParseContent reads IsInternal and IsHtml, so both must be set first.
          // IsHtml follows Type, which uses the content type when it is known and the extension
          // otherwise.
          location.IsInternal = Location_IsInternal(location);
          location.Type = GetLocationType(location);
          location.IsHtml = (location.Type == LocationType.WebPage);
          location.ParseContent = Location_ShouldParseContent(location);
          if (location.IsInternal.GetValueOrDefault() && location.IsInternal.HasValue) {
            // For an internal location with no robots.txt verdict yet, the status passes through
            // RobotsTxtRequested and is then put back, so the final status is unchanged.
            if (! location.RobotsTxtDisallow.HasValue) {
              LocationStatus oldStatus = location.Status;
              location.Status = LocationStatus.RobotsTxtRequested;
              location.Status = oldStatus;
            }
          }
        }
      } catch (Exception ex) {
        location.ErrorMessage = "Update States: "+ex.Message+Environment.NewLine+ex.StackTrace;
        location.Status = LocationStatus.Errored;
      }
    }

    public bool? Location_IsInternal(Location location)
    {
      if (location.LinkAddress.Host != StartingAddress.Host)
        return false;
      return true;
    }

    public bool? Location_ShouldParseContent(Location location)
    {
      // Both flags must be set and true, so an internal page whose type is still unknown is not
      // parsed.
      if ((location.IsInternal.GetValueOrDefault() && location.IsInternal.HasValue) &&
          (location.IsHtml.GetValueOrDefault() && location.IsHtml.HasValue)
      )
        return true;
      return false;
    }

    /// <summary>
    /// The content type wins when it matches; otherwise the extension decides, and an address with
    /// no file name is taken as a page. For example, "image/png" misses the exact cases and its
    /// "image" prefix gives Image. "application/octet-stream" matches nothing, so an address ending
    /// "report.PDF" falls through to the extension "pdf" and becomes Download.
    /// </summary>
    public static LocationType GetLocationType(Location location)
    {
      if (! string.IsNullOrEmpty(location.ContentType)) {
        switch (location.ContentType.ToLower()) {
          case "text/html":
          case "application/xhtml+xml":
            return LocationType.WebPage;
          case "application/javascript":
          case "text/javascript":
          case "application/json":
          case "text/css":
            return LocationType.Include;
          case "application/atom+xml":
            return LocationType.Feed;
          case "application/pdf":
          case "application/zip":
          case "application/x-gzip":
            return LocationType.Download;
          case "application/soap+xml":
            return LocationType.WebService;
          default:
            // Only the part before the slash is compared here, lower-cased.
            if (location.ContentType.Contains("/")) {
              switch (location.ContentType.Substring(0, location.ContentType.IndexOf("/")).ToLower()) {
                case "text": return LocationType.Text;
                case "image": return LocationType.Image;
                case "audio": return LocationType.Audio;
                case "video": return LocationType.Video;
              }
            }
            break;
        }
      }
      switch (location.LinkAddress.Extension.ToLower()) {
        case "py" :
        case "pl" :
        case "cgi":
        case "asp": 
        case "php" : case "php3" : case "php4" : case "php5" : case "php6" : case "phtm" : case "phtml" : case "rhtml":
        case "aspx": 
        case "jsp": 
        case "cfm":
        case "htm" : case "html" : case "dhtml" : case "jhtml":
          return LocationType.WebPage;
        case "js":
        case "css":
          return LocationType.Include;
        case "jpg" : case "jpeg" : case "gif": case "bmp": case "png": case "tif":
          return LocationType.Image;
        case "avi" : case "spl" : case "asx":
        case "mpeg": case "mpg" : case "mp4" :
        case "mov" : case "qt"  :
        case "wmv" : case "rm"  : case "gvi":
          return LocationType.Video;
        case "aac" : case "aif"  : case "iif" : case "mid" : case "midi" : case "mp3"  : case "mpa" : case "ra" : case "ram" : case "wav"  : case "wma":
          return LocationType.Audio;
        case "pdf"   :
        case "ps"   : case "zip"  :
        case "doc"  : case "ppt"  : case "rtf"  : case "xpdf" :
        case "wks"  : case "xsl"  : case "dnl"  : case "lwp"  : case "wri"  :
          return LocationType.Download;
        case "asmx" : return LocationType.WebService;
        case "swf"  : return LocationType.Flash;
        case "log"  : 
        case "txt"  : return LocationType.Text;
        case "rss" : return LocationType.Feed;
        default:
          // Catches other page-like extensions that contain "htm", such as "shtml".
          if (location.LinkAddress.Extension.Contains("htm")) return LocationType.WebPage;
          break;
      }
      // A directory-style address such as "/docs/" has no file name and is treated as a web page.
      if (string.IsNullOrEmpty(location.LinkAddress.FileName)) return LocationType.WebPage;
      return LocationType.Unknown;
    }

    /// <summary>
    /// Under the link lock, adds the link to the global list and to both ends' lists, then lowers
    /// the destination's depth to source depth plus one when that is smaller. For example, a source
    /// at depth 2 turns a destination depth of 5, or null, into 3 and leaves a depth of 1 alone. A
    /// source with null depth changes nothing.
    /// </summary>
    public LocationLink AddLocationLink(LocationLink link)
    {
      LocationLink result;
      
      using (TimedLock.Lock(_LocationLinkSync)) {
        Links.Add(link);
        link.Destination.IncomingLinks.Add(link);
        link.Source.OutgoingLinks.Add(link);
  
        if (link.Source.MinimumDepth != null) {
          if (link.Destination.MinimumDepth == null ||
               link.Destination.MinimumDepth > link.Source.MinimumDepth + 1)
          {
            link.Destination.MinimumDepth = link.Source.MinimumDepth + 1;
          }
        }
  
        result = link;
      }
      return result;
    }

    /// <summary>
    /// Recomputes depth from scratch using the current incoming links: none gives null, otherwise
    /// the smallest known source depth plus one. For example, sources at 3, 1 and null give 2;
    /// sources that are all null give null.
    /// </summary>
    public void UpdateMinimumDepth(Location location)
    {
      if (location.IncomingLinksCount == 0) {
        location.MinimumDepth = null;
        return;
      }
      int? minSourceDepth = GetMinimumSourceDepth(location.IncomingLinks);
      if (minSourceDepth != null)
        location.MinimumDepth = minSourceDepth + 1;
      else
        location.MinimumDepth = null;
    }
    /// <summary>
    /// Null depths are ignored, and the result is null when no source has a depth yet.
    /// </summary>
    public int? GetMinimumSourceDepth(LocationLinkCollection collection)
    {
      int? result = null;
      using (TimedLock.Lock(_LocationLinkSync)) {
        foreach (LocationLink link in collection) {
          Location l = link.Source;
          if (l.MinimumDepth != null)
            if ((result == null) || (result > l.MinimumDepth)) result = l.MinimumDepth;
        }
      }
      return result;
    }

    /// <summary>
    /// Always removes the first link and loops until the collection is empty. The collection must
    /// therefore be one that RemoveLocationLink shrinks, namely Links or a location's incoming or
    /// outgoing list; any other collection would never empty.
    /// </summary>
    public void ClearLocationLinkCollection(LocationLinkCollection collection)
    {
      using (TimedLock.Lock(_LocationLinkSync)) {
        while (collection.Count > 0) {
          RemoveLocationLink(collection[0]);
        }
      }
    }

    /// <summary>
    /// Unhooks the link from all three lists, then lets the destination recompute its depth from
    /// the links that remain.
    /// </summary>
    public void RemoveLocationLink(LocationLink link)
    {
      if (link == null) return;
      using (TimedLock.Lock(_LocationLinkSync)) {
        Links.Remove(link);
        link.Destination.IncomingLinks.Remove(link);
        link.Source.OutgoingLinks.Remove(link);
        link.Destination.CalcMinimumDepth();
      }
    }

    #endregion

    #region Location_ParseContent

    /// <summary>
    /// All content passed in here goes through the streaming HTML parser.
    /// </summary>
    public void Location_ParseContent(Location location, string content)
    {
      Location_HtmlParserParseContent(location, content);
    }

    #region Locatoin_ParseContent->XMLDocument Hashmethod
    /// <summary>
    /// Returns the attribute's value, or def when the element lacks that attribute.
    /// </summary>
    private string GetXmlAttribute(XmlElement element, string name, string def)
    {
      if (element.Attributes[name] != null)
        return element.Attributes[name].Value;
      return def;
    }

    /// <summary>
    /// Builds the link for one address found on sourceLocation. The address is resolved against the
    /// page's BaseUri, and the destination is the shared location for that address. The link is
    /// registered before the destination is started, and any failure is rethrown wrapped with the
    /// address.
    /// </summary>
    public void AddLocationLink(Location sourceLocation, string address, string reason, bool isInclude, string linkText, bool follow)
    {
      try {
        LinkAddress la = new LinkAddress(address, sourceLocation.BaseUri, this);
        Location dl = AquireLocation(la);
        LocationLink ll = new LocationLink(sourceLocation, dl, reason, isInclude, linkText);
        ll.Follow = follow;

        // Addresses that did not parse, and the javascript:, mailto:, tel: and skype: schemes
        // (matched case-insensitively at the start), are kept as links but never followed. The
        // destination is marked Excluded and the reason gets a prefix, for example "MailTo Anchor
        // Link".
        if (dl.LinkAddress.OriginalUri == null) {
          ll.Follow = false;
          ll.Destination.Status = LocationStatus.Excluded;
          ll.Reason = "Blank "+ll.Reason;
        }

        if (address.ToLower().StartsWith("javascript:")) {
          ll.Follow = false;
          ll.Destination.Status = LocationStatus.Excluded;
          ll.Reason = "Javascript "+ll.Reason;
        }
        if (address.ToLower().StartsWith("mailto:")) {
          ll.Follow = false;
          ll.Destination.Status = LocationStatus.Excluded;
          ll.Reason = "MailTo "+ll.Reason;
        }
        if (address.ToLower().StartsWith("tel:")) {
          ll.Follow = false;
          ll.Destination.Status = LocationStatus.Excluded;
          ll.Reason = "Tel "+ll.Reason;
        }
        if (address.ToLower().StartsWith("skype:")) {
          ll.Follow = false;
          ll.Destination.Status = LocationStatus.Excluded;
          ll.Reason = "Skype "+ll.Reason;
        }

        AddLocationLink(ll);

        // Only a destination still Pending is started, so an address that is already seen,
        // excluded or errored is not requested again through another link.
        if (ll.Destination.Status == LocationStatus.Pending)
          dl.BeginParseLocation(this);
      } catch (Exception ex) {
        throw(new Exception("Could not add location "+address, ex));
      }
    }

    /// <summary>
    /// If the host has no robots.txt, the address counts as allowed.
    /// </summary>
    public bool IsDisallowedByRobotsTxt(Uri uri)
    {
      RobotsTxt robotsTxt = GetRobotsTxt(uri);
      return (robotsTxt != null && robotsTxt.IsDisallowed(uri, UserAgent));
    }

    /// <summary>
    /// Recursive DOM walk. The counters raised for head, script, bold and heading tags are lowered
    /// in finally, so they stay balanced even when a child throws.
    /// </summary>
    private void Parse(XmlElement currentElement, ParserContext currentContext, Location location)
    {
      string tag = currentElement.Name.ToLower();
        
      try {
        switch (tag) {
          case "head" : 
          case "script" :
            currentContext.Invisibles++;
            break;
          case "b" :
          case "strong" : 
            currentContext.Bolds++;
            break;
          case "h1" :
          case "h2" :
          case "h3" :  
            currentContext.Headings++;
            break;
        }
        switch (tag) {
          case "title" :
            // Title text is HTML-decoded, trimmed and stripped of line breaks.
            location.Title = (HttpUtility.HtmlDecode(currentElement.InnerText).Trim()).Replace("\n","").Replace("\r","");
            break;
          case "base" :
            string baseHref = GetXmlAttribute(currentElement, "href", null);
            // A base href replaces BaseUri, so relative links found later resolve against it.
            if (baseHref != null) location.BaseUri = new Uri(HttpUtility.HtmlDecode(baseHref));
            break;
          case "meta" :
            MetaTag mt = new MetaTag();
            mt.Name = (HttpUtility.HtmlDecode(GetXmlAttribute(currentElement, "name", String.Empty)).Trim()).ToLower();
            mt.HttpEquiv = (HttpUtility.HtmlDecode(GetXmlAttribute(currentElement, "http-equiv", String.Empty)).Trim()).ToLower();
            mt.Content = HttpUtility.HtmlDecode(GetXmlAttribute(currentElement, "content", String.Empty));
            location.MetaTags.Add(mt);
            switch (mt.Name) {
              case "robots" :
                // Matching is by substring and ignores case, so "NOINDEX, NOFOLLOW" clears both
                // flags.
                if (mt.Content.IndexOf("noindex", StringComparison.InvariantCultureIgnoreCase) != -1)
                  location.RobotsIndex = false;
                if (mt.Content.IndexOf("nofollow", StringComparison.InvariantCultureIgnoreCase) != -1)
                  location.RobotsFollow = false;
                break;
              case "description" :
                location.Description = mt.Content;
                break;
            }
            string metaUpdate;
            switch (mt.HttpEquiv) {
              case "refresh" : 
                // The match is case-sensitive and allows no space. For example, "5;url=/next"
                // yields "/next", the text after the five characters of ";url=".
                if (! mt.Content.Contains(";url=")) break;
                metaUpdate = HttpUtility.HtmlDecode(mt.Content.Substring(mt.Content.IndexOf(";url=")+5));
                string metaUpdateTitle = HttpUtility.HtmlDecode(GetXmlAttribute(currentElement, "title", String.Empty).Trim());
                AddLocationLink(location, metaUpdate, "Redirect", false, metaUpdateTitle, true);
                break;
            }

            break;
          case "a" :
            string linkTo = HttpUtility.HtmlDecode(GetXmlAttribute(currentElement, "href", String.Empty).Trim());
            string linkRel = HttpUtility.HtmlDecode(GetXmlAttribute(currentElement, "rel", String.Empty).Trim());
            if (string.IsNullOrEmpty(linkTo)) break;

            string linkText2 = HttpUtility.HtmlDecode(currentElement.InnerText); 
            if (string.IsNullOrEmpty(linkText2)) linkText2 = HttpUtility.HtmlDecode(GetXmlAttribute(currentElement, "title", String.Empty).Trim());
            // Anchors are registered with follow set to false, while refreshes, images, scripts,
            // frames, head links and image-map areas pass true.
            AddLocationLink(location, linkTo, "Anchor Link", false, linkText2, false);
            break;
          case "img" :
            string imgSrc = HttpUtility.HtmlDecode(GetXmlAttribute(currentElement, "src", String.Empty).Trim());
            string imgAlt = HttpUtility.HtmlDecode(GetXmlAttribute(currentElement, "alt", String.Empty).Trim());
            AddLocationLink(location, imgSrc, "Image", true, imgAlt, true);
            break;
          case "script" :
            if (currentElement.Attributes["src"] == null) break;
              string scriptSrc = HttpUtility.HtmlDecode(GetXmlAttribute(currentElement, "src", String.Empty).Trim());
              string scriptTitle = HttpUtility.HtmlDecode(GetXmlAttribute(currentElement, "title", String.Empty).Trim());
              AddLocationLink(location, scriptSrc, "Script Include", true, scriptTitle, true);
            break;
          case "frame" :
            if (currentElement.Attributes["src"] == null) break;
              string frameSrc = HttpUtility.HtmlDecode(GetXmlAttribute(currentElement, "src", String.Empty).Trim());
              string frameTitle = HttpUtility.HtmlDecode(GetXmlAttribute(currentElement, "title", String.Empty).Trim());
              AddLocationLink(location, frameSrc, "Frame Include", true, frameTitle, true);
            break;
          case "iframe" :
            if (currentElement.Attributes["src"] == null) break;
              string iframeSrc = HttpUtility.HtmlDecode(GetXmlAttribute(currentElement, "src", String.Empty).Trim());
              string iframeTitle = HttpUtility.HtmlDecode(GetXmlAttribute(currentElement, "title", String.Empty).Trim());
              AddLocationLink(location, iframeSrc, "iFrame Include", true, iframeTitle, true);
            break;
          case "link" :
            if (currentElement.Attributes["href"] == null) break;
              string linkHref = HttpUtility.HtmlDecode(GetXmlAttribute(currentElement, "href", String.Empty).Trim());
              string linkTitle = HttpUtility.HtmlDecode(GetXmlAttribute(currentElement, "title", String.Empty).Trim());
              AddLocationLink(location, linkHref, "Head Link", true, linkTitle, true);
            break;

          case "area" :
              string uTo = HttpUtility.HtmlDecode(GetXmlAttribute(currentElement, "href", String.Empty).Trim());
              if (!string.IsNullOrEmpty(uTo)) {
                string uLinkText = HttpUtility.HtmlDecode(currentElement.InnerText); 
                if (string.IsNullOrEmpty(uLinkText)) uLinkText = HttpUtility.HtmlDecode(GetXmlAttribute(currentElement, "alt", String.Empty).Trim());
                AddLocationLink(location, uTo, "Anchor Link", false, uLinkText, true);
              }
            break;
        }
        // Only element children are walked; text and comment nodes are skipped.
        foreach (XmlNode n in currentElement.ChildNodes) {
          if (n is XmlElement)
            Parse((XmlElement)n, currentContext, location);
        }
      } finally {
        switch (tag) {
          case "head" : 
          case "script" :
            currentContext.Invisibles--;
            break;
          case "b" :
          case "strong" : 
            currentContext.Bolds--;
            break;
          case "h1" :
          case "h2" :
          case "h3" :
            currentContext.Headings--;
            break;
        }
      }
    }
    #endregion
    #region Locatoin_ParseContent->HtmlParser Streamingmethod

    /// <summary>
    /// Same lookup as GetXmlAttribute, but over the parser's attribute dictionary.
    /// </summary>
    public string GetHtmlAttribute(Dictionary<string,string> parameters, string name, string defaultValue)
    {
      if (parameters.ContainsKey(name))
        return parameters[name];
      return defaultValue;
    }

    /// <summary>
    /// Streams chunks, keeps open elements on three parallel stacks, and gathers text into result.
    /// When an element closes it is "completed": its gathered text becomes inner, and the
    /// surrounding text is restored with inner appended. For &lt;a href="/x"&gt;Home
    /// &lt;b&gt;page&lt;/b&gt;&lt;/a&gt;, at &lt;/b&gt; inner is "page" and result becomes "Home
    /// page"; at &lt;/a&gt; inner is "Home page", and the link is added with that text.
    /// </summary>
    public string Parse(Location location, HTMLparser parser, ParserContext currentContext, out bool finished)
    {
      // Depth counts this call plus each open element. The finally block subtracts whatever is
      // still open plus this call's own level, so Depth is back where it started on every exit.
      currentContext.Depth++;
      string result = string.Empty;
      // Elements that are still open, with their attributes and the text collected before them
      Stack<string> openTags = new Stack<string>();
      Stack<Dictionary<string,string>> openParameters = new Stack<Dictionary<string,string>>();
      Stack<string> outerResults = new Stack<string>();
      try {
        finished = false;
        HTMLchunk chunk = null;
        bool endOfContent = false;
        while (true) {
          string tag = string.Empty;
          Dictionary<string,string> parameters = null;
          string inner = string.Empty;
          bool completeOpenTag = false;
          // Once the parser is exhausted, the loop keeps running only to complete the elements
          // still open, innermost first, as if each were closed in turn.
          if (!endOfContent && (chunk = parser.ParseNext()) == null)
            endOfContent = true;
          if (endOfContent) {
            if (openTags.Count == 0) break;
            tag = openTags.Pop();
            parameters = openParameters.Pop();
            inner = result;
            result = (outerResults.Pop()+" "+inner).Trim();
            currentContext.Depth--;
            completeOpenTag = true;
          }
          try {
            if (!completeOpenTag) {
              tag = chunk.sTag == null ? string.Empty : chunk.sTag.ToLower();

              bool close = chunk.bClosure;
              // These void elements never get a close tag, so their open tag completes at once
              // with empty inner text.
              switch (tag.ToLower())
              {
                case "area":
                case "base":
                case "basefont":
                case "br":
                case "col":
                case "frame":
                case "hr":
                case "img":
                case "input":
                case "isindex":
                case "link":
                case "meta":
                case "param": close=true; break;
              }
              parameters = new Dictionary<string, string>();
              foreach (object o in chunk.oParams.Keys)
                parameters.Add(o.ToString(), chunk.oParams[o].ToString());

              switch (chunk.oType) {
                // A close tag completes whichever element is on top of the stack, without
                // comparing names.
                case HTMLchunkType.CloseTag:  // </...>
                  switch (tag) {
                    case "head" : 
                      currentContext.Invisibles--;
                      break;
                    case "b" :
                    case "strong" : 
                      currentContext.Bolds--;
                      break;
                    case "h1" :
                    case "h2" :
                    case "h3" :
                      currentContext.Headings--;
                      break;
                  }
                  // A close tag with nothing open ends this call with finished still false; the
                  // caller then calls again.
                  if (openTags.Count == 0) return result;
                  tag = openTags.Pop();
                  parameters = openParameters.Pop();
                  inner = result;
                  result = (outerResults.Pop()+" "+inner).Trim();
                  currentContext.Depth--;
                  completeOpenTag = true;
                  break;
                case HTMLchunkType.OpenTag:  // <...>
                  if (!close) {
                    openTags.Push(tag);
                    openParameters.Push(parameters);
                    outerResults.Push(result);
                    result = string.Empty;
                    currentContext.Depth++;
                  } else
                    completeOpenTag = true;
                  break;
                // Script chunks are handled as one unit, so an external script is registered
                // straight from its src here.
                case HTMLchunkType.Script:
                  if (parameters.ContainsKey("src")) {
                    string scriptSrc = HttpUtility.HtmlDecode(GetHtmlAttribute(parameters, "src", string.Empty).Trim());
                    string scriptTitle = HttpUtility.HtmlDecode(GetHtmlAttribute(parameters, "title", string.Empty).Trim());
                    AddLocationLink(location, scriptSrc, "Script Include", true, scriptTitle, true);
                  }
                  break;
                case HTMLchunkType.Comment:
                  break;
                case HTMLchunkType.Text:
                  result = (result+" "+chunk.oHTML).Trim();
                  break;
              }
            }

            // Links, title and meta tags are handled only when an element completes, which is when
            // the element's text is available in inner.
            if (completeOpenTag) {
                switch (tag) {
                  case "head" : 
                    currentContext.Invisibles++;
                    break;
                  case "b" :
                  case "strong" : 
                    currentContext.Bolds++;
                    break;
                  case "h1" :
                  case "h2" :
                  case "h3" :  
                    currentContext.Headings++;
                    break;
                  case "title" :
                    location.Title = (HttpUtility.HtmlDecode(inner).Trim()).Replace("\n","").Replace("\r","");
                    break;
                  case "meta" :
                    MetaTag mt = new MetaTag();
                    mt.Name = (HttpUtility.HtmlDecode(GetHtmlAttribute(parameters,"name",string.Empty)).Trim()).ToLower();
                    mt.HttpEquiv = (HttpUtility.HtmlDecode(GetHtmlAttribute(parameters, "http-equiv", string.Empty)).Trim()).ToLower();
                    mt.Content = HttpUtility.HtmlDecode(GetHtmlAttribute(parameters, "content", string.Empty));
                    location.MetaTags.Add(mt);
                    switch (mt.Name) {
                      case "robots" :
                        if (mt.Content.IndexOf("noindex", StringComparison.InvariantCultureIgnoreCase) != -1)
                          location.RobotsIndex = false;
                        if (mt.Content.IndexOf("nofollow", StringComparison.InvariantCultureIgnoreCase) != -1)
                          location.RobotsFollow = false;
                        break;
                      case "description" :
                        location.Description = mt.Content;
                        break;
                    }
                    switch (mt.HttpEquiv) {
                      case "refresh" : 
                        if (! mt.Content.Contains(";url=")) break;
                        string metaUpdate = HttpUtility.HtmlDecode(mt.Content.Substring(mt.Content.IndexOf(";url=")+5));
                        string metaUpdateTitle = HttpUtility.HtmlDecode(GetHtmlAttribute(parameters, "title", String.Empty).Trim());
                        AddLocationLink(location, metaUpdate, "Redirect", false, metaUpdateTitle, true);
                        break;
                    }
                    break;
                  case "a" :
                    string linkTo = HttpUtility.HtmlDecode(GetHtmlAttribute(parameters,"href",string.Empty).Trim());
                    string linkRel = HttpUtility.HtmlDecode(GetHtmlAttribute(parameters, "rel", string.Empty).Trim());
                    if (string.IsNullOrEmpty(linkTo)) break;
                    
                    string linkText2 = HttpUtility.HtmlDecode(inner); 
                    if (string.IsNullOrEmpty(linkText2)) linkText2 = HttpUtility.HtmlDecode(GetHtmlAttribute(parameters, "title", string.Empty).Trim());
                    AddLocationLink(location, linkTo, "Anchor Link", false, linkText2, false);
                    break;
                  case "img" :
                    string imgSrc = HttpUtility.HtmlDecode(GetHtmlAttribute(parameters, "src", string.Empty).Trim());
                    string imgAlt = HttpUtility.HtmlDecode(GetHtmlAttribute(parameters, "alt", string.Empty).Trim());
                    AddLocationLink(location, imgSrc, "Image", true, imgAlt, true);
                    break;
                  case "area" :
                    string uTo2 = HttpUtility.HtmlDecode(GetHtmlAttribute(parameters, "href", string.Empty).Trim());
                    if (!string.IsNullOrEmpty(uTo2)) {
                      string uLinkText2 = HttpUtility.HtmlDecode(inner); 
                      if (string.IsNullOrEmpty(uLinkText2)) uLinkText2 = HttpUtility.HtmlDecode(GetHtmlAttribute(parameters, "alt", string.Empty).Trim());
                      AddLocationLink(location, uTo2, "Anchor Link", false, uLinkText2, true);
                    }
                    break;
                  case "frame" :
                    if (!parameters.ContainsKey("src")) break;
                    string frameSrc = HttpUtility.HtmlDecode(GetHtmlAttribute(parameters, "src", string.Empty).Trim());
                    string frameTitle = HttpUtility.HtmlDecode(GetHtmlAttribute(parameters, "title", string.Empty).Trim());
                    AddLocationLink(location, frameSrc, "Frame Include", true, frameTitle, true);
                    break;
                  case "iframe" :
                    if (!parameters.ContainsKey("src")) break;
                    string iframeSrc = HttpUtility.HtmlDecode(GetHtmlAttribute(parameters, "src", string.Empty).Trim());
                    string iframeTitle = HttpUtility.HtmlDecode(GetHtmlAttribute(parameters, "title", string.Empty).Trim());
                    AddLocationLink(location, iframeSrc, "iFrame Include", true, iframeTitle, true);
                    break;
                  case "link" :
                    if (!parameters.ContainsKey("href")) break;
                    string linkHref = HttpUtility.HtmlDecode(GetHtmlAttribute(parameters,"href",string.Empty).Trim());
                    string linkTitle = HttpUtility.HtmlDecode(GetHtmlAttribute(parameters,"title",string.Empty).Trim());
                    AddLocationLink(location, linkHref, "Head Link", true, linkTitle, true);
                    break;
                }
            }
          } catch (Exception ex) {
            // A failure in one chunk is logged on the location, and parsing continues with the
            // next chunk.
            location.AddMessage(LocationMessageLevel.Error, "Parsing Error: "+ex.Message);
          }
        }
        // finished is set only here, after the end of content with the stack empty.
        finished = true;
        return result;
      } finally {
        currentContext.Depth -= openTags.Count;
        currentContext.Depth--;
      }
    }

    /// <summary>
    /// Resets the robots flags and meta tags so a re-parse starts clean, then reads the content
    /// twice. The first pass only looks for the base tag, so that BaseUri is set before the second,
    /// full pass resolves any link. Afterwards it adds messages about the title and
    /// meta-description lengths.
    /// </summary>
    public void Location_HtmlParserParseContent(Location location, string content)
    {
      HTMLparser hparser = null;
      location.RobotsIndex = true;
      location.RobotsFollow = true;
      location.MetaTags.Clear();
      try {
        // Try and get the base tag first
        HTMLchunk chunk = null;
        hparser = new HTMLparser();
        hparser.SetChunkHashMode(true);
        hparser.SetEncoding(Encoding.UTF8);
        hparser.Init(Encoding.UTF8.GetBytes(content));
        hparser.SetEncoding(Encoding.UTF8);
        bool base_found = false;
        // Stops after the first base tag that has an href; an invalid href is logged and BaseUri
        // is left as it was.
        while ((chunk=hparser.ParseNext())!=null && !base_found) {
          if (chunk.oType==HTMLchunkType.OpenTag && chunk.sTag.ToLower()=="base" && chunk.oParams.Contains("href")) {
            string baseHref = (string)chunk.oParams["href"];
            if (!string.IsNullOrWhiteSpace(baseHref)) {
              try {
                location.BaseUri = new Uri(HttpUtility.HtmlDecode(baseHref));
              } catch (Exception ex) {
                location.AddMessage(LocationMessageLevel.Error, "base tag contains an invalid url: "+baseHref);
              }
            }
            base_found = true;
          }
        }
        hparser = new HTMLparser();
        hparser.SetChunkHashMode(true);
        hparser.SetEncoding(Encoding.UTF8);
        hparser.Init(Encoding.UTF8.GetBytes(content));
        hparser.SetEncoding(Encoding.UTF8);
        ParserContext context = new ParserContext(); 
        bool finished;
        try {
          // Parse returns early on a stray close tag, so it is called again until it reports the
          // end of content.
          do {
            Parse(location, hparser, context, out finished);
          } while (! finished);
        } catch (StackOverflowException) {
            location.AddMessage(LocationMessageLevel.Error, "Stack Overflow when Parsing probably due to unclosed tags");
        }

        // Add Checks/Warning/Errors for Common on-page Problems
        string d;
        if (string.IsNullOrWhiteSpace(location.Title))
          location.AddMessage(LocationMessageLevel.Error, "Page Title is Missing");
        else {
          // For example, a 7-character title gets "Page Title is Short (7)" and a 75-character one
          // "Page Title is Long (75)"; lengths from 10 to 70 add nothing.
          if (location.TitleLength < 10)
            location.AddMessage(LocationMessageLevel.Information, "Page Title is Short ("+location.Title.Length+")");
          else if (location.TitleLength > 70)
            location.AddMessage(LocationMessageLevel.Information, "Page Title is Long ("+location.Title.Length+")");
        }
        d = location.Description;
        // A missing tag (null) and an empty one give different warnings; descriptions under 100
        // characters warn, and those over 200 add an information message.
        if (d == null)
          location.AddMessage(LocationMessageLevel.Warning, "There is no meta description tag.");
        else if (string.IsNullOrWhiteSpace(d))
          location.AddMessage(LocationMessageLevel.Warning, "The meta description tag is empty");
        else if (d.Length < 100)
          location.AddMessage(LocationMessageLevel.Warning, "The meta description tag is Short ("+d.Length+")");
        else if (d.Length > 200)
          location.AddMessage(LocationMessageLevel.Information, "The meta description tag is Long ("+d.Length+")");
      } finally {
        hparser.Close();
      }      
    }

    #endregion
    
    #endregion

    #region AquireLocation
    /// <summary>
    /// Return a shared location object 
    /// </summary>
    protected Location AquireLocation(LinkAddress linkaddress) 
    {
      Location result;
      
      // Lookup and creation happen under one lock on Locations, so two threads asking for the same
      // UniqueUri get the same object.
      using(TimedLock.Lock(Locations)) {
        result = null;
        LocationDictionary.TryGetValue(linkaddress.UniqueUri, out result);

        if (result != null) return result;

        // create a new object and return it
        result = new Location();
        result.LinkAddress = linkaddress;
        // A new location is wired to Location_StatusChanged and registered in the list, the
        // dictionary and the static GUID map. UpdateLocationStates then types it before it is
        // returned.
        result.StatusChanged += new EventHandler<StatusChangedEventArgs>(Location_StatusChanged);
        Locations.Add(result);
        LocationDictionary.Add(result.LinkAddress.UniqueUri, result);
        GlobalLocations.Add(result.GUID, result);
        UpdateLocationStates(result);
      }
      return result;
    }
    #endregion

    #region GenerateUniqueUri
    public string GenerateUniqueUri(string address, Uri baseUri)
    {
      bool isWindows = false;
      string uniqueUri = address;
      if (isWindows)
        uniqueUri = uniqueUri.ToLower();

      if (uniqueUri.Contains("#"))
        uniqueUri = uniqueUri.Substring(0, uniqueUri.IndexOf("#"));

      // An empty address, such as a bare "#top" after the fragment is removed, resolves to the
      // base address itself; if resolving fails, the address stays unresolved.
      if (baseUri != null) {
        if (String.IsNullOrEmpty(uniqueUri)) 
          uniqueUri = baseUri.AbsoluteUri;
        else {
          try {
            uniqueUri = new Uri(baseUri, uniqueUri).AbsoluteUri;
          } catch (Exception) {
          }
        }
      }

      uniqueUri = AddressReplacers.Replace(uniqueUri);

      int p = uniqueUri.IndexOf("?");
      if (p != -1) {
        string addressWithoutQuery = uniqueUri.Substring(0,p);
        try {
          // If parsing the query throws, the address keeps its query unchanged; if every parameter
          // is excluded, the '?' is dropped as well.
          QueryParameterList qpl = QueryParameterList.CreateFromUri(uniqueUri);
          foreach (string exclude in QueryStringExcludeFields)
            if (isWindows) qpl.Remove(exclude.ToLower()); else qpl.Remove(exclude);
          uniqueUri = addressWithoutQuery;
          qpl.Sort();
          if (qpl.Count > 0) uniqueUri += "?"+qpl.ToUrlEncodedString();
        } catch (Exception) {
        }
      }
      return uniqueUri;
    }
    #endregion

    #region ReTry
    /// <summary>
    /// Restarts one location with the retry flag, whatever its current status.
    /// </summary>
    public void ReTryLocation(Location location)
    {
      location.BeginParseLocation(this, true);
    }
    
    /// <summary>
    /// The count is taken once, so the loop makes at most that many attempts. It always takes the
    /// first errored location, relying on the retry to move it out of the view, and stops early
    /// when the view is empty.
    /// </summary>
    public void ReTryErroredLocations()
    {
      int count = ErroredLocations.Count;
      while (count > 0) {
        count--;
        if (ErroredLocations.Count > 0) {
          Location location = ErroredLocations[0];
          location.BeginParseLocation(this, true);
        } else {
          count = 0;
        }
      }
    }
    #endregion

    #region StarterThread

    /// <summary>
    /// Only the first start, when there are no locations yet, configures host pacing and seeds the
    /// crawl; later starts just unpause the shared request manager.
    /// </summary>
    private void StarterThreadProcess()
    {
      if (Locations.Count == 0) {
        // crawl delay for the starting host
        Host gh = WebRequestManager.Instance.Hosts.GetHost(StartingAddress.Host);
        // The starting host waits at least four seconds between requests, plus up to one second of
        // random delay.
        gh.MinCrawlDelayMilliseconds = 4000;
        gh.RandomDelayMilliseconds = 1000;
        
        // These calls record fixed host pairings in the process-wide host table, and they run on
        // the first start of any verifier.
        WebRequestManager.Instance.Hosts.LinkHosts("www.school-main.example", "www.school-site1.example");
        WebRequestManager.Instance.Hosts.LinkHosts("www.school-main.example", "www.school-site2.example");
        WebRequestManager.Instance.Hosts.LinkHosts("www.school-main.example", "www.school-site3.example");
        WebRequestManager.Instance.Hosts.LinkHosts("www.school-main.example", "www.school-site4.example");
        WebRequestManager.Instance.Hosts.LinkHosts("www.school-main.example", "www.school-site5.example");
        WebRequestManager.Instance.Hosts.LinkHosts("www.school-main.example", "www.school-site6.example");
        WebRequestManager.Instance.Hosts.LinkHosts("www.school-main.example", "www.school-site7.example");
        WebRequestManager.Instance.Hosts.LinkHosts("www.school-main.example", "www.school-site8.example");
        WebRequestManager.Instance.Hosts.LinkHosts("www.school-main.example", "www.school-site9.example");
        WebRequestManager.Instance.Hosts.LinkHosts("www.school-main.example", "www.school-site5.example");
        // directory test
        WebRequestManager.Instance.Hosts.LinkHosts("www.store-main.example", "www.store-site1.example");
        WebRequestManager.Instance.Hosts.LinkHosts("www.store-main.example", "www.store-site2.example");
        WebRequestManager.Instance.Hosts.LinkHosts("www.store-main.example", "www.store-site3.example");
        WebRequestManager.Instance.Hosts.LinkHosts("www.store-main.example", "www.store-main.example");
        WebRequestManager.Instance.Hosts.LinkHosts("www.store-main.example", "www.blog.store-site4.example");
        WebRequestManager.Instance.Hosts.LinkHosts("www.store-main.example", "www.store-site5.example");

        WebRequestManager.Instance.Hosts.GetHost("www.client-site.example").MinCrawlDelayMilliseconds = 5000;
        WebRequestManager.Instance.Hosts.GetHost("www.store-site6.example").MinCrawlDelayMilliseconds = 4000;
        // run start
        Location root = AquireLocation(StartingAddress);
        root.MinimumDepth = 0; 
        root.BeginParseLocation(this);
      }

      // The manager is a single shared instance, so unpausing here, or pausing in
      // StopperThreadProcess, affects every request it holds.
      WebRequestManager.Instance.Paused = false;
    }

    private void StopperThreadProcess()
    {
      WebRequestManager.Instance.Paused = true;
    }
    #endregion

    #region Event Handling
    void Location_StatusChanged(object sender, StatusChangedEventArgs e)
    {
      Location location = (Location)sender;
      OnProgressed();
    }

    #region Progressed Event
    public event EventHandler Progressed;
    protected void OnProgressed()
    {
      if (Progressed != null) Progressed(this, EventArgs.Empty);
    }
    #endregion
    #endregion

    #region IO

    #region Transforms

    /// <summary>
    /// Transforms the full export, with both settings and locations, using the stylesheet in
    /// xslFile.
    /// </summary>
    public string Transform(string xslFile)
    {
      XmlDocument xd = ExportToXmlDocument(true, true);
      return Transform(xd, xslFile);
    }

    public static string Transform(XmlDocument input, string xslFile)
    {
      XmlDocument xd = new XmlDocument();
      // The stylesheet is loaded with no resolver, so external references inside it are not
      // fetched.
      xd.XmlResolver = null;
      xd.Load(xslFile);
      return Transform(input, xd);
    }

    public static string Transform(XmlDocument input, XmlDocument xsl)
    {
      // The true argument enables XSLT debugging.
      XslCompiledTransform t = new XslCompiledTransform(true);
      t.Load(xsl);
      return Transform(input, t);
    }

    public static string Transform(XmlDocument input, XslCompiledTransform transform)
    {
      XsltArgumentList args = new XsltArgumentList();
      VerifierXsltExtension extension = new VerifierXsltExtension();
      // Stylesheets reach the extension object's methods through this namespace URI.
      args.AddExtensionObject("urn:schemas-IxroTro-com:xslt", extension);

      TextWriter tw = new StringWriter();
      transform.Transform(input, args, tw);
      return tw.ToString();
    }

    /// <summary>
    /// Writes an uncompressed save into memory and reads it back, so the document has the same
    /// Verifier root and elements as a saved file.
    /// </summary>
    public XmlDocument ExportToXmlDocument(bool includeSettings, bool includeLocations)
    {
      XmlDocument result = new XmlDocument();
      using (MemoryStream stream = new MemoryStream()) {
        Save(stream, includeSettings, includeLocations, false);
        stream.Position = 0;
        result.Load(stream);
      }
      return result;
    }

    #endregion

    #region Saving
    public void Save(bool includeSettings, bool includeLocations, bool zip)
    {
      // Needs FilePath, which Load sets, and throws without it.
      if (string.IsNullOrEmpty(FilePath)) throw(new Exception("Cannot Save without a File Path"));
      SaveAs(FilePath, includeSettings, includeLocations, zip);
    }

    public void SaveAs(string filePath, bool includeSettings, bool includeLocations, bool zip)
    {
      // FileMode.Create replaces any existing file.
      using (FileStream f = File.Open(filePath, FileMode.Create, FileAccess.Write)) {
        Save(f, includeSettings, includeLocations, zip);
        f.Flush();
        f.Close();
      }
    }

    /// <summary>
    /// Export the url list, the link list and the saved verifier into one zip file.
    /// </summary>
    public void ExportAll(string filePath)
    {
      // The zip holds the locations CSV, the links CSV and a compressed save whose ".wlvx" ending
      // is what Load checks to choose decompression. Entry names use Name, or AgentName when Name
      // is empty, plus the current date.
      using (ZipFile z = new ZipFile()) {

        using (MemoryStream urls = new MemoryStream()) 
        using (MemoryStream links = new MemoryStream())
        using(MemoryStream ws = new MemoryStream()) {
          string urlName = (string.IsNullOrEmpty(Name)?AgentName:Name)+"-Urls-"+DateTime.Now.ToString("yyyy-MM-dd")+".csv";
          ExportToCsv(urls);
          urls.Position = 0;
          z.AddEntry(urlName, urls);
            
          string linksName = (string.IsNullOrEmpty(Name)?AgentName:Name)+"-Links-"+DateTime.Now.ToString("yyyy-MM-dd")+".csv";
          ExportToLinksCsv(links);
          links.Position = 0;
          z.AddEntry(linksName, links);
            
          string wsName = (string.IsNullOrEmpty(Name)?AgentName:Name)+"-Urls-"+DateTime.Now.ToString("yyyy-MM-dd")+".wlvx";
          Save(ws, true, true, true);
          ws.Position = 0;
          z.AddEntry(wsName, ws);
          z.Save(filePath);
        }
      }
    }

    public void Save(XmlTextWriter writer, bool includeSettings, bool includeLocations)
    {
      // Writes four-space indents and double quotes. Load checks for the root element "Verifier"
      // before reading.
      writer.Formatting = Formatting.Indented;
      writer.Indentation = 4;
      writer.IndentChar = ' ';
      writer.QuoteChar = '"';
      writer.WriteStartElement("Verifier");
      writer.WriteAttributeString("version","1.0");
      WriteXml(writer, includeSettings, includeLocations);
      writer.WriteEndElement();
      writer.Flush();
    }

    /// <summary>
    /// The caller's stream is flushed but left open, so the caller owns it.
    /// </summary>
    public void Save(Stream stream, bool includeSettings, bool includeLocations, bool zip)
    {
      if (zip) {
        using(MemoryStream ms = new MemoryStream()) {
          // The writer and the gzip stream are disposed before ms.ToArray, so the compressed data,
          // including its trailer, is complete when copied out. MemoryStream.ToArray still works
          // after the stream is closed.
          using (GZipStream gzip = new GZipStream(ms, CompressionMode.Compress)) {
            using (XmlTextWriter writer = new XmlTextWriter(gzip, Encoding.UTF8)) {
              Save(writer, includeSettings, includeLocations);
              writer.Flush();
              gzip.Flush();
            }
          }
          using(MemoryStream temp = new MemoryStream(ms.ToArray()))
            temp.CopyTo(stream);
        }
      } else {
        // The plain XML is built in memory and then copied to the stream in one write.
        using (MemoryStream ms = new MemoryStream()) {
          using (XmlTextWriter writer = new XmlTextWriter(ms, Encoding.UTF8)) {
            Save(writer, includeSettings, includeLocations);
            writer.Flush();
            ms.Flush();
            ms.WriteTo(stream);
          }
        }
      }
      stream.Flush();
    }
    #endregion
    #region Loading
    /// <summary>
    /// ResetSettings repeats the constructor's reset before the file's settings are applied, so any
    /// setting missing from the file keeps its default.
    /// </summary>
    public static Verifier LoadVerifier(string filePath)
    {
      Verifier result = new Verifier();
      result.ResetSettings();
      result.Load(filePath);
      return result;
    }


    private string _FilePath;
    public string FilePath
    {
      get { return _FilePath; } 
      set
      {
        if (_FilePath != value) {
          _FilePath = value;
          OnPropertyChanged(new PropertyChangedEventArgs("FilePath"));
        }
      }
    }

    public void Load(string filePath)
    {
      using (FileStream f = File.OpenRead(filePath)) {
        FilePath = filePath;
        // The file is read as gzip only when its path ends with "wlvx", compared case-sensitively.
        // FilePath is set before reading, so a later Save writes back to the same file.
        Load(f, (FilePath.EndsWith("wlvx")));
      }
    }

    private void Load(Stream stream, bool unzip)
    {
      try {
        // The views are dropped for the load and rebuilt in finally, even when reading throws.
        SuspendBinding();

        if (unzip) {
          using (GZipStream gzip = new GZipStream(stream, CompressionMode.Decompress)) {
            using (XmlTextReader reader = new XmlTextReader(gzip)) {
              // DTDs are refused in both branches.
              reader.DtdProcessing = DtdProcessing.Prohibit;
              if (reader.IsStartElement() &&
                  reader.Name == "Verifier" && !reader.IsEmptyElement)
                ((IXmlSerializable)this).ReadXml(reader);
            }
          }
        } else {
          using (XmlTextReader reader = new XmlTextReader(stream)) {
            reader.DtdProcessing = DtdProcessing.Prohibit;
            if (reader.IsStartElement() &&
                reader.Name == "Verifier" && !reader.IsEmptyElement)
              ((IXmlSerializable)this).ReadXml(reader);
          }
        }
        // After reading, each location is retyped against the loaded settings, and those still
        // pending are started again. Settings are written before locations, so StartingUri is
        // already in place for these host checks.
        foreach (Location o in Locations) {
          UpdateLocationStates(o);
          if (o.Status == LocationStatus.Pending)
            o.BeginParseLocation(this);
        }
      } finally {
        ResumeBinding();
      }
    }
    #endregion

    #region ExportT o CSV
    public void ExportToCsv(string filePath)
    {
      if (filePath.EndsWith(".zip")) {
        string innerPath = filePath.Substring(filePath.LastIndexOf("\\") + 1);
        innerPath = innerPath.Substring(0,innerPath.Length-4);
        using (ZipFile z = new ZipFile(filePath)) {
          using (MemoryStream ms = new MemoryStream()) {
            ExportToCsv(ms);
            ms.Position = 0;
            z.AddEntry(innerPath, ms);
            z.Save(filePath);
          }
        }
      } else {
        using (FileStream f = File.Open(filePath, FileMode.Create, FileAccess.Write)) {
          ExportToCsv(f);
          f.Flush();
          f.Close();
        }
      }
    }

    /// <summary>
    /// The writer is flushed but not disposed, so the stream stays open for the caller. The
    /// header's 31 columns and each row's values must stay in the same order.
    /// </summary>
    protected void ExportToCsv(Stream stream)
    {
      StreamWriter sw = new StreamWriter(stream, Encoding.UTF8);

      sw.Write(CsvBuilder.ToCsvSafeText("LinkAddress", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("Title", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("TitleLength", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("Description", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("DescriptionLength", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("ParseContent", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("Status", false));sw.Write(",");
      // Under this header each row writes HttpStatus.
      sw.Write(CsvBuilder.ToCsvSafeText("Status Desc", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("ErrorMessage", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("MinimumDepth", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("Type", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("Match", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("IsHtml", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("IsInternal", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("RobotsTxtDisallow", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("RobotsIndex", false));sw.Write(",");

      sw.Write(CsvBuilder.ToCsvSafeText("RobotsFollow", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("ContentType", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("ContentLength", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("LastModified", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("StatusCode", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("Server", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("TimeOfRequest", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("TimeOfResponse", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("TimeOfResponseLoaded", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("LoadTime", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("LastCompleted", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("IncomingLinks", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("OutgoingLinks", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("Errors", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("Warnings", false));
      sw.WriteLine();

      foreach (Location location in Locations) {
        try {
          // Missing values become empty fields; if reading the original address throws, the unique
          // address is written instead.
          sw.Write(CsvBuilder.ToCsvSafeText((location.LinkAddress.OriginalUri == null)?string.Empty:location.LinkAddress.OriginalUri.ToString(), false));
        } catch (Exception ex) {
          sw.Write(CsvBuilder.ToCsvSafeText(location.LinkAddress.UniqueUri));
        }
        sw.Write(",");
        sw.Write(CsvBuilder.ToCsvSafeText(location.Title, false));
        sw.Write(",");
        sw.Write(CsvBuilder.ToCsvSafeText((location.TitleLength == null)?string.Empty:location.TitleLength.Value.ToString(), false));
        sw.Write(",");
        sw.Write(CsvBuilder.ToCsvSafeText(location.Description, false));
        sw.Write(",");
        sw.Write(CsvBuilder.ToCsvSafeText((location.DescriptionLength == null)?string.Empty:location.DescriptionLength.Value.ToString(), false));
        sw.Write(",");
        // ParseContent is written as 1 or 0, or left empty when unknown.
        if (location.ParseContent.HasValue) {
          sw.Write(CsvBuilder.ToCsvSafeText((location.ParseContent.Value)?"1":"0", false));
        }
        sw.Write(",");
        sw.Write(CsvBuilder.ToCsvSafeText(location.Status.ToString(), false));
        sw.Write(",");
        sw.Write(CsvBuilder.ToCsvSafeText((location.HttpStatus == null)?string.Empty:location.HttpStatus.ToString(), false));
        sw.Write(",");
        sw.Write(CsvBuilder.ToCsvSafeText(location.ErrorMessage, false));
        sw.Write(",");
        sw.Write(CsvBuilder.ToCsvSafeText((location.MinimumDepth == null)?string.Empty:location.MinimumDepth.ToString(), false));
        sw.Write(",");
        sw.Write(CsvBuilder.ToCsvSafeText(location.Type.ToString(), false));
        sw.Write(",");
        sw.Write(CsvBuilder.ToCsvSafeText(location.Match.ToString(), false));
        sw.Write(",");
        sw.Write(CsvBuilder.ToCsvSafeText((location.IsHtml == null)?string.Empty:((bool)location.IsHtml).ToString(), false));
        sw.Write(",");
        sw.Write(CsvBuilder.ToCsvSafeText((location.IsInternal == null)?string.Empty:((bool)location.IsInternal).ToString(), false));
        sw.Write(",");
        sw.Write(CsvBuilder.ToCsvSafeText((location.RobotsTxtDisallow == null)?string.Empty:((bool)location.RobotsTxtDisallow).ToString(), false));
        sw.Write(",");
        sw.Write(CsvBuilder.ToCsvSafeText((location.RobotsIndex == null)?string.Empty:((bool)location.RobotsIndex).ToString(), false));
        sw.Write(",");
        sw.Write(CsvBuilder.ToCsvSafeText((location.RobotsFollow == null)?string.Empty:((bool)location.RobotsFollow).ToString(), false));

        sw.Write(",");
        sw.Write(CsvBuilder.ToCsvSafeText(location.ContentType, false));
        sw.Write(",");
        sw.Write(CsvBuilder.ToCsvSafeText((location.ContentLength == null)?string.Empty:location.ContentLength.ToString(), false));
        sw.Write(",");
        // Dates use a fixed pattern with quoted separators, so the current culture cannot change
        // them.
        sw.Write(CsvBuilder.ToCsvSafeText((location.LastModified == null)?string.Empty:location.LastModified.Value.ToString("yyyy'-'MM'-'dd HH':'mm':'ss"), false));
        sw.Write(",");
        sw.Write(CsvBuilder.ToCsvSafeText((location.StatusCode == null)?string.Empty:location.StatusCode.ToString(), false));
        sw.Write(",");
        sw.Write(CsvBuilder.ToCsvSafeText(location.Server, false));
        sw.Write(",");
        sw.Write(CsvBuilder.ToCsvSafeText((location.TimeOfRequest == null)?string.Empty:location.TimeOfRequest.Value.ToString("yyyy'-'MM'-'dd HH':'mm':'ss"), false));
        sw.Write(",");
        sw.Write(CsvBuilder.ToCsvSafeText((location.TimeOfResponse == null)?string.Empty:location.TimeOfResponse.Value.ToString("yyyy'-'MM'-'dd HH':'mm':'ss"), false));
        sw.Write(",");
        sw.Write(CsvBuilder.ToCsvSafeText((location.TimeOfResponseLoaded == null)?string.Empty:location.TimeOfResponseLoaded.Value.ToString("yyyy'-'MM'-'dd HH':'mm':'ss"), false));
        sw.Write(",");
        sw.Write(CsvBuilder.ToCsvSafeText((location.LoadTime == null)?string.Empty:location.LoadTime.Value.ToString(), false));
        sw.Write(",");
        sw.Write(CsvBuilder.ToCsvSafeText((location.LastCompleted == null)?string.Empty:location.LastCompleted.Value.ToString("yyyy'-'MM'-'dd HH':'mm':'ss"), false));
        sw.Write(",");
        sw.Write(CsvBuilder.ToCsvSafeText(location.IncomingLinksCount.ToString(), false));
        sw.Write(",");
        sw.Write(CsvBuilder.ToCsvSafeText(location.OutgoingLinksCount.ToString(), false));
        sw.Write(",");
        sw.Write(CsvBuilder.ToCsvSafeText(location.Errors.ToString(), false));
        sw.Write(",");
        sw.Write(CsvBuilder.ToCsvSafeText(location.Warnings.ToString(), false));

        sw.WriteLine();
        sw.Flush();
      }
      sw.Flush();
      stream.Flush();
    }

    public void ExportToLinksCsv(string filePath)
    {
      using (FileStream f = File.Open(filePath, FileMode.Create, FileAccess.Write)) {
        ExportToLinksCsv(f);
        f.Flush();
        f.Close();
      }
    }
    
    /// <summary>
    /// Writes one row per link, reached through each destination's incoming list; the Status and
    /// Error columns describe the destination. Flags are written as Y or N, and an unknown internal
    /// flag gives an empty field.
    /// </summary>
    protected void ExportToLinksCsv(Stream stream)
    {
      StreamWriter sw = new StreamWriter(stream, Encoding.UTF8);

      sw.Write(CsvBuilder.ToCsvSafeText("From", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("To", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("Reason", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("Link Text", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("Status", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("Error", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("Is Include", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("Follow", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("From Is Internal", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("To Is Internal", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("From Title", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("To Title", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("From Type", false));sw.Write(",");
      sw.Write(CsvBuilder.ToCsvSafeText("To Type", false));
      sw.WriteLine();

      foreach (Location location in Locations) {
        foreach (LocationLink link in location.IncomingLinks) {
          try {
            if (link.Source.LinkAddress.OriginalUri == null) {
              sw.Write(CsvBuilder.ToCsvSafeText(link.Source.LinkAddress.UniqueUri, false));
            } else {
              sw.Write(CsvBuilder.ToCsvSafeText(link.Source.LinkAddress.OriginalUri.ToString(), false));
            }
          } catch (Exception ex) {
            sw.Write(CsvBuilder.ToCsvSafeText(link.Source.LinkAddress.UniqueUri));
          }
          sw.Write(",");
          try {
            if (location.LinkAddress.OriginalUri == null) {
              sw.Write(CsvBuilder.ToCsvSafeText(location.LinkAddress.UniqueUri.ToString(), false));
            } else {
              sw.Write(CsvBuilder.ToCsvSafeText(location.LinkAddress.OriginalUri.ToString(), false));
            }
          } catch (Exception ex) {
            sw.Write(CsvBuilder.ToCsvSafeText(location.LinkAddress.UniqueUri));
          }
          sw.Write(",");
          sw.Write(CsvBuilder.ToCsvSafeText(link.Reason, false));
          sw.Write(",");
          sw.Write(CsvBuilder.ToCsvSafeText(link.LinkText, false));
          sw.Write(",");
          sw.Write(CsvBuilder.ToCsvSafeText(location.HttpStatus));
          sw.Write(",");
          sw.Write(CsvBuilder.ToCsvSafeText(location.ErrorMessage));
          sw.Write(",");
          sw.Write(CsvBuilder.ToCsvSafeText((link.IsInclude) ? "Y" : "N"));
          sw.Write(",");
          sw.Write(CsvBuilder.ToCsvSafeText((link.Follow) ? "Y" : "N"));
          sw.Write(",");
          sw.Write(CsvBuilder.ToCsvSafeText(!link.Source.IsInternal.HasValue?"":link.Source.IsInternal.Value ? "Y":"N"));
          sw.Write(",");
          sw.Write(CsvBuilder.ToCsvSafeText(!link.Destination.IsInternal.HasValue?"":link.Destination.IsInternal.Value ? "Y":"N"));
          sw.Write(",");
          sw.Write(CsvBuilder.ToCsvSafeText((link.Source.Title)));
          sw.Write(",");
          sw.Write(CsvBuilder.ToCsvSafeText((link.Destination.Title)));
          sw.Write(",");
          sw.Write(CsvBuilder.ToCsvSafeText((link.Source.Type)));
          sw.Write(",");
          sw.Write(CsvBuilder.ToCsvSafeText((link.Destination.Type)));
          sw.WriteLine();
          sw.Flush();
        }
      }
      sw.Flush();
      stream.Flush();
    }
    #endregion

    #endregion

    #region Clear

    /// <summary>
    /// Stops playing, then clears all locations and links.
    /// </summary>
    void IDisposable.Dispose()
    {
      Playing = false;
      ClearLocations();
    }

    /// <summary>
    /// Takes the Locations lock, then the link lock. Playing is turned off and then set back to its
    /// old value; if it was on, a restart is queued, and once it runs the starter finds no
    /// locations and seeds the root again.
    /// </summary>
    public void ClearLocations()
    {
      using (TimedLock.Lock(Locations))
      using (TimedLock.Lock(_LocationLinkSync)) {
        bool oldPlaying = Playing;
        Playing = false;
        foreach (Location l in Locations) {
          // Only this verifier's GUIDs are removed from the static map.
          GlobalLocations.Remove(l.GUID);
        }
        Locations.Clear();
        PendingLocations.Clear();
        ProcessingLocations.Clear();
        FinishedLocations.Clear();
        ErroredLocations.Clear();
        LocationDictionary.Clear();
        Links.Clear();
        Playing = oldPlaying;
      }
      OnProgressed();
    }

    #endregion

    #region INotifyPropertyChanged
    private PropertyChangedEventHandler _PropertyChanged;
    /// <summary>
    /// Exceptions from subscribers are swallowed, so a failing handler cannot break a property
    /// setter.
    /// </summary>
    protected void OnPropertyChanged(PropertyChangedEventArgs e)
    {
      try {
        if (_PropertyChanged != null)
          _PropertyChanged(this, e);
      } catch (Exception) {
      }
    }

    event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    {
      add { _PropertyChanged += value; }
      remove { _PropertyChanged -= value; }
    }

    #endregion

    #region Xml reading/writing
    XmlSchema IXmlSerializable.GetSchema()
    {
      return null;
    }
    /// <summary>
    /// Reads child elements until the matching end tag, with settings going through the property
    /// setters. Empty elements, unknown names and non-element nodes are skipped, so an empty
    /// &lt;Name/&gt; leaves the current value.
    /// </summary>
    void IXmlSerializable.ReadXml(XmlReader reader)
    {
      if (reader.IsEmptyElement) {
        reader.Skip();
        return;
      }

      reader.ReadStartElement();
      while (reader.NodeType != XmlNodeType.EndElement) {
        if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement) {
          switch(reader.Name) {
            case "Name"                  : Name = reader.ReadElementContentAsString(); break;
            case "CheckExternalLinks"    : CheckExternalLinks = reader.ReadElementContentAsBoolean(); break;
            case "HonourRobotsTxt"       : HonourRobotsTxt = reader.ReadElementContentAsBoolean(); break;
            case "KeepContentInMemory"   : KeepContentInMemory = reader.ReadElementContentAsBoolean(); break;
            case "UseCookies"            : UseCookies = reader.ReadElementContentAsBoolean(); break;
            case "MaxDepth"              : MaxDepth = reader.ReadElementContentAsInt(); break;
            case "MaxConcurrentRequests" : MaxConcurrentRequests = reader.ReadElementContentAsInt(); break;
            case "BufferSize"            : BufferSize = reader.ReadElementContentAsInt(); break;
            case "RequestTimeout"        : RequestTimeout = XmlConvert.ToTimeSpan(reader.ReadElementContentAsString()); break;
            // Setting StartingUri also rebuilds StartingAddress.
            case "StartingUri"           : StartingUri = new Uri(reader.ReadElementContentAsString()); break;
            case "OnlyProcessModified"   : OnlyProcessModified = reader.ReadElementContentAsBoolean(); break;
            case "UserAgentPostFix"      : UserAgentPostFix = reader.ReadElementContentAsString(); break;
            case "QueryStringExcludeFields"
              : QueryStringExcludeFields.Clear(); QueryStringExcludeFields.LoadCommaSeperatedValues(reader.ReadElementContentAsString()); break;
            case "KeyPhrases"            : ((IXmlSerializable)KeyPhrases).ReadXml(reader); break;
            case "Locations"    :
              ((IXmlSerializable)Locations).ReadXml(reader);
              foreach (Location l in Locations) {
                l.StatusChanged += new EventHandler<StatusChangedEventArgs>(Location_StatusChanged);
                // A second location with the same UniqueUri makes Add throw. A session opened
                // again takes over its GUIDs from the copy already open.
                LocationDictionary.Add(l.LinkAddress.UniqueUri, l);
                GlobalLocations[l.GUID] = l;
              }
              break;
            // Links are read into a temporary list; each one is then added to Links and to both
            // ends' lists, without the lock AddLocationLink takes and without any depth update.
            case "Links":
              LocationLinkCollection r = new LocationLinkCollection();
              ((IXmlSerializable)r).ReadXml(reader);
              foreach (LocationLink l in r) {
                Links.Add(l);
                l.Destination.IncomingLinks.Add(l);
                l.Source.OutgoingLinks.Add(l);
              }
              break;
            default:
              reader.Skip();
              break;
          }
        } else
          reader.Skip();
        // Skips whitespace to reach the next element or the end tag that the loop tests for.
        reader.MoveToContent();
      }
      reader.ReadEndElement();
    }

    void IXmlSerializable.WriteXml(XmlWriter writer)
    {
      WriteXml(writer, true, true);
    }

    /// <summary>
    /// Settings are written before locations and links, the order Load relies on. Optional values
    /// that are unset are left out, so reading keeps whatever the verifier already holds for them.
    /// </summary>
    public void WriteXml(XmlWriter writer, bool includeSettings, bool includeLocations)
    {
      if (includeSettings) {
        if (!string.IsNullOrEmpty(Name)) {
          writer.WriteElementString("Name", Name);
        }
        writer.WriteElementString("CheckExternalLinks", XmlConvert.ToString(CheckExternalLinks));
        writer.WriteElementString("HonourRobotsTxt", XmlConvert.ToString(HonourRobotsTxt));
        writer.WriteElementString("KeepContentInMemory", XmlConvert.ToString(KeepContentInMemory));
        writer.WriteElementString("UseCookies", XmlConvert.ToString(UseCookies));
        if (MaxDepth != null)
          writer.WriteElementString("MaxDepth", XmlConvert.ToString((int)MaxDepth));
        writer.WriteElementString("MaxConcurrentRequests", XmlConvert.ToString(MaxConcurrentRequests));
        writer.WriteElementString("BufferSize", XmlConvert.ToString(BufferSize));
        if (RequestTimeout != null)
          writer.WriteElementString("RequestTimeout", XmlConvert.ToString(RequestTimeout));
        if (StartingUri != null)
          writer.WriteElementString("StartingUri", StartingUri.AbsoluteUri);
        writer.WriteElementString("OnlyProcessModified", XmlConvert.ToString(OnlyProcessModified));
        if (!string.IsNullOrEmpty(UserAgentPostFix))
          writer.WriteElementString("UserAgentPostFix", UserAgentPostFix);

        writer.WriteElementString("QueryStringExcludeFields", QueryStringExcludeFields.ToCommaSeperatedValues());
        if (KeyPhrases.Count > 0) {
          writer.WriteStartElement("KeyPhrases");
          ((IXmlSerializable)KeyPhrases).WriteXml(writer);
          writer.WriteEndElement();
        }
      }
      if (includeLocations) {
        if (Locations.Count > 0) {
          writer.WriteStartElement("Locations");
          ((IXmlSerializable)Locations).WriteXml(writer);
          writer.WriteEndElement();
        }
        if (Links.Count > 0) {
          writer.WriteStartElement("Links");
          ((IXmlSerializable)Links).WriteXml(writer);
          writer.WriteEndElement();
        }
      }
    }
    #endregion



    /// <summary>
    /// Checks the local cache first, then asks the request manager's record for the host; an
    /// address with no host has no robots.txt.
    /// </summary>
    protected RobotsTxt GetRobotsTxt(Uri uri)
    {
      string host = uri.Host;
      if (string.IsNullOrEmpty(host)) return null;
      using (TimedLock.Lock(_RobotsTxtList)) {
        if (_RobotsTxtList.ContainsKey(host)) return _RobotsTxtList[host];
        // The request queue keeps each host's robots.txt, once it has fetched it.
        return WebRequestManager.Instance.Hosts.GetHost(host).RobotsTxt;
      }
    }

    /// <summary>
    /// Matches any run of word characters followed by a colon; CreateRequest uses it to replace
    /// schemes.
    /// </summary>
    private static Regex _UriPrefix = new Regex(@"\w*:", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);

    /// <summary>
    /// Creates a request for uri, then applies the proxy, method, referer, user agent, cookies and
    /// modified-since rule from the current settings.
    /// </summary>
    public WebRequest CreateRequest(Uri uri, string method, string referer, DateTime? ifModifiedSince)
    {
      WebRequest request = null;
      try {
        request = WebRequest.Create(uri);
      } catch(Exception ex) {
        try {
          // An unknown scheme is retried with every word-and-colon run replaced by "http:". If the
          // retry throws, the first exception is rethrown, and so is any other failure.
          if (ex.Message.StartsWith("The URI prefix is not recognized")) {
            Uri basicUri = new Uri(_UriPrefix.Replace(uri.ToString(),"http:"));
            request = WebRequest.Create(basicUri);
          } else
            throw;
        } catch {
          throw(ex);
        }
      }
      // The proxy is applied only when one is set.
      if (Proxy != null)
        request.Proxy = Proxy;
      request.Method = method; 
      if (request is HttpWebRequest) {
        HttpWebRequest h = (HttpWebRequest)request;
        // Pages reached with no referring address report HelpUrl.
        if (referer != null)
          h.Referer = referer;
        else
          h.Referer = HelpUrl; 
        h.UserAgent = UserAgent;
        // With auto-redirect off, each redirect response comes back to the caller instead of being
        // followed.
        h.AllowAutoRedirect = false;
        if (Cookies != null)
          h.CookieContainer = Cookies;
        if (OnlyProcessModified) {
          // Applies only when OnlyProcessModified is on and a time is given. For example, a
          // recorded time of 10:00:00 sends If-Modified-Since 10:01:00.
          if (ifModifiedSince != null)
            h.IfModifiedSince = ((DateTime)ifModifiedSince).AddMinutes(1);
        }
      }
      return request;
    }
  }
}
