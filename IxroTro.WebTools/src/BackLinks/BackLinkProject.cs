/*
 * Holds one backlink check: the domain (kept trimmed and in lower case), the lists of linking
 * domains, pages, links and destinations, the duplicate page patterns grouped by domain, and one
 * settings record per link service, keyed by the names in ServiceGotoURLs. The settings round-trip
 * through an XML file written by SaveSettings and read back by LoadSettings, while the found data
 * stays in memory. Imports hand the work to BackLinkDomains and pass this project along. Each
 * request is registered in WebRequestLists with interlocked counters before it is queued, and Stop
 * marks every live one to abort. Reports and exports work on copies of each list, each copy taken
 * while holding that list's own lock.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using IxroTro.Core;
using IxroTro.CsvParser;
using IxroTro.WebRequester;

namespace IxroTro.WebTools.BackLinks
{
    /// <summary>
    /// One backlink check of a domain: the domain (and its alternate name, with or without www),
    /// the linking domains, pages, links and destinations found, the duplicate page patterns and
    /// the settings of each service the links are imported from. Imports add pages and start
    /// their checks; every request of the project goes through WebRequestStart, so the project
    /// counts them and can stop them.
    /// </summary>
    public class BackLinkProject : INotifyPropertyChanged
    {
        /// <summary>
        /// The page of each service where the links of a domain are listed; {0} is the domain.
        /// </summary>
        private static readonly Dictionary<string, string> ServiceGotoURLs = new Dictionary<string, string>
        {
            { "Google", "https://www.google.com/webmasters/tools/external-links?hl=en&siteUrl=http://{0}/" },
            { "Bing", "https://www.bing.com/webmaster/reports/inbound-links?url=http://{0}/" },
            { "MajesticFresh", "https://www.majesticseo.com/reports/site-explorer/top-backlinks?q={0}&IndexDataSource=F" },
            { "MajesticHistoric", "https://www.majesticseo.com/reports/site-explorer/top-backlinks?q={0}&IndexDataSource=H" },
            { "RavenFresh", "https://app.raventools.com/tools/site-explorer?domain={0}&index=fresh" },
            { "RavenHistoric", "https://app.raventools.com/tools/site-explorer?domain={0}&index=historic" },
            { "SEOMoz", "http://www.opensiteexplorer.org/links?site={0}" },
            { "CognitiveSEO", "https://cognitiveseo.com/inbound-link-analysis/?domain={0}" },
        };

        /// <summary>
        /// The per-service choices behind the typed properties, GetBulkGotoURLs and the settings
        /// file; each instance is shared by all of them through _Services.
        /// </summary>
        private class ServiceSettings
        {
            public bool BulkGoto;
            public bool UseAlternateURL;
            public string CustomURL = string.Empty;
        }

        /// <summary>
        /// Built from the keys of ServiceGotoURLs, so every service that has a page also has
        /// settings, and the lookups in the typed properties find their entry. The key spellings
        /// (for example "SEOMoz") are what SaveSettings writes as Name and what LoadSettings
        /// matches, case-sensitively.
        /// </summary>
        private readonly Dictionary<string, ServiceSettings> _Services = ServiceGotoURLs.Keys.ToDictionary(name => name, name => new ServiceSettings());
        private string _DomainName = string.Empty;
        /// <summary>
        /// Changed only through Interlocked in WebRequestStarted and WebRequestCompleted. The total
        /// only grows; the active count falls once for each details that is still found in
        /// WebRequestLists.
        /// </summary>
        private int _WebRequestsTotal;
        private int _WebRequestsActive;
        /// <summary>
        /// Volatile because Stop can set it on another thread while a GetUntried loop reads it
        /// between items.
        /// </summary>
        private volatile bool _Stopping;

        public BackLinkProject()
        {
            // Created once here with private setters, so the same list objects last for the
            // project's life, and every TimedLock taken on one of them locks the same object.
            BackLinkDomains = new BackLinkDomainCollection();
            BackLinkPages = new BackLinkPageCollection();
            BackLinks = new BackLinkCollection();
            BackLinkDestinations = new BackLinkDestinationCollection();
            BackLinkPageDuplicatePatternCollection = new BackLinkPageDuplicatePatternCollection();
            WebRequestLists = new WebRequestDetailsList();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            // Copied to a local so that an unsubscribe between the null check and the call cannot
            // leave a null handler. The event is raised on whatever thread changes the value.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        #region Domain and lists

        /// <summary>
        /// The domain whose backlinks are checked, in lower case.
        /// </summary>
        public string DomainName
        {
            get { return _DomainName; }
            set
            {
                // Null becomes empty before trimming, so " Example.COM " is stored as
                // "example.com". Setting "EXAMPLE.com" over "example.com" normalises to the same
                // text and raises nothing.
                value = (value ?? string.Empty).Trim().ToLowerInvariant();
                if (_DomainName == value) return;
                _DomainName = value;
                OnPropertyChanged("DomainName");
            }
        }

        /// <summary>
        /// The domain's other name: without the www when it has one, else with it.
        /// </summary>
        public string DomainNameAlternate
        {
            get
            {
                if (DomainName.Length == 0) return string.Empty;
                return DomainName.StartsWith("www.") ? DomainName.Substring(4) : "www." + DomainName;
            }
        }

        public BackLinkDomainCollection BackLinkDomains { get; private set; }
        public BackLinkPageCollection BackLinkPages { get; private set; }
        public BackLinkCollection BackLinks { get; private set; }
        public BackLinkDestinationCollection BackLinkDestinations { get; private set; }
        public BackLinkPageDuplicatePatternCollection BackLinkPageDuplicatePatternCollection { get; private set; }

        /// <summary>
        /// Adds a pattern for the pages of domain whose address matches path (a regular expression;
        /// none matches every page of the domain). A blank domain or an expression that does not
        /// parse adds nothing.
        /// </summary>
        public void AddBackLinkPageDuplicatePattern(string pattern, string path)
        {
            // The domain is normalised before it becomes the grouping key; a null or empty result
            // means no pattern is added.
            string domain = WebRequestUtilities.StandardiseDomain(pattern);
            if (string.IsNullOrEmpty(domain)) return;
            // The Regex constructor throws ArgumentException for an expression that does not
            // parse, and the catch drops that pattern. A null path becomes empty, and an empty
            // expression matches every address.
            try
            {
                // Duplicates are not checked, so adding the same domain and path twice lists that
                // pattern twice under the domain.
                BackLinkPageDuplicatePatternCollection.Add(new BackLinkPageDuplicatePattern(domain, path ?? string.Empty));
            }
            catch (ArgumentException)
            {
                // An expression still being typed is ignored until it parses.
            }
        }

        #endregion

        #region Service settings

        private string GotoURL(string service)
        {
            return string.Format(ServiceGotoURLs[service], _Services[service].UseAlternateURL ? DomainNameAlternate : DomainName);
        }

        private void SetCustomURL(string service, string value)
        {
            // Null is stored as empty, so GetBulkGotoURLs and SaveSettings never meet a null
            // custom URL.
            _Services[service].CustomURL = value ?? string.Empty;
        }

        /// <summary>
        /// Each group of four properties reads and writes one shared ServiceSettings entry by its
        /// key. The key text must match ServiceGotoURLs exactly.
        /// </summary>
        public string GoogleGotoURL { get { return GotoURL("Google"); } }
        public bool GoogleUseAlternateURL { get { return _Services["Google"].UseAlternateURL; } set { _Services["Google"].UseAlternateURL = value; } }
        public string GoogleCustomURL { get { return _Services["Google"].CustomURL; } set { SetCustomURL("Google", value); } }
        public bool GoogleBulkGoto { get { return _Services["Google"].BulkGoto; } set { _Services["Google"].BulkGoto = value; } }

        public string BingGotoURL { get { return GotoURL("Bing"); } }
        public bool BingUseAlternateURL { get { return _Services["Bing"].UseAlternateURL; } set { _Services["Bing"].UseAlternateURL = value; } }
        public string BingCustomURL { get { return _Services["Bing"].CustomURL; } set { SetCustomURL("Bing", value); } }
        public bool BingBulkGoto { get { return _Services["Bing"].BulkGoto; } set { _Services["Bing"].BulkGoto = value; } }

        public string MajesticFreshGotoURL { get { return GotoURL("MajesticFresh"); } }
        public bool MajesticFreshUseAlternateURL { get { return _Services["MajesticFresh"].UseAlternateURL; } set { _Services["MajesticFresh"].UseAlternateURL = value; } }
        public string MajesticFreshCustomURL { get { return _Services["MajesticFresh"].CustomURL; } set { SetCustomURL("MajesticFresh", value); } }
        public bool MajesticFreshBulkGoto { get { return _Services["MajesticFresh"].BulkGoto; } set { _Services["MajesticFresh"].BulkGoto = value; } }

        public string MajesticHistoricGotoURL { get { return GotoURL("MajesticHistoric"); } }
        public bool MajesticHistoricUseAlternateURL { get { return _Services["MajesticHistoric"].UseAlternateURL; } set { _Services["MajesticHistoric"].UseAlternateURL = value; } }
        public string MajesticHistoricCustomURL { get { return _Services["MajesticHistoric"].CustomURL; } set { SetCustomURL("MajesticHistoric", value); } }
        public bool MajesticHistoricBulkGoto { get { return _Services["MajesticHistoric"].BulkGoto; } set { _Services["MajesticHistoric"].BulkGoto = value; } }

        public string RavenFreshGotoURL { get { return GotoURL("RavenFresh"); } }
        public bool RavenFreshUseAlternateURL { get { return _Services["RavenFresh"].UseAlternateURL; } set { _Services["RavenFresh"].UseAlternateURL = value; } }
        public string RavenFreshCustomURL { get { return _Services["RavenFresh"].CustomURL; } set { SetCustomURL("RavenFresh", value); } }
        public bool RavenFreshBulkGoto { get { return _Services["RavenFresh"].BulkGoto; } set { _Services["RavenFresh"].BulkGoto = value; } }

        public string RavenHistoricGotoURL { get { return GotoURL("RavenHistoric"); } }
        public bool RavenHistoricUseAlternateURL { get { return _Services["RavenHistoric"].UseAlternateURL; } set { _Services["RavenHistoric"].UseAlternateURL = value; } }
        public string RavenHistoricCustomURL { get { return _Services["RavenHistoric"].CustomURL; } set { SetCustomURL("RavenHistoric", value); } }
        public bool RavenHistoricBulkGoto { get { return _Services["RavenHistoric"].BulkGoto; } set { _Services["RavenHistoric"].BulkGoto = value; } }

        public string SEOMozGotoURL { get { return GotoURL("SEOMoz"); } }
        public bool SEOMozUseAlternateURL { get { return _Services["SEOMoz"].UseAlternateURL; } set { _Services["SEOMoz"].UseAlternateURL = value; } }
        public string SEOMozCustomURL { get { return _Services["SEOMoz"].CustomURL; } set { SetCustomURL("SEOMoz", value); } }
        public bool SEOMozBulkGoto { get { return _Services["SEOMoz"].BulkGoto; } set { _Services["SEOMoz"].BulkGoto = value; } }

        /// <summary>
        /// CognitiveSEO has no UseAlternateURL property here, so its flag changes only through
        /// LoadSettings.
        /// </summary>
        public string CognitiveSEOGotoURL { get { return GotoURL("CognitiveSEO"); } }
        public string CognitiveSEOCustomURL { get { return _Services["CognitiveSEO"].CustomURL; } set { SetCustomURL("CognitiveSEO", value); } }
        public bool CognitiveSEOBulkGoto { get { return _Services["CognitiveSEO"].BulkGoto; } set { _Services["CognitiveSEO"].BulkGoto = value; } }

        /// <summary>
        /// The page to open for each service marked for bulk opening: its custom URL when one is
        /// given, else its own page for the domain.
        /// </summary>
        public List<string> GetBulkGotoURLs()
        {
            // A custom URL that is empty or only whitespace counts as none, so the service's own
            // page for the domain is used instead.
            return _Services.Where(service => service.Value.BulkGoto)
                .Select(service => string.IsNullOrWhiteSpace(service.Value.CustomURL) ? GotoURL(service.Key) : service.Value.CustomURL)
                .ToList();
        }

        #endregion

        #region Settings file

        /// <summary>
        /// The settings file last loaded or saved; null until then.
        /// </summary>
        public string SettingsFileName { get; set; }

        /// <summary>
        /// Writes the domain, each service's settings and the duplicate patterns as XML.
        /// </summary>
        public void SaveSettings(string fileName)
        {
            // The root holds DomainName, then one Service element per entry of _Services with four
            // attributes. The bools are written as "true"/"false", which the bool? casts in
            // LoadSettings read back.
            XElement root = new XElement("BackLinkProject", new XElement("DomainName", DomainName));
            foreach (KeyValuePair<string, ServiceSettings> service in _Services)
                root.Add(new XElement("Service", new XAttribute("Name", service.Key), new XAttribute("UseAlternateURL", service.Value.UseAlternateURL),
                    new XAttribute("CustomURL", service.Value.CustomURL), new XAttribute("BulkGoto", service.Value.BulkGoto)));
            // Every domain's list is flattened, and each pattern is written as its Domain and Path
            // text. The Regex and FirstMatch are not saved; loading rebuilds the Regex from Path.
            foreach (BackLinkPageDuplicatePattern pattern in BackLinkPageDuplicatePatternCollection.Values.SelectMany(patterns => patterns))
                root.Add(new XElement("DuplicatePattern", new XAttribute("Domain", pattern.Domain), new XAttribute("Path", pattern.Path)));
            // Save replaces any existing file. SettingsFileName changes only after the write
            // succeeds, so a failed save keeps the previous name.
            root.Save(fileName);
            SettingsFileName = fileName;
        }

        /// <summary>
        /// Takes the settings SaveSettings wrote to fileName in place of the present ones; the
        /// domains, pages and links found stay.
        /// </summary>
        public void LoadSettings(string fileName)
        {
            // A missing file or malformed XML throws here, before anything is changed, so the
            // present settings stay whole.
            XElement root = XElement.Load(fileName);
            // A missing DomainName element casts to null, which the setter stores as empty.
            DomainName = (string)root.Element("DomainName");
            foreach (XElement service in root.Elements("Service"))
            {
                ServiceSettings settings;
                // Service names that are unknown or missing are skipped. Services not in the file
                // keep their present settings. For a listed service, a missing attribute resets
                // that setting to false or empty.
                if (!_Services.TryGetValue((string)service.Attribute("Name") ?? string.Empty, out settings)) continue;
                settings.UseAlternateURL = (bool?)service.Attribute("UseAlternateURL") ?? false;
                settings.CustomURL = (string)service.Attribute("CustomURL") ?? string.Empty;
                settings.BulkGoto = (bool?)service.Attribute("BulkGoto") ?? false;
            }
            // The old patterns, with their FirstMatch pages, are dropped. Each loaded pair then
            // goes through AddBackLinkPageDuplicatePattern, so it is normalised and an expression
            // that does not parse is skipped as typed ones are.
            BackLinkPageDuplicatePatternCollection.Clear();
            foreach (XElement pattern in root.Elements("DuplicatePattern"))
                AddBackLinkPageDuplicatePattern((string)pattern.Attribute("Domain"), (string)pattern.Attribute("Path"));
            SettingsFileName = fileName;
        }

        #endregion

        #region Imports

        /// <summary>
        /// Each import passes this project, so what the domain collection adds is recorded on this
        /// project's lists.
        /// </summary>
        public void ImportFromGoogleWebmasterTools(string fileName) { BackLinkDomains.ImportFromGoogleWebmasterTools(fileName, this); }
        public void ImportFromBingWebmasterTools(string fileName) { BackLinkDomains.ImportFromBingWebmasterTools(fileName, this); }
        public void ImportFromMajesticFresh(string fileName) { BackLinkDomains.ImportFromMajesticFresh(fileName, this); }
        public void ImportFromMajesticHistoric(string fileName) { BackLinkDomains.ImportFromMajesticHistoric(fileName, this); }
        public void ImportFromRavenFresh(string fileName) { BackLinkDomains.ImportFromRavenFresh(fileName, this); }
        public void ImportFromRavenHistoric(string fileName) { BackLinkDomains.ImportFromRavenHistoric(fileName, this); }
        public void ImportFromSEOMozOpenSiteExplorer(string fileName) { BackLinkDomains.ImportFromSEOMozOpenSiteExplorer(fileName, this); }
        public void ImportFromCognitiveSEO(string fileName) { BackLinkDomains.ImportFromCognitiveSEO(fileName, this); }
        public void ImportFromUserData(string[] urls) { BackLinkDomains.ImportFromUserData(urls, this); }
        public void ImportFromBackLinkChecker(string fileName) { BackLinkDomains.ImportFromBackLinkChecker(fileName, this); }

        #endregion

        #region Requests

        /// <summary>
        /// Read without a lock, so a value shown can lag a change being made on another thread.
        /// </summary>
        public int WebRequestsTotal { get { return _WebRequestsTotal; } }
        public int WebRequestsActive { get { return _WebRequestsActive; } }

        /// <summary>
        /// The project's requests that have not ended yet.
        /// </summary>
        public WebRequestDetailsList WebRequestLists { get; private set; }

        /// <summary>
        /// Queues request for the project; handler hears each change of its status. details (the
        /// caller's field) is set before the request is queued, so a request that ends at once
        /// (stopped, disallowed, its host failed) already finds it there.
        /// </summary>
        public void WebRequestStart(HttpWebRequest request, WebRequestPriority priority, EventHandler handler, out BackLinkWebRequestDetails details)
        {
            // The details is registered before it is queued. WebRequestCompleted ignores any
            // details not in WebRequestLists, so a completion reported before registration would
            // leave the active count raised.
            details = new BackLinkWebRequestDetails(request, priority, handler, this);
            WebRequestStarted(details);
            WebRequestManager.Instance.QueueRequest(details);
        }

        public void WebRequestStarted(WebRequestDetails details)
        {
            // Only the Add is under the list's lock. The counters use Interlocked, and the events
            // are raised after the lock is released.
            using (TimedLock.Lock(WebRequestLists))
            {
                WebRequestLists.Add(details);
            }
            Interlocked.Increment(ref _WebRequestsTotal);
            Interlocked.Increment(ref _WebRequestsActive);
            OnPropertyChanged("WebRequestsTotal");
            OnPropertyChanged("WebRequestsActive");
        }

        public void WebRequestCompleted(WebRequestDetails details)
        {
            using (TimedLock.Lock(WebRequestLists))
            {
                // A details not in the list, such as one reported complete twice, returns here. So
                // three starts followed by one request completed twice leave Active at 2, not 1.
                if (!WebRequestLists.Remove(details)) return;
            }
            Interlocked.Decrement(ref _WebRequestsActive);
            OnPropertyChanged("WebRequestsActive");
        }

        /// <summary>
        /// Aborts every request of the project that has not ended; pages and domains not yet asked
        /// for are left untried.
        /// </summary>
        public void Stop()
        {
            // The flag is set before the aborts, so a GetUntried loop on another thread stops
            // starting requests while the live ones are being cancelled.
            _Stopping = true;
            WebRequestDetails[] live;
            using (TimedLock.Lock(WebRequestLists))
            {
                // The live requests are copied under the lock and flagged outside it, so
                // completions that remove from the list during the loop do not disturb the array
                // being walked.
                live = WebRequestLists.ToArray();
            }
            foreach (WebRequestDetails details in live)
                details.Abort = true;
            WebRequestManager.Instance.KickStart();
        }

        /// <summary>
        /// Asks for the page rank of each domain not yet asked.
        /// </summary>
        /// <returns>True: the run went through (Stop ends it early)</returns>
        public bool GetUntriedPageRanks()
        {
            // A run clears the flag, so pressing Stop earlier does not end it.
            // GetUntriedPageBackLinks does not clear the flag, so after Stop it returns at once
            // until this method runs again.
            _Stopping = false;
            // The snapshot lets domains be added during the run without breaking the loop; domains
            // added after the copy is taken wait for the next run.
            foreach (BackLinkDomain domain in Snapshot(BackLinkDomains).Where(d => !d.GetPageRankTried))
            {
                if (_Stopping) return true;
                domain.GetPageRank(this);
            }
            return true;
        }

        /// <summary>
        /// Starts the check of each page not yet checked.
        /// </summary>
        public bool GetUntriedPageBackLinks()
        {
            // Stops at the first page reached after Stop; pages already started keep their
            // requests, which Stop has flagged.
            foreach (BackLinkPage page in Snapshot(BackLinkPages).Where(p => !p.GetBackLinksTried))
            {
                if (_Stopping) return true;
                page.GetBackLinks(this);
            }
            return true;
        }

        /// <summary>
        /// The copy is taken while holding the lock on the list object itself, the same lock
        /// BackLinkPageCollection takes in AddSynced. So a copy of the pages never sees a page half
        /// added.
        /// </summary>
        private static List<T> Snapshot<T>(IList<T> list)
        {
            using (TimedLock.Lock(list))
            {
                return list.ToList();
            }
        }

        #endregion

        #region Reports

        /// <summary>
        /// Every value of the enum, in order of value. It drives the report rows, the "Pages by
        /// source" lines and the per-source CSV columns, so the column layout follows the enum.
        /// </summary>
        private static readonly BackLinkSource[] Sources = (BackLinkSource[])Enum.GetValues(typeof(BackLinkSource));

        private static bool Validated(BackLinkPage page)
        {
            // A page counts as working when at least one of its backlinks was validated.
            return page.ValidatedBackLinkCount > 0;
        }

        private AggregateData Aggregate(IEnumerable<BackLinkPage> pages)
        {
            // Materialised once because the pages are counted four times.
            List<BackLinkPage> list = pages.ToList();
            // Domains counts distinct Domain strings. Pages a.com/1, a.com/2 and b.com/1, with
            // only a.com/2 validated, give Pages 3, ValidatedPages 1, Domains 2 and
            // ValidatedDomains 1.
            return new AggregateData
            {
                Pages = list.Count,
                ValidatedPages = list.Count(Validated),
                Domains = list.Select(p => p.Domain).Distinct().Count(),
                ValidatedDomains = list.Where(Validated).Select(p => p.Domain).Distinct().Count(),
            };
        }

        public string GetSummary()
        {
            // The three copies are taken one after another, not under one lock, so an item added
            // in between can make the counts disagree slightly.
            List<BackLinkPage> pages = Snapshot(BackLinkPages);
            List<BackLink> links = Snapshot(BackLinks);
            List<BackLinkDestination> destinations = Snapshot(BackLinkDestinations);
            AggregateData all = Aggregate(pages);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Domain: " + DomainName + (DomainName.Length > 0 ? " (also " + DomainNameAlternate + ")" : string.Empty));
            sb.AppendLine("Linking domains: " + all.Domains + ", with a working link: " + all.ValidatedDomains);
            // Broken has three states: true for broken, null for not checked, and false for
            // working; pages with false are not listed separately on this line.
            sb.AppendLine("Linking pages: " + all.Pages + ", with a working link: " + all.ValidatedPages
                + ", broken: " + pages.Count(p => p.Broken == true) + ", not checked yet: " + pages.Count(p => p.Broken == null));
            sb.AppendLine("Links found: " + links.Count + ", followed: " + links.Count(l => l.Follow) + ", nofollow: " + links.Count(l => !l.Follow));
            sb.AppendLine("Destinations: " + destinations.Count + ", broken: " + destinations.Count(d => d.Broken == true)
                + ", working: " + destinations.Count(d => d.Broken == false));
            sb.AppendLine("Requests: " + WebRequestsActive + " active of " + WebRequestsTotal);
            sb.AppendLine();
            sb.AppendLine("Pages by source:");
            // A page listed by several sources counts under each of them, so these lines can add
            // up to more than the page total.
            foreach (BackLinkSource source in Sources)
                sb.AppendLine("  " + source + ": " + pages.Count(p => BackLinkPageCollection.IsListedBy(p, source)));
            return sb.ToString();
        }

        /// <summary>
        /// The linking domains with at least one working link, one a line.
        /// </summary>
        public string GetValidDomains()
        {
            StringBuilder sb = new StringBuilder();
            // Ordered by Name with the default string comparer, which compares by culture.
            foreach (BackLinkDomain domain in Snapshot(BackLinkDomains).Where(d => d.ValidatedPageCount > 0).OrderBy(d => d.Name))
                sb.AppendLine(domain.Name);
            return sb.ToString();
        }

        /// <summary>
        /// Each link to a broken destination: destination, its status, linking page and link text,
        /// tab separated.
        /// </summary>
        public string GetBrokenLinks()
        {
            StringBuilder sb = new StringBuilder();
            // One line per link. A broken destination with n links gives n lines, and one with no
            // links gives none.
            sb.AppendLine(string.Join("\t", "Destination", "Status", "Source", "Link Text"));
            // Only Broken == true is reported; destinations not yet checked (null) are left out.
            foreach (BackLinkDestination destination in Snapshot(BackLinkDestinations).Where(d => d.Broken == true).OrderBy(d => d.URL))
                foreach (BackLink link in Snapshot(destination.BackLinks))
                    sb.AppendLine(string.Join("\t", CsvBuilder.ToTabSafeText(destination.URL), CsvBuilder.ToTabSafeText(destination.DestinationStatus),
                        CsvBuilder.ToTabSafeText(link.SourceURL), CsvBuilder.ToTabSafeText(link.LinkText)));
            return sb.ToString();
        }

        /// <summary>
        /// Domains and pages found by each source, and how many of them have a working link, as a
        /// tab separated table; the last row is all sources together.
        /// </summary>
        public string GetAnalysis()
        {
            // One row per source in Sources order, then the All row built from every page. A page
            // listed by no source appears only in All.
            List<BackLinkPage> pages = Snapshot(BackLinkPages);
            AggregateData all = Aggregate(pages);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(AggregateData.GenerateHeadingRow());
            foreach (BackLinkSource source in Sources)
                sb.AppendLine(Aggregate(pages.Where(p => BackLinkPageCollection.IsListedBy(p, source))).GenerateRow(source.ToString(), all));
            sb.AppendLine(all.GenerateRow("All", all));
            return sb.ToString();
        }

        #endregion

        #region Exports

        /// <summary>
        /// One row per link (a page without links has one row of its own), with the columns that
        /// ImportFromBackLinkChecker reads.
        /// </summary>
        public void ExportToCsv(string fileName)
        {
            // The header follows the same order as pageFields plus the five link fields: URL and
            // domain, one flag per source, sixteen page and domain fields, then the link fields. A
            // column added to one list must be added to the other at the same place, or every
            // later column shifts.
            List<string> header = new List<string> { "BackLinkPage.URL", "BackLinkDomain.Name" };
            header.AddRange(Sources.Select(source => "BackLinkPage." + source));
            header.AddRange(new[] { "BackLinkPage.Title", "BackLinkPage.Follow", "BackLinkPage.Broken", "BackLinkPage.LinkText", "BackLinkPage.DestinationURL",
                "BackLinkPage.ExternalLinks", "BackLinkPage.ValidatedBackLinkCount", "BackLinkPage.ACRank", "BackLinkPage.SEOmozPageAuthority",
                "BackLinkPage.CognitiveSEOWebPageType", "BackLinkPage.CognitiveSEOAuthority", "BackLinkPage.CognitiveSEOLinkPosition", "BackLinkPage.CognitiveSEOWebPageCategory",
                "BackLinkDomain.PageRank", "BackLinkDomain.CognitiveSEODomainAuthority", "BackLinkDomain.SEOmozDomainAuthority",
                "BackLink.DestinationURL", "BackLink.LinkText", "BackLink.Follow", "BackLinkDestination.Broken", "BackLinkDestination.DestinationStatus" });

            // UTF8Encoding(false) writes no byte-order mark, and append false replaces an existing
            // file.
            using (StreamWriter writer = new StreamWriter(fileName, false, new UTF8Encoding(false)))
            {
                writer.WriteLine(CsvBuilder.BuildLine(header));
                foreach (BackLinkPage page in Snapshot(BackLinkPages))
                {
                    List<object> pageFields = new List<object> { page.URL, page.Domain };
                    pageFields.AddRange(Sources.Select(source => (object)BackLinkPageCollection.IsListedBy(page, source)));
                    pageFields.AddRange(new object[] { page.Title, page.Follow, page.Broken, page.LinkText, page.DestinationURL,
                        page.ExternalLinks, page.ValidatedBackLinkCount, page.ACRank, page.SEOmozPageAuthority,
                        page.CognitiveSEOWebPageType, page.CognitiveSEOAuthority, page.CognitiveSEOLinkPosition, page.CognitiveSEOWebPageCategory,
                        page.BackLinkDomain.PageRank, page.BackLinkDomain.CognitiveSEODomainAuthority, page.BackLinkDomain.SEOmozDomainAuthority });
                    List<BackLink> links = Snapshot(page.BackLinks);
                    // A page without links gets its page fields alone, so that row is five fields
                    // shorter than the header.
                    if (links.Count == 0)
                        writer.WriteLine(CsvBuilder.BuildLine(pageFields));
                    // Each link repeats the page's fields. A link with no Destination leaves the
                    // last two fields null.
                    foreach (BackLink link in links)
                        writer.WriteLine(CsvBuilder.BuildLine(pageFields.Concat(new object[] { link.DestinationURL, link.LinkText, link.Follow,
                            link.Destination == null ? null : link.Destination.Broken, link.Destination == null ? null : link.Destination.DestinationStatus })));
                }
            }
        }

        /// <summary>
        /// The links as a Gephi edge table: linking page to destination.
        /// </summary>
        public void ExportToGephiEdgesCsv(string fileName)
        {
            using (StreamWriter writer = new StreamWriter(fileName, false, new UTF8Encoding(false)))
            {
                // The header is fixed text. Every edge is written with Type "Directed", and Label
                // is the link text.
                writer.WriteLine("Source,Target,Type,Label,Follow,Broken");
                foreach (BackLink link in Snapshot(BackLinks))
                    writer.WriteLine(CsvBuilder.BuildLine(new object[] { link.SourceURL, link.DestinationURL, "Directed", link.LinkText, link.Follow, link.Broken }));
            }
        }

        /// <summary>
        /// The linking pages and the destinations as a Gephi node table.
        /// </summary>
        public void ExportToGephiNodesCsv(string fileName)
        {
            using (StreamWriter writer = new StreamWriter(fileName, false, new UTF8Encoding(false)))
            {
                writer.WriteLine("Id,Label,Type,Domain,Title,PageRank,Follow,Broken");
                // Pages and destinations share one node table. Id and Label are both the URL, and
                // Type tells the two kinds apart. Destinations have no title or page rank, so
                // those two fields are null.
                foreach (BackLinkPage page in Snapshot(BackLinkPages))
                    writer.WriteLine(CsvBuilder.BuildLine(new object[] { page.URL, page.URL, "Page", page.Domain, page.Title, page.DomainPageRank, page.Follow, page.Broken }));
                foreach (BackLinkDestination destination in Snapshot(BackLinkDestinations))
                    writer.WriteLine(CsvBuilder.BuildLine(new object[] { destination.URL, destination.URL, "Destination", new Uri(destination.URL).Host.StandardiseDomain(), null, null, destination.Follow, destination.Broken }));
            }
        }

        /// <summary>
        /// A spreadsheet (Excel 2003 XML) with one sheet each for the domains, pages, links and
        /// destinations.
        /// </summary>
        public void ExportToExcelXml(string fileName)
        {
            // Indented UTF-8 with no byte-order mark.
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            using (XmlWriter writer = XmlWriter.Create(fileName, settings))
            {
                const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
                writer.WriteStartDocument();
                // The mso-application instruction lets Windows hand the file to Excel when it is
                // opened.
                writer.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                writer.WriteStartElement("Workbook", ss);
                // Declares the ss prefix on the root, so the ss-namespace attributes written below
                // take the ss: prefix.
                writer.WriteAttributeString("xmlns", "ss", null, ss);
                // Each column name must be a public property of the row type, since WriteSheet
                // looks it up by name.
                WriteSheet(writer, "Domains", Snapshot(BackLinkDomains), "Name", "PageCount", "ValidatedPageCount", "Follow", "PageRank", "Google", "Bing", "SEOmoz",
                    "MajesticFresh", "MajesticHistoric", "RavenFresh", "RavenHistoric", "CognitiveSEO", "User", "SEOmozDomainAuthority", "CognitiveSEODomainAuthority", "IPAddress", "IPCBlock");
                WriteSheet(writer, "Pages", Snapshot(BackLinkPages), "URL", "Domain", "Title", "Follow", "Broken", "BackLinkCount", "ValidatedBackLinkCount", "ExternalLinks",
                    "LinkText", "DestinationURL", "DomainPageRank", "Google", "Bing", "SEOmoz", "MajesticFresh", "MajesticHistoric", "RavenFresh", "RavenHistoric", "CognitiveSEO", "User",
                    "SEOmozPageAuthority", "ACRank");
                WriteSheet(writer, "Links", Snapshot(BackLinks), "SourceURL", "SourceDomain", "SourceTitle", "DestinationURL", "LinkText", "Follow", "Broken", "DestinationStatus", "DomainPageRank");
                WriteSheet(writer, "Destinations", Snapshot(BackLinkDestinations), "URL", "LinkCount", "Follow", "Broken", "DestinationStatus");
                writer.WriteEndElement();
            }
        }

        private static void WriteSheet<T>(XmlWriter writer, string name, IEnumerable<T> rows, params string[] columns)
        {
            const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
            // Looked up once per sheet, in column order, so value i of each row comes from
            // property i. A name with no such property gives null, and reading through null fails
            // at the first row.
            PropertyInfo[] properties = columns.Select(column => typeof(T).GetProperty(column)).ToArray();
            writer.WriteStartElement("Worksheet", ss);
            writer.WriteAttributeString("Name", ss, name);
            writer.WriteStartElement("Table", ss);
            // The heading row is the column names themselves.
            WriteRow(writer, columns.Cast<object>());
            foreach (T row in rows)
                WriteRow(writer, properties.Select(property => property.GetValue(row, null)));
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        private static void WriteRow(XmlWriter writer, IEnumerable<object> values)
        {
            const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
            writer.WriteStartElement("Row", ss);
            int index = 0;
            foreach (object value in values)
            {
                // The index counts every value, including skipped ones, so a cell keeps its column
                // after empty ones. The values "a", null, 5 give cells with Index 1 and 3.
                index++;
                // A null value, or one whose text is empty, writes no cell at all.
                if (value == null || value.ToString().Length == 0) continue;
                writer.WriteStartElement("Cell", ss);
                writer.WriteAttributeString("Index", ss, index.ToString());
                writer.WriteStartElement("Data", ss);
                // Only boxed int and double are typed Number; a nullable int that has a value
                // boxes as int and counts too. Bools are written as 1 or 0. Numbers use the
                // invariant culture, so 2.5 is always written "2.5", never "2,5".
                bool number = value is int || value is double;
                writer.WriteAttributeString("Type", ss, value is bool ? "Boolean" : number ? "Number" : "String");
                writer.WriteString(value is bool ? ((bool)value ? "1" : "0") : number ? Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture) : value.ToString());
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        #endregion
    }
}
