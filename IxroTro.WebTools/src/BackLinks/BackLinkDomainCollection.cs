/*
 * Collects backlink domains for a project from exported link reports and keeps per-source tallies
 * that a bound UI can watch. Each import method reads its file, picks out source URLs and extra
 * columns, and sends every URL through AddBackLinkPage. That method drops the project's own
 * domain, finds or creates the matching BackLinkDomain and hands the page to it. Domain lookup
 * goes through Find, which keeps a lazily built name index and a one-entry cache of the last hit;
 * AddSynced and Reset keep both in step with the list. Two locks split the work: one serialises
 * find-or-create, the other guards the list and its index.
 */
using LumenWorks.Framework.IO.Csv;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using IxroTro.Core;
using IxroTro.Core.Binding;
using IxroTro.CsvParser;
using IxroTro.WebRequester;
using Ionic.Zlib;

namespace IxroTro.WebTools.BackLinks
{
    /// <summary>
    /// Holds one BackLinkDomain per standardised host name, plus counters of accepted pages per
    /// source; the counters and DomainCount raise PropertyChanged through the explicit interface
    /// event at the end of the class.
    /// </summary>
    public class BackLinkDomainCollection : EnhancedBindingList<BackLinkDomain>, INotifyPropertyChanged
    {
        /// <summary>
        /// Per-source tallies. Each goes up by one when the public string overload of
        /// AddBackLinkPage accepts a page from that source, and Reset sets them back to zero.
        /// </summary>
        private int _Google = 0;
        private int _Bing = 0;
        private int _SEOmoz = 0;
        private int _MajesticFresh = 0;
        private int _RavenFresh = 0;
        private int _MajesticHistoric = 0;
        private int _RavenHistoric = 0;
        private int _CognitiveSEO = 0;
        private int _User = 0;
        /// <summary>
        /// Mirrors Count after an accepted page, so listeners get a notification when a new domain
        /// appears rather than on every page.
        /// </summary>
        private int _DomainCount = 0;

        /// <summary>
        /// Serialises the find-then-create step in AddBackLinkPage, so two threads adding pages for
        /// the same new host do not both create a domain for it.
        /// </summary>
        private Object _AddSyncLock = new object();
        /// <summary>
        /// Guards the list itself together with _SearchIndex and the last-hit cache used by Find
        /// and AddSynced.
        /// </summary>
        private Object _ListLock = new object();

        public BackLinkDomainCollection()
        {
        }

        /// <summary>
        /// Empties the list under the list lock, then zeroes every counter and drops the lookup
        /// cache and index, so the next Find rebuilds the index from whatever the list then holds.
        /// </summary>
        public void Reset()
        {
            using (TimedLock lok = TimedLock.Lock(this._ListLock))
            {
                Clear();
            }

            // Each assignment goes through its setter, so listeners see one change notification
            // per counter.
            Google = 0;
            Bing = 0;
            SEOmoz = 0;
            MajesticFresh = 0;
            RavenFresh = 0;
            MajesticHistoric = 0;
            RavenHistoric = 0;
            CognitiveSEO = 0;
            User = 0;
            DomainCount = 0;

            // Without clearing these, Find could still return a domain that is no longer in the
            // list.
            _LastBackLinkDomain = null;
            _LastBackLinkDomainName = null;
            _SearchIndex = null;
        }

        /// <summary>
        /// Every counter property follows this pattern: store the value, then raise PropertyChanged
        /// with the property's own name, with no equality check, so a notification fires even when
        /// the value is unchanged.
        /// </summary>
        public int Google
        {
            get { return _Google; }
            set
            {
                _Google = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Google"));
            }
        }

        public int Bing
        {
            get { return _Bing; }
            set
            {
                _Bing = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Bing"));
            }
        }

        public int SEOmoz
        {
            get { return _SEOmoz; }
            set
            {
                _SEOmoz = value;
                OnPropertyChanged(new PropertyChangedEventArgs("SEOmoz"));
            }
        }

        public int MajesticFresh
        {
            get { return _MajesticFresh; }
            set
            {
                _MajesticFresh = value;
                OnPropertyChanged(new PropertyChangedEventArgs("MajesticFresh"));
            }
        }

        public int RavenFresh
        {
            get { return _RavenFresh; }
            set
            {
                _RavenFresh = value;
                OnPropertyChanged(new PropertyChangedEventArgs("RavenFresh"));
            }
        }

        public int MajesticHistoric
        {
            get { return _MajesticHistoric; }
            set
            {
                _MajesticHistoric = value;
                OnPropertyChanged(new PropertyChangedEventArgs("MajesticHistoric"));
            }
        }

        public int RavenHistoric
        {
            get { return _RavenHistoric; }
            set
            {
                _RavenHistoric = value;
                OnPropertyChanged(new PropertyChangedEventArgs("RavenHistoric"));
            }
        }

        public int CognitiveSEO
        {
            get { return _CognitiveSEO; }
            set
            {
                _CognitiveSEO = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CognitiveSEO"));
            }
        }

        public int User
        {
            get { return _User; }
            set
            {
                _User = value;
                OnPropertyChanged(new PropertyChangedEventArgs("User"));
            }
        }

        public int DomainCount
        {
            get { return _DomainCount; }
            set
            {
                _DomainCount = value;
                OnPropertyChanged(new PropertyChangedEventArgs("DomainCount"));
            }
        }



        #region Indexing

        /// <summary>
        /// One-entry cache of the last successful Find, checked before the index; misses are not
        /// cached, so a name not yet present is looked up again next time.
        /// </summary>
        private BackLinkDomain _LastBackLinkDomain = null;
        private String _LastBackLinkDomainName = null;
        /// <summary>
        /// Name-to-domain index, null until the first Find builds it; AddSynced only adds to it
        /// once it exists, and entries added before that are picked up when it is built.
        /// </summary>
        private Dictionary<String, BackLinkDomain> _SearchIndex = null;


        /// <summary>
        /// Appends the domain and, if the index is already built, indexes it under its Name in the
        /// same locked step. Dictionary.Add throws ArgumentException if that name is already
        /// indexed, so a caller has to check with Find first, as AddBackLinkPage does.
        /// </summary>
        public void AddSynced(BackLinkDomain backLinkDomain)
        {
            using (TimedLock lok = TimedLock.Lock(this._ListLock))
            {
                Add(backLinkDomain);

                if (_SearchIndex != null)
                {
                    _SearchIndex.Add(backLinkDomain.Name, backLinkDomain);
                }
            }
        }

        /// <summary>
        /// Returns the domain whose Name equals name under the dictionary's default ordinal,
        /// case-sensitive comparison, or null. Example: two Finds for the same host in a row return
        /// the cached domain on the second call without touching the dictionary.
        /// </summary>
        public BackLinkDomain Find(String name)
        {
            BackLinkDomain backLinkDomainFound;
            using (TimedLock lok = TimedLock.Lock(this._ListLock))
            {
                if (name == _LastBackLinkDomainName)
                {
                    return _LastBackLinkDomain;
                }

                // The index is built from the current list on first need, so domains added before
                // it existed are included; Dictionary.Add throws if two of them share a Name.
                if (_SearchIndex == null)
                {
                    _SearchIndex = new Dictionary<string, BackLinkDomain>();
                    foreach (BackLinkDomain backLinkDomain in this)
                    {
                        _SearchIndex.Add(backLinkDomain.Name, backLinkDomain);
                    }
                }

                // Only hits update the last-hit cache.
                if (_SearchIndex.TryGetValue(name, out backLinkDomainFound))
                {
                    _LastBackLinkDomainName = name;
                    _LastBackLinkDomain = backLinkDomainFound;
                    return backLinkDomainFound;
                }
            }
            return null;
        }
        #endregion

        /// <summary>
        /// Parses url (new Uri throws UriFormatException on a relative or malformed string) and
        /// delegates to the Uri overload. Only when that reports success does it bump the counter
        /// for source and resync DomainCount; a false result, as for the project's own domain,
        /// leaves every counter untouched.
        /// </summary>
        public Boolean AddBackLinkPage(String url, BackLinkSource source, BackLinkProject project, out BackLinkPage backLinkPage, BackLinkPage backLinkPageKnown, Boolean process)
        {
            System.Uri uri = new System.Uri(url);

            if (this.AddBackLinkPage(uri, source, project, out backLinkPage, backLinkPageKnown, process))
            {
                // A source value outside these cases is still added to its domain but counted
                // nowhere.
                switch (source)
                {
                    case BackLinkSource.Google:
                        Google++;
                        break;
                    case BackLinkSource.Bing:
                        Bing++;
                        break;
                    case BackLinkSource.SEOmoz:
                        SEOmoz++;
                        break;
                    case BackLinkSource.MajesticFresh:
                        MajesticFresh++;
                        break;
                    case BackLinkSource.RavenFresh:
                        RavenFresh++;
                        break;
                    case BackLinkSource.MajesticHistoric:
                        MajesticHistoric++;
                        break;
                    case BackLinkSource.RavenHistoric:
                        RavenHistoric++;
                        break;
                    case BackLinkSource.CognitiveSEO:
                        CognitiveSEO++;
                        break;
                    case BackLinkSource.User:
                        User++;
                        break;
                }


                // Count is the number of domains, so this normally changes only when a new domain
                // was just created; the check skips a redundant PropertyChanged otherwise.
                if (this.Count != DomainCount)
                {
                    DomainCount = this.Count;
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Does the domain-level work without touching any counter, so callers that pass a Uri
        /// directly, such as ImportFromUserData, leave the per-source tallies and DomainCount
        /// unchanged.
        /// </summary>
        private Boolean AddBackLinkPage(System.Uri uri, BackLinkSource source, BackLinkProject project, out BackLinkPage backLinkPage, BackLinkPage backLinkPageKnown, Boolean process)
        {
            // Both the self-link check and the lookup use this standardised host, so
            // project.DomainName and the domain Names are compared against the same form.
            String domainName = WebRequestUtilities.StandardiseDomain(uri.Host);

            // Links from the project's own site, under either of its names, are not backlinks:
            // backLinkPage is set to null and nothing is added.
            if (domainName == project.DomainName || domainName == project.DomainNameAlternate)
            {
                backLinkPage = null;
                return false;
            }

            BackLinkDomain backLinkDomain = null;
            // Find and the possible create run as one step under this lock; the _ListLock taken
            // inside Find and AddSynced is nested within it, and nothing here takes the two in the
            // reverse order.
            using (TimedLock lok = TimedLock.Lock(this._AddSyncLock))
            {
                // A known page that already has a domain skips the lookup; this is how the checker
                // import reuses one domain across the several source flags of a row.
                if (backLinkPageKnown != null && backLinkPageKnown.BackLinkDomain != null)
                {
                    backLinkDomain = backLinkPageKnown.BackLinkDomain;
                }
                else
                {
                    backLinkDomain = Find(domainName);
                }

                // Not found, so a domain is created from the standardised name and added; this is
                // the only place in the class that constructs a BackLinkDomain.
                if (backLinkDomain == null)
                {
                    backLinkDomain = new BackLinkDomain(domainName);
                    AddSynced(backLinkDomain);
                }
            }
                // This call runs outside both locks, so pages for the same domain may reach
                // BackLinkDomain.AddBackLinkPage concurrently; its return value becomes this
                // method's result.
                return backLinkDomain.AddBackLinkPage(uri, source, project, out backLinkPage, backLinkPageKnown, process);
        }

        /// <summary>
        /// Adds each non-blank entry of urls as a User-sourced page; entries may omit the scheme.
        /// line is one-based and counts blank entries too, so the number in the error message
        /// matches the position in urls.
        /// </summary>
        public void ImportFromUserData(String[] urls, BackLinkProject project)
        {
            BackLinkPage backLinkPage;
            int line = 0;
            foreach (String urlString in urls)
            {
                line++;
                if (string.IsNullOrWhiteSpace(urlString) == false)
                {

                    Uri uri = null;
                    try
                    {
                        if (urlString.Contains("://"))
                        {
                            uri = new Uri(urlString);
                        }
                        else
                        {
                            uri = new Uri("http://" + urlString);
                        }
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            uri = new Uri("http://" + urlString);
                        }
                        catch (Exception)
                        {
                            throw new Exception("Invalid URL on line " + line + ": " + urlString, ex);
                        }
                    }
                    // Passes process true, like the other report imports; the checker import is
                    // the one that passes false.
                    AddBackLinkPage(uri, BackLinkSource.User, project, out backLinkPage, null, true);
                }
            }
        }

        public void ImportFromGoogleWebmasterTools(String fileName, BackLinkProject project)
        {
            BackLinkPage backLinkPage;
            int line = -1;
            foreach (String csvLine in System.IO.File.ReadAllLines(fileName))
            {
                line++;
                if (line > 0)
                {
                    List<String> data = CsvParser.StringArrayCsvConsumer.ParseLine(csvLine);
                    // Any exception for a row, such as a malformed URL, is swallowed and that row
                    // dropped, so one bad line does not abort the import. The string overload is
                    // used, so the Google count and DomainCount update per accepted row.
                    try
                    {
                        AddBackLinkPage(data[0], BackLinkSource.Google, project, out backLinkPage, null, true);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Reassembles records that span several physical lines and skips the first line as the
        /// header. A line beginning with http or a quoted http starts a new record and flushes the
        /// previous one; any other line is appended to the current record with no separator, since
        /// ReadAllLines removed the line break.
        /// </summary>
        public void ImportFromSEOMozOpenSiteExplorer(String fileName, BackLinkProject project)
        {
            int line = 0;
            String lineData = String.Empty;
            foreach (String csvLine in System.IO.File.ReadAllLines(fileName))
            {
                line++;
                if (line > 1)
                {
                    if (csvLine.StartsWith("http") || csvLine.StartsWith("\"http"))
                    {
                        //start of new line;
                        AddSEOmozLine(lineData, project);
                        // The first flush passes the initial empty lineData, which AddSEOmozLine
                        // ignores; the new line then becomes the pending record, flushed by the
                        // next URL line or after the loop.
                        lineData = csvLine;
                    }
                    else
                    {
                        //continuation of current line
                        lineData += csvLine;
                    }
                }
            }
            //Process last line
            AddSEOmozLine(lineData, project);
        }

        /// <summary>
        /// Adds one reassembled SEOmoz record: column 0 is the URL, 2 the link text, 3 page
        /// authority and 4 domain authority, while column 1 is not read. Empty input is ignored,
        /// which covers the flush before the first record.
        /// </summary>
        private void AddSEOmozLine(String lineData, BackLinkProject project)
        {
            BackLinkPage backLinkPage;
            if (!String.IsNullOrEmpty(lineData))
            {
                List<String> data = CsvParser.StringArrayCsvConsumer.ParseLine(lineData);
                String URL = data[0];
                String LinkText = data[2];
                String PA = data[3];
                String DA = data[4];

                AddBackLinkPage(URL, BackLinkSource.SEOmoz, project, out backLinkPage, null, true);
                // backLinkPage is null for the project's own domain, so the extra columns are
                // skipped then.
                if (backLinkPage != null)
                {
                    // Authority values overwrite any earlier ones, and int.Parse throws on
                    // non-integer text such as a decimal, which ends the import with earlier rows
                    // already added.
                    if (!String.IsNullOrWhiteSpace(PA))
                    {
                        backLinkPage.SEOmozPageAuthority = int.Parse(PA);
                    }
                    if (!String.IsNullOrWhiteSpace(DA))
                    {
                        // Domain authority is stored on the shared domain, so the last row for
                        // that domain decides its value.
                        backLinkPage.BackLinkDomain.SEOmozDomainAuthority = int.Parse(DA);
                    }
                    // Link text is filled only when the page has none yet, so the first source to
                    // supply it keeps it.
                    if (!String.IsNullOrWhiteSpace(LinkText) && String.IsNullOrWhiteSpace(backLinkPage.LinkText))
                    {
                        backLinkPage.LinkText = LinkText;
                    }
                }
            }
        }

        /// <summary>
        /// Handles two export layouts, chosen once from the first line: if it starts with target
        /// page in any case, rows are target, source URL, title; otherwise they are source URL,
        /// link text. The header and other non-URL lines are skipped by the http test rather than
        /// by line number.
        /// </summary>
        public void ImportFromBingWebmasterTools(String fileName, BackLinkProject project)
        {
            int line = -1;
            Boolean targetPageLayout = false;
            BackLinkPage backLinkPage;
            foreach (String csvLine in System.IO.File.ReadAllLines(fileName))
            {
                line++;
                if (line == 0 && csvLine.ToLower().StartsWith("target page"))
                {
                    targetPageLayout = true;
                }

                if (csvLine.StartsWith("http") || csvLine.StartsWith("\"http"))
                {
                    List<String> data = CsvParser.StringArrayCsvConsumer.ParseLine(csvLine);
                    if (targetPageLayout)
                    {
                        String targetPageURL = data[0];
                        String url = data[1];
                        String title = data[2];
                        // In this layout the title column is stored as link text, and only if the
                        // page has none yet.
                        AddBackLinkPage(url, BackLinkSource.Bing, project, out backLinkPage, null, true);
                        if (backLinkPage != null)
                        {
                            if (!String.IsNullOrWhiteSpace(title) && String.IsNullOrWhiteSpace(backLinkPage.LinkText))
                            {
                                backLinkPage.LinkText = title;
                            }
                        }
                    }
                    else
                    {
                        String url = data[0];
                        String linkText = data[1];
                        AddBackLinkPage(url, BackLinkSource.Bing, project, out backLinkPage, null, true);
                        if (backLinkPage != null)
                        {
                            if (!String.IsNullOrWhiteSpace(linkText) && String.IsNullOrWhiteSpace(backLinkPage.LinkText))
                            {
                                backLinkPage.LinkText = linkText;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A file name ending in .gz (case-sensitive) is fully decompressed into memory with
        /// Ionic.Zlib and split into lines with a StreamReader; any other name is read as plain
        /// text. Both paths feed the same string-array overload, so the row rules live in one
        /// place.
        /// </summary>
        public void ImportFromMajesticFresh(String fileName, BackLinkProject project)
        {
            if (fileName.EndsWith(".gz"))
            {
                using (FileStream fileStream = File.OpenRead(fileName))
                {
                    using (GZipStream gzipStream = new GZipStream(fileStream, CompressionMode.Decompress))
                    {
                        using (MemoryStream memoryStream = new MemoryStream())
                        {
                            // Rewinding the MemoryStream to 0 after the copy lets the StreamReader
                            // start at the first decompressed byte; without it ReadLine would
                            // return null at once and nothing would be imported.
                            gzipStream.CopyTo(memoryStream);
                            memoryStream.Position = 0;

                            List<String> lines = new List<String>();
                            using (StreamReader streamReader = new StreamReader(memoryStream))
                            {
                                // ReadLine strips the line ending and returns null at end of
                                // stream, which ends the loop; an empty line is kept as an empty
                                // string and later skipped by the http test.
                                String lineText = streamReader.ReadLine();
                                while (lineText != null)
                                {
                                    lines.Add(lineText);
                                    lineText = streamReader.ReadLine();
                                }
                            }
                            ImportFromMajesticFresh(lines.ToArray(), project);
                        }
                    }
                }
            }
            else
            {
                ImportFromMajesticFresh(File.ReadAllLines(fileName), project);
            }
        }

        /// <summary>
        /// Parses Majestic rows after the header line: columns 0 and 1 are the last and first seen
        /// dates, 2 the source URL, 3 ACRank and 4 anchor text. Only lines beginning with http or a
        /// quoted http are imported, so blank lines and any other lines are skipped.
        /// </summary>
        public void ImportFromMajesticFresh(String[] lines, BackLinkProject project)
        {
            BackLinkPage backLinkPage;
            int line = 0;
            foreach (String csvLine in lines)
            {
                line++;
                if (line > 1)
                {
                    if (csvLine.StartsWith("http") || csvLine.StartsWith("\"http"))
                    {
                        List<String> data = CsvParser.StringArrayCsvConsumer.ParseLine(csvLine);
                        String lastSeen = data[0];
                        String firstSeen = data[1];
                        String urlString = data[2];
                        String acRank = data[3];
                        String anchorText = data[4];

                        AddBackLinkPage(urlString, BackLinkSource.MajesticFresh, project, out backLinkPage, null, true);
                        if (backLinkPage != null) 
                        {
                            if (!String.IsNullOrWhiteSpace(anchorText) && String.IsNullOrWhiteSpace(backLinkPage.LinkText))
                            {
                                backLinkPage.LinkText = anchorText;
                            }

                            // ACRank is set only while the page has none, so the first import to
                            // provide a rank keeps it; int.Parse throws on non-integer text and
                            // stops the import.
                            if (!String.IsNullOrWhiteSpace(acRank))
                            {
                                if (backLinkPage.ACRank.HasValue == false)
                                {
                                    backLinkPage.ACRank = int.Parse(acRank);
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Same gzip handling as ImportFromMajesticFresh, feeding the historic line overload
        /// instead.
        /// </summary>
        public void ImportFromMajesticHistoric(String fileName, BackLinkProject project)
        {
            if (fileName.EndsWith(".gz"))
            {
                using (FileStream fileStream = File.OpenRead(fileName))
                {
                    using (GZipStream gzipStream = new GZipStream(fileStream, CompressionMode.Decompress))
                    {
                        using (MemoryStream memoryStream = new MemoryStream())
                        {
                            gzipStream.CopyTo(memoryStream);
                            memoryStream.Position = 0;

                            List<String> lines = new List<String>();
                            using (StreamReader streamReader = new StreamReader(memoryStream))
                            {
                                String lineText = streamReader.ReadLine();
                                while (lineText != null)
                                {
                                    lines.Add(lineText);
                                    lineText = streamReader.ReadLine();
                                }
                            }
                            ImportFromMajesticHistoric(lines.ToArray(), project);
                        }
                    }
                }
            }
            else
            {
                ImportFromMajesticHistoric(File.ReadAllLines(fileName), project);
            }
        }

        /// <summary>
        /// Same column layout and rules as the fresh import; only the source tag differs, which
        /// decides which counter is bumped.
        /// </summary>
        public void ImportFromMajesticHistoric(String[] lines, BackLinkProject project)
        {
            BackLinkPage backLinkPage;
            int line = 0;
            foreach (String csvLine in lines)
            {
                line++;
                if (line > 1)
                {
                    if (csvLine.StartsWith("http") || csvLine.StartsWith("\"http"))
                    {
                        List<String> data = CsvParser.StringArrayCsvConsumer.ParseLine(csvLine);
                        String lastSeen = data[0];
                        String firstSeen = data[1];
                        String urlString = data[2];
                        String acRank = data[3];
                        String anchorText = data[4];

                        AddBackLinkPage(urlString, BackLinkSource.MajesticHistoric, project, out backLinkPage, null, true);
                        if (backLinkPage != null)
                        {
                            if (!String.IsNullOrWhiteSpace(anchorText) && String.IsNullOrWhiteSpace(backLinkPage.LinkText))
                            {
                                backLinkPage.LinkText = anchorText;
                            }

                            if (!String.IsNullOrWhiteSpace(acRank))
                            {
                                if (backLinkPage.ACRank.HasValue == false)
                                {
                                    backLinkPage.ACRank = int.Parse(acRank);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Imports Raven rows after the header: column 0 is the URL, 1 an authority number and 2
        /// anchor text. ParseLine is called with true here, unlike in the Majestic imports.
        /// </summary>
        public void ImportFromRavenFresh(String fileName, BackLinkProject project)
        {
            BackLinkPage backLinkPage;
            int line = 0;
            foreach (String csvLine in System.IO.File.ReadAllLines(fileName))
            {
                line++;
                if (line > 1)
                {
                    if (csvLine.StartsWith("http") || csvLine.StartsWith("\"http"))
                    {
                        List<String> data = CsvParser.StringArrayCsvConsumer.ParseLine(csvLine, true);
                        String url = data[0];
                        String authority = data[1];
                        String anchorText = data[2];

                        AddBackLinkPage(url, BackLinkSource.RavenFresh, project, out backLinkPage, null, true);
                        if (backLinkPage != null)
                        {
                            if (!String.IsNullOrWhiteSpace(anchorText) && String.IsNullOrWhiteSpace(backLinkPage.LinkText))
                            {
                                backLinkPage.LinkText = anchorText;
                            }

                            // The Raven authority goes into the same ACRank field as the Majestic
                            // rank and follows the same first-value-wins rule, so whichever import
                            // supplies a value first decides it.
                            if (!String.IsNullOrWhiteSpace(authority))
                            {
                                if (backLinkPage.ACRank.HasValue == false)
                                {
                                    backLinkPage.ACRank = int.Parse(authority);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Identical to ImportFromRavenFresh except that pages are tagged RavenHistoric.
        /// </summary>
        public void ImportFromRavenHistoric(String fileName, BackLinkProject project)
        {
            BackLinkPage backLinkPage;
            int line = 0;
            foreach (String csvLine in System.IO.File.ReadAllLines(fileName))
            {
                line++;
                if (line > 1)
                {
                    if (csvLine.StartsWith("http") || csvLine.StartsWith("\"http"))
                    {
                        List<String> data = CsvParser.StringArrayCsvConsumer.ParseLine(csvLine, true);
                        String url = data[0];
                        String authority = data[1];
                        String anchorText = data[2];

                        AddBackLinkPage(url, BackLinkSource.RavenHistoric, project, out backLinkPage, null, true);
                        if (backLinkPage != null)
                        {
                            if (!String.IsNullOrWhiteSpace(anchorText) && String.IsNullOrWhiteSpace(backLinkPage.LinkText))
                            {
                                backLinkPage.LinkText = anchorText;
                            }

                            if (!String.IsNullOrWhiteSpace(authority))
                            {
                                if (backLinkPage.ACRank.HasValue == false)
                                {
                                    backLinkPage.ACRank = int.Parse(authority);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads column names from the first line, then reassembles multi-line records the same way
        /// as the SEOmoz import and hands each one, with the header list, to AddCognitiveSEOLine.
        /// Because columns are found by name, their order in the export does not matter.
        /// </summary>
        public void ImportFromCognitiveSEO(String fileName, BackLinkProject project)
        {
            int line = 0;
            String lineData = String.Empty;
            List<string> headers = null;
            foreach (String csvLine in System.IO.File.ReadAllLines(fileName))
            {
                line++;
                if (line > 1)
                {
                    if (csvLine.StartsWith("http") || csvLine.StartsWith("\"http"))
                    {
                        //start of new line;
                        if (lineData != string.Empty)
                        {
                            // The empty check keeps the first URL line from flushing an empty
                            // record.
                            AddCognitiveSEOLine(lineData, headers, project);
                        }
                        lineData = csvLine;
                    }
                    else
                    {
                        //continuation of current line
                        lineData += csvLine;
                    }
                }
                else
                {
                    headers = CsvParser.StringArrayCsvConsumer.ParseLine(csvLine, false);
                }
            }
            //Process last line
            AddCognitiveSEOLine(lineData, headers, project);
        }

        /// <summary>
        /// Finds each known column by exact header text; IndexOf gives -1 for a missing column, and
        /// the matching field is then left alone, and a row is ignored outright when there is no
        /// InBound Link column. Example: headers InBound Link, Link Authority give urlIndex 0 and
        /// authorityIndex 1, so data[1] becomes CognitiveSEOAuthority and every other field stays
        /// as it was.
        /// </summary>
        public void AddCognitiveSEOLine(String line, List<string> headers, BackLinkProject project)
        {
            BackLinkPage backLinkPage;
            List<String> data = CsvParser.StringArrayCsvConsumer.ParseLine(line, false);
          
            int urlIndex = headers.IndexOf("InBound Link");
            int toURLIndex = headers.IndexOf("To");
            int titleIndex = headers.IndexOf("InBound Link Title");
            int anchorIndex = headers.IndexOf("Link Anchor Text");
            int webpageTypeIndex = headers.IndexOf("WebpageType");
            int authorityIndex = headers.IndexOf("Link Authority");
            int positionIndex = headers.IndexOf("Link Positioning");
            int webpageCategoryIndex = headers.IndexOf("WebpageCategory");
            int domainAuthorityIndex = headers.IndexOf("Domain Authority");

            if (urlIndex >= 0)
            {
                String urlString = data[urlIndex];
                AddBackLinkPage(urlString, BackLinkSource.CognitiveSEO, project, out backLinkPage, null, true);
                if (backLinkPage != null)
                {
                    // Title is set only while it is still null and link text only while blank, so
                    // earlier values win; the CognitiveSEO fields below are overwritten on every
                    // matching row.
                    if (titleIndex >= 0 && backLinkPage.Title == null)
                    {
                        backLinkPage.Title = data[titleIndex];
                    }

                    if (anchorIndex >= 0 && string.IsNullOrWhiteSpace(backLinkPage.LinkText))
                    {
                        backLinkPage.LinkText = data[anchorIndex];
                    }
                    if (webpageTypeIndex >= 0)
                    {
                        backLinkPage.CognitiveSEOWebPageType = data[webpageTypeIndex];
                    }
                    if (authorityIndex >= 0)
                    {
                        backLinkPage.CognitiveSEOAuthority = data[authorityIndex];
                    }
                    if (positionIndex >= 0)
                    {
                        backLinkPage.CognitiveSEOLinkPosition = data[positionIndex];
                    }
                    if (webpageCategoryIndex >= 0)
                    {
                        backLinkPage.CognitiveSEOWebPageCategory = data[webpageCategoryIndex];
                    }
                    if (domainAuthorityIndex >= 0)
                    {
                        backLinkPage.CognitiveSEODomainAuthority = data[domainAuthorityIndex];
                    }
                }
            }
        }

        /// <summary>
        /// Re-imports a CSV of earlier results with the LumenWorks CsvReader, treating the first
        /// row as headers. Header names are trimmed and mapped to their column index so every field
        /// is read by name; a repeated header makes Dictionary.Add throw. BackLinkPage.URL has to
        /// exist, since it is read with the indexer and a missing key throws KeyNotFoundException.
        /// </summary>
        public void ImportFromBackLinkChecker(String fileName, BackLinkProject project)
        {
            int line = 0;
            Dictionary<String, int> headers = new Dictionary<string, int>();
            using (CsvReader csv = new CsvReader(new StreamReader(fileName), true))
            {
                int fieldCount = csv.FieldCount;
                String[] headerFields = csv.GetFieldHeaders();
                int index = 0;
                foreach (String header in headerFields)
                {
                    headers.Add(header.Trim(), index);
                    index++;
                }

                while (csv.ReadNextRecord())
                {
                    line++;

                    // Reset to null for each row, so the first flagged source does a fresh domain
                    // lookup instead of reusing the previous row's page.
                    BackLinkPage backLinkPage = null;

                    String sourceURL = csv[headers["BackLinkPage.URL"]];

                    // Each true source flag adds the same URL for that source with process false,
                    // passing the page from the previous call as the known page. Example: with
                    // Bing and Google true, the Bing call finds or creates the domain, the Google
                    // call reuses that page's domain without a lookup, and each counter goes up
                    // when its add succeeds.
                    if (GetFieldBoolNull("BackLinkPage.Bing", csv, headers) == true)
                    {
                        AddBackLinkPage(sourceURL, BackLinkSource.Bing, project, out backLinkPage, backLinkPage, false);
                    }

                    if (GetFieldBoolNull("BackLinkPage.Google", csv, headers) == true)
                    {
                        AddBackLinkPage(sourceURL, BackLinkSource.Google, project, out backLinkPage, backLinkPage, false);
                    }

                    if (GetFieldBoolNull("BackLinkPage.MajesticFresh", csv, headers) == true)
                    {
                        AddBackLinkPage(sourceURL, BackLinkSource.MajesticFresh, project, out backLinkPage, backLinkPage, false);
                    }

                    if (GetFieldBoolNull("BackLinkPage.MajesticHistoric", csv, headers) == true)
                    {
                        AddBackLinkPage(sourceURL, BackLinkSource.MajesticHistoric, project, out backLinkPage, backLinkPage, false);
                    }

                    if (GetFieldBoolNull("BackLinkPage.RavenFresh", csv, headers) == true)
                    {
                        AddBackLinkPage(sourceURL, BackLinkSource.RavenFresh, project, out backLinkPage, backLinkPage, false);
                    }

                    if (GetFieldBoolNull("BackLinkPage.RavenHistoric", csv, headers) == true)
                    {
                        AddBackLinkPage(sourceURL, BackLinkSource.RavenHistoric, project, out backLinkPage, backLinkPage, false);
                    }

                    if (GetFieldBoolNull("BackLinkPage.CognitiveSEO", csv, headers) == true)
                    {
                        AddBackLinkPage(sourceURL, BackLinkSource.CognitiveSEO, project, out backLinkPage, backLinkPage, false);
                    }

                    if (GetFieldBoolNull("BackLinkPage.SEOmoz", csv, headers) == true)
                    {
                        AddBackLinkPage(sourceURL, BackLinkSource.SEOmoz, project, out backLinkPage, backLinkPage, false);
                    }
                    if (GetFieldBoolNull("BackLinkPage.User", csv, headers) == true)
                    {
                        AddBackLinkPage(sourceURL, BackLinkSource.User, project, out backLinkPage, backLinkPage, false);
                    }

                    // Rows with no true flag, or whose host is the project's own domain, leave
                    // backLinkPage null and add nothing further.
                    if (backLinkPage != null)
                    {
                        String destination = GetFieldText("BackLink.DestinationURL", csv, headers);
                        if (!string.IsNullOrWhiteSpace(destination))
                        {
                            // The link is rebuilt from the row's destination, title, link text and
                            // follow flag; Broken and DestinationStatus are then copied onto the
                            // returned destination when AddBackLink gives one.
                            BackLinkDestination backLinkDestination = backLinkPage.AddBackLink(project, destination, GetFieldText("BackLinkPage.Title", csv, headers), GetFieldText("BackLink.LinkText", csv, headers), GetFieldBool("BackLink.Follow", csv, headers), false);
                            if (backLinkDestination != null)
                            {
                                backLinkDestination.Broken = GetFieldBoolNull("BackLinkDestination.Broken", csv, headers);
                                backLinkDestination.DestinationStatus = GetFieldText("BackLinkDestination.DestinationStatus", csv, headers);
                            }
                        }

                        // Page fields are overwritten unconditionally, so a column absent from the
                        // file sets its field to null, or to 0 for the two count fields.
                        backLinkPage.Title = GetFieldText("BackLinkPage.Title", csv, headers);
                        backLinkPage.Follow = GetFieldBoolNull("BackLinkPage.Follow", csv, headers);
                        backLinkPage.Broken = GetFieldBoolNull("BackLinkPage.Broken", csv, headers);
                        backLinkPage.LinkText = GetFieldText("BackLinkPage.LinkText", csv, headers);
                        backLinkPage.DestinationURL = GetFieldText("BackLinkPage.DestinationURL", csv, headers);
                        backLinkPage.ExternalLinks = GetFieldInt("BackLinkPage.ExternalLinks", csv, headers);
                        backLinkPage.ValidatedBackLinkCount = GetFieldInt("BackLinkPage.ValidatedBackLinkCount", csv, headers);
                        backLinkPage.ACRank = GetFieldIntNull("BackLinkPage.ACRank", csv, headers);
                        backLinkPage.SEOmozPageAuthority = GetFieldIntNull("BackLinkPage.SEOmozPageAuthority", csv, headers);
                        backLinkPage.CognitiveSEOWebPageType = GetFieldText("BackLinkPage.CognitiveSEOWebPageType", csv, headers);
                        backLinkPage.CognitiveSEOAuthority = GetFieldText("BackLinkPage.CognitiveSEOAuthority", csv, headers);
                        backLinkPage.CognitiveSEOLinkPosition = GetFieldText("BackLinkPage.CognitiveSEOLinkPosition", csv, headers);
                        backLinkPage.CognitiveSEOWebPageCategory = GetFieldText("BackLinkPage.CognitiveSEOWebPageCategory", csv, headers);

                        // These land on the shared domain, so when several rows belong to one
                        // domain the last row's values remain.
                        backLinkPage.BackLinkDomain.PageRank = GetFieldIntNull("BackLinkDomain.PageRank", csv, headers);
                        backLinkPage.BackLinkDomain.CognitiveSEODomainAuthority = GetFieldText("BackLinkDomain.CognitiveSEODomainAuthority", csv, headers);
                        backLinkPage.BackLinkDomain.SEOmozDomainAuthority = GetFieldIntNull("BackLinkDomain.SEOmozDomainAuthority", csv, headers);

                    }
                }
            }
        }

        /// <summary>
        /// Returns the raw field for a header name, or null when the header is unknown or its index
        /// is not below the reader's FieldCount. Every typed getter below starts from this, so a
        /// missing column reads as blank.
        /// </summary>
        protected String GetFieldText(String fieldName, CsvReader csv, Dictionary<String, int> headers)
        {
            if (headers.ContainsKey(fieldName))
            {
                int index = headers[fieldName];
                if (csv.FieldCount > index)
                {
                    return csv[index];
                }
            }

            return null;
        }

        /// <summary>
        /// Blank or missing gives null; other text goes through int.Parse, which throws on
        /// non-integers.
        /// </summary>
        protected int? GetFieldIntNull(String fieldName, CsvReader csv, Dictionary<String, int> headers)
        {
            String stringValue = GetFieldText(fieldName, csv, headers);
            if (!string.IsNullOrWhiteSpace(stringValue))
            {
                return int.Parse(stringValue);
            }
            return null;
        }

        /// <summary>
        /// Like GetFieldIntNull, but blank or missing gives 0, so a missing count and a real 0
        /// cannot be told apart.
        /// </summary>
        protected int GetFieldInt(String fieldName, CsvReader csv, Dictionary<String, int> headers)
        {
            String stringValue = GetFieldText(fieldName, csv, headers);
            if (!string.IsNullOrWhiteSpace(stringValue))
            {
                return int.Parse(stringValue);
            }
            return 0;
        }

        /// <summary>
        /// Blank or missing gives null; Boolean.Parse accepts True or False in any case with
        /// surrounding white space and throws on anything else, such as 1 or yes.
        /// </summary>
        protected Boolean? GetFieldBoolNull(String fieldName, CsvReader csv, Dictionary<String, int> headers)
        {
            String stringValue = GetFieldText(fieldName, csv, headers);
            if (!string.IsNullOrWhiteSpace(stringValue))
            {
                return Boolean.Parse(stringValue);
            }

            return null;
        }

        /// <summary>
        /// Blank or missing reads as false; other text is parsed as in GetFieldBoolNull and throws
        /// if it is not a boolean.
        /// </summary>
        protected Boolean GetFieldBool(String fieldName, CsvReader csv, Dictionary<String, int> headers)
        {
            String stringValue = GetFieldText(fieldName, csv, headers);
            return !string.IsNullOrWhiteSpace(stringValue) &&
                   Boolean.Parse(stringValue);
        }

        /// <summary>
        /// Raises PropertyChanged to any subscribers and swallows exceptions they throw, so a
        /// failing handler cannot abort an import partway through its counter updates.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            try
            {
                if (_PropertyChanged != null)
                {
                    _PropertyChanged(this, e);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Backing delegate for the explicitly implemented event; subscribers have to attach
        /// through an INotifyPropertyChanged reference, not through the class type.
        /// </summary>
        private PropertyChangedEventHandler _PropertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _PropertyChanged += value; }
            remove { _PropertyChanged -= value; }
        }
    }
}
