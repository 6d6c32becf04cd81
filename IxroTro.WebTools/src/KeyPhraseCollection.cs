/*
 * Holds a bindable list of KeyPhrase items together with project-level settings, and keeps lazily
 * cached totals of their search counts, conversion-weighted search counts and scores. Data enters
 * through Load, which reads the collection's own XML format, or through the import methods, which
 * parse delimited, zipped or analytics XML exports and write values into matching phrases,
 * creating them when asked; Save writes the XML back. Adding or removing items clears the cached
 * totals. ForceRecalc clears them, has each phrase recalculate itself and re-sums the scores, and
 * it also runs whenever PageRank is set. Reports, competitor rankings, word lists and a
 * three-sheet spreadsheet export are all built from the same per-phrase values, while
 * KeywordCompleted and KeywordFailed track runs of error-free requests.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Ionic.Zip;
using IxroTro.Core;
using IxroTro.Core.Binding;
using IxroTro.CsvParser;
using IxroTro.WebRequester;
using IxroTro.WebTools.Queries;

#endregion

namespace IxroTro.WebTools
{
    /// <summary>
    /// Items are KeyPhrase objects whose Container is pointed back at this collection when they are
    /// added. The class raises its own PropertyChanged for collection-level values such as scores,
    /// PageRank and the stored settings.
    /// </summary>
    public class KeyPhraseCollection : EnhancedBindingList<KeyPhrase>, INotifyPropertyChanged
    {
        #region "Enums"

        /// <summary>
        /// Selects which match-type figures SearchPotential and SearchScore report. Default picks
        /// the phrases' default-estimated values rather than one fixed match type.
        /// </summary>
        public enum PhraseType
        {
            Default,
            Broad,
            Exact,
            Phrase
        }

        /// <summary>
        /// Chooses which monthly-search field the keyword-tool import overwrites: local, national
        /// or global monthly searches.
        /// </summary>
        public enum PhraseScope
        {
            Local,
            National,
            Global
        }

        #endregion

        /// <summary>
        /// Comma-separated entries of the form Name|Visible|Index, parsed by SetPropertyViews; for
        /// example Notes|True|2 makes the Notes view visible at index 2. Save writes the
        /// propertyviews attribute in the same form, so a saved file and this default go through
        /// one parser.
        /// </summary>
        public static string DefaultPropertyViews = "Enabled|True|0,Phrase|True|1,Notes|True|2,ConversionRate|True|3,LocalRatio|True|4,BroadGlobalSearches|False|5,ExactGlobalSearches|True|6,PhraseGlobalSearches|False|7,BroadLocalSearches|False|8,ExactLocalSearches|True|9,PhraseLocalSearches|False|10,AdWordCompetition|False|11,ExactLocalGlobalRatio|False|12,CPC|False|13,Status|True|14,SearchResult|False|15,CompetingWebsites|True|16,Position|True|18,PositionLast|True|19,PositionBest|True|20,PositionChange|True|21,PositionChangeScore|True|22,PositionList|False|23,ClicksPerSearch|True|24,ClicksPerSearchLast|True|25,ClicksPerSearchBest|True|26,ClicksPerSearchChange|True|27,ClicksPerSearchChangeScore|True|28,ClicksPerSearchList|False|30,SearchScore|True|29,SearchPotential|True|31,AdvertCount|True|32,PlacesCount|True|33,SearchImpressions|False|34,SearchClicks|False|35,SearchPosition|False|36,Visits|False|37,AveragePagesPerVisit|False|38,AverageTimeOnSite|False|39,NewVisitorRatio|False|40,BounceRate|False|41,GoalConversionRate|False|42,GoalValuePerVisit|False|43,AdType|False|44,AdCampaign|False|45,AdGroup|False|46,AdStatus|False|47,AdMaxCPC|False|48,AdQualityScore|False|49,AdFirstPageCPC|False|50,AdClicks|False|51,AdImpressions|False|52,AdCTR|False|53,AdAvgCPC|False|54,AdCost|False|55,AdAvgPosition|False|56,ExactGlobalAdWordRank|False|57,ExactGlobalAdWordRankCr|False|58,ExactGlobalKEI|False|59,ExactGlobalKEIC|False|60,ExactGlobalKER|False|61,ExactGlobalKERC|False|62,ExactLocalAdWordRank|False|63,ExactLocalAdWordRankCr|False|64,ExactLocalKEI|False|65,ExactLocalKEIC|False|66,ExactLocalKER|False|67,ExactLocalKERC|False|68,SuperScore|True|69,KeyWordDataGathered|False|70,LastChecked|True|71,WMTDataGathered|False|72,GADataGathered|False|73,AdDataGathered|False|74,RankingUrl|True|75";

        /// <summary>
        /// Match type reported by SearchPotential and SearchScore. GetReport switches it before
        /// each of its Calc calls and restores the previous value afterwards.
        /// </summary>
        public PhraseType DefaultPhraseType = PhraseType.Default;

        /// <summary>
        /// Keyed by property name. SetPropertyViews fills and updates it, and Save writes it back
        /// in the same Name|Visible|Index form.
        /// </summary>
        public Dictionary<string, PropertyView> PropertyViews = new Dictionary<string, PropertyView>();
        /// <summary>
        /// Count of completions since the last Errored or TimedOut failure. KeywordFailed copies it
        /// into ErrorFreeCompletionsLast and then zeroes it.
        /// </summary>
        public int ErrorFreeCompletionsCurrent;
        public int ErrorFreeCompletionsLast;

        /// <summary>
        /// Adds the four position column names to the base list's ReverseSortNulls set, so these
        /// columns get the base class's reversed handling of nulls when sorting.
        /// </summary>
        public KeyPhraseCollection()
        {
            ReverseSortNulls.Add("Position");
            ReverseSortNulls.Add("PositionBest");
            ReverseSortNulls.Add("PositionLast");
            ReverseSortNulls.Add("SearchPosition");
        }

        #region "Private Instance Variables"

        /// <summary>
        /// The four score fields are written only by CalcScores; until it runs they read as zero.
        /// </summary>
        private double _DefaultSearchScore;
        private double _BroadSearchScore;
        private double _ExactSearchScore;
        private double _PhraseSearchScore;
        private string _PlacesName;
        private int _DatabaseProjectId;
        private int? _PageRank;
        private string _CustomLocation;
        /// <summary>
        /// Backing delegate for the explicitly implemented INotifyPropertyChanged event;
        /// OnPropertyChanged invokes it.
        /// </summary>
        private PropertyChangedEventHandler _PropertyChanged;
        /// <summary>
        /// Cached sum behind CompetingWebsitesValue. Null means the next read must recompute it.
        /// </summary>
        private long? _CompetingWebsitesValue = null;
        /// <summary>
        /// Each pair below caches a total and its conversion-weighted total. A null marks the pair
        /// as stale, and the matching Calc method fills both values at once.
        /// </summary>
        private long? _BroadLocalSearches = null;
        private double? _BroadLocalSearchesCr = null;
        private long? _ExactLocalSearches = null;
        private double? _ExactLocalSearchesCr = null;
        private long? _PhraseLocalSearches = null;
        private double? _PhraseLocalSearchesCr = null;
        private long? _LocalMonthlySearches = null;
        private double? _LocalMonthlySearchesCr = null;
        private long? _NationalMonthlySearches = null;
        private double? _NationalMonthlySearchesCr = null;
        private long? _GlobalMonthlySearches = null;
        private double? _GlobalMonthlySearchesCr = null;
        private long? _BroadGlobalSearches = null;
        private double? _BroadGlobalSearchesCr = null;
        private long? _ExactGlobalSearches = null;
        private double? _ExactGlobalSearchesCr = null;
        private long? _PhraseGlobalSearches = null;
        private double? _PhraseGlobalSearchesCr = null;

        #endregion

        #region "Public Instance Variables"

        /// <summary>
        /// The site's own domains. Save joins them with '|', GetPageRank queries only the first,
        /// and the competitor methods compare every entry against competitor hosts after
        /// StandardiseDomain.
        /// </summary>
        public List<string> DomainNames = new List<string>();
        /// <summary>
        /// Rotated by GetNextGoogleCookiePREF, and set or read as one comma-joined string through
        /// GoogleCookiePrefs.
        /// </summary>
        public Queue<string> GoogleCookiePrefsList = new Queue<string>();
        /// <summary>
        /// The GoogleUrl setter falls back to this host whenever it is given null or an empty
        /// string.
        /// </summary>
        private string _GoogleUrl = "www.google.com";
        private string _GoogleAnalyticsProfileId = string.Empty;
        public Dictionary<string, int?> PageRankCache = new Dictionary<string, int?>();

        /// <summary>
        /// The time that the last set of error free keywords began at,
        /// this is also the time of the last completed keyword when counting current
        /// or the last error when counting for the last.
        /// </summary>
        public DateTime ErrorFreeSinceCurrent = DateTime.MinValue;

        /// <summary>
        /// Start time of the streak that was running when the last Errored or TimedOut failure
        /// arrived. It stays DateTime.MinValue until such a failure occurs, and also when no
        /// completion came before that failure.
        /// </summary>
        public DateTime ErrorFreeSinceLast = DateTime.MinValue;
        /// <summary>
        /// Time of the most recent Errored or TimedOut failure recorded by KeywordFailed.
        /// </summary>
        public DateTime LastError = DateTime.MinValue;

        #endregion

        /// <summary>
        /// Runs when AddNew creates an item. After the base handler, the new object, if there is
        /// one, is given this collection as its Container.
        /// </summary>
        protected override void OnAddingNew(AddingNewEventArgs e)
        {
            base.OnAddingNew(e);
            if (e.NewObject != null)
                ((KeyPhrase) e.NewObject).Container = this;
        }

        /// <summary>
        /// The Container is set before the base raises the event, so listeners already see the link
        /// on the added item. Adds and deletes clear every cached total. Item changes, such as
        /// toggling Enabled or receiving new search data, don't clear them, so callers rely on
        /// ForceRecalc or the Reset methods after editing phrases.
        /// </summary>
        protected override void OnListChanged(ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
                this[e.NewIndex].Container = this;
            base.OnListChanged(e);
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemAdded:
                case ListChangedType.ItemDeleted:
                    ResetCompetingWebsitesValue();
                    ResetGlobalSearches();
                    ResetLocalSearches();
                    break;
            }
        }

        /// <summary>
        /// Forwards Stop to every phrase in the list.
        /// </summary>
        public void Stop()
        {
            foreach (KeyPhrase phrase in this)
                phrase.Stop();
        }

        /// <summary>
        /// Linear scan comparing trimmed, lower-cased text, so '  Red Shoes ' finds a phrase stored
        /// as 'red shoes'. The first match wins and null is returned when none matches; a null
        /// argument throws on Trim. The import methods call this once per row, so each import costs
        /// rows times phrases comparisons.
        /// </summary>
        public KeyPhrase FindByPhrase(string phrase)
        {
            string find = phrase.Trim().ToLower();
            foreach (KeyPhrase key in this)
            {
                if (key.Phrase != null && key.Phrase.Trim().ToLower() == find)
                    return key;
            }
            return null;
        }

        #region "Imports"

        /// <summary>
        /// Exponent derived from the site's PageRank: 0.25 per rank plus 0.5. PageRank 4 gives 1.5,
        /// and PageRank 0 gives 0.5, the same as an unknown rank.
        /// </summary>
        public double KEIPower
        {
            get
            {
                if (PageRank.HasValue)
                    return 0.25*PageRank.Value + 0.5;
                return 0.5;
            }
        }

        #endregion

        #region "Etc"

        /// <summary>
        /// Clears the cached totals first so later reads re-sum fresh values, then has every phrase
        /// recalculate itself. CalcScores runs only after that, because it sums the per-phrase
        /// scores those recalculations produce.
        /// </summary>
        public void ForceRecalc()
        {
            ResetCompetingWebsitesValue();
            ResetGlobalSearches();
            ResetLocalSearches();
            foreach (KeyPhrase key in this)
                key.ForceRecalc();
            CalcScores();
        }

        /// <summary>
        /// Applies DefaultPropertyViews. With both flags false, only views not already present are
        /// added.
        /// </summary>
        public void SetDefaultPropertyViews(bool updateIndex, bool updateVisibility)
        {
            SetPropertyViews(DefaultPropertyViews, updateIndex, updateVisibility);
        }

        /// <summary>
        /// Parses Name|Visible|Index entries. A name not yet in PropertyViews is added with the
        /// parsed values whatever the flags say. An existing name changes its index or its
        /// visibility only when the matching flag is true. Null or whitespace input changes
        /// nothing.
        /// </summary>
        public void SetPropertyViews(string pvs, bool updateIndex, bool updateVisibility)
        {
            List<string> completed = new List<string>();
            if (!string.IsNullOrWhiteSpace(pvs))
            {
                string[] names = pvs.Split(',');
                foreach (string s in names)
                {
                    // Missing parts take defaults: 'Notes' alone gives visible true and index 0,
                    // and 'Notes|False' gives hidden at index 0.
                    string[] values = s.Split('|');
                    string name = values[0];
                    bool visible = true;
                    // An unparseable visibility such as 'yes' is swallowed here and leaves visible
                    // at true.
                    try
                    {
                        visible = values.Length >= 2 ? bool.Parse(values[1]) : true;
                    }
                    catch
                    {
                    }
                    // Unlike the visibility, a non-numeric index throws FormatException, and the
                    // entries after it are never applied.
                    int index = values.Length >= 3 ? int.Parse(values[2]) : 0;
                    if (this.PropertyViews.ContainsKey(name))
                    {
                        if (updateIndex)
                        {
                            this.PropertyViews[name].Index = index;
                        }
                        if (updateVisibility)
                        {
                            this.PropertyViews[name].Visible = visible;
                        }
                    }
                    else
                    {
                        this.PropertyViews.Add(name, new PropertyView(name, visible, index));
                    }
                    completed.Add(name);
                }
            }
        }

        #endregion

        #region "Load and Save"

        /// <summary>
        /// Reads the root KeyPhrases element's attributes into the collection settings, then hands
        /// the reader to the base ReadXml for the child content. When the root element isn't named
        /// KeyPhrases nothing is read, though DomainNames has already been cleared by then.
        /// </summary>
        public void Load(Stream stream)
        {
            DomainNames.Clear();
            using (XmlTextReader reader = new XmlTextReader(stream))
            {
                // A null resolver stops the reader from resolving external DTDs or entities
                // referenced by the file.
                reader.XmlResolver = null;
                if (reader.IsStartElement() && reader.Name == "KeyPhrases")
                {
                    // Both the single 'domainname' attribute and the pipe-separated 'domainnames'
                    // attribute are accepted and appended. Save writes only 'domainnames'.
                    string domainName = reader.GetAttribute("domainname");
                    if (domainName != null)
                        DomainNames.Add(domainName);
                    string domainNames = reader.GetAttribute("domainnames");
                    if (domainNames != null)
                        DomainNames.AddRange(domainNames.Split('|'));
                    PlacesName = reader.GetAttribute("placesname");
                    string databaseProjectId = reader.GetAttribute("databaseprojectid");
                    // A missing or blank id leaves the current DatabaseProjectId as it is; a
                    // non-numeric id throws.
                    if (!string.IsNullOrWhiteSpace(databaseProjectId))
                        DatabaseProjectId = int.Parse(databaseProjectId);
                    // A missing attribute yields null here, which the GoogleUrl setter replaces
                    // with the default host.
                    GoogleUrl = reader.GetAttribute("googleurl");
                    GoogleAnalyticsProfileId = reader.GetAttribute("googleanalyticsprofileid");
                    GoogleCookiePrefs = reader.GetAttribute("GoogleCookiePrefs");
                    CustomLocation = reader.GetAttribute("customlocation");
                    // Setting PageRank runs ForceRecalc, so a full recalculation happens at this
                    // point, before the phrases themselves have been read.
                    string pageRank = reader.GetAttribute("pagerank");
                    if (string.IsNullOrEmpty(pageRank))
                        PageRank = null;
                    else
                        PageRank = Convert.ToInt32(pageRank);
                    // Both flags are true, so the stored views override the index and visibility
                    // of any views already present.
                    string propertyViews = reader.GetAttribute("propertyviews");
                    SetPropertyViews(propertyViews, true, true);
                    // An empty root such as <KeyPhrases ... /> has no child content, so ReadXml is
                    // skipped.
                    if (!reader.IsEmptyElement)
                        ((IXmlSerializable) this).ReadXml(reader);
                }
            }
            // DomainNames is a public field with no setter, so this notice is the only one
            // listeners receive for it after a load.
            OnPropertyChanged(new PropertyChangedEventArgs("DomainNames"));
        }

        /// <summary>
        /// FilePath is recorded before the file is opened, so it stays set even when opening or
        /// parsing fails, and a later Save writes to it.
        /// </summary>
        public void Load(string filePath)
        {
            FilePath = filePath;
            using (FileStream stream = File.OpenRead(filePath))
                Load(stream);
        }

        /// <summary>
        /// The writer isn't disposed here, so the caller's stream stays open. Flushing in finally
        /// pushes buffered output into the stream even when Save throws partway.
        /// </summary>
        public void Save(Stream stream)
        {
            XmlTextWriter writer = new XmlTextWriter(stream, Encoding.UTF8);
            try
            {
                Save(writer);
            }
            finally
            {
                writer.Flush();
                stream.Flush();
            }
        }

        /// <summary>
        /// Writes the root element with the settings as attributes and the items through base
        /// WriteXml. A null PageRank is written as an empty string, which Load reads back as null.
        /// Visibility is written as True or False, which bool.Parse in SetPropertyViews accepts.
        /// </summary>
        public void Save(XmlTextWriter writer)
        {
            writer.Formatting = Formatting.Indented;
            writer.Indentation = 4;
            writer.IndentChar = ' ';
            writer.QuoteChar = '"';
            writer.WriteStartElement("KeyPhrases");
            writer.WriteAttributeString("version", "1.0");
            writer.WriteAttributeString("domainnames", string.Join("|", DomainNames.ToArray()));
            writer.WriteAttributeString("placesname", PlacesName);
            writer.WriteAttributeString("databaseprojectid", DatabaseProjectId.ToString());
            writer.WriteAttributeString("googleurl", GoogleUrl);
            writer.WriteAttributeString("googleanalyticsprofileid", GoogleAnalyticsProfileId);
            writer.WriteAttributeString("GoogleCookiePrefs", GoogleCookiePrefs);
            writer.WriteAttributeString("customlocation", CustomLocation);
            writer.WriteAttributeString("pagerank", PageRank.HasValue ? PageRank.Value.ToString() : string.Empty);
            List<string> views = new List<string>();
            foreach (KeyValuePair<string, PropertyView> pair in PropertyViews)
                views.Add(pair.Key + "|" + pair.Value.Visible + "|" + pair.Value.Index);
            writer.WriteAttributeString("propertyviews", string.Join(",", views));
            base.WriteXml(writer);
            writer.WriteEndElement();
            writer.Flush();
        }

        public string FilePath { get; set; }

        /// <summary>
        /// Requires FilePath, which Load(string) sets and SaveAs sets by default; without it this
        /// throws before touching any file.
        /// </summary>
        public void Save()
        {
            if (string.IsNullOrEmpty(FilePath))
                throw new Exception("Cannot Save without a File Path");
            SaveAs(FilePath);
        }

        public void SaveAs(string filePath)
        {
            SaveAs(filePath, true);
        }

        /// <summary>
        /// FileMode.Create truncates an existing file. Passing false for updateDefaultPath writes a
        /// copy without changing where Save writes next.
        /// </summary>
        public void SaveAs(string filePath, bool updateDefaultPath)
        {
            if (updateDefaultPath)
                FilePath = filePath;
            using (FileStream stream = File.Open(filePath, FileMode.Create, FileAccess.Write))
            {
                Save(stream);
                stream.Flush();
                stream.Close();
            }
        }

        #endregion

        #region "Reports"

        /// <summary>
        /// Ranks competitors over enabled phrases whose notes pass the filter '-branded +local' and
        /// lists their hosts one per line. A host gets a '* ' prefix for each DomainNames entry it
        /// matches after StandardiseDomain. The first entry is GetCompetitors' 'YOUR DOMAIN'
        /// summary row, and the loop stops after index 100, so up to 101 lines appear: the summary
        /// plus up to 100 competitors.
        /// </summary>
        public string GetLocalCompetitionTop100()
        {
            List<KeyPhrase> list = new List<KeyPhrase>();
            foreach (KeyPhrase key in this)
                if (key.Enabled && KeyPhraseFilter.Match(key.Notes, "-branded +local"))
                    list.Add(key);
            int? myPosition;
            List<Competitor> competitors = GetCompetitors(list, out myPosition);
            StringBuilder sb = new StringBuilder();
            int index = -1;
            foreach (Competitor c in competitors)
            {
                index++;
                string host = c.Host.StandardiseDomain();
                foreach (string s in DomainNames)
                    if (host == s.StandardiseDomain())
                        sb.Append("* ");
                sb.AppendLine(c.Host);
                if (index == 100)
                    break;
            }
            return sb.ToString();
        }

        /// <summary>
        /// Works like the local version, but the filter is only '-branded', so local and non-local
        /// phrases both count toward the ranking.
        /// </summary>
        public string GetCompetitionTop100()
        {
            List<KeyPhrase> list = new List<KeyPhrase>();
            foreach (KeyPhrase key in this)
                if (key.Enabled && KeyPhraseFilter.Match(key.Notes, "-branded"))
                    list.Add(key);
            int? myPosition;
            List<Competitor> competitors = GetCompetitors(list, out myPosition);
            StringBuilder sb = new StringBuilder();
            int index = -1;
            foreach (Competitor c in competitors)
            {
                index++;
                string host = c.Host.StandardiseDomain();
                foreach (string s in DomainNames)
                    if (host == s.StandardiseDomain())
                        sb.Append("* ");
                sb.AppendLine(c.Host);
                if (index == 100)
                    break;
            }
            return sb.ToString();
        }

        /// <summary>
        /// Fetches PageRank synchronously over the network before building the text, then
        /// recalculates. The two competition-rank lines print competitors[0], which is
        /// GetCompetitors' 'YOUR DOMAIN = rank / count (percent)' summary row rather than a
        /// competitor host.
        /// </summary>
        public string GetReport()
        {
            StringBuilder report = new StringBuilder();
            // Setting PageRank already triggers ForceRecalc. The explicit call below still runs
            // when there are no domains and no request is made.
            GetPageRank(false);
            ForceRecalc();
            report.AppendLine("PageRank: " + (PageRank.HasValue ? PageRank.Value.ToString() : "Null"));
            report.AppendLine();

            List<KeyPhrase> list = new List<KeyPhrase>();
            foreach (KeyPhrase key in this)
                if (key.Enabled && KeyPhraseFilter.Match(key.Notes, "-branded"))
                    list.Add(key);
            int? myPosition;
            List<Competitor> competitors = GetCompetitors(list, out myPosition);
            report.AppendLine("Non Branded Competition Rank");
            report.AppendLine(competitors[0].Host);
            report.AppendLine();

            list = new List<KeyPhrase>();
            foreach (KeyPhrase key in this)
                if (key.Enabled && KeyPhraseFilter.Match(key.Notes, "-branded +local"))
                    list.Add(key);
            List<Competitor> localCompetitors = GetCompetitors(list, out myPosition);
            report.AppendLine("Non Branded Competition Rank - Local");
            report.AppendLine(localCompetitors[0].Host);
            report.AppendLine();

            // Calc sums each phrase's SearchScore, so DefaultPhraseType is switched before each
            // call and put back at the end. The Default figure uses format '#0' and the others
            // '#,##0', so 12345.6 prints as 12346 and as 12,346 respectively.
            PhraseType oldPhraseType = DefaultPhraseType;
            double searchScore, searchPotential, globalSearches, localSearches, market, marketScore;
            DefaultPhraseType = PhraseType.Default;
            Calc(this.ToList(), out searchScore, out searchPotential, out globalSearches, out localSearches, out market, out marketScore);
            report.AppendLine("Traffic Score");
            report.Append(searchScore.ToString("#0") + " }, // ");
            DefaultPhraseType = PhraseType.Exact;
            Calc(this.ToList(), out searchScore, out searchPotential, out globalSearches, out localSearches, out market, out marketScore);
            report.Append("Exact=" + searchScore.ToString("#,##0") + ", ");
            DefaultPhraseType = PhraseType.Phrase;
            Calc(this.ToList(), out searchScore, out searchPotential, out globalSearches, out localSearches, out market, out marketScore);
            report.Append("Phrase=" + searchScore.ToString("#,##0") + ", ");
            DefaultPhraseType = PhraseType.Broad;
            Calc(this.ToList(), out searchScore, out searchPotential, out globalSearches, out localSearches, out market, out marketScore);
            report.AppendLine("Broad=" + searchScore.ToString("#,##0") + ", Actual=");
            report.AppendLine();
            DefaultPhraseType = oldPhraseType;

            // Index 0 is the summary row, so entries 1 to 10 are the top ten competitors; fewer
            // lines appear when fewer competitors exist.
            int index = -1;
            StringBuilder top10 = new StringBuilder();
            foreach (Competitor c in competitors)
            {
                index++;
                if (index > 0 && index <= 10)
                    top10.AppendLine(c.Host);
            }
            report.AppendLine();
            report.AppendLine("Competitor top 10");
            report.AppendLine(top10.ToString());
            report.AppendLine();
            return report.ToString();
        }

        /// <summary>
        /// Adds each listed phrase's SearchScore, GlobalSearches, LocalSearches and
        /// SearchPotential, with no Enabled filter. market is score divided by potential, and
        /// marketScore raises both to the power 1/log10(score). For any score of 2 or more,
        /// score^(1/log10 score) equals 10, so the result is 10 / potential^(1/log10 score). Score
        /// 100 with potential 1000 gives market 0.1 and marketScore 10 / 1000^0.5, about 0.316.
        /// </summary>
        public static void Calc(List<KeyPhrase> list, out double searcheScore, out double searchPotential,
                                out double globalSearches, out double localSearches, out double market,
                                out double marketScore)
        {
            searcheScore = 0;
            searchPotential = 0;
            globalSearches = 0;
            localSearches = 0;
            foreach (KeyPhrase key in list)
            {
                searcheScore += key.SearchScore;
                globalSearches += key.GlobalSearches;
                localSearches += key.LocalSearches;
                searchPotential += key.SearchPotential;
            }
            market = 0;
            marketScore = 0;
            // The guard keeps log10(score) at 0.301 or more, so the exponent 1/log10(score) never
            // divides by zero at score 1 or turns negative below it. Zero potential would also
            // divide by zero. In all of these cases market and marketScore stay 0.
            if (searcheScore < 2 || searchPotential == 0)
                return;
            market = searcheScore/searchPotential;
            marketScore = Math.Pow(searcheScore, 1/Math.Log10(searcheScore))/
                          Math.Pow(searchPotential, 1/Math.Log10(searcheScore));
        }

        #endregion

        #region "Search Results"

        /// <summary>
        /// Starts a search-results request for each enabled phrase that has none in flight and
        /// whose LastChecked is missing or older than 14 days. newOnly further limits this to
        /// phrases with no CompetingWebsites value yet. Returns the number of requests started.
        /// </summary>
        public int GetCompetingWebsites(bool newOnly)
        {
            List<KeyPhrase> list = new List<KeyPhrase>();
            foreach (KeyPhrase key in this)
            {
                if (key.Enabled && key.GetSearchResults_Request == null)
                {
                    if (!key.CompetingWebsites.HasValue || !newOnly)
                    {
                        if (!key.LastChecked.HasValue || key.LastChecked < DateTime.Now.AddDays(-14))
                            list.Add(key);
                    }
                }
            }
            // Sorted descending by the seconds component (0 to 59) of LastChecked for checked
            // phrases, and by the collection's SearchPotential for phrases never checked.
            foreach (KeyPhrase key in list.OrderByDescending(k => k.LastChecked.HasValue ? k.LastChecked.Value.Second : SearchPotential))
                key.GetSearchResults();
            return list.Count;
        }

        /// <summary>
        /// Marks the cached sum stale, so the next CompetingWebsitesValue read re-sums it.
        /// </summary>
        public void ResetCompetingWebsitesValue()
        {
            _CompetingWebsitesValue = null;
        }

        /// <summary>
        /// Sum of CompetingWebsites over enabled phrases that have a value; zero when none do. The
        /// result stays cached until ResetCompetingWebsitesValue or a list add or delete clears it.
        /// </summary>
        public long CompetingWebsitesValue
        {
            get
            {
                if (_CompetingWebsitesValue.HasValue)
                    return _CompetingWebsitesValue.Value;
                long total = 0;
                foreach (KeyPhrase key in this)
                    if (key.Enabled && key.CompetingWebsites.HasValue)
                        total += key.CompetingWebsites.Value;
                _CompetingWebsitesValue = total;
                return total;
            }
        }

        #endregion

        #region "Local Searches"

        /// <summary>
        /// Clears the three local match-type pairs. ResetGlobalSearches clears all the others,
        /// including the LocalMonthlySearches pair.
        /// </summary>
        public void ResetLocalSearches()
        {
            _BroadLocalSearches = null;
            _BroadLocalSearchesCr = null;
            _ExactLocalSearches = null;
            _ExactLocalSearchesCr = null;
            _PhraseLocalSearches = null;
            _PhraseLocalSearchesCr = null;
        }

        /// <summary>
        /// Lazy read: when the cache is empty, CalcBroadLocalSearches fills both this total and
        /// BroadLocalSearchesCr, so the .Value that follows always has a value.
        /// </summary>
        public long BroadLocalSearches
        {
            get
            {
                if (_BroadLocalSearches.HasValue)
                    return _BroadLocalSearches.Value;
                CalcBroadLocalSearches();
                return _BroadLocalSearches.Value;
            }
        }

        public double BroadLocalSearchesCr
        {
            get
            {
                if (_BroadLocalSearchesCr.HasValue)
                    return _BroadLocalSearchesCr.Value;
                CalcBroadLocalSearches();
                return _BroadLocalSearchesCr.Value;
            }
        }

        /// <summary>
        /// Only enabled phrases with a value count. The Cr total weights each phrase's searches by
        /// its TrueConversionRate: 100 searches at 0.02 plus 50 at 0.1 give a total of 150 and a Cr
        /// of 2 + 5 = 7.
        /// </summary>
        private void CalcBroadLocalSearches()
        {
            long total = 0;
            double totalCr = 0;
            foreach (KeyPhrase key in this)
            {
                if (key.Enabled && key.BroadLocalSearches.HasValue)
                {
                    total += key.BroadLocalSearches.Value;
                    totalCr += key.BroadLocalSearches.Value*key.TrueConversionRate;
                }
            }
            _BroadLocalSearches = total;
            _BroadLocalSearchesCr = totalCr;
        }

        /// <summary>
        /// Same lazy pattern as the broad total, filled together with ExactLocalSearchesCr.
        /// </summary>
        public long ExactLocalSearches
        {
            get
            {
                if (_ExactLocalSearches.HasValue)
                    return _ExactLocalSearches.Value;
                CalcExactLocalSearches();
                return _ExactLocalSearches.Value;
            }
        }

        public double ExactLocalSearchesCr
        {
            get
            {
                if (_ExactLocalSearchesCr.HasValue)
                    return _ExactLocalSearchesCr.Value;
                CalcExactLocalSearches();
                return _ExactLocalSearchesCr.Value;
            }
        }

        /// <summary>
        /// Same rule as the broad sum, over exact local searches: enabled phrases with a value, Cr
        /// weighted by TrueConversionRate.
        /// </summary>
        private void CalcExactLocalSearches()
        {
            long total = 0;
            double totalCr = 0;
            foreach (KeyPhrase key in this)
            {
                if (key.Enabled && key.ExactLocalSearches.HasValue)
                {
                    total += key.ExactLocalSearches.Value;
                    totalCr += key.ExactLocalSearches.Value*key.TrueConversionRate;
                }
            }
            _ExactLocalSearches = total;
            _ExactLocalSearchesCr = totalCr;
        }

        /// <summary>
        /// Filled together with PhraseLocalSearchesCr by CalcPhraseLocalSearches on the first read
        /// after a reset.
        /// </summary>
        public long PhraseLocalSearches
        {
            get
            {
                if (_PhraseLocalSearches.HasValue)
                    return _PhraseLocalSearches.Value;
                CalcPhraseLocalSearches();
                return _PhraseLocalSearches.Value;
            }
        }

        public double PhraseLocalSearchesCr
        {
            get
            {
                if (_PhraseLocalSearchesCr.HasValue)
                    return _PhraseLocalSearchesCr.Value;
                CalcPhraseLocalSearches();
                return _PhraseLocalSearchesCr.Value;
            }
        }

        /// <summary>
        /// Sums phrase-match local searches over enabled phrases that have a value, alongside the
        /// conversion-weighted total.
        /// </summary>
        private void CalcPhraseLocalSearches()
        {
            long total = 0;
            double totalCr = 0;
            foreach (KeyPhrase key in this)
            {
                if (key.Enabled && key.PhraseLocalSearches.HasValue)
                {
                    total += key.PhraseLocalSearches.Value;
                    totalCr += key.PhraseLocalSearches.Value*key.TrueConversionRate;
                }
            }
            _PhraseLocalSearches = total;
            _PhraseLocalSearchesCr = totalCr;
        }

        #endregion

        #region "Search Potential and Score"

        /// <summary>
        /// Recomputed on every read and never cached. A phrase counts only when it is enabled and
        /// its BroadEstimatedSearches is above zero, so a phrase with a zero estimate adds nothing,
        /// whatever its BroadSearchPotential.
        /// </summary>
        public double BroadSearchPotential
        {
            get
            {
                double total = 0;
                foreach (KeyPhrase key in this)
                    if (key.Enabled && key.BroadEstimatedSearches > 0)
                        total += key.BroadSearchPotential;
                return total;
            }
        }

        /// <summary>
        /// Same on-read sum as the broad potential, gated on ExactEstimatedSearches being above
        /// zero.
        /// </summary>
        public double ExactSearchPotential
        {
            get
            {
                double total = 0;
                foreach (KeyPhrase key in this)
                    if (key.Enabled && key.ExactEstimatedSearches > 0)
                        total += key.ExactSearchPotential;
                return total;
            }
        }

        /// <summary>
        /// Same on-read sum, gated on PhraseEstimatedSearches being above zero.
        /// </summary>
        public double PhraseSearchPotential
        {
            get
            {
                double total = 0;
                foreach (KeyPhrase key in this)
                    if (key.Enabled && key.PhraseEstimatedSearches > 0)
                        total += key.PhraseSearchPotential;
                return total;
            }
        }

        /// <summary>
        /// Same on-read sum, gated on DefaultEstimatedSearches being above zero.
        /// </summary>
        public double DefaultSearchPotential
        {
            get
            {
                double total = 0;
                foreach (KeyPhrase key in this)
                    if (key.Enabled && key.DefaultEstimatedSearches > 0)
                        total += key.DefaultSearchPotential;
                return total;
            }
        }

        /// <summary>
        /// Picks one of the four potentials by DefaultPhraseType. The default branch, reached only
        /// by an enum value outside the four named ones, gives 0.
        /// </summary>
        public double SearchPotential
        {
            get
            {
                switch (DefaultPhraseType)
                {
                    case PhraseType.Default:
                        return DefaultSearchPotential;
                    case PhraseType.Broad:
                        return BroadSearchPotential;
                    case PhraseType.Exact:
                        return ExactSearchPotential;
                    case PhraseType.Phrase:
                        return PhraseSearchPotential;
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// The four score getters return what CalcScores last stored, not a live sum, so they lag
        /// behind phrase edits until CalcScores or ForceRecalc runs.
        /// </summary>
        public double DefaultSearchScore
        {
            get { return _DefaultSearchScore; }
        }

        public double BroadSearchScore
        {
            get { return _BroadSearchScore; }
        }

        public double ExactSearchScore
        {
            get { return _ExactSearchScore; }
        }

        public double PhraseSearchScore
        {
            get { return _PhraseSearchScore; }
        }

        /// <summary>
        /// Picks the stored score matching DefaultPhraseType, and 0 for an unnamed enum value.
        /// </summary>
        public double SearchScore
        {
            get
            {
                switch (DefaultPhraseType)
                {
                    case PhraseType.Broad:
                        return BroadSearchScore;
                    case PhraseType.Exact:
                        return ExactSearchScore;
                    case PhraseType.Phrase:
                        return PhraseSearchScore;
                    case PhraseType.Default:
                        return DefaultSearchScore;
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Sums the four per-phrase scores over phrases that are enabled and have a LastChecked
        /// time, so unchecked phrases add nothing even when they hold keyword data. The
        /// notifications also name the potential properties, which are computed on read, so bound
        /// views refresh those too.
        /// </summary>
        public void CalcScores()
        {
            double defaultScore = 0;
            double broadScore = 0;
            double exactScore = 0;
            double phraseScore = 0;
            foreach (KeyPhrase key in this)
            {
                if (key.LastChecked.HasValue && key.Enabled)
                {
                    defaultScore += key.DefaultSearchScore;
                    broadScore += key.BroadSearchScore;
                    exactScore += key.ExactSearchScore;
                    phraseScore += key.PhraseSearchScore;
                }
            }
            _DefaultSearchScore = defaultScore;
            _BroadSearchScore = broadScore;
            _ExactSearchScore = exactScore;
            _PhraseSearchScore = phraseScore;
            OnPropertyChanged(new PropertyChangedEventArgs("BroadSearchScore"));
            OnPropertyChanged(new PropertyChangedEventArgs("ExactSearchScore"));
            OnPropertyChanged(new PropertyChangedEventArgs("PhraseSearchScore"));
            OnPropertyChanged(new PropertyChangedEventArgs("DefaultSearchScore"));
            OnPropertyChanged(new PropertyChangedEventArgs("BroadSearchPotential"));
            OnPropertyChanged(new PropertyChangedEventArgs("ExactSearchPotential"));
            OnPropertyChanged(new PropertyChangedEventArgs("PhraseSearchPotential"));
            OnPropertyChanged(new PropertyChangedEventArgs("DefaultSearchPotential"));
            OnPropertyChanged(new PropertyChangedEventArgs("SearchPotential"));
            OnPropertyChanged(new PropertyChangedEventArgs("SearchScore"));
        }

        #endregion

        #region "Global Searches"

        /// <summary>
        /// Besides the global match-type pairs, this clears the local, national and global
        /// monthly-search pairs.
        /// </summary>
        public void ResetGlobalSearches()
        {
            _LocalMonthlySearches = null;
            _LocalMonthlySearchesCr = null;
            _NationalMonthlySearches = null;
            _NationalMonthlySearchesCr = null;
            _GlobalMonthlySearches = null;
            _GlobalMonthlySearchesCr = null;
            _BroadGlobalSearches = null;
            _BroadGlobalSearchesCr = null;
            _ExactGlobalSearches = null;
            _ExactGlobalSearchesCr = null;
            _PhraseGlobalSearches = null;
            _PhraseGlobalSearchesCr = null;
        }

        /// <summary>
        /// Sum filled by CalcLocalMonthlySearches. The keyword-tool import run with
        /// PhraseScope.Local writes the per-phrase values it adds up.
        /// </summary>
        public long LocalMonthlySearches
        {
            get
            {
                if (_LocalMonthlySearches.HasValue)
                    return _LocalMonthlySearches.Value;
                CalcLocalMonthlySearches();
                return _LocalMonthlySearches.Value;
            }
        }

        public double LocalMonthlySearchesCr
        {
            get
            {
                if (_LocalMonthlySearchesCr.HasValue)
                    return _LocalMonthlySearchesCr.Value;
                CalcLocalMonthlySearches();
                return _LocalMonthlySearchesCr.Value;
            }
        }

        /// <summary>
        /// Sums over enabled phrases that have a local monthly value, with the Cr total weighted by
        /// each phrase's TrueConversionRate.
        /// </summary>
        private void CalcLocalMonthlySearches()
        {
            long total = 0;
            double totalCr = 0;
            foreach (KeyPhrase key in this)
            {
                if (key.Enabled && key.LocalMonthlySearches.HasValue)
                {
                    total += key.LocalMonthlySearches.Value;
                    totalCr += key.LocalMonthlySearches.Value*key.TrueConversionRate;
                }
            }
            _LocalMonthlySearches = total;
            _LocalMonthlySearchesCr = totalCr;
        }

        /// <summary>
        /// Filled together with NationalMonthlySearchesCr; the keyword-tool import run with
        /// PhraseScope.National supplies the per-phrase values.
        /// </summary>
        public long NationalMonthlySearches
        {
            get
            {
                if (_NationalMonthlySearches.HasValue)
                    return _NationalMonthlySearches.Value;
                CalcNationalMonthlySearches();
                return _NationalMonthlySearches.Value;
            }
        }

        public double NationalMonthlySearchesCr
        {
            get
            {
                if (_NationalMonthlySearchesCr.HasValue)
                    return _NationalMonthlySearchesCr.Value;
                CalcNationalMonthlySearches();
                return _NationalMonthlySearchesCr.Value;
            }
        }

        /// <summary>
        /// Same rule for national monthly searches: enabled phrases with a value only, with the Cr
        /// sum weighted by conversion rate.
        /// </summary>
        private void CalcNationalMonthlySearches()
        {
            long total = 0;
            double totalCr = 0;
            foreach (KeyPhrase key in this)
            {
                if (key.Enabled && key.NationalMonthlySearches.HasValue)
                {
                    total += key.NationalMonthlySearches.Value;
                    totalCr += key.NationalMonthlySearches.Value*key.TrueConversionRate;
                }
            }
            _NationalMonthlySearches = total;
            _NationalMonthlySearchesCr = totalCr;
        }

        /// <summary>
        /// Filled together with GlobalMonthlySearchesCr; the keyword-tool import run with
        /// PhraseScope.Global supplies the per-phrase values.
        /// </summary>
        public long GlobalMonthlySearches
        {
            get
            {
                if (_GlobalMonthlySearches.HasValue)
                    return _GlobalMonthlySearches.Value;
                CalcGlobalMonthlySearches();
                return _GlobalMonthlySearches.Value;
            }
        }

        public double GlobalMonthlySearchesCr
        {
            get
            {
                if (_GlobalMonthlySearchesCr.HasValue)
                    return _GlobalMonthlySearchesCr.Value;
                CalcGlobalMonthlySearches();
                return _GlobalMonthlySearchesCr.Value;
            }
        }

        /// <summary>
        /// Same rule for global monthly searches, over enabled phrases that have a value.
        /// </summary>
        private void CalcGlobalMonthlySearches()
        {
            long total = 0;
            double totalCr = 0;
            foreach (KeyPhrase key in this)
            {
                if (key.Enabled && key.GlobalMonthlySearches.HasValue)
                {
                    total += key.GlobalMonthlySearches.Value;
                    totalCr += key.GlobalMonthlySearches.Value*key.TrueConversionRate;
                }
            }
            _GlobalMonthlySearches = total;
            _GlobalMonthlySearchesCr = totalCr;
        }

        /// <summary>
        /// The broad, exact and phrase global totals are written per phrase by the older
        /// keyword-tool import, one set per match type.
        /// </summary>
        public long BroadGlobalSearches
        {
            get
            {
                if (_BroadGlobalSearches.HasValue)
                    return _BroadGlobalSearches.Value;
                CalcBroadGlobalSearches();
                return _BroadGlobalSearches.Value;
            }
        }

        public double BroadGlobalSearchesCr
        {
            get
            {
                if (_BroadGlobalSearchesCr.HasValue)
                    return _BroadGlobalSearchesCr.Value;
                CalcBroadGlobalSearches();
                return _BroadGlobalSearchesCr.Value;
            }
        }

        /// <summary>
        /// Sums broad global searches over enabled phrases, with the conversion-weighted total
        /// alongside.
        /// </summary>
        private void CalcBroadGlobalSearches()
        {
            long total = 0;
            double totalCr = 0;
            foreach (KeyPhrase key in this)
            {
                if (key.Enabled && key.BroadGlobalSearches.HasValue)
                {
                    total += key.BroadGlobalSearches.Value;
                    totalCr += key.BroadGlobalSearches.Value*key.TrueConversionRate;
                }
            }
            _BroadGlobalSearches = total;
            _BroadGlobalSearchesCr = totalCr;
        }

        public long ExactGlobalSearches
        {
            get
            {
                if (_ExactGlobalSearches.HasValue)
                    return _ExactGlobalSearches.Value;
                CalcExactGlobalSearches();
                return _ExactGlobalSearches.Value;
            }
        }

        public double ExactGlobalSearchesCr
        {
            get
            {
                if (_ExactGlobalSearchesCr.HasValue)
                    return _ExactGlobalSearchesCr.Value;
                CalcExactGlobalSearches();
                return _ExactGlobalSearchesCr.Value;
            }
        }

        /// <summary>
        /// Sums exact global searches over enabled phrases, with the conversion-weighted total
        /// alongside.
        /// </summary>
        private void CalcExactGlobalSearches()
        {
            long total = 0;
            double totalCr = 0;
            foreach (KeyPhrase key in this)
            {
                if (key.Enabled && key.ExactGlobalSearches.HasValue)
                {
                    total += key.ExactGlobalSearches.Value;
                    totalCr += key.ExactGlobalSearches.Value*key.TrueConversionRate;
                }
            }
            _ExactGlobalSearches = total;
            _ExactGlobalSearchesCr = totalCr;
        }

        public long PhraseGlobalSearches
        {
            get
            {
                if (_PhraseGlobalSearches.HasValue)
                    return _PhraseGlobalSearches.Value;
                CalcPhraseGlobalSearches();
                return _PhraseGlobalSearches.Value;
            }
        }

        public double PhraseGlobalSearchesCr
        {
            get
            {
                if (_PhraseGlobalSearchesCr.HasValue)
                    return _PhraseGlobalSearchesCr.Value;
                CalcPhraseGlobalSearches();
                return _PhraseGlobalSearchesCr.Value;
            }
        }

        /// <summary>
        /// Sums phrase-match global searches over enabled phrases, with the conversion-weighted
        /// total alongside.
        /// </summary>
        private void CalcPhraseGlobalSearches()
        {
            long total = 0;
            double totalCr = 0;
            foreach (KeyPhrase key in this)
            {
                if (key.Enabled && key.PhraseGlobalSearches.HasValue)
                {
                    total += key.PhraseGlobalSearches.Value;
                    totalCr += key.PhraseGlobalSearches.Value*key.TrueConversionRate;
                }
            }
            _PhraseGlobalSearches = total;
            _PhraseGlobalSearchesCr = totalCr;
        }

        #endregion

        #region "Import Files"

        /// <summary>
        ///   Loads key phrases from keyword tool
        /// </summary>
        /// <param name = "path"></param>
        public Dictionary<string, KeyPhrase> LoadFromAdwordsKeyWordToolCsvForExcel(string path, bool addNew,
                                                                                   PhraseScope phraseScope)
        {
            // A path ending in '.zip' (compared case-sensitively) is read entry by entry, and each
            // entry is parsed by the reader overload; any other path is parsed directly. When
            // several entries yield the same phrase, the result keeps the first KeyPhrase
            // returned.
            Dictionary<string, KeyPhrase> retVal = new Dictionary<string, KeyPhrase>();
            if (path.EndsWith(".zip"))
            {
                using (ZipFile zip = ZipFile.Read(path))
                    foreach (ZipEntry e in zip)
                    {
                        using (MemoryStream stream = new MemoryStream())
                        {
                            // Extract leaves the memory stream positioned at its end, so Position
                            // is reset to 0 before the reader starts.
                            e.Extract(stream);
                            stream.Position = 0;
                            using (StreamReader reader = new StreamReader(stream))
                                foreach (KeyValuePair<string, KeyPhrase> pair in
                                    LoadFromAdwordsKeyWordToolCsvForExcel(reader, addNew, phraseScope))
                                    if (!retVal.ContainsKey(pair.Key))
                                        retVal.Add(pair.Key, pair.Value);
                        }
                    }
            }
            else
            {
                using (StreamReader reader = File.OpenText(path))
                    foreach (KeyValuePair<string, KeyPhrase> pair in
                        LoadFromAdwordsKeyWordToolCsvForExcel(reader, addNew, phraseScope))
                        if (!retVal.ContainsKey(pair.Key))
                            retVal.Add(pair.Key, pair.Value);
            }
            return retVal;
        }


        /// <summary>
        ///   Loads key phrases from adwords keyword tool
        /// </summary>
        /// <param name = "reader"></param>
        public Dictionary<string, KeyPhrase> LoadFromAdwordsKeyWordToolCsvForExcel(StreamReader reader, bool addNew,
                                                                                   PhraseScope phraseScope)
        {
            // Despite the CSV name, rows are split on tabs. The first line is the header,
            // lower-cased and matched exactly. The keyword, 'avg. monthly searches' and
            // competition columns must exist, because a missing one gives index -1 and indexing
            // the row then throws. Returns only phrases not already in the collection, keyed by
            // their trimmed lower-case text.
            Dictionary<string, KeyPhrase> retVal = new Dictionary<string, KeyPhrase>();
            // An empty input makes ReadLine return null, and ToLower then throws.
            string Header = reader.ReadLine().ToLower();
            List<string> headers = new List<string>(Header.Split('\t'));
            int phraseIndex = headers.FindIndex(text => text == "keyword");
            int monthlySearchesIndex = headers.FindIndex(text => text == "avg. monthly searches");
            int competitionIndex = headers.FindIndex(text => text == "competition");
            int cpcIndex = headers.FindIndex(text => text == "avg cpc");

            for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
            {
                string[] values = line.Split('\t');
                string rawPhrase = values[phraseIndex];
                string cmp = values[competitionIndex];
                string monthlySearchesText = values[monthlySearchesIndex];
                string cpc = null;
                // CPC is read only when its column was found after the first column; a cpc column
                // at index 0 is ignored.
                if (cpcIndex > 0)
                    cpc = values[cpcIndex];
                string key = rawPhrase.Trim().ToLower();
                KeyPhrase p = FindByPhrase(key);
                int searches = 0;
                // Commas are removed before parsing, so '1,300' gives 1300; text that still won't
                // parse leaves 0.
                int.TryParse(monthlySearchesText.Replace(",", string.Empty), out searches);
                // With addNew, the phrase is created inside the collection through AddNew, so
                // OnAddingNew links it. Otherwise a detached KeyPhrase is made, held only by the
                // returned dictionary, and the collection keeps none of its data.
                if (p == null)
                {
                    if (addNew)
                    {
                        p = AddNew();
                    }
                    else
                    {
                        p = new KeyPhrase();
                    }
                    p.Phrase = key;
                    // A phrase repeated on two rows enters the result only once. With addNew
                    // false, the second row creates another detached object, which receives that
                    // row's values but isn't returned.
                    if (!retVal.ContainsKey(p.Phrase))
                        retVal.Add(p.Phrase, p);
                }
                if (p != null)
                {
                    // Only the monthly-search field for the chosen scope is overwritten; the other
                    // two keep their earlier values.
                    switch (phraseScope)
                    {
                        case PhraseScope.Global:
                            p.GlobalMonthlySearches = searches;
                            break;
                        case PhraseScope.National:
                            p.NationalMonthlySearches = searches;
                            break;
                        case PhraseScope.Local:
                            p.LocalMonthlySearches = searches;
                            break;
                    }
                    double competition = 0;
                    // An unparseable competition value becomes 0 instead of keeping the phrase's
                    // previous value.
                    double.TryParse(cmp.Replace(",", string.Empty), out competition);
                    p.AdWordCompetition = competition;
                    if (cpcIndex > 0)
                    {
                        double cpcValue = 0;
                        // Currency marks and thousands separators are stripped first, so
                        // 'A$1,234.50' becomes '1234.50'.
                        double.TryParse(cpc.Replace("A$", "").Replace("$", "").Replace(",", string.Empty), out cpcValue);
                        p.CPC = cpcValue;
                    }
                    // Stamped with local time on every row that reached a phrase.
                    p.KeyWordDataGathered = DateTime.Now;
                }
            }
            return retVal;
        }


        /// <summary>
        /// Older keyword-tool layout with separate global and local search columns, where the match
        /// type is encoded in the keyword text itself. Tab splitting, lookup, creation and the
        /// returned dictionary follow the same rules as the newer reader.
        /// </summary>
        public Dictionary<string, KeyPhrase> LoadFromAdwordsKeyWordToolCsvForExcelOld(StreamReader reader, bool addNew)
        {
            Dictionary<string, KeyPhrase> retVal = new Dictionary<string, KeyPhrase>();
            string Header = reader.ReadLine().ToLower();
            List<string> headers = new List<string>(Header.Split('\t'));
            int phraseIndex = headers.FindIndex(text => text == "keyword");
            int competitionIndex = headers.FindIndex(text => text == "competition");
            int globalMonthlySearchesIndex = headers.FindIndex(text => text == "global monthly searches");
            // Local searches are matched by header prefix and CPC by any header containing ' cpc',
            // so a header such as 'local monthly searches (region)' still matches.
            int localMonthlySearchesIndex = headers.FindIndex(text => text.StartsWith("local monthly searches"));
            int cpcIndex = headers.FindIndex(text => text.Contains(" cpc"));
            int addShareIndex = headers.FindIndex(text => text == "Ad Share");
            int searchShareIndex = headers.FindIndex(text => text == "Search Share");
            int extractedIndex = headers.FindIndex(text => text == "Extracted From Webpage");

            for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
            {
                string[] values = line.Split('\t');
                string rawPhrase = values[phraseIndex];
                string cmp = values[competitionIndex];
                string globe = values[globalMonthlySearchesIndex];
                string local = values[localMonthlySearchesIndex];
                string cpc = null;
                if (cpcIndex > 0)
                    cpc = values[cpcIndex];
                // Plain keywords count as broad. '[red shoes]' loses its first and last characters
                // and becomes exact. A keyword that starts with three quote characters and is
                // longer than six loses three characters from each end and becomes phrase.
                PhraseType pt = PhraseType.Broad;
                string key = rawPhrase.Trim().ToLower();
                if (key.StartsWith("["))
                {
                    pt = PhraseType.Exact;
                    key = key.Substring(1, key.Length - 2);
                }
                else if ((key.StartsWith("\"\"\"")) && (key.Length > 6))
                {
                    pt = PhraseType.Phrase;
                    key = key.Substring(3, key.Length - 6);
                }
                KeyPhrase p = FindByPhrase(key);
                int gs = 0;
                int.TryParse(globe.Replace(",", string.Empty), out gs);
                int ls = 0;
                int.TryParse(local.Replace(",", string.Empty), out ls);
                if (p == null)
                {
                    if (addNew)
                    {
                        p = AddNew();
                    }
                    else
                    {
                        p = new KeyPhrase();
                    }
                    p.Phrase = key;
                    if (!retVal.ContainsKey(p.Phrase))
                        retVal.Add(p.Phrase, p);
                }
                if (p != null)
                {
                    // The global and local counts go only into the fields for the detected match
                    // type, so one phrase can collect all three types from separate rows.
                    switch (pt)
                    {
                        case PhraseType.Broad:
                            p.BroadGlobalSearches = gs;
                            p.BroadLocalSearches = ls;
                            break;
                        case PhraseType.Exact:
                            p.ExactGlobalSearches = gs;
                            p.ExactLocalSearches = ls;
                            break;
                        case PhraseType.Phrase:
                            p.PhraseGlobalSearches = gs;
                            p.PhraseLocalSearches = ls;
                            break;
                    }
                    double competition = 0;
                    double.TryParse(cmp.Replace(",", string.Empty), out competition);
                    p.AdWordCompetition = competition;
                    if (cpcIndex > 0)
                    {
                        double cpcValue = 0;
                        double.TryParse(cpc.Replace("A$", "").Replace("$", "").Replace(",", string.Empty), out cpcValue);
                        p.CPC = cpcValue;
                    }
                    p.KeyWordDataGathered = DateTime.Now;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Same zip and plain-file dispatch as the keyword-tool loader, but the results are merged
        /// as a list of phrase strings with duplicates dropped.
        /// </summary>
        public List<string> LoadFromWmtCsvForExcel(string path, bool addNew)
        {
            List<string> retVal = new List<string>();
            if (path.EndsWith(".zip"))
            {
                using (ZipFile zip = ZipFile.Read(path))
                    foreach (ZipEntry e in zip)
                    {
                        using (MemoryStream stream = new MemoryStream())
                        {
                            e.Extract(stream);
                            stream.Position = 0;
                            using (StreamReader reader = new StreamReader(stream))
                                foreach (string s in LoadFromWmtCsvForExcel(reader, addNew))
                                    if (!retVal.Contains(s))
                                        retVal.Add(s);
                        }
                    }
            }
            else
            {
                using (StreamReader reader = File.OpenText(path))
                    foreach (string s in LoadFromWmtCsvForExcel(reader, addNew))
                        if (!retVal.Contains(s))
                            retVal.Add(s);
            }
            return retVal;
        }


        /// <summary>
        /// The first two lines are skipped and the third is the header; header and rows are split
        /// by StringArrayCsvConsumer.ParseLine. The query, impressions, clicks and 'avg. position'
        /// columns must all be present. Returns every query not already in the collection, whether
        /// or not addNew then adds it; without addNew such rows are otherwise ignored.
        /// </summary>
        public List<string> LoadFromWmtCsvForExcel(StreamReader reader, bool addNew)
        {
            List<string> retVal = new List<string>();
            string Line1 = reader.ReadLine();
            string Line2 = reader.ReadLine();
            string Header = reader.ReadLine().ToLower();
            List<string> headers = StringArrayCsvConsumer.ParseLine(Header);
            int phraseIndex = headers.FindIndex(text => text == "query");
            int impressionsIndex = headers.FindIndex(text => text == "impressions");
            int clicksIndex = headers.FindIndex(text => text == "clicks");
            int positionIndex = headers.FindIndex(text => text == "avg. position");
            for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
            {
                List<string> values = StringArrayCsvConsumer.ParseLine(line);
                string rawPhrase = values[phraseIndex];
                string impressions = values[impressionsIndex];
                string clicks = values[clicksIndex];
                string position = values[positionIndex];
                // The query is lower-cased and trimmed before lookup, and new phrases store this
                // form.
                string key = rawPhrase.ToLower().Trim();
                KeyPhrase p = FindByPhrase(key);
                if (p == null)
                {
                    retVal.Add(key);
                    if (addNew)
                    {
                        p = AddNew();
                        p.Phrase = key;
                    }
                }
                if (p != null)
                {
                    int imp = 0;
                    int.TryParse(impressions.Replace(",", string.Empty), out imp);
                    p.SearchImpressions = imp;
                    // A click count reported as '<10' is stored as 2. Other values have commas
                    // removed and fall back to 0 when unparseable.
                    if (clicks.Equals("<10"))
                    {
                        p.SearchClicks = 2;
                    }
                    else
                    {
                        int clicksInt = 0;
                        int.TryParse(clicks.Replace(",", string.Empty), out clicksInt);
                        p.SearchClicks = clicksInt;
                    }
                    double pos = 0;
                    // Commas are removed, so '1,234.5' parses as 1234.5 under a culture that uses
                    // '.' as its decimal separator; unparseable text gives 0.
                    double.TryParse(position.Replace(",", string.Empty), out pos);
                    p.SearchPosition = pos;
                    p.WMTDataGathered = DateTime.Now;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Same zip and file dispatch as the other loaders; the returned phrases are de-duplicated.
        /// </summary>
        public List<string> LoadFromAdWordsCsvForExcel(string path, bool addNew)
        {
            List<string> retVal = new List<string>();
            if (path.EndsWith(".zip"))
            {
                using (ZipFile zip = ZipFile.Read(path))
                    foreach (ZipEntry e in zip)
                    {
                        using (MemoryStream stream = new MemoryStream())
                        {
                            e.Extract(stream);
                            stream.Position = 0;
                            using (StreamReader reader = new StreamReader(stream))
                                foreach (string s in LoadFromAdWordsCsvForExcel(reader, addNew))
                                    if (!retVal.Contains(s))
                                        retVal.Add(s);
                        }
                    }
            }
            else
            {
                using (StreamReader reader = File.OpenText(path))
                    foreach (string s in LoadFromAdWordsCsvForExcel(reader, addNew))
                        if (!retVal.Contains(s))
                            retVal.Add(s);
            }
            return retVal;
        }

        /// <summary>
        /// Reads an ad-campaign keyword report. The first line is skipped, the second is the
        /// tab-separated header, and each data row is lower-cased as a whole before splitting, so
        /// campaign, group and status are stored in lower case. Each named column must exist. A row
        /// is applied only when its keyword state is 'enabled' and its status isn't 'paused'.
        /// </summary>
        public List<string> LoadFromAdWordsCsvForExcel(StreamReader reader, bool addNew)
        {
            List<string> retVal = new List<string>();
            string Line1 = reader.ReadLine();
            List<string> headers = new List<string>(reader.ReadLine().ToLower().Split('\t'));
            int stateIndex = headers.FindIndex(text => text == "keyword state");
            int keyIndex = headers.FindIndex(text => text == "keyword");
            int campaignIndex = headers.FindIndex(text => text == "campaign");
            int adGroupIndex = headers.FindIndex(text => text == "ad group");
            int statusIndex = headers.FindIndex(text => text == "status");
            int maxCPCIndex = headers.FindIndex(text => text == "max. cpc");
            int qualityScoreIndex = headers.FindIndex(text => text == "quality score");
            int firstPageCPCIndex = headers.FindIndex(text => text == "first page cpc");
            int clicksIndex = headers.FindIndex(text => text == "clicks");
            int impressionsIndex = headers.FindIndex(text => text == "impressions");
            int ctrIndex = headers.FindIndex(text => text == "ctr");
            int avgCpcIndex = headers.FindIndex(text => text == "avg. cpc");
            int costIndex = headers.FindIndex(text => text == "cost");
            int avgPosIndex = headers.FindIndex(text => text == "avg. position");

            for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
            {
                List<string> values = new List<string>(line.ToLower().Split('\t'));
                string state = values[stateIndex];
                if (state != "Total")
                {
                    string key = values[keyIndex].ToLower();
                    string campaign = values[campaignIndex];
                    string adGroup = values[adGroupIndex];
                    string status = values[statusIndex];
                    string maxCPC = values[maxCPCIndex];
                    string qualityScore = values[qualityScoreIndex];
                    string firstPageCPC = values[firstPageCPCIndex];
                    string clicks = values[clicksIndex];
                    string impressions = values[impressionsIndex];
                    string ctr = values[ctrIndex];
                    string avgCpc = values[avgCpcIndex];
                    string cost = values[costIndex];
                    string avgPos = values[avgPosIndex];
                    if ((state == "enabled") && (status != "paused"))
                    {
                        // Brackets and quotes are removed for matching, so '[red shoes]' and '"red
                        // shoes"' both update the phrase 'red shoes'; the match type comes from
                        // the uncleaned text. When one phrase appears with several match types,
                        // the last row read wins.
                        string cleanKey = key.Replace("[",string.Empty).Replace("]",string.Empty).Replace("\"",string.Empty);
                        KeyPhrase p = FindByPhrase(cleanKey);
                        if (p == null)
                        {
                            retVal.Add(cleanKey);
                            if (addNew)
                            {
                                p = AddNew();
                                p.Phrase = cleanKey;
                            }
                        }
                        if (p != null)
                        {
                            if (key.Contains("["))
                            {
                                p.AdType = "exact";
                            } else if (key.Contains("\""))
                            {
                                p.AdType = "phrase";
                            } else 
                            {
                                p.AdType = "broad";
                            }
                            p.AdCampaign = campaign;
                            p.AdGroup = adGroup;
                            p.AdStatus = status;
                            // These calls use Parse rather than TryParse, so a non-numeric cell
                            // such as a dash throws and ends the import; rows applied before it
                            // stay applied. '%' is stripped without scaling, so a CTR of '2.5%' is
                            // stored as 2.5.
                            p.AdMaxCPC = double.Parse(maxCPC.Replace(",", string.Empty).Replace("%", string.Empty));
                            p.AdQualityScore = int.Parse(qualityScore.Replace(",", string.Empty).Replace("%", string.Empty));
                            p.AdFirstPageCPC = double.Parse(firstPageCPC.Replace(",", string.Empty).Replace("%", string.Empty));
                            p.AdClicks = int.Parse(clicks.Replace(",", string.Empty).Replace("%", string.Empty));
                            p.AdImpressions = int.Parse(impressions.Replace(",", string.Empty).Replace("%", string.Empty));
                            p.AdCTR = double.Parse(ctr.Replace(",", string.Empty).Replace("%", string.Empty));
                            p.AdAvgCPC = double.Parse(avgCpc.Replace(",", string.Empty).Replace("%", string.Empty));
                            p.AdCost = double.Parse(cost.Replace(",", string.Empty).Replace("%", string.Empty));
                            p.AdAvgPosition = double.Parse(avgPos.Replace(",", string.Empty).Replace("%", string.Empty));
                            p.AdDataGathered = DateTime.Now;
                        }
                    }
                }
            }
            return retVal;
        }




        /// <summary>
        ///   Loads key form CSV
        /// </summary>
        /// <param name = "path"></param>
        /// <returns></returns>
        public Dictionary<string, KeyPhrase> LoadFromCsv(string path, bool addNew)
        {
            // Same zip and file dispatch; when entries share a phrase, the first KeyPhrase
            // returned is kept.
            Dictionary<string, KeyPhrase> data = new Dictionary<string, KeyPhrase>();
            if (path.EndsWith(".zip"))
            {
                using (ZipFile zip = ZipFile.Read(path))
                    foreach (ZipEntry e in zip)
                    {
                        using (MemoryStream stream = new MemoryStream())
                        {
                            e.Extract(stream);
                            stream.Position = 0;
                            using (StreamReader reader = new StreamReader(stream))
                                foreach (KeyValuePair<string, KeyPhrase> pair in LoadFromCsv(reader, addNew))
                                    if (!data.ContainsKey(pair.Key))
                                        data.Add(pair.Key, pair.Value);
                        }
                    }
            }
            else
            {
                using (StreamReader reader = File.OpenText(path))
                    foreach (KeyValuePair<string, KeyPhrase> pair in LoadFromCsv(reader, addNew))
                        if (!data.ContainsKey(pair.Key))
                            data.Add(pair.Key, pair.Value);
            }
            return data;
        }

        /// <summary>
        /// Reads the collection's own tab-separated layout. Header spaces are removed and the
        /// header is lower-cased, so 'Conversion Rate' matches 'conversionrate'; conversion rate is
        /// matched by prefix and local ratio by substring. Without a phrase column every row is
        /// skipped and an empty result comes back; the other columns are optional.
        /// </summary>
        public Dictionary<string, KeyPhrase> LoadFromCsv(StreamReader reader, bool addNew)
        {
            Dictionary<string, KeyPhrase> data = new Dictionary<string, KeyPhrase>();
            string Header = reader.ReadLine().ToLower().Replace(" ", string.Empty);
            List<string> headers = new List<string>(Header.Split('\t'));
            int enabedIndex = headers.FindIndex(text => text == "enabled");
            int phraseIndex = headers.FindIndex(text => text == "phrase");
            int notesIndex = headers.FindIndex(text => text == "notes");
            int conversionRateIndex = headers.FindIndex(text => text.StartsWith("conversionrate"));
            int localRatioIndex = headers.FindIndex(text => text.Contains("localratio"));

            for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
                if (phraseIndex != -1)
                {
                    string[] values = line.Split('\t');
                    // The phrase cell isn't trimmed. FindByPhrase ignores case and outer spaces
                    // when matching, but a newly created phrase keeps the cell text unchanged.
                    string key = values[phraseIndex];
                    KeyPhrase p = FindByPhrase(key);
                    if (p == null)
                    {
                        if (addNew)
                        {
                            p = AddNew();
                        }
                        else
                        {
                            p = new KeyPhrase();
                        }
                        p.Phrase = key;
                        if (!data.ContainsKey(p.Phrase))
                            data.Add(p.Phrase, p);
                    }
                    if (p != null)
                    {
                        bool boolValue;
                        // Enabled changes only when bool.TryParse accepts the cell, as with 'True'
                        // or 'false'; anything else keeps the current value. A row shorter than a
                        // found column index throws here or below.
                        if (enabedIndex != -1 && bool.TryParse(values[enabedIndex], out boolValue))
                            p.Enabled = boolValue;
                        // Notes is overwritten even by an empty cell.
                        if (notesIndex != -1)
                            p.Notes = values[notesIndex];
                        if (conversionRateIndex != -1)
                        {
                            // A blank cell clears the conversion rate to null, while an
                            // unparseable one leaves it unchanged. The local ratio below follows
                            // the same rule.
                            if (string.IsNullOrWhiteSpace(values[conversionRateIndex]))
                            {
                                p.ConversionRate = null;
                            }
                            else
                            {
                                double doubleValue;
                                if (double.TryParse(values[conversionRateIndex], out doubleValue))
                                    p.ConversionRate = doubleValue;
                            }
                        }
                        if (localRatioIndex != -1)
                        {
                            if (string.IsNullOrWhiteSpace(values[localRatioIndex]))
                            {
                                p.LocalRatio = null;
                            }
                            else
                            {
                                double doubleValue;
                                if (double.TryParse(values[localRatioIndex], out doubleValue))
                                    p.LocalRatio = doubleValue;
                            }
                        }
                    }
                }
            return data;
        }

        /// <summary>
        /// Same zip and file dispatch; unmatched keys from all entries are merged without
        /// duplicates.
        /// </summary>
        public List<string> LoadFromGAXml(string path, bool addNew)
        {
            List<string> retVal = new List<string>();
            if (path.EndsWith(".zip"))
            {
                using (ZipFile zip = ZipFile.Read(path))
                    foreach (ZipEntry e in zip)
                    {
                        using (MemoryStream stream = new MemoryStream())
                        {
                            e.Extract(stream);
                            stream.Position = 0;
                            using (StreamReader reader = new StreamReader(stream))
                                foreach (string s in LoadFromGAXml(reader, addNew))
                                    if (!retVal.Contains(s))
                                        retVal.Add(s);
                        }
                    }
            }
            else
            {
                using (StreamReader reader = File.OpenText(path))
                    foreach (string s in LoadFromGAXml(reader, addNew))
                        if (!retVal.Contains(s))
                            retVal.Add(s);
            }
            return retVal;
        }


        /// <summary>
        /// Parses an analytics XML report. Column names and raw codes come from Report/Table/Column
        /// in document order, and each Row's Key is the phrase. Cells are matched to columns by
        /// position, counting Cell and HiddenCell elements alike, and only the raw codes in the
        /// switch are stored. Returns the row keys that weren't found in the collection.
        /// </summary>
        public List<string> LoadFromGAXml(StreamReader reader, bool addNew)
        {
            List<string> retVal = new List<string>();
            List<string> log = new List<string>();
            List<string> names = new List<string>();
            List<string> rawNames = new List<string>();
            XmlDocument document = new XmlDocument();
            // With a null resolver, external DTDs and entities named in the report aren't fetched.
            document.XmlResolver = null;
            document.Load(reader);
            foreach (XmlElement col in document.SelectNodes("AnalyticsReport/Report/Table/Column"))
            {
                log.Add("Column: " + col.SelectSingleNode("Name").InnerText + " Code: " + col.SelectSingleNode("RawName").InnerText);
                names.Add(col.SelectSingleNode("Name").InnerText);
                rawNames.Add(col.SelectSingleNode("RawName").InnerText);
            }
            foreach (XmlElement row in document.SelectNodes("AnalyticsReport/Report/Table/Row"))
            {
                log.Add("Row: " + row.SelectSingleNode("Key").InnerText);
                string key = row.SelectSingleNode("Key").InnerText.ToLower().Trim();
                KeyPhrase p = FindByPhrase(key);
                if (p == null)
                {
                    retVal.Add(key);
                    if (addNew)
                    {
                        p = AddNew();
                        p.Phrase = key;
                    }
                }
                if (p != null)
                {
                    short col = 0;
                    // A row with more cells than there are columns makes names[col] throw.
                    foreach (XmlElement cell in row.SelectNodes("Cell|HiddenCell"))
                    {
                        log.Add("  " + names[col] + ": " + cell.SelectSingleNode("Content/Value").InnerText);
                        string value = cell.SelectSingleNode("Content/Value").InnerText;
                        switch (rawNames[col])
                        {
                            case "visits":
                                {
                                    int intValue;
                                    if (int.TryParse(value.Replace(",", string.Empty), out intValue))
                                        p.Visits = intValue;
                                }
                                break;
                            case "avg_pageviews":
                                {
                                    double doubleValue;
                                    if (double.TryParse(value.Replace(",", string.Empty), out doubleValue))
                                        p.AveragePagesPerVisit = doubleValue;
                                }
                                break;
                            case "avg_session_time":
                                {
                                    TimeSpan spanValue;
                                    // Commas are removed before TimeSpan parsing, so a value like
                                    // '00:01:30' becomes 90 seconds.
                                    if (TimeSpan.TryParse(value.Replace(",", string.Empty), out spanValue))
                                        p.AverageTimeOnSite = spanValue;
                                }
                                break;
                            case "percent_new_visitors":
                                {
                                    double doubleValue;
                                    // Percentages are scaled to fractions: '45.5%' becomes 0.455.
                                    // Bounce rate and goal conversion rate below use the same
                                    // scaling.
                                    if (double.TryParse(value.Replace("%", string.Empty).Replace(",", string.Empty), out doubleValue))
                                        p.NewVisitorRatio = doubleValue / 100;
                                }
                                break;
                            case "bounce_rate":
                                {
                                    double doubleValue;
                                    if (double.TryParse(value.Replace("%", string.Empty).Replace(",", string.Empty), out doubleValue))
                                        p.BounceRate = doubleValue / 100;
                                }
                                break;
                            case "goal_conversion_rate":
                                {
                                    double doubleValue;
                                    if (double.TryParse(value.Replace("%", string.Empty).Replace(",", string.Empty), out doubleValue))
                                        p.GoalConversionRate = doubleValue / 100;
                                }
                                break;
                            case "goal_value_per_visit":
                                {
                                    double doubleValue;
                                    // Currency style with the current culture accepts a symbol, so
                                    // '$3.20' gives 3.2; '%' and commas are removed first.
                                    if (double.TryParse(value.Replace("%", string.Empty).Replace(",", string.Empty), NumberStyles.Currency, null, out doubleValue))
                                        p.GoalValuePerVisit = doubleValue;
                                }
                                break;

                        }
                        col++;
                    }
                    // Stamped even when no cell matched a known column.
                    p.GADataGathered = DateTime.Now;
                }
            }
            return retVal;
        }

        #endregion

        #region "Serialisation"

        /// <summary>
        /// String form of the rotation queue. The getter joins entries with commas in the current
        /// queue order, so after rotations the saved order differs from the loaded one. Setting
        /// replaces the whole queue, and blank input leaves it empty.
        /// </summary>
        public string GoogleCookiePrefs
        {
            get { return string.Join(",", GoogleCookiePrefsList.ToArray()); }
            set
            {
                GoogleCookiePrefsList.Clear();
                if (!string.IsNullOrWhiteSpace(value))
                {
                    foreach (string s in value.Split(','))
                        GoogleCookiePrefsList.Enqueue(s);
                }
                OnPropertyChanged(new PropertyChangedEventArgs("GoogleCookiePrefs"));
            }
        }

        /// <summary>
        /// Round robin: with the queue a,b,c it returns a and leaves b,c,a, so successive calls
        /// cycle through all entries. An empty queue gives null.
        /// </summary>
        public string GetNextGoogleCookiePREF()
        {
            if (GoogleCookiePrefsList.Count == 0) return null;
            string rv = GoogleCookiePrefsList.Dequeue();
            GoogleCookiePrefsList.Enqueue(rv);
            return rv;
        }

        public string PlacesName
        {
            get { return _PlacesName; }
            set
            {
                _PlacesName = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PlacesName"));
            }
        }

        public int DatabaseProjectId
        {
            get { return _DatabaseProjectId; }
            set
            {
                _DatabaseProjectId = value;
                OnPropertyChanged(new PropertyChangedEventArgs("DatabaseProjectId"));
            }
        }

        public string GoogleUrl
        {
            get { return _GoogleUrl; }
            set
            {
                _GoogleUrl = value;
                if (string.IsNullOrEmpty(_GoogleUrl)) _GoogleUrl = "www.google.com";
                OnPropertyChanged(new PropertyChangedEventArgs("GoogleUrl"));
            }
        }

        public string GoogleAnalyticsProfileId
        {
            get { return _GoogleAnalyticsProfileId; }
            set
            {
                _GoogleAnalyticsProfileId = value;
                OnPropertyChanged(new PropertyChangedEventArgs("GoogleAnalyticsProfileId"));
            }
        }

        /// <summary>
        /// Every assignment, including one that repeats the current value, raises PageRank and then
        /// runs ForceRecalc over every phrase. KEIPower reads this value.
        /// </summary>
        public int? PageRank
        {
            get { return _PageRank; }
            set
            {
                _PageRank = value;

                OnPropertyChanged(new PropertyChangedEventArgs("PageRank"));

                ForceRecalc();
            }
        }

        /// <summary>
        /// Unlike the other settings, this raises PropertyChanged only when the value actually
        /// changes.
        /// </summary>
        public string CustomLocation
        {
            get { return _CustomLocation; }
            set
            {
                if (_CustomLocation != value)
                {
                    _CustomLocation = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("CustomLocation"));
                }
            }
        }

        public void GetPageRank(bool async)
        {
            if (DomainNames.Count > 0)
            {
                HttpWebRequest webRequest =
                    WebTools.Queries.GooglePageRank.CreateRequest(new Uri("http://" + DomainNames[0] + "/"));
                if (async)
                {
                    WebRequestManager.Instance.QueueRequest(webRequest, WebRequestPriority.High,
                                                            GetPageRank_StatusChanged);
                }
                else
                {
                    string response = webRequest.RequestText();
                    PageRank = WebTools.Queries.GooglePageRank.ParseResponse(response);
                }
            }
        }

        /// <summary>
        /// Called on request status changes. Only ResponseLoaded sets PageRank, so errors or
        /// timeouts leave the previous value in place.
        /// </summary>
        public void GetPageRank_StatusChanged(object source, EventArgs args)
        {
            WebRequestDetails req = (WebRequestDetails) source;
            switch (req.Status)
            {
                case WebRequestStatus.ResponseLoaded:
                    PageRank = WebTools.Queries.GooglePageRank.ParseResponse(req.ResponseData);
                    break;
            }
        }

        #endregion

        #region "Competition"

        public List<Competitor> GetCompetitors(ICollection<KeyPhrase> list, out int? myPosition)
        {
            Dictionary<string, Competitor> data = new Dictionary<string, Competitor>();
            myPosition = null;
            Competitor yourDomain = null;
            foreach (KeyPhrase key in list)
            {
                if (key.TrueConversionRate > 0 && key.SearchResult != null)
                {
                    foreach (KeyValuePair<string, double> pair in key.SearchResult.DomainClicksPerSearches)
                    {
                        Competitor c = null;
                        string host = pair.Key;
                        if (host.StartsWith("www."))
                            host = host.Substring(4);
                        switch (host)
                        {
                            case "plus.google.com":
                                continue;
                            default:
                                if (!data.TryGetValue(host, out c))
                                {
                                    c = new Competitor(pair.Key);
                                    data.Add(host, c);
                                }
                                break;
                        }
                        c.Score += key.GetDomainScore(pair.Key);
                    }
                }
            }
            List<Competitor> retVal = new List<Competitor>();
            foreach (Competitor c in data.Values)
                retVal.Add(c);
            retVal.Sort();
            int rank = 0;
            foreach (Competitor c in retVal)
            {
                rank++;
                string host = c.Host.StandardiseDomain();
                foreach (string s in DomainNames)
                {
                    string domain = s.StandardiseDomain();
                    if (host == domain)
                    {
                        myPosition = rank;
                        yourDomain = c;
                        break;
                    }
                }
                if (myPosition != null)
                    break;
            }
            // The count excludes the summary row. Rank 3 of 20 gives (20 - 3) / 20 = 0.85, shown
            // as 85 percent through the 'p' format of the current culture. Without a match the
            // summary shows '-' and 0%, and its Score is 0; an empty list gives '- / 0'.
            Competitor total = new Competitor(myPosition == null
                                                  ? "YOUR DOMAIN = - / " + retVal.Count + " (0%)"
                                                  :
                                              "YOUR DOMAIN = " + myPosition.Value + " / " + retVal.Count + " (" +
                                              ((retVal.Count - myPosition.Value)/((double) retVal.Count)).ToString("p") +
                                              ")");
            total.Score = yourDomain == null ? 0 : yourDomain.Score;
            retVal.Insert(0, total);
            return retVal;
        }

        #endregion

        #region "Super Score"

        /// <summary>
        /// Runs two passes. The first finds the maximum of each ranking metric over all phrases,
        /// whether or not they are enabled. The second scores each phrase as a weighted average of
        /// its metrics, each divided by its maximum.
        /// </summary>
        public void CalculateSuperScore()
        {
            int maxExactGlobalAdWordRanks = 0;
            int maxExactLocalAdWordRanks = 0;
            long maxCompetingWebsites = 0;
            double maxExactGlobalAdWordRank = 0;
            double maxExactGlobalAdWordRankCr = 0;
            double maxExactLocalAdWordRank = 0;
            double maxExactLocalAdWordRankCr = 0;
            double maxExactGlobalKEI = 0;
            double maxExactGlobalKEIC = 0;
            double maxExactGlobalKER = 0;
            double maxExactGlobalKERC = 0;
            double maxExactLocalKEI = 0;
            double maxExactLocalKEIC = 0;
            double maxExactLocalKER = 0;
            double maxExactLocalKERC = 0;

            foreach (KeyPhrase key in this)
            {
                if (key.ExactGlobalSearches != null)
                    if (key.ExactGlobalSearches.Value > maxExactGlobalAdWordRanks)
                        maxExactGlobalAdWordRanks = key.ExactGlobalSearches.Value;
                if (key.ExactLocalSearches != null)
                    if (key.ExactLocalSearches.Value > maxExactLocalAdWordRanks)
                        maxExactLocalAdWordRanks = key.ExactLocalSearches.Value;
                if (key.CompetingWebsites != null)
                    if (key.CompetingWebsites.Value > maxCompetingWebsites)
                        maxCompetingWebsites = key.CompetingWebsites.Value;
                if (key.ExactGlobalAdWordRank != null)
                    if (key.ExactGlobalAdWordRank.Value > maxExactGlobalAdWordRank)
                        maxExactGlobalAdWordRank = key.ExactGlobalAdWordRank.Value;
                if (key.ExactGlobalAdWordRankCr != null)
                    if (key.ExactGlobalAdWordRankCr.Value > maxExactGlobalAdWordRankCr)
                        maxExactGlobalAdWordRankCr = key.ExactGlobalAdWordRankCr.Value;
                if (key.ExactLocalAdWordRank != null)
                    if (key.ExactLocalAdWordRank.Value > maxExactLocalAdWordRank)
                        maxExactLocalAdWordRank = key.ExactLocalAdWordRank.Value;
                if (key.ExactLocalAdWordRankCr != null)
                    if (key.ExactLocalAdWordRankCr.Value > maxExactLocalAdWordRankCr)
                        maxExactLocalAdWordRankCr = key.ExactLocalAdWordRankCr.Value;
                if (key.ExactGlobalKEI != null)
                    if (key.ExactGlobalKEI.Value > maxExactGlobalKEI)
                        maxExactGlobalKEI = key.ExactGlobalKEI.Value;
                if (key.ExactGlobalKEIC != null)
                    if (key.ExactGlobalKEIC.Value > maxExactGlobalKEIC)
                        maxExactGlobalKEIC = key.ExactGlobalKEIC.Value;
                if (key.ExactGlobalKER != null)
                    if (key.ExactGlobalKER.Value > maxExactGlobalKER)
                        maxExactGlobalKER = key.ExactGlobalKER.Value;
                if (key.ExactGlobalKERC != null)
                    if (key.ExactGlobalKERC.Value > maxExactGlobalKERC)
                        maxExactGlobalKERC = key.ExactGlobalKERC.Value;
                if (key.ExactLocalKEI != null)
                    if (key.ExactLocalKEI.Value > maxExactLocalKEI)
                        maxExactLocalKEI = key.ExactLocalKEI.Value;
                if (key.ExactLocalKEIC != null)
                    if (key.ExactLocalKEIC.Value > maxExactLocalKEIC)
                        maxExactLocalKEIC = key.ExactLocalKEIC.Value;
                if (key.ExactLocalKER != null)
                    if (key.ExactLocalKER.Value > maxExactLocalKER)
                        maxExactLocalKER = key.ExactLocalKER.Value;
                if (key.ExactLocalKERC != null)
                    if (key.ExactLocalKERC.Value > maxExactLocalKERC)
                        maxExactLocalKERC = key.ExactLocalKERC.Value;
            }
            // Weights are 2 for the global and 4 for the local AdWord rank Cr, 6 each for global
            // KEIC and KERC, and 8 each for the local ones; only the metrics a phrase has count
            // toward the divisor. A phrase with ExactGlobalAdWordRankCr at half the maximum,
            // ExactLocalAdWordRankCr at the maximum and nothing else scores (2*0.5 + 4*1) / 6,
            // about 0.83. A phrase with none of these metrics gets a null SuperScore.
            foreach (KeyPhrase key in this)
            {
                double value = 0;
                int max = 0;

                if (key.ExactGlobalAdWordRankCr != null)
                {
                    int maxRank = 2;
                    value = value + (maxRank*(key.ExactGlobalAdWordRankCr.Value/maxExactGlobalAdWordRankCr));
                    max = max + maxRank;
                }
                if (key.ExactLocalAdWordRankCr != null)
                {
                    int maxRank = 4;
                    value = value + (maxRank*(key.ExactLocalAdWordRankCr.Value/maxExactLocalAdWordRankCr));
                    max = max + maxRank;
                }

                if (key.ExactGlobalKEIC != null)
                {
                    int maxKEIC = 6;
                    value = value + (maxKEIC*(key.ExactGlobalKEIC.Value/maxExactGlobalKEIC));
                    max = max + maxKEIC;
                }
                if (key.ExactGlobalKERC != null)
                {
                    int maxKEIC = 6;
                    value = value + (maxKEIC*(key.ExactGlobalKERC.Value/maxExactGlobalKERC));
                    max = max + maxKEIC;
                }
                if (key.ExactLocalKEIC != null)
                {
                    int maxKEIC = 8;
                    value = value + (maxKEIC*(key.ExactLocalKEIC.Value/maxExactLocalKEIC));
                    max = max + maxKEIC;
                }
                if (key.ExactLocalKERC != null)
                {
                    int maxKEIC = 8;
                    value = value + (maxKEIC*(key.ExactLocalKERC.Value/maxExactLocalKERC));
                    max = max + maxKEIC;
                }
                if (max > 0)
                    key.SuperScore = value/max;
                else
                    key.SuperScore = null;
            }
        }

        #endregion

        #region "KeyWord Words"

        /// <summary>
        /// Word scores over the whole collection.
        /// </summary>
        public List<Word> GetWordList()
        {
            return GetWordList(this);
        }

        /// <summary>
        /// Each word of each phrase with a positive TrueConversionRate and non-null text gains
        /// DefaultEstimatedSearches times TrueConversionRate. 'red shoes' with 1000 searches at
        /// 0.02 adds 20 to both 'red' and 'shoes'. The result is ordered by Word's own comparison.
        /// </summary>
        public List<Word> GetWordList(IEnumerable<KeyPhrase> source)
        {
            // Create the list
            Dictionary<string, Word> data = new Dictionary<string, Word>();
            foreach (KeyPhrase key in source)
            {
                if (key.TrueConversionRate > 0 && key.Phrase != null)
                {
                    double ss = key.DefaultEstimatedSearches*key.TrueConversionRate;
                    List<string> words = key.Words;
                    foreach (string s in words)
                    {
                        if (data.ContainsKey(s))
                        {
                            data[s].Score += ss;
                        }
                        else
                        {
                            Word wal = new Word(s);
                            wal.Score = ss;
                            data.Add(s, wal);
                        }
                    }
                }
            }
            // Sort the list
            List<Word> retVal = new List<Word>();
            foreach (Word word in data.Values)
                retVal.Add(word);
            retVal.Sort();
            return retVal;
        }

        /// <summary>
        /// Uses the given phrase's own words as the query.
        /// </summary>
        public static List<KeyPhrase> FindKeyPhraseWithWords(IEnumerable<KeyPhrase> source,
                                                             KeyPhrase sourceKeyPhrase)
        {
            return FindKeyPhraseWithWords(source, sourceKeyPhrase.Words);
        }

        /// <summary>
        /// Splits the text with KeyPhrase.GetWords before matching.
        /// </summary>
        public static List<KeyPhrase> FindKeyPhraseWithWords(IEnumerable<KeyPhrase> source, string words)
        {
            return FindKeyPhraseWithWords(source, KeyPhrase.GetWords(words));
        }


        /// <summary>
        ///   Returns a set of matching the given list of words
        /// </summary>
        /// <param name = "words"></param>
        /// <returns></returns>
        public static List<KeyPhrase> FindKeyPhraseWithWords(IEnumerable<KeyPhrase> source, IEnumerable<string> words)
        {
            // Create the list
            List<KeyPhrase> retVal = new List<KeyPhrase>();
            // A phrase matches only when it has more words than the query and contains every query
            // word. The query 'red shoes' matches 'buy red shoes' but not 'red shoes' itself or
            // 'red boots'. An empty query matches nothing, because valid stays false. words is
            // counted and enumerated again for each phrase.
            foreach (KeyPhrase key in source)
            {
                List<string> keyWords = key.Words;
                if (keyWords.Count > words.Count())
                {
                    bool missed = false;
                    bool valid = false;
                    foreach (string find in words)
                        if (!keyWords.Contains(find))
                            missed = true;
                        else
                            valid = true;
                    if ((!missed) && (valid))
                        retVal.Add(key);
                }
            }
            return retVal;
        }

        #endregion

        #region "Excel"

        /// <summary>
        ///   Exports an Excel XML spreadsheet
        /// </summary>
        /// <param name = "filePath"></param>
        public void ExportToExcelXml(string filePath, ICollection<KeyPhrase> list)
        {
            // Refreshes totals and super scores before writing, so the exported values reflect
            // current data. The file is an XML spreadsheet with three sheets: one row per listed
            // phrase, the competitor ranking, and the word scores.
            ForceRecalc();
            CalculateSuperScore();

            // Keys are KeyPhrase property names read by reflection, and values are header
            // captions. Header cells and data cells both enumerate this one dictionary, so the
            // columns line up. A key with no matching property fails in the cell loop and produces
            // error text.
            Dictionary<string, string> propertyList = new Dictionary<string, string>();
            propertyList.Add("Enabled", "Enabled");
            propertyList.Add("Phrase", "Phrase");
            propertyList.Add("Notes", "Notes");
            propertyList.Add("ConversionRate", "Conversion Rate");
            propertyList.Add("LocalRatio", "Local Ratio");
            propertyList.Add("KeyWordDataGathered", "KW Data Gathered");

            propertyList.Add("LocalMonthlySearches", "Local Monthly Searches");
            propertyList.Add("NationalMonthlySearches", "National Monthly Searches");
            propertyList.Add("GlobalMonthlySearches", "Global Monthly Searches");

            propertyList.Add("BroadGlobalSearches", "Global Searches Broad");
            propertyList.Add("ExactGlobalSearches", "Global Searches Exact");
            propertyList.Add("PhraseGlobalSearches", "Global Searches Phrase");

            propertyList.Add("BroadLocalSearches", "Local Searches Broad");
            propertyList.Add("ExactLocalSearches", "Local Searches Exact");
            propertyList.Add("PhraseLocalSearches", "Local Searches Phrase");

            propertyList.Add("AdWordCompetition", "AdWord Competition");
            propertyList.Add("CPC", "Estimated Av. Cost Per Click");

            propertyList.Add("LastChecked", "Search Data Gathered");
            propertyList.Add("CompetingWebsites", "Competing Websites");
            propertyList.Add("Position", "Position");
            propertyList.Add("PositionBest", "Position Best");
            propertyList.Add("PositionLast", "Position Last");
            propertyList.Add("PositionChange", "Position Change");
            propertyList.Add("PositionChangeScore", "Position Change Score");
            propertyList.Add("ClicksPerSearch", "Clicks Per Search");
            propertyList.Add("ClicksPerSearchBest", "Clicks Per Search Best");
            propertyList.Add("ClicksPerSearchLast", "Clicks Per Search Last");
            propertyList.Add("ClicksPerSearchChange", "Clicks Per Search Change");
            propertyList.Add("ClicksPerSearchChangeScore", "Clicks Per Search Change Score");
            propertyList.Add("AdvertCount", "Advert Count");
            propertyList.Add("PlacesCount", "Places Count");
            propertyList.Add("RankingUrl", "Ranking Url");

            propertyList.Add("WMTDataGathered", "WMT Data Gathered");
            propertyList.Add("SearchImpressions", "Search Impressions");
            propertyList.Add("SearchClicks", "Search Clicks");
            propertyList.Add("SearchPosition", "Search Position");

            propertyList.Add("GADataGathered", "GA Data Gathered");
            propertyList.Add("Visits", "Visits");
            propertyList.Add("AveragePagesPerVisit", "Average Pages Per Visit");
            propertyList.Add("AverageTimeOnSite", "Average Time On Site");
            propertyList.Add("NewVisitorRatio", "New Visitor Ratio");
            propertyList.Add("BounceRate", "Bounce Rate");
            propertyList.Add("GoalConversionRate", "Goal Conversion Rate");
            propertyList.Add("GoalValuePerVisit", "Goal Value Per Visit");

            propertyList.Add("AdType", "Ad Type");
            propertyList.Add("AdCampaign", "Ad Campaign");
            propertyList.Add("AdGroup", "Ad Group");
            propertyList.Add("AdStatus", "Ad Status");
            propertyList.Add("AdMaxCPC", "Ad Max CPC");
            propertyList.Add("AdQualityScore", "Ad Quality Score");
            propertyList.Add("AdFirstPageCPC", "Ad First Page CPC");
            propertyList.Add("AdClicks", "Ad Clicks");
            propertyList.Add("AdImpressions", "Ad Impressions");
            propertyList.Add("AdCTR", "Ad CTR");
            propertyList.Add("AdAvgCPC", "Ad Avg CPC");
            propertyList.Add("AdCost", "Ad Cost");
            propertyList.Add("AdAvgPosition", "Ad Avg Position");
            propertyList.Add("AdDataGathered", "Ad Gathered");

            propertyList.Add("SearchScore", "Search Score");
            propertyList.Add("SearchPotential", "Search Potential");
            propertyList.Add("SuperScore", "Super Score");

            propertyList.Add("BroadGlobalAdWordRank", "Global AdWord Rank Broad");
            propertyList.Add("BroadGlobalAdWordRankCr", "Global AdWord Rank Broad Cr");
            propertyList.Add("BroadGlobalKEI", "Global KEI Broad");
            propertyList.Add("BroadGlobalKEIC", "Global KEIC Broad");
            propertyList.Add("BroadGlobalKER", "Global KER Broad");
            propertyList.Add("BroadGlobalKERC", "Global KERC Broad");
            propertyList.Add("BroadLocalAdWordRank", "Local AdWord Rank Broad");
            propertyList.Add("BroadLocalAdWordRankCr", "Local AdWord Rank Broad Cr");
            propertyList.Add("BroadLocalKEI", "Local KEI Broad");
            propertyList.Add("BroadLocalKEIC", "Local KEIC Broad");
            propertyList.Add("BroadLocalKER", "Local KER Broad");
            propertyList.Add("BroadLocalKERC", "Local KERC Broad");

            propertyList.Add("ExactGlobalAdWordRank", "Global AdWord Rank Exact");
            propertyList.Add("ExactGlobalAdWordRankCr", "Global AdWord Rank Exact Cr");
            propertyList.Add("ExactGlobalKEI", "Global KEI Exact");
            propertyList.Add("ExactGlobalKEIC", "Global KEIC Exact");
            propertyList.Add("ExactGlobalKER", "Global KER Exact");
            propertyList.Add("ExactGlobalKERC", "Global KERC Exact");
            propertyList.Add("ExactLocalAdWordRank", "Local AdWord Rank Exact");
            propertyList.Add("ExactLocalAdWordRankCr", "Local AdWord Rank Exact Cr");
            propertyList.Add("ExactLocalKEI", "Local KEI Exact");
            propertyList.Add("ExactLocalKEIC", "Local KEIC Exact");
            propertyList.Add("ExactLocalKER", "Local KER Exact");
            propertyList.Add("ExactLocalKERC", "Local KERC Exact");

            propertyList.Add("PhraseGlobalAdWordRank", "Global AdWord Rank Phrase");
            propertyList.Add("PhraseGlobalAdWordRankCr", "Global AdWord Rank Phrase Cr");
            propertyList.Add("PhraseGlobalKEI", "Global KEI Phrase");
            propertyList.Add("PhraseGlobalKEIC", "Global KEIC Phrase");
            propertyList.Add("PhraseGlobalKER", "Global KER Phrase");
            propertyList.Add("PhraseGlobalKERC", "Global KERC Phrase");
            propertyList.Add("PhraseLocalKEI", "Local KEI Phrase");
            propertyList.Add("PhraseLocalKEIC", "Local KEIC Phrase");
            propertyList.Add("PhraseLocalKER", "Local KER Phrase");
            propertyList.Add("PhraseLocalKERC", "Local KERC Phrase");

            // Creating the writer on the path overwrites any existing file. The mso-application
            // instruction and the spreadsheet namespaces mark the XML as an Excel workbook.
            XmlTextWriter writer = new ImprovedXmlTextWriter(filePath, Encoding.UTF8);
            writer.WriteStartDocument();
            writer.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
            writer.WriteStartElement("Workbook");
            writer.WriteAttributeString("xmlns", null, null, "urn:schemas-microsoft-com:office:spreadsheet");
            writer.WriteAttributeString("xmlns", "o", null, "urn:schemas-microsoft-com:office:office");
            writer.WriteAttributeString("xmlns", "x", null, "urn:schemas-microsoft-com:office:excel");
            writer.WriteAttributeString("xmlns", "ss", null, "urn:schemas-microsoft-com:office:spreadsheet");
            writer.WriteAttributeString("xmlns", "html", null, "http://www.w3.org/TR/REC-html40");
            writer.WriteStartElement("Worksheet");
            writer.WriteAttributeString("ss", "Name", null, "Key Phrases");
            writer.WriteStartElement("Table");
            writer.WriteStartElement("Row");
            foreach (string propertyName in propertyList.Keys)
            {
                writer.WriteStartElement("Cell");
                writer.WriteStartElement("Data");
                try
                {
                    writer.WriteAttributeString("ss", "Type", null, "String");
                    writer.WriteString(propertyList[propertyName]);
                }
                catch (Exception e)
                {
                    writer.WriteString("???" + e.Message + "???");
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            int cellIndex;
            string type;
            string propType;
            PropertyInfo info;
            object value;
            int rowId = 0;
            foreach (KeyPhrase key in list)
            {
                rowId++;
                writer.WriteStartElement("Row");
                cellIndex = 0;
                // cellIndex counts every column, including skipped ones, and is written as
                // ss:Index on each emitted cell. If Notes (column 3) is empty, the next written
                // cell carries Index 4 and still lands in its own column.
                foreach (string propertyName in propertyList.Keys)
                {
                    cellIndex++;
                    try
                    {
                        // Get Type
                        type = "String";
                        propType = "System.String";
                        info = typeof (KeyPhrase).GetProperty(propertyName);
                        value = info.GetValue(key, null);
                        // Nullable properties map to their underlying type, so int? and double?
                        // columns are typed as numbers too.
                        if (info.PropertyType.ToString().Contains("Nullable"))
                        {
                            propType = Nullable.GetUnderlyingType(info.PropertyType).ToString();
                        }
                        else
                        {
                            propType = info.PropertyType.ToString();
                        }
                        switch (propType)
                        {
                            case "System.Int64":
                            case "System.Int32":
                            case "System.Int16":
                                type = "Number";
                                break;
                            case "System.Double":
                                type = "Number";
                                // Doubles use four decimals in invariant culture, so 0.123456
                                // becomes '0.1235'.
                                if (value != null)
                                    value = ((double) value).ToString("0.0000", CultureInfo.InvariantCulture);
                                break;
                            case "System.Decimal":
                                type = "Number";
                                if (value != null)
                                    value = ((decimal) value).ToString("0.0000", CultureInfo.InvariantCulture);
                                break;
                            case "System.DateTime":
                                type = "DateTime";
                                // Dates are converted to UTC and written in XML date-time form.
                                if (value != null)
                                    value = XmlConvert.ToString((DateTime) value, XmlDateTimeSerializationMode.Utc);
                                break;
                            case "System.TimeSpan":
                                // A duration is written as that time on the sheet's day 0, 1899-12-31.
                                type = "DateTime";
                                if (value != null)
                                    value = XmlConvert.ToString(new DateTime(1899, 12, 31) + (TimeSpan) value, XmlDateTimeSerializationMode.Unspecified);
                                break;
                            case "System.Boolean":
                                type = "Boolean";
                                if (value != null)
                                    value = (((bool) value) ? 1 : 0);
                                break;
                        }
                        // Null and empty values produce no cell at all; ss:Index on the next cell
                        // keeps the gap.
                        if ((value != null) && (value.ToString().Length > 0))
                        {
                            writer.WriteStartElement("Cell");
                            writer.WriteAttributeString("ss", "Index", null, cellIndex.ToString());
                            writer.WriteStartElement("Data");
                            writer.WriteAttributeString("ss", "Type", null, type);
                            writer.WriteString(value.ToString());
                            writer.WriteEndElement();
                            writer.WriteEndElement();
                        }
                    }
                    catch (Exception e)
                    {
                        // Any failure, such as a missing property, writes the message wrapped in
                        // '???' into the current row instead of stopping the export.
                        writer.WriteString("???" + e.Message + "???");
                    }
                }
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            writer.WriteEndElement();

            writer.WriteStartElement("Worksheet");
            writer.WriteAttributeString("ss", "Name", null, "Competition");
            writer.WriteStartElement("Table");
            writer.WriteStartElement("Row");
            writer.WriteStartElement("Cell");
            writer.WriteStartElement("Data");
            writer.WriteAttributeString("ss", "Type", null, "String");
            writer.WriteString("Domain");
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteStartElement("Cell");
            writer.WriteStartElement("Data");
            writer.WriteAttributeString("ss", "Type", null, "String");
            writer.WriteString("Score");
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
            int? myPosition;
            // Includes the 'YOUR DOMAIN' summary row first; scores are rounded to whole numbers.
            foreach (Competitor domain in GetCompetitors(list, out myPosition))
            {
                writer.WriteStartElement("Row");
                writer.WriteStartElement("Cell");
                writer.WriteStartElement("Data");
                writer.WriteAttributeString("ss", "Type", null, "String");
                writer.WriteString(domain.Host);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteStartElement("Cell");
                writer.WriteStartElement("Data");
                writer.WriteAttributeString("ss", "Type", null, "Number");
                writer.WriteString(domain.Score.ToString("0", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            writer.WriteEndElement();

            writer.WriteStartElement("Worksheet");
            writer.WriteAttributeString("ss", "Name", null, "Words");
            writer.WriteStartElement("Table");
            writer.WriteStartElement("Row");
            writer.WriteStartElement("Cell");
            writer.WriteStartElement("Data");
            writer.WriteAttributeString("ss", "Type", null, "String");
            writer.WriteString("Word");
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteStartElement("Cell");
            writer.WriteStartElement("Data");
            writer.WriteAttributeString("ss", "Type", null, "String");
            writer.WriteString("Score");
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
            // Word scores come from the exported list only, not the whole collection, and are
            // rounded to whole numbers.
            foreach (Word word in GetWordList(list))
            {
                writer.WriteStartElement("Row");
                writer.WriteStartElement("Cell");
                writer.WriteStartElement("Data");
                writer.WriteAttributeString("ss", "Type", null, "String");
                writer.WriteString(word.Name);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteStartElement("Cell");
                writer.WriteStartElement("Data");
                writer.WriteAttributeString("ss", "Type", null, "Number");
                writer.WriteString(word.Score.ToString("0", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            writer.WriteEndElement();

            writer.WriteEndElement();
            writer.Close();
        }

        #endregion

        #region "PropertyChanged Events"

        /// <summary>
        /// Exceptions thrown by handlers are swallowed, so a failing subscriber can't break setters
        /// or CalcScores. Handlers later in the same delegate chain are skipped when an earlier one
        /// throws.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            try
            {
                if (_PropertyChanged != null)
                    _PropertyChanged(this, e);
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Explicit implementation: subscribers must attach through the INotifyPropertyChanged
        /// interface.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _PropertyChanged += value; }
            remove { _PropertyChanged -= value; }
        }

        #endregion

        #region Overall Error Percentages

        /// <summary>
        /// The first completion after a reset stamps the start of the streak; later completions
        /// only add to the count.
        /// </summary>
        public void KeywordCompleted(KeyPhrase phrase)
        {
            if (ErrorFreeSinceCurrent == DateTime.MinValue)
                ErrorFreeSinceCurrent = DateTime.Now;
            ErrorFreeCompletionsCurrent++;
        }

        /// <summary>
        /// Only Errored and TimedOut end the streak; other statuses are ignored. Five completions
        /// followed by a timeout leave ErrorFreeCompletionsLast at 5 and ErrorFreeSinceLast at the
        /// time of the first of those completions. The current count stays 0, and the current start
        /// stays unset until the next completion.
        /// </summary>
        public void KeywordFailed(KeyPhrase phrase, WebRequestStatus status)
        {
            switch (status)
            {
                case WebRequestStatus.Errored:
                case WebRequestStatus.TimedOut:
                    ErrorFreeSinceLast = ErrorFreeSinceCurrent;
                    ErrorFreeCompletionsLast = ErrorFreeCompletionsCurrent;
                    ErrorFreeCompletionsCurrent = 0;
                    ErrorFreeSinceCurrent = DateTime.MinValue;
                    LastError = DateTime.Now;
                    break;
            }
        }

        #endregion
    }
}
