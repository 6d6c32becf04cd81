/*
 * Holds one search phrase with the search-volume, competition, ad, visit and ranking figures
 * gathered for it, and works out scores from them: estimated searches, KEI/KER-style ratios,
 * AdWord ranks, search scores and potentials. Each setter raises PropertyChanged for itself, and
 * most also raise it for the derived properties that read it. Derived values are recomputed on
 * every get, except AdvertCount, PlacesCount and DomainPositions, which stay cached until
 * SearchResult is replaced. Many getters read the owning collection through Container, so it must
 * be set before they are used. GetSearchResults queues a results-page request;
 * GetSearchResults_StatusChanged parses the reply, stores it and records position history, and
 * ReadXml/WriteXml persist the stored fields.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Net;
using System.Reflection;
using System.ComponentModel;

using IxroTro.WebRequester;
using IxroTro.WebTools.Queries;
using IxroTro.WebTools.HtmlParsers;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace IxroTro.WebTools
{
    /// <summary>
    /// The PropertyChanged event is implemented explicitly, so code can subscribe only through an
    /// INotifyPropertyChanged reference. Every notification first passes the property-name check in
    /// OnPropertyChanged.
    /// </summary>
    public class KeyPhrase : INotifyPropertyChanged, IXmlSerializable
    {
        /// <summary>
        /// The owning collection. SearchPotential, GlobalSearches, LocalSearches, SearchScore,
        /// every KER/KERC property, GetSearchResults, LogFilePath and
        /// SetPositionRankAndLocalisedClicksPerSearch dereference it without a null check, so it
        /// must be assigned before any of them is used. KEI, KEIC and AdWordRank return null when
        /// it is missing, and GetLocalisedClicksPerSearch() returns 0.
        /// </summary>
        public KeyPhraseCollection Container = null;

        /// <summary>
        /// Visit and on-site figures. They are stored, written and read back, and no derived value
        /// in this class reads them.
        /// </summary>
        private long? _Visits = null;
        private double? _AveragePagesPerVisit = null;
        private TimeSpan? _AverageTimeOnSite = null;
        private double? _NewVisitorRatio = null;
        private double? _BounceRate = null;
        private double? _GoalConversionRate = null;
        private double? _GoalValuePerVisit = null;
        private DateTime? _GADataGathered = null;

        /// <summary>
        /// Starts true. When false, TrueConversionRate returns 0, which zeroes every score,
        /// potential, KEIC, KERC and AdWordRankCr value that multiplies by it.
        /// </summary>
        private bool _Enabled = true;
        /// <summary>
        /// Always holds the lower-cased, trimmed form set by the Phrase setter, or null before the
        /// first assignment.
        /// </summary>
        private string _Phrase = null;
        private string _Notes = null;
        /// <summary>
        /// Null means no rate is known. GetSearchScore returns 0 in that case, and
        /// TrueConversionRate returns 0.
        /// </summary>
        private double? _ConversionRate = null;
        private string _RankingUrl = null;
        /// <summary>
        /// Passed to SearchResult.GetLocalisedClicksPerSearch for each domain, so changing it
        /// changes the clicks-per-search recorded on the next recalculation.
        /// </summary>
        private double? _LocalRatio = null;
        private DateTime? _LastChecked = null;
        private DateTime? _KeyWordDataGathered = null;
        /// <summary>
        /// Parsed results page. Assigning it through the property clears the AdvertCount,
        /// PlacesCount and DomainPositions caches.
        /// </summary>
        private GoogleSearchResults _SearchResult = null;

        /// <summary>
        /// Lazy caches for AdvertCount and PlacesCount. Null means the value is read again from
        /// SearchResult on the next get.
        /// </summary>
        private int? _AdvertCount = null;
        private int? _PlacesCount = null;

        /// <summary>
        /// Ad account figures. They are only stored and persisted here, and no formula in this
        /// class reads them.
        /// </summary>
        private string _AdType;
        private string _AdCampaign;
        private string _AdGroup;
        private string _AdStatus;
        private double? _AdMaxCPC;
        private int? _AdQualityScore;
        private double? _AdFirstPageCPC;
        private int? _AdClicks;
        private int? _AdImpressions;
        private double? _AdCTR;
        private double? _AdAvgCPC;
        private double? _AdCost;
        private double? _AdAvgPosition;
        private DateTime? _AdDataGathered;

        /// <summary>
        /// Impression, click and average-position figures. They are only stored and persisted.
        /// </summary>
        private int? _SearchImpressions;
        private int? _SearchClicks;
        private double? _SearchPosition;
        private DateTime? _WMTDataGathered;

        /// <summary>
        /// Newest entry first: index 0 is the current position and index 1 the previous one,
        /// because SetPosition inserts new entries at the front.
        /// </summary>
        public SearchResultPositionCollection Positions = new SearchResultPositionCollection();
        /// <summary>
        /// Clicks-per-search history, kept newest first in the same way as Positions by
        /// SetLocalisedClicksPerSearch.
        /// </summary>
        public SearchResultClicksPerSearchCollection ClicksPerSearches = new SearchResultClicksPerSearchCollection();

        /// <summary>
        /// Only stored here. Nothing in this class computes it, and neither ReadXml nor WriteXml
        /// handles it.
        /// </summary>
        private double? _SuperScore = null;

        /// <summary>
        /// Transient progress text for the current request. It is not persisted.
        /// </summary>
        private string _Status = null;
        /// <summary>
        /// Set from the parsed result count after each search. It is the divisor in KEI/KEIC and a
        /// logarithm term in KER.
        /// </summary>
        private long? _CompetingWebsites = null;
        /// <summary>
        /// Search volumes by match type (broad, exact, phrase) and by scope (local, global), plus
        /// the monthly local/national/global figures. Null means no figure was gathered, which
        /// differs from 0 in every formula below.
        /// </summary>
        private int? _BroadLocalSearches = null;
        private int? _BroadGlobalSearches = null;
        private int? _ExactGlobalSearches = null;
        private int? _PhraseGlobalSearches = null;
        private int? _ExactLocalSearches = null;
        private int? _LocalMonthlySearches = null;
        private int? _NationalMonthlySearches = null;
        private int? _GlobalMonthlySearches = null;
        private int? _PhraseLocalSearches = null;
        private double? _AdWordCompetition = null;
        private double? _CPC = null;

        /// <summary>
        /// Details of the request queued by GetSearchResults. It is cleared when the request loads
        /// or fails, and Stop uses it to abort.
        /// </summary>
        public WebRequestDetails GetSearchResults_Request = null;
        /// <summary>
        /// Static, so it is shared by every KeyPhrase. Each GetSearchResults call overwrites it
        /// with the URL it built.
        /// </summary>
        private static string LastUrl = null;
        /// <summary>
        /// Built once per instance by LogFilePath and reused for every later log line.
        /// </summary>
        private string _LogFilePath = null;

        /// <summary>
        /// Cache for DomainPositions. Null means not yet built; an empty string is a cached result.
        /// </summary>
        private string _DomainPositions = null;

        /// <summary>
        /// Leaves Phrase null, so Words, GetWords and GetSearchResults must not run before a phrase
        /// is set or read from XML.
        /// </summary>
        public KeyPhrase()
        {
        }
        
        /// <summary>
        /// The phrase goes through the Phrase setter, which calls ToLower on it, so a null argument
        /// throws.
        /// </summary>
        public KeyPhrase(string phrase)
        {
            Phrase = phrase;
        }
        
        /// <summary>
        /// Like the other plain setters, this stores the value and raises PropertyChanged under its
        /// own name only. No other property depends on it.
        /// </summary>
        public long? Visits
        {
            get { return _Visits; }
            set
            {
                _Visits = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Visits"));
            }
        }
        public double? AveragePagesPerVisit
        {
            get { return _AveragePagesPerVisit; }
            set
            {
                _AveragePagesPerVisit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AveragePagesPerVisit"));
            }
        }
        public TimeSpan? AverageTimeOnSite
        {
            get { return _AverageTimeOnSite; }
            set
            {
                _AverageTimeOnSite = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AverageTimeOnSite"));
            }
        }
        public double? NewVisitorRatio
        {
            get { return _NewVisitorRatio; }
            set
            {
                _NewVisitorRatio = value;
                OnPropertyChanged(new PropertyChangedEventArgs("NewVisitorRatio"));
            }
        }
        public double? BounceRate
        {
            get { return _BounceRate; }
            set
            {
                _BounceRate = value;
                OnPropertyChanged(new PropertyChangedEventArgs("BounceRate"));
            }
        }
        public double? GoalConversionRate
        {
            get { return _GoalConversionRate; }
            set
            {
                _GoalConversionRate = value;
                OnPropertyChanged(new PropertyChangedEventArgs("GoalConversionRate"));
            }
        }
        public double? GoalValuePerVisit
        {
            get { return _GoalValuePerVisit; }
            set
            {
                _GoalValuePerVisit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("GoalValuePerVisit"));
            }
        }
        public DateTime? GADataGathered
        {
            get { return _GADataGathered; }
            set
            {
                _GADataGathered = value;
                OnPropertyChanged(new PropertyChangedEventArgs("GADataGathered"));
            }
        }

        /// <summary>
        /// The setter notifies only Enabled. ForceRecalc re-raises the scores, potentials and
        /// AdWord ranks that depend on TrueConversionRate.
        /// </summary>
        public bool Enabled
        {
            get { return _Enabled; }
            set 
            {
                _Enabled = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Enabled"));
            }
        }
        public string Phrase
        {
            get { return _Phrase; }
            set
            {
                // Normalises the phrase: " Red Shoes " becomes "red shoes". ToLower uses the
                // current culture, and a null value throws before anything is stored.
                _Phrase = value.ToLower().Trim();
                OnPropertyChanged(new PropertyChangedEventArgs("Phrase"));
            }
        }
        public string Notes
        {
            get { return _Notes; }
            set
            {
                _Notes = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Notes"));
            }
        }
        /// <summary>
        /// Every KEIC, KERC, AdWordRankCr and potential value multiplies by TrueConversionRate,
        /// which is derived from this field, so the setter raises all of those names as well.
        /// </summary>
        public double? ConversionRate
        {
            get { return _ConversionRate; }
            set
            {
                _ConversionRate = value;

                OnPropertyChanged(new PropertyChangedEventArgs("ConversionRate"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadLocalKEIC"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadLocalKERC"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactLocalKEIC"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactLocalKERC"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseLocalKEIC"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseLocalKERC"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadGlobalKEIC"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadGlobalKERC"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadGlobalAdWordRankCr"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactGlobalKEIC"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactGlobalKERC"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactGlobalAdWordRankCr"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseGlobalKEIC"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseGlobalKERC"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseGlobalAdWordRankCr"));

                OnPropertyChanged(new PropertyChangedEventArgs("BroadSearchPotential"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactSearchPotential"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseSearchPotential"));
                OnPropertyChanged(new PropertyChangedEventArgs("SearchPotential"));
                OnPropertyChanged(new PropertyChangedEventArgs("PositionChangeScore"));
            }
        }
        /// <summary>
        /// Usually written by SetPositionRankAndLocalisedClicksPerSearch, which sets the matched
        /// item's DomainUrl, or an empty string when no listed domain ranks.
        /// </summary>
        public string RankingUrl
        {
            get { return _RankingUrl; }
            set { _RankingUrl = value; OnPropertyChanged(new PropertyChangedEventArgs("RankingUrl")); }
        }

        /// <summary>
        /// Estimated-search and score names are raised here so that listeners re-read them after a
        /// ratio change.
        /// </summary>
        public double? LocalRatio
        {
            get { return _LocalRatio; }
            set { 
                _LocalRatio = value;
                OnPropertyChanged(new PropertyChangedEventArgs("LocalRatio"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactSearchPotential"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadSearchPotential"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseSearchPotential"));
                OnPropertyChanged(new PropertyChangedEventArgs("SearchPotential"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadEstimatedSearches"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactEstimatedSearches"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseEstimatedSearches"));
                OnPropertyChanged(new PropertyChangedEventArgs("DefaultEstimatedSearches"));
                OnPropertyChanged(new PropertyChangedEventArgs("EstimatedSearches"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadSearchScore"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseSearchScore"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactSearchScore"));
                OnPropertyChanged(new PropertyChangedEventArgs("DefaultSearchScore"));

                // The ratio is handed to the result object in GetLocalisedClicksPerSearch, so the
                // result is told to reset when the ratio changes. With no result there is nothing
                // to reset.
                if (SearchResult != null)
                {
                    SearchResult.ResetLocalisedClicksPerSearch();
                }
            }
        }

        /// <summary>
        /// Set to the local time at which a search response was loaded. WriteXml stores it with its
        /// DateTimeKind.
        /// </summary>
        public DateTime? LastChecked
        {
            get { return _LastChecked; }
            set { _LastChecked = value; OnPropertyChanged(new PropertyChangedEventArgs("LastChecked")); }
        }

        /// <summary>
        /// Only stored and persisted; nothing in this class sets it.
        /// </summary>
        public DateTime? KeyWordDataGathered
        {
            get { return _KeyWordDataGathered; }
            set { _KeyWordDataGathered = value; OnPropertyChanged(new PropertyChangedEventArgs("KeyWordDataGathered")); }
        }

        public GoogleSearchResults SearchResult
        {
            get { return _SearchResult; }
            // Replacing the result nulls the three cache fields directly, not through setters,
            // then raises their names so listeners read the recomputed values.
            set { 
                _SearchResult = value;
                OnPropertyChanged(new PropertyChangedEventArgs("SearchResult"));
                _AdvertCount = null;
                OnPropertyChanged(new PropertyChangedEventArgs("AdvertCount"));
                _PlacesCount = null;
                OnPropertyChanged(new PropertyChangedEventArgs("PlacesCount"));
                _DomainPositions = null;
                OnPropertyChanged(new PropertyChangedEventArgs("DomainPositions"));
            }
        }
        /// <summary>
        /// Computed on first read after each SearchResult change. A null count, such as when there
        /// is no result, is not cached, so it is looked up again on every get.
        /// </summary>
        public int? AdvertCount
        {
            get
            {
                if (!_AdvertCount.HasValue)
                {
                    _AdvertCount = GetAdvertCount();
                }
                return _AdvertCount;
            }
        }
        /// <summary>
        /// Same lazy pattern as AdvertCount, reading PlacesCount from the current result.
        /// </summary>
        public int? PlacesCount
        {
            get
            {
                if (!_PlacesCount.HasValue)
                {
                    _PlacesCount = GetPlacesCount();
                }
                return _PlacesCount;
            }
        }
        /// <summary>
        /// Ad text fields. Null is written as an empty element and read back only when the element
        /// is not self-closing.
        /// </summary>
        public string AdType
        {
            get { return _AdType; }
            set
            {
                _AdType = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AdType"));
            }
        }
        public string AdCampaign
        {
            get { return _AdCampaign; }
            set
            {
                _AdCampaign = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AdCampaign"));
            }
        }
        public string AdGroup
        {
            get { return _AdGroup; }
            set
            {
                _AdGroup = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AdGroup"));
            }
        }
        public string AdStatus
        {
            get { return _AdStatus; }
            set
            {
                _AdStatus = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AdStatus"));
            }
        }
        public double? AdMaxCPC
        {
            get { return _AdMaxCPC; }
            set
            {
                _AdMaxCPC = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AdMaxCPC"));
            }
        }
        public int? AdQualityScore
        {
            get { return _AdQualityScore; }
            set
            {
                _AdQualityScore = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AdQualityScore"));
            }
        }
        public double? AdFirstPageCPC
        {
            get { return _AdFirstPageCPC; }
            set
            {
                _AdFirstPageCPC = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AdFirstPageCPC"));
            }
        }
        public int? AdClicks
        {
            get { return _AdClicks; }
            set
            {
                _AdClicks = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AdClicks"));
            }
        }
        public int? AdImpressions
        {
            get { return _AdImpressions; }
            set
            {
                _AdImpressions = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AdImpressions"));
            }
        }
        public double? AdCTR
        {
            get { return _AdCTR; }
            set
            {
                _AdCTR = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AdCTR"));
            }
        }
        public double? AdAvgCPC
        {
            get { return _AdAvgCPC; }
            set
            {
                _AdAvgCPC = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AdAvgCPC"));
            }
        }
        public double? AdCost
        {
            get { return _AdCost; }
            set
            {
                _AdCost = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AdCost"));
            }
        }
        public double? AdAvgPosition
        {
            get { return _AdAvgPosition; }
            set
            {
                _AdAvgPosition = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AdAvgPosition"));
            }
        }
        public DateTime? AdDataGathered
        {
            get { return _AdDataGathered; }
            set
            {
                _AdDataGathered = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AdDataGathered"));
            }
        }

        /// <summary>
        /// Search impression and click figures, stored and persisted only.
        /// </summary>
        public int? SearchImpressions
        {
            get { return _SearchImpressions; }
            set
            {
                _SearchImpressions = value;
                OnPropertyChanged(new PropertyChangedEventArgs("SearchImpressions"));
            }
        }
        public int? SearchClicks
        {
            get { return _SearchClicks; }
            set
            {
                _SearchClicks = value;
                OnPropertyChanged(new PropertyChangedEventArgs("SearchClicks"));
            }
        }
        public double? SearchPosition
        {
            get { return _SearchPosition; }
            set
            {
                _SearchPosition = value;
                OnPropertyChanged(new PropertyChangedEventArgs("SearchPosition"));
            }
        }
        public DateTime? WMTDataGathered
        {
            get { return _WMTDataGathered; }
            set
            {
                _WMTDataGathered = value;
                OnPropertyChanged(new PropertyChangedEventArgs("WMTDataGathered"));
            }
        }

        /// <summary>
        /// The newest history entry. It is null when no history exists, and also when the newest
        /// check found none of the collection's domains.
        /// </summary>
        public int? Position
        {
            get
            {
                if (Positions.Count == 0)
                    return null;
                return Positions[0].Position; 
            }
        }

        /// <summary>
        /// Positive means the phrase moved up. A missing side counts as position 101. Examples:
        /// last 10 and now 4 gives 6; no previous and now 4 gives 97; previous 7 and now missing
        /// gives -94; both missing gives null.
        /// </summary>
        public int? PositionChange
        {
            get
            {
                if (PositionLast == null && Position == null)
                    return null;

                if (PositionLast == null)
                    return 101 - Position.Value;
                if (Position == null)
                    return PositionLast.Value - 101;

                return PositionLast.Value - Position.Value;
            }
        }

        /// <summary>
        /// The result is (current minus previous) times
        /// DefaultEstimatedSearches, so gaining a better position gives a positive score. A side
        /// with no position counts as 0 clicks per search.
        /// </summary>
        public double PositionChangeScore
        {
            get
            {
                // A missing position on either side contributes 0. Otherwise the parser's
                // GetClicksPerSearch maps the position to a clicks-per-search figure.
                double previousClicksPerSearch = PositionLast == null ? 0 : GoogleSearchResultParser.GetClicksPerSearch(PositionLast.Value);
                double currentClicksPerSearch = Position == null ? 0 : GoogleSearchResultParser.GetClicksPerSearch(Position.Value);

                // DefaultEstimatedSearches is 0 when every volume is null, so the score is then 0
                // whatever the position change.
                return (currentClicksPerSearch - previousClicksPerSearch) * DefaultEstimatedSearches;
            }

        }

        /// <summary>
        /// With newData, or when the history is empty, a new entry is pushed to the front and the
        /// old current entry becomes PositionLast. Otherwise only the position of the current entry
        /// is overwritten, and the date argument is not used.
        /// </summary>
        public void SetPosition(DateTime date, int? position, bool newData)
        {
            if (newData || Positions.Count == 0)
            {
                Positions.Insert(0, new SearchResultPosition(date, position));
            }
            else
            {
                Positions[0].Position = position;
            }
            // The collection's Reset runs after either branch and before any listener is notified.
            Positions.Reset();

            // Every position-derived name is raised, plus the four search scores. GetSearchScore
            // reads ClicksPerSearch, which is recorded alongside the position.
            OnPropertyChanged(new PropertyChangedEventArgs("Position"));
            OnPropertyChanged(new PropertyChangedEventArgs("PositionLast"));
            OnPropertyChanged(new PropertyChangedEventArgs("PositionBest"));
            OnPropertyChanged(new PropertyChangedEventArgs("PositionChange"));
            OnPropertyChanged(new PropertyChangedEventArgs("PositionChangeScore"));

            OnPropertyChanged(new PropertyChangedEventArgs("BroadSearchScore"));
            OnPropertyChanged(new PropertyChangedEventArgs("ExactSearchScore"));
            OnPropertyChanged(new PropertyChangedEventArgs("PhraseSearchScore"));
            OnPropertyChanged(new PropertyChangedEventArgs("DefaultSearchScore"));
        }
        /// <summary>
        /// Delegated to the history collection, which works out the best entry itself.
        /// </summary>
        public int? PositionBest
        {
            get
            {
                return Positions.Best;
            }
        }
        /// <summary>
        /// The second-newest entry. It is null with fewer than two entries, or when that check
        /// found no domain.
        /// </summary>
        public int? PositionLast
        {
            get
            {
                if (Positions.Count <= 1)
                    return null;
                return Positions[1].Position;
            }
        }

        /// <summary>
        /// One line per entry, newest first, formatted "date: position" with the short date of the
        /// current culture. A null position leaves nothing after the colon.
        /// </summary>
        public string PositionList
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                foreach (SearchResultPosition p in Positions)
                {
                    sb.AppendLine(p.Date.ToShortDateString() + ": " + (p.Position == null ? string.Empty : p.Position.Value.ToString()));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// Returns 0, not null, when there is no history. This 0 also makes GetSearchScore return
        /// 0.
        /// </summary>
        public double ClicksPerSearch
        {
            get
            {
                if(ClicksPerSearches.Count == 0)
                    return 0;
                return ClicksPerSearches[0].ClicksPerSearch; 
            }
        }

        /// <summary>
        /// With no previous entry, the whole current value counts as the change. With 0.30 now and
        /// 0.20 before, the change is 0.10.
        /// </summary>
        public double ClicksPerSearchChange
        {
            get
            {
                if (ClicksPerSearchLast == null)
                    return ClicksPerSearch;
                else
                    return ClicksPerSearch - ClicksPerSearchLast.Value;
            }
        }

        /// <summary>
        /// The change scaled by DefaultEstimatedSearches. For example, a change of 0.10 with 1000.5
        /// estimated searches gives 100.05.
        /// </summary>
        public double ClicksPerSearchChangeScore
        {
            get { return ClicksPerSearchChange * DefaultEstimatedSearches; }
        }

        /// <summary>
        /// Mirrors SetPosition. newData, or an empty history, inserts a new front entry; otherwise
        /// only the current entry's value is overwritten and the date is ignored.
        /// </summary>
        public void SetLocalisedClicksPerSearch(DateTime date, double clicksPerSearch, bool newData)
        {
            if (newData || ClicksPerSearches.Count == 0)
            {
                ClicksPerSearches.Insert(0, new SearchResultClicksPerSearch(date, clicksPerSearch));
            }
            else
            {
                ClicksPerSearches[0].ClicksPerSearch = clicksPerSearch;
            }

            ClicksPerSearches.Reset();

            OnPropertyChanged(new PropertyChangedEventArgs("ClicksPerSearch"));
            OnPropertyChanged(new PropertyChangedEventArgs("ClicksPerSearchLast"));
            OnPropertyChanged(new PropertyChangedEventArgs("ClicksPerSearchBest"));

            OnPropertyChanged(new PropertyChangedEventArgs("ClicksPerSearchChange"));
            OnPropertyChanged(new PropertyChangedEventArgs("ClicksPerSearchChangeScore"));

            // The search scores multiply by ClicksPerSearch, so they are raised along with the
            // history names.
            OnPropertyChanged(new PropertyChangedEventArgs("DefaultSearchScore"));
            OnPropertyChanged(new PropertyChangedEventArgs("BroadSearchScore"));
            OnPropertyChanged(new PropertyChangedEventArgs("ExactSearchScore"));
            OnPropertyChanged(new PropertyChangedEventArgs("PhraseSearchScore"));
        }

        public double? ClicksPerSearchBest
        {
            get
            {
                return ClicksPerSearches.Best;
            }
        }

        /// <summary>
        /// Null with fewer than two history entries, which is what makes ClicksPerSearchChange use
        /// the full current value.
        /// </summary>
        public double? ClicksPerSearchLast
        {
            get
            {
                if (ClicksPerSearches.Count <= 1)
                    return null;
                return ClicksPerSearches[1].ClicksPerSearch;
            }
        }

        /// <summary>
        /// Newest first, "date: value". The value uses the current culture's default double
        /// formatting.
        /// </summary>
        public string ClicksPerSearchList
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                foreach (SearchResultClicksPerSearch p in ClicksPerSearches)
                {
                    sb.AppendLine(p.Date.ToShortDateString() + ": " + p.ClicksPerSearch.ToString());
                }
                return sb.ToString();
            }
        }

        public double? SuperScore
        {
            get { return _SuperScore; }
            set
            {
                _SuperScore = value;
                OnPropertyChanged(new PropertyChangedEventArgs("SuperScore"));
            }
        }

        /// <summary>
        /// Sums the per-domain localised clicks-per-search over every name in
        /// Container.DomainNames. For example, 0.12 and 0.05 give 0.17. A name listed twice is
        /// counted twice, and with no Container the total is 0.
        /// </summary>
        private double GetLocalisedClicksPerSearch()
        {
            double total = 0;

            if (Container != null)
            {
                foreach (string d in Container.DomainNames)
                {
                    total += GetLocalisedClicksPerSearch(d);
                }
            }

            return total;
        }

        public double TrueConversionRate
        {
            get
            {
                if (Enabled && ConversionRate != null)
                {
                    // Squares the rate and divides by 81: a rate of 9 gives 1, 4.5 gives 0.25, and
                    // 18 gives 4. A disabled phrase or a null rate gives 0.
                    return Math.Pow(ConversionRate.Value, 2) / 81;
                }
                return 0;
            }
        }

        public double DefaultEstimatedSearches
        {
            get
            {
                // The monthly figures take priority. Local 1000, national 5000 and global 0 give
                // EstimatedSearches 1000 plus 0.5, so 1000.5. The global bonus needs a value above
                // 0.
                if (LocalMonthlySearches != null)
                {
                    double bonus = 0;
                    if (NationalMonthlySearches != null && NationalMonthlySearches.Value > 0)
                        bonus += 0.5;
                    if (GlobalMonthlySearches != null && GlobalMonthlySearches.Value > 0)
                        bonus += 0.25;

                    return EstimatedSearches + bonus;
                }
                else
                {
                    // Without a local monthly figure, exact volumes are used with a bonus for each
                    // other positive volume. Exact local 200, phrase local 300 and broad global 10
                    // give 200 + 0.25 + 0.05 = 200.3. Both branches' bonuses total at most 0.75.
                    double bonus = 0;
                    if (PhraseLocalSearches != null && PhraseLocalSearches.Value > 0)
                        bonus += 0.25;
                    if (BroadLocalSearches != null && BroadLocalSearches.Value > 0)
                        bonus += 0.20;
                    if (ExactGlobalSearches != null && ExactGlobalSearches.Value > 0)
                        bonus += 0.15;
                    if (PhraseGlobalSearches != null && PhraseGlobalSearches.Value > 0)
                        bonus += 0.10;
                    if (BroadGlobalSearches != null && BroadGlobalSearches.Value > 0)
                        bonus += 0.05;

                    return ExactEstimatedSearches + bonus;
                }
            }
        }
        /// <summary>
        /// The exact, broad and phrase estimates have no national tier, so they fall straight from
        /// local to global.
        /// </summary>
        public double ExactEstimatedSearches
        {
            get
            {
                return GetEstimatedSearches(ExactGlobalSearches, null, ExactLocalSearches);
            }
        }
        public double BroadEstimatedSearches
        {
            get
            {
                return GetEstimatedSearches(BroadGlobalSearches, null, BroadLocalSearches);
            }
        }
        public double PhraseEstimatedSearches
        {
            get
            {
                return GetEstimatedSearches(PhraseGlobalSearches, null, PhraseLocalSearches);
            }
        }
        public double EstimatedSearches
        {
            get
            {
                return GetEstimatedSearches(GlobalMonthlySearches, NationalMonthlySearches, LocalMonthlySearches);
            }
        }
        /// <summary>
        /// Takes the first non-null of local, national and global; it never sums them. A local
        /// value of 0 is non-null and wins, so local 0 with global 5000 gives 0. All three null
        /// gives 0.
        /// </summary>
        private double GetEstimatedSearches(int? global, int? national, int? local)
        {
            double searches = 0;

            if (local != null)
            {
                searches += local.Value;
            }
            //Things like "swindon" geo-targetted may not have any local volumes as 
            //such a search cannot be performed
            else if (national != null)
            {
                searches += national.Value;
            }
            else if (global != null)
            {
                searches += global.Value;
            }

            return searches;
        }

        /// <summary>
        /// The parameter shadows the ExactEstimatedSearches property, so the value passed in
        /// (Default, Broad, Exact or Phrase) is the one used.
        /// </summary>
        private double GetSearchScore(double ExactEstimatedSearches)
        {
            // Returns 0 when there is no current clicks-per-search or no conversion rate. A
            // disabled phrase still reaches the product, but TrueConversionRate makes it 0.
            if (ClicksPerSearch == 0 || ConversionRate == null)
                return 0;

            // For example, rate 9 (true rate 1), 1000 searches and 0.2 clicks per search give 200.
            return TrueConversionRate * ExactEstimatedSearches * ClicksPerSearch;
        }
        public double DefaultSearchScore
        {
            get { return GetSearchScore(DefaultEstimatedSearches); }
        }
        public double BroadSearchScore
        {
            get { return GetSearchScore(BroadEstimatedSearches); }
        }
        public double ExactSearchScore
        {
            get { return GetSearchScore(ExactEstimatedSearches); }
        }
        public double PhraseSearchScore
        {
            get { return GetSearchScore(PhraseEstimatedSearches); }
        }

        /// <summary>
        /// The potentials use the parser's ClicksPerSearchFirst constant instead of the phrase's
        /// own ClicksPerSearch. Unlike the scores, they do not depend on the current ranking or on
        /// ClicksPerSearch being non-zero.
        /// </summary>
        public double DefaultSearchPotential
        {
            get
            {
                return TrueConversionRate * DefaultEstimatedSearches * GoogleSearchResultParser.ClicksPerSearchFirst;
            }
        }

        public double BroadSearchPotential
        {
            get
            {
                return TrueConversionRate * BroadEstimatedSearches * GoogleSearchResultParser.ClicksPerSearchFirst;
            }
        }

        public double ExactSearchPotential
        {
            get
            {
                return TrueConversionRate * ExactEstimatedSearches * GoogleSearchResultParser.ClicksPerSearchFirst;
            }
        }

        public double PhraseSearchPotential
        {
            get
            {
                return TrueConversionRate * PhraseEstimatedSearches * GoogleSearchResultParser.ClicksPerSearchFirst;
            }
        }

        public double SearchPotential
        {
            get {
                // Container.DefaultPhraseType chooses which variant is reported. Any value outside
                // the four cases gives 0.
                switch (Container.DefaultPhraseType)
                {
                    case KeyPhraseCollection.PhraseType.Default:
                        return DefaultSearchPotential;
                    case KeyPhraseCollection.PhraseType.Broad:
                        return BroadSearchPotential;
                    case KeyPhraseCollection.PhraseType.Exact:
                        return ExactSearchPotential;
                    case KeyPhraseCollection.PhraseType.Phrase:
                        return PhraseSearchPotential;
                    default:
                        return 0;
                }
            }
        }

        public int GlobalSearches
        {
            get
            {
                // Null volumes read as 0 here. Default maps to DefaultGlobalSearches, which is the
                // exact global figure.
                switch (Container.DefaultPhraseType)
                {
                    case KeyPhraseCollection.PhraseType.Broad:
                        return BroadGlobalSearches ?? 0;
                    case KeyPhraseCollection.PhraseType.Exact:
                        return ExactGlobalSearches ?? 0;
                    case KeyPhraseCollection.PhraseType.Phrase:
                        return PhraseGlobalSearches ?? 0;
                    case KeyPhraseCollection.PhraseType.Default:
                        return DefaultGlobalSearches ?? 0;
                    default:
                        return 0;
                }
            }
        }

        public int LocalSearches
        {
            get
            {
                // Default maps to DefaultLocalSearches, which returns ExactLocalSearches.
                switch (Container.DefaultPhraseType)
                {
                    case KeyPhraseCollection.PhraseType.Broad:
                        return BroadLocalSearches ?? 0;
                    case KeyPhraseCollection.PhraseType.Exact:
                        return ExactLocalSearches ?? 0;
                    case KeyPhraseCollection.PhraseType.Phrase:
                        return PhraseLocalSearches ?? 0;
                    case KeyPhraseCollection.PhraseType.Default:
                        return DefaultLocalSearches ?? 0;
                    default:
                        return 0;
                }
            }
        }
        
        public double SearchScore
        {
            get
            {
                // Picks one of the four GetSearchScore variants by the collection's phrase type.
                // Every branch reads Container, so it must be set.
                switch (Container.DefaultPhraseType)
                {
                    case KeyPhraseCollection.PhraseType.Broad:
                        return BroadSearchScore;
                    case KeyPhraseCollection.PhraseType.Exact:
                        return ExactSearchScore;
                    case KeyPhraseCollection.PhraseType.Phrase:
                        return PhraseSearchScore;
                    case KeyPhraseCollection.PhraseType.Default:
                        return DefaultSearchScore;
                    default:
                        return 0;
                }
            }
        }

        public string Status
        {
            get { return _Status; }
            // GetSearchResults_StatusChanged sets Status at each stage of a request. Each change
            // re-raises the broad, exact and phrase KEI/KER/KEIC/KERC names and the global AdWord
            // ranks.
            set { 
                _Status = value; 
                OnPropertyChanged(new PropertyChangedEventArgs("Status"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadGlobalKEI"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadLocalKEI"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadGlobalKER"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadLocalKER"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadGlobalKEIC"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadLocalKEIC"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadGlobalKERC"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadLocalKERC"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadGlobalAdWordRank"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadGlobalAdWordRankCr"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactGlobalKEI"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactLocalKEI"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactGlobalKER"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactLocalKER"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactGlobalKEIC"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactLocalKEIC"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactGlobalKERC"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactLocalKERC"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactGlobalAdWordRank"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactGlobalAdWordRankCr"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseGlobalKEI"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseLocalKEI"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseGlobalKER"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseLocalKER"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseGlobalKEIC"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseLocalKEIC"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseGlobalKERC"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseLocalKERC"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseGlobalAdWordRank"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseGlobalAdWordRankCr"));
            }
        }

        /// <summary>
        /// Written on each loaded search as the parsed result count. Its setter raises only its own
        /// name, and ForceRecalc re-raises the ratios built from it.
        /// </summary>
        public long? CompetingWebsites
        {
            get { return _CompetingWebsites; }
            set
            {
                _CompetingWebsites = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CompetingWebsites"));
            }
        }

        public int? BroadLocalSearches
        {
            get { return _BroadLocalSearches; }
            set
            {
                _BroadLocalSearches = value;
                OnPropertyChanged(new PropertyChangedEventArgs("BroadLocalSearches"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadLocalKEI"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadLocalKER"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadLocalKEIC"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadLocalKERC"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadSearchPotential"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadEstimatedSearches"));

                // Of the volume setters, only the broad local and broad global ones call back into
                // the collection, here through ResetLocalSearches. The call is skipped when the
                // phrase is not in a collection.
                if (Container != null)
                {
                    Container.ResetLocalSearches();
                }
            }
        }
        public int? BroadGlobalSearches
        {
            get { return _BroadGlobalSearches; }
            set { 
                _BroadGlobalSearches = value; 
                OnPropertyChanged(new PropertyChangedEventArgs("BroadGlobalSearches"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadGlobalKEI"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadGlobalKER"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadGlobalKEIC"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadGlobalKERC"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadSearchPotential"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadEstimatedSearches"));
                // The collection is told to reset its global-search state after this phrase's
                // broad global figure changes.
                if (Container != null)
                {
                    Container.ResetGlobalSearches();
                }
            }
        }
        public int? ExactGlobalSearches
        {
            get { return _ExactGlobalSearches; }
            set { 
                // Exact global volume also drives ExactEstimatedSearches, the exact ratio and
                // DefaultGlobalSearches, so those names are raised too.
                _ExactGlobalSearches = value; 
                OnPropertyChanged(new PropertyChangedEventArgs("ExactGlobalSearches"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactGlobalKEI"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactGlobalKER"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactGlobalKEIC"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactGlobalKERC"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactSearchPotential"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactEstimatedSearches"));
                OnPropertyChanged(new PropertyChangedEventArgs("EstimatedSearches"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactLocalGlobalRatio"));
                OnPropertyChanged(new PropertyChangedEventArgs("PositionChangeScore"));
                
                OnPropertyChanged(new PropertyChangedEventArgs("DefaultGlobalSearches"));
            }
        }
        /// <summary>
        /// Read-only alias that returns the stored exact global volume.
        /// </summary>
        public int? DefaultGlobalSearches
        {
            get { return _ExactGlobalSearches; }
        }

        public int? PhraseGlobalSearches
        {
            get { return _PhraseGlobalSearches; }
            set { 
                _PhraseGlobalSearches = value; 
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseGlobalSearches"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseGlobalKEI"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseGlobalKER"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseGlobalKEIC"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseGlobalKERC"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseSearchPotential"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseEstimatedSearches"));
                OnPropertyChanged(new PropertyChangedEventArgs("SearchPotential"));
            }
        }
        public int? ExactLocalSearches
        {
            get { return _ExactLocalSearches; }
            set { 
                // Exact local volume is the first tier of ExactEstimatedSearches. Without monthly
                // figures, that feeds DefaultEstimatedSearches and so PositionChangeScore.
                _ExactLocalSearches = value; 
                OnPropertyChanged(new PropertyChangedEventArgs("ExactLocalSearches"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactLocalKEI"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactLocalKER"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactLocalKEIC"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactLocalKERC"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactSearchPotential"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactEstimatedSearches"));
                OnPropertyChanged(new PropertyChangedEventArgs("EstimatedSearches"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactLocalGlobalRatio"));
                OnPropertyChanged(new PropertyChangedEventArgs("SearchPotential"));
                OnPropertyChanged(new PropertyChangedEventArgs("PositionChangeScore"));
                OnPropertyChanged(new PropertyChangedEventArgs("DefaultLocalSearches"));
            }
        }
        public int? LocalMonthlySearches
        {
            get { return _LocalMonthlySearches; }
            set { 
                // The local monthly figure decides which branch DefaultEstimatedSearches takes, so
                // setting it from null to a value switches the phrase to the monthly estimate.
                _LocalMonthlySearches = value; 
                OnPropertyChanged(new PropertyChangedEventArgs("LocalMonthlySearches"));
                OnPropertyChanged(new PropertyChangedEventArgs("LocalMonthlyKEI"));
                OnPropertyChanged(new PropertyChangedEventArgs("LocalMonthlyKER"));
                OnPropertyChanged(new PropertyChangedEventArgs("LocalMonthlyKEIC"));
                OnPropertyChanged(new PropertyChangedEventArgs("LocalMonthlyKERC"));
                OnPropertyChanged(new PropertyChangedEventArgs("SearchPotential"));
                OnPropertyChanged(new PropertyChangedEventArgs("EstimatedSearches"));
                OnPropertyChanged(new PropertyChangedEventArgs("LocalGlobalRatio"));
                OnPropertyChanged(new PropertyChangedEventArgs("SearchPotential"));
                OnPropertyChanged(new PropertyChangedEventArgs("PositionChangeScore"));
            }
        }
        public int? NationalMonthlySearches
        {
            get { return _NationalMonthlySearches; }
            set { 
                // The national figure is the second tier of EstimatedSearches and adds the 0.5
                // bonus in DefaultEstimatedSearches when positive.
                _NationalMonthlySearches = value; 
                OnPropertyChanged(new PropertyChangedEventArgs("NationalMonthlySearches"));
                OnPropertyChanged(new PropertyChangedEventArgs("NationalMonthlyKEI"));
                OnPropertyChanged(new PropertyChangedEventArgs("NationalMonthlyKER"));
                OnPropertyChanged(new PropertyChangedEventArgs("NationalMonthlyKEIC"));
                OnPropertyChanged(new PropertyChangedEventArgs("NationalMonthlyKERC"));
                OnPropertyChanged(new PropertyChangedEventArgs("SearchPotential"));
                OnPropertyChanged(new PropertyChangedEventArgs("EstimatedSearches"));
                OnPropertyChanged(new PropertyChangedEventArgs("SearchPotential"));
                OnPropertyChanged(new PropertyChangedEventArgs("PositionChangeScore"));
            }
        }
        public int? GlobalMonthlySearches
        {
            get { return _GlobalMonthlySearches; }
            set { 
                // The global figure is the last tier of EstimatedSearches and the divisor of
                // LocalGlobalRatio.
                _GlobalMonthlySearches = value; 
                OnPropertyChanged(new PropertyChangedEventArgs("GlobalMonthlySearches"));
                OnPropertyChanged(new PropertyChangedEventArgs("GlobalMonthlyKEI"));
                OnPropertyChanged(new PropertyChangedEventArgs("GlobalMonthlyKER"));
                OnPropertyChanged(new PropertyChangedEventArgs("GlobalMonthlyKEIC"));
                OnPropertyChanged(new PropertyChangedEventArgs("GlobalMonthlyKERC"));
                OnPropertyChanged(new PropertyChangedEventArgs("SearchPotential"));
                OnPropertyChanged(new PropertyChangedEventArgs("EstimatedSearches"));
                OnPropertyChanged(new PropertyChangedEventArgs("LocalGlobalRatio"));
                OnPropertyChanged(new PropertyChangedEventArgs("SearchPotential"));
                OnPropertyChanged(new PropertyChangedEventArgs("PositionChangeScore"));
            }
        }
        /// <summary>
        /// Read-only alias for ExactLocalSearches.
        /// </summary>
        public int? DefaultLocalSearches
        {
            get { return ExactLocalSearches; }
        }
        public int? PhraseLocalSearches
        {
            get { return _PhraseLocalSearches; }
            // A positive phrase local volume adds 0.25 to DefaultEstimatedSearches when no local
            // monthly figure exists.
            set { 
                _PhraseLocalSearches = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseLocalSearches"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseLocalKEI"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseLocalKER"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseLocalKEIC"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseLocalKERC"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseSearchPotential"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseEstimatedSearches"));
                OnPropertyChanged(new PropertyChangedEventArgs("SearchPotential"));
            }
        }

        /// <summary>
        /// Re-raises every derived name, re-derives the current position and clicks-per-search from
        /// the stored result, and then raises the scores. Container must be set because the
        /// position step reads its domain names.
        /// </summary>
        public void ForceRecalc()
        {
            // The result is reset before anything is recomputed, so the clicks-per-search figures
            // below are worked out after the reset.
            if (SearchResult != null)
            {
                SearchResult.ResetLocalisedClicksPerSearch();
            }

            OnPropertyChanged(new PropertyChangedEventArgs("BroadGlobalKEI"));
            OnPropertyChanged(new PropertyChangedEventArgs("BroadGlobalKER"));
            OnPropertyChanged(new PropertyChangedEventArgs("BroadGlobalKEIC"));
            OnPropertyChanged(new PropertyChangedEventArgs("BroadGlobalKERC"));
            OnPropertyChanged(new PropertyChangedEventArgs("ExactGlobalKEI"));
            OnPropertyChanged(new PropertyChangedEventArgs("ExactGlobalKER"));
            OnPropertyChanged(new PropertyChangedEventArgs("ExactGlobalKEIC"));
            OnPropertyChanged(new PropertyChangedEventArgs("ExactGlobalKERC"));
            OnPropertyChanged(new PropertyChangedEventArgs("PhraseGlobalKEI"));
            OnPropertyChanged(new PropertyChangedEventArgs("PhraseGlobalKER"));
            OnPropertyChanged(new PropertyChangedEventArgs("PhraseGlobalKEIC"));
            OnPropertyChanged(new PropertyChangedEventArgs("PhraseGlobalKERC"));
            OnPropertyChanged(new PropertyChangedEventArgs("ExactLocalKEI"));
            OnPropertyChanged(new PropertyChangedEventArgs("ExactLocalKER"));
            OnPropertyChanged(new PropertyChangedEventArgs("ExactLocalKEIC"));
            OnPropertyChanged(new PropertyChangedEventArgs("ExactLocalKERC"));
            OnPropertyChanged(new PropertyChangedEventArgs("PhraseLocalKEI"));
            OnPropertyChanged(new PropertyChangedEventArgs("PhraseLocalKER"));
            OnPropertyChanged(new PropertyChangedEventArgs("PhraseLocalKEIC"));
            OnPropertyChanged(new PropertyChangedEventArgs("PhraseLocalKERC"));
            OnPropertyChanged(new PropertyChangedEventArgs("BroadLocalKEI"));
            OnPropertyChanged(new PropertyChangedEventArgs("BroadLocalKER"));
            OnPropertyChanged(new PropertyChangedEventArgs("BroadLocalKEIC"));
            OnPropertyChanged(new PropertyChangedEventArgs("BroadLocalKERC"));
            OnPropertyChanged(new PropertyChangedEventArgs("BroadSearchPotential"));
            OnPropertyChanged(new PropertyChangedEventArgs("BroadEstimatedSearches"));
            OnPropertyChanged(new PropertyChangedEventArgs("ExactSearchPotential"));
            OnPropertyChanged(new PropertyChangedEventArgs("ExactEstimatedSearches"));
            OnPropertyChanged(new PropertyChangedEventArgs("EstimatedSearches"));
            OnPropertyChanged(new PropertyChangedEventArgs("PhraseSearchPotential"));
            OnPropertyChanged(new PropertyChangedEventArgs("PhraseEstimatedSearches"));
            OnPropertyChanged(new PropertyChangedEventArgs("DefaultSearchPotential"));
            OnPropertyChanged(new PropertyChangedEventArgs("DefaultEstimatedSearches"));
            OnPropertyChanged(new PropertyChangedEventArgs("SearchPotential"));
            OnPropertyChanged(new PropertyChangedEventArgs("BroadGlobalAdWordRank"));
            OnPropertyChanged(new PropertyChangedEventArgs("BroadGlobalAdWordRankCr"));
            OnPropertyChanged(new PropertyChangedEventArgs("BroadLocalAdWordRank"));
            OnPropertyChanged(new PropertyChangedEventArgs("BroadLocalAdWordRankCr"));
            OnPropertyChanged(new PropertyChangedEventArgs("ExactGlobalAdWordRank"));
            OnPropertyChanged(new PropertyChangedEventArgs("ExactGlobalAdWordRankCr"));
            OnPropertyChanged(new PropertyChangedEventArgs("ExactLocalAdWordRank"));
            OnPropertyChanged(new PropertyChangedEventArgs("ExactLocalAdWordRankCr"));
            OnPropertyChanged(new PropertyChangedEventArgs("PhraseGlobalAdWordRank"));
            OnPropertyChanged(new PropertyChangedEventArgs("PhraseGlobalAdWordRankCr"));
            OnPropertyChanged(new PropertyChangedEventArgs("PhraseLocalAdWordRank"));
            OnPropertyChanged(new PropertyChangedEventArgs("PhraseLocalAdWordRankCr"));

            // Passing false overwrites the newest history entries in place instead of adding new
            // ones; an empty history still gets one entry, dated now. RankingUrl is also
            // refreshed.
            SetPositionRankAndLocalisedClicksPerSearch(DateTime.Now, false);

            // The scores are raised only after the history update because GetSearchScore reads the
            // new ClicksPerSearch.
            OnPropertyChanged(new PropertyChangedEventArgs("BroadSearchScore"));
            OnPropertyChanged(new PropertyChangedEventArgs("ExactSearchScore"));
            OnPropertyChanged(new PropertyChangedEventArgs("PhraseSearchScore"));
            OnPropertyChanged(new PropertyChangedEventArgs("DefaultSearchScore"));
            OnPropertyChanged(new PropertyChangedEventArgs("SearchScore"));
        }

        public double? AdWordCompetition
        {
            get { return _AdWordCompetition; }
            set
            {
                // The competition figure is the denominator term of every AdWordRank, but the
                // setter raises only the global rank names.
                _AdWordCompetition = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AdWordCompetition"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadGlobalAdWordRank"));
                OnPropertyChanged(new PropertyChangedEventArgs("BroadGlobalAdWordRankCr"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactGlobalAdWordRank"));
                OnPropertyChanged(new PropertyChangedEventArgs("ExactGlobalAdWordRankCr"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseGlobalAdWordRank"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhraseGlobalAdWordRankCr"));
            }
        }
            
        /// <summary>
        /// Stored and persisted only; no formula here reads it.
        /// </summary>
        public double? CPC
        {
            get { return _CPC; }
            set
            {
                _CPC = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CPC"));
            }
        }
        
        public double? ExactLocalGlobalRatio
        {
            get
            {
                // Null unless both volumes are known. A global volume of 0 returns 0 instead of
                // dividing. Local 200 and global 1000 give 0.2.
                if (ExactLocalSearches != null && ExactGlobalSearches != null)
                {
                    if (ExactGlobalSearches.Value == 0)
                    {
                        return 0;
                    }

                    return ((double)ExactLocalSearches.Value / (double)ExactGlobalSearches.Value);
                }
                return null;
            }
        }
        public double? LocalGlobalRatio
        {
            get
            {
                // Same rule for the monthly figures: null if either is missing, 0 when the global
                // figure is 0.
                if (LocalMonthlySearches != null && GlobalMonthlySearches != null)
                {
                    if (GlobalMonthlySearches.Value == 0)
                    {
                        return 0;
                    }

                    return ((double)LocalMonthlySearches.Value / (double)GlobalMonthlySearches.Value);
                }
                return null;
            }
        }
            
        /// <summary>
        /// Returns 10,000,000 × searches^KEIPower ÷ competing sites. For example, KEIPower 2, 100
        /// searches and 1,000,000 competitors give 1e7 × 1e4 ÷ 1e6 = 100,000. A competitor count of
        /// 0 or below is treated as 1. Null when searches, CompetingWebsites or Container is
        /// missing.
        /// </summary>
        public double? KEI(int? searches)
        {
            if (searches != null && CompetingWebsites != null && Container != null)
            {
                long competing;
                if (CompetingWebsites > 0)
                    competing = CompetingWebsites.Value;
                else
                    competing = 1;

                return 10000000 * Math.Pow((double)searches.Value, Container.KEIPower) / (double)competing;
            }
            else
                return null;
        }
            
        /// <summary>
        /// Each KEI property feeds one volume figure into KEI. A null volume gives null, while a
        /// volume of 0 gives 0.
        /// </summary>
        public double? BroadGlobalKEI
        {
            get { return KEI(BroadGlobalSearches); }
        }
            
        public double? ExactGlobalKEI
        {
            get { return KEI(ExactGlobalSearches); }
        }
            
        public double? PhraseGlobalKEI
        {
            get { return KEI(PhraseGlobalSearches); }
        }
            
        public double? BroadLocalKEI
        {
            get { return KEI(BroadLocalSearches); }
        }
            
        public double? LocalMonthlyKEI
        {
            get { return KEI(LocalMonthlySearches); }
        }

        public double? NationalMonthlyKEI
        {
            get { return KEI(NationalMonthlySearches); }
        }

        public double? GlobalMonthlyKEI
        {
            get { return KEI(GlobalMonthlySearches); }
        }
            
        public double? ExactLocalKEI
        {
            get { return KEI(ExactLocalSearches); }
        }
            
        public double? PhraseLocalKEI
        {
            get { return KEI(PhraseLocalSearches); }
        }
            
        /// <summary>
        /// Compares this phrase's share against the totals. d1 = 1000 × rate × ln(searches) ×
        /// ln(Container.CompetingWebsitesValue), and d2 = ln(totalSearches) ×
        /// ln(CompetingWebsites). For example, rate 1, 1000 searches, container value 1e6, total
        /// 10,000 and 1e5 competitors give about 95,435 ÷ 106.04 ≈ 900.
        /// </summary>
        public double? KER(int? searches, double totalSearches, double conversionRate)
        {
            if (searches != null && CompetingWebsites != null && Container != null)
            {
                // A rate of 0, such as a disabled phrase in the KERC variants, or a volume of 0
                // short-circuits to 0 before any logarithm is taken.
                if (conversionRate == 0)
                {
                    return 0;
                }
                if (searches.Value == 0)
                {
                    return 0;
                }

                double d1 = 1000 * conversionRate * Math.Log((double)searches.Value) * Math.Log(Container.CompetingWebsitesValue);
                double d2 = Math.Log((double)totalSearches) * Math.Log((double)CompetingWebsites.Value);

                // d1 is 0 when searches is 1 or the container value is 1, because ln 1 = 0. d2 is
                // 0 when the total or the competitor count is 1, and the result is then fixed at 1
                // instead of dividing.
                if (d1 == 0)
                {
                    return 0;
                }
                if (d2 == 0)
                {
                    return 1;
                }
                else
                {
                    return d1 / d2;
                }
            }
            else
                return null;
        }
            
        /// <summary>
        /// The total is read from Container while the arguments are evaluated, before KER's own
        /// null check, so these properties need a Container even when they would otherwise return
        /// null.
        /// </summary>
        public double? LocalMonthlyKER
        {
            get { return KER(LocalMonthlySearches, Container.LocalMonthlySearches, 1); }
        }
            
        public double? NationalMonthlyKER
        {
            get { return KER(NationalMonthlySearches, Container.NationalMonthlySearches, 1); }
        }
            
        public double? GlobalMonthlyKER
        {
            get { return KER(GlobalMonthlySearches, Container.GlobalMonthlySearches, 1); }
        }
            
        public double? BroadGlobalKER
        {
            get { return KER(BroadGlobalSearches, Container.BroadGlobalSearches, 1); }
        }
            
        public double? ExactGlobalKER
        {
            get { return KER(ExactGlobalSearches, Container.ExactGlobalSearches, 1); }
        }
            
        public double? PhraseGlobalKER
        {
            get { return KER(PhraseGlobalSearches, Container.PhraseGlobalSearches, 1); }
        }
            
        public double? BroadLocalKER
        {
            get { return KER(BroadLocalSearches, Container.BroadLocalSearches, 1); }
        }
            
        public double? ExactLocalKER
        {
            get { return KER(ExactLocalSearches, Container.ExactLocalSearches, 1); }
        }
            
        public double? PhraseLocalKER
        {
            get { return KER(PhraseLocalSearches, Container.PhraseLocalSearches, 1); }
        }
            
        /// <summary>
        /// Same as KEI but scaled by TrueConversionRate. A rate of 9 leaves KEI unchanged, a rate
        /// of 4.5 quarters it, and a disabled phrase gives 0.
        /// </summary>
        public double? KEIC(int? searches)
        {
            if (searches != null && CompetingWebsites != null && Container != null)
            {
                long competing;
                if (CompetingWebsites > 0)
                    competing = CompetingWebsites.Value;
                else
                    competing = 1;

                return 10000000 * TrueConversionRate * Math.Pow((double)searches.Value, Container.KEIPower) / (double)competing;
            }
            else
                return null;
        }
            
        public double? LocalMonthlyKEIC
        {
            get { return KEIC(LocalMonthlySearches); }
        }
            
        public double? NationalMonthlyKEIC
        {
            get { return KEIC(NationalMonthlySearches); }
        }
            
        public double? GlobalMonthlyKEIC
        {
            get { return KEIC(GlobalMonthlySearches); }
        }
            
        public double? BroadGlobalKEIC
        {
            get { return KEIC(BroadGlobalSearches); }
        }
            
        public double? ExactGlobalKEIC
        {
            get { return KEIC(ExactGlobalSearches); }
        }
            
        public double? PhraseGlobalKEIC
        {
            get { return KEIC(PhraseGlobalSearches); }
        }
            
        public double? BroadLocalKEIC
        {
            get { return KEIC(BroadLocalSearches); }
        }
            
        public double? ExactLocalKEIC
        {
            get { return KEIC(ExactLocalSearches); }
        }
            
        public double? PhraseLocalKEIC
        {
            get { return KEIC(PhraseLocalSearches); }
        }
            
        /// <summary>
        /// The KERC variants pass the collection's conversion-weighted totals (the ...Cr members)
        /// and TrueConversionRate. A disabled phrase or missing rate therefore returns 0 through
        /// KER's first check.
        /// </summary>
        public double? LocalMonthlyKERC
        {
            get { return KER(LocalMonthlySearches, Container.LocalMonthlySearchesCr, TrueConversionRate); }
        }
            
        public double? NationalMonthlyKERC
        {
            get { return KER(NationalMonthlySearches, Container.NationalMonthlySearchesCr, TrueConversionRate); }
        }
            
        public double? GlobalMonthlyKERC
        {
            get { return KER(GlobalMonthlySearches, Container.GlobalMonthlySearchesCr, TrueConversionRate); }
        }
            
        public double? BroadGlobalKERC
        {
            get { return KER(BroadGlobalSearches, Container.BroadGlobalSearchesCr, TrueConversionRate); }
        }
            
        public double? ExactGlobalKERC
        {
            get { return KER(ExactGlobalSearches, Container.ExactGlobalSearchesCr, TrueConversionRate); }
        }
            
        public double? PhraseGlobalKERC
        {
            get { return KER(PhraseGlobalSearches, Container.PhraseGlobalSearchesCr, TrueConversionRate); }
        }
            
        public double? BroadLocalKERC
        {
            get { return KER(BroadLocalSearches, Container.BroadLocalSearchesCr, TrueConversionRate); }
        }
            
        public double? ExactLocalKERC
        {
            get { return KER(ExactLocalSearches, Container.ExactLocalSearchesCr, TrueConversionRate); }
        }
            
        public double? PhraseLocalKERC
        {
            get { return KER(PhraseLocalSearches, Container.PhraseLocalSearchesCr, TrueConversionRate); }
        }
            
        /// <summary>
        /// Returns 1000 × (searches × rate)^KEIPower ÷ (competition × 100 + 1)². For example, 100
        /// searches, rate 1, KEIPower 1 and competition 0.5 give 100,000 ÷ 2601 ≈ 38.45, while
        /// competition 0 leaves the numerator unchanged. Null without Container, searches or
        /// AdWordCompetition.
        /// </summary>
        public double? AdWordRank(int? searches, double conversionRate)
        {
            if (Container == null)
            {
                return null;
            }

            if (searches != null && AdWordCompetition != null)
            {
                double d = 1000 * Math.Pow(searches.Value * conversionRate, Container.KEIPower);
                double c = Math.Pow(AdWordCompetition.Value * 100 + 1, 2);

                return d / c;
            }
            else
                return null;
        }

        /// <summary>
        /// The plain ranks use a rate of 1, so they ignore Enabled and ConversionRate.
        /// </summary>
        public double? BroadGlobalAdWordRank
        {
            get { return AdWordRank(BroadGlobalSearches, 1d); }
        }

        public double? ExactGlobalAdWordRank
        {
            get { return AdWordRank(ExactGlobalSearches, 1d); }
        }

        public double? PhraseGlobalAdWordRank
        {
            get { return AdWordRank(PhraseGlobalSearches, 1d); }
        }

        public double? BroadLocalAdWordRank
        {
            get { return AdWordRank(BroadLocalSearches, 1d); }
        }

        public double? ExactLocalAdWordRank
        {
            get { return AdWordRank(ExactLocalSearches, 1d); }
        }

        public double? PhraseLocalAdWordRank
        {
            get { return AdWordRank(PhraseLocalSearches, 1d); }
        }

        /// <summary>
        /// The Cr ranks use TrueConversionRate, so a disabled phrase or a null conversion rate
        /// gives 0 rather than null.
        /// </summary>
        public double? BroadGlobalAdWordRankCr
        {
            get { return AdWordRank(BroadGlobalSearches, TrueConversionRate); }
        }

        public double? ExactGlobalAdWordRankCr
        {
            get { return AdWordRank(ExactGlobalSearches, TrueConversionRate); }
        }

        public double? PhraseGlobalAdWordRankCr
        {
            get { return AdWordRank(PhraseGlobalSearches, TrueConversionRate); }
        }

        public double? BroadLocalAdWordRankCr
        {
            get { return AdWordRank(BroadLocalSearches, TrueConversionRate); }
        }

        public double? ExactLocalAdWordRankCr
        {
            get { return AdWordRank(ExactLocalSearches, TrueConversionRate); }
        }

        public double? PhraseLocalAdWordRankCr
        {
            get { return AdWordRank(PhraseLocalSearches, TrueConversionRate); }
        }

        #region IXmlSerializable Members

        /// <summary>
        /// No schema is supplied; the element layout is defined only by ReadXml and WriteXml.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads the children of the current element in any order, matched by name. Unknown names
        /// are skipped, and a self-closing child is skipped, leaving its property at its current
        /// value. Values go through the public setters, so the normal notifications and
        /// normalisation apply.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            // Holds the phrase just read, for the error message if a later Phrase element cannot
            // be read.
            string lastPhrase = string.Empty;

            // An empty element carries no data: it is consumed and every field keeps its default.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return;
            }

            reader.ReadStartElement();

            // Runs until the reader reaches this element's end tag. Every branch must advance the
            // reader, either by reading an element's content or by Skip, or the loop would not
            // progress.
            while (reader.NodeType != XmlNodeType.EndElement)
            {
                if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
                {
                    switch (reader.Name)
                    {
                        case "Phrase":
                            try
                            {
                                // The Phrase setter lower-cases and trims the text. A read failure
                                // is replaced by a plain Exception naming the last phrase read.
                                Phrase = reader.ReadElementContentAsString();
                            }
                            catch (Exception ex)
                            {
                                throw new Exception("Phrase is invalid. Last phrase: " + lastPhrase);
                            }
                            lastPhrase = Phrase;
                            break;
                        case "RankingUrl":
                            RankingUrl = reader.ReadElementContentAsString();
                            break;
                        case "ConversionRate":
                            ConversionRate = reader.ReadElementContentAsDouble();
                            break;
                        case "LocalRatio":
                            LocalRatio = reader.ReadElementContentAsDouble();
                            break;
                        // MapRate is accepted as another name for the same field and is stored
                        // into LocalRatio.
                        case "MapRate":
                            LocalRatio = reader.ReadElementContentAsDouble();
                            break;
                        case "Enabled":
                            Enabled = reader.ReadElementContentAsBoolean();
                            break;
                        case "LastChecked":
                            LastChecked = reader.ReadElementContentAsDateTime();
                            break;
                        case "KeyWordDataGathered":
                            KeyWordDataGathered = reader.ReadElementContentAsDateTime();
                            break;
                        case "SearchResult":
                            // The result is assigned before it is populated, so the setter clears
                            // the caches first; its own ReadXml then consumes the whole
                            // SearchResult element.
                            SearchResult = new GoogleSearchResults();
                            ((IXmlSerializable)SearchResult).ReadXml(reader);
                            break;
                        case "CompetingWebsites":
                            CompetingWebsites = reader.ReadElementContentAsLong();
                            break;
                        case "AdWordCompetition":
                            AdWordCompetition = reader.ReadElementContentAsDouble();
                            break;
                        case "CPC":
                            CPC = reader.ReadElementContentAsDouble();
                            break;
                        case "LocalMonthlySearches":
                            LocalMonthlySearches = reader.ReadElementContentAsInt();
                            break;
                        case "NationalMonthlySearches":
                            NationalMonthlySearches = reader.ReadElementContentAsInt();
                            break;
                        case "GlobalMonthlySearches":
                            GlobalMonthlySearches = reader.ReadElementContentAsInt();
                            break;
                        // LocalSearches is read as another name for BroadLocalSearches, and
                        // GlobalSearches likewise for BroadGlobalSearches.
                        case "LocalSearches":
                        case "BroadLocalSearches":
                            BroadLocalSearches = reader.ReadElementContentAsInt();
                            break;
                        case "ExactLocalSearches":
                            ExactLocalSearches = reader.ReadElementContentAsInt();
                            break;
                        case "PhraseLocalSearches":
                            PhraseLocalSearches = reader.ReadElementContentAsInt();
                            break;
                        case "GlobalSearches":
                        case "BroadGlobalSearches":
                            BroadGlobalSearches = reader.ReadElementContentAsInt();
                            break;
                        case "ExactGlobalSearches":
                            ExactGlobalSearches = reader.ReadElementContentAsInt();
                            break;
                        case "PhraseGlobalSearches":
                            PhraseGlobalSearches = reader.ReadElementContentAsInt();
                            break;
                        case "Notes":
                            Notes = reader.ReadElementContentAsString();
                            break;
                        case "Positions":
                            // The history is cleared first, so the stored entries replace any
                            // already present rather than being appended.
                            Positions.Clear();
                            ((IXmlSerializable)Positions).ReadXml(reader);
                            break;
                        case "ClicksPerSearches":
                            ClicksPerSearches.Clear();
                            ((IXmlSerializable)ClicksPerSearches).ReadXml(reader);
                            break;
                        case "SearchImpressions":
                            SearchImpressions = reader.ReadElementContentAsInt();
                            break;
                        case "SearchClicks":
                            SearchClicks = reader.ReadElementContentAsInt();
                            break;
                        case "SearchPosition":
                            SearchPosition = reader.ReadElementContentAsDouble();
                            break;
                        case "WMTDataGathered":
                            WMTDataGathered = reader.ReadElementContentAsDateTime();
                            break;

                        case "Visits":
                            Visits = reader.ReadElementContentAsInt();
                            break;
                        case "AveragePagesPerVisit":
                            AveragePagesPerVisit = reader.ReadElementContentAsDouble();
                            break;
                        case "AverageTimeOnSite":
                            // Written by XmlConvert (e.g. "PT2M30S"). A value that cannot be parsed
                            // leaves AverageTimeOnSite unchanged instead of failing the whole load.
                            try
                            {
                                AverageTimeOnSite = XmlConvert.ToTimeSpan(reader.ReadElementContentAsString());
                            }
                            catch (FormatException)
                            {
                            }
                            break;
                        case "NewVisitorRatio":
                            NewVisitorRatio = reader.ReadElementContentAsDouble();
                            break;
                        case "BounceRate":
                            BounceRate = reader.ReadElementContentAsDouble();
                            break;
                        case "GoalConversionRate":
                            GoalConversionRate = reader.ReadElementContentAsDouble();
                            break;
                        case "GoalValuePerVisit":
                            GoalValuePerVisit = reader.ReadElementContentAsDouble();
                            break;
                        case "GADataGathered":
                            GADataGathered = reader.ReadElementContentAsDateTime();
                            break;

                        case "AdType":
                            AdType = reader.ReadElementContentAsString();
                            break;
                        case "AdCampaign":
                            AdCampaign = reader.ReadElementContentAsString();
                            break;
                        case "AdGroup":
                            AdGroup = reader.ReadElementContentAsString();
                            break;
                        case "AdStatus":
                            AdStatus = reader.ReadElementContentAsString();
                            break;

                        case "AdMaxCPC":
                            AdMaxCPC = reader.ReadElementContentAsDouble();
                            break;
                        case "AdQualityScore":
                            AdQualityScore = reader.ReadElementContentAsInt();
                            break;
                        case "AdFirstPageCPC":
                            AdFirstPageCPC = reader.ReadElementContentAsDouble();
                            break;
                        case "AdClicks":
                            AdClicks = reader.ReadElementContentAsInt();
                            break;
                        case "AdImpressions":
                            AdImpressions = reader.ReadElementContentAsInt();
                            break;
                        case "AdCTR":
                            AdCTR = reader.ReadElementContentAsDouble();
                            break;
                        case "AdAvgCPC":
                            AdAvgCPC = reader.ReadElementContentAsDouble();
                            break;
                        case "AdCost":
                            AdCost = reader.ReadElementContentAsDouble();
                            break;
                        case "AdAvgPosition":
                            AdAvgPosition = reader.ReadElementContentAsDouble();
                            break;
                        case "AdDataGathered":
                            AdDataGathered = reader.ReadElementContentAsDateTime();
                            break;

                        default:
                            reader.Skip();
                            break;
                    }
                }
                else
                {
                    reader.Skip();
                }

                // Skips whitespace, comments and processing instructions so the next pass of the
                // loop sees an element or the closing end tag.
                reader.MoveToContent();
            }

            // Consumes this element's end tag, leaving the reader on the node after it, as the
            // caller expects.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Writes the fields in a fixed order as child elements of an element the caller has
        /// already opened. Null values become empty elements and numbers go through XmlConvert.
        /// Positions, ClicksPerSearches and SearchResult are written only when they have content.
        /// ReadXml does not depend on this order.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            writer.WriteElementString("Phrase", Phrase);
            if (!string.IsNullOrWhiteSpace(RankingUrl))
            {
                writer.WriteElementString("RankingUrl", RankingUrl);
            }
            writer.WriteElementString("ConversionRate", ConversionRate == null ? string.Empty : XmlConvert.ToString(ConversionRate.Value));
            writer.WriteElementString("LocalRatio", LocalRatio == null ? string.Empty : XmlConvert.ToString(LocalRatio.Value));
            writer.WriteElementString("Enabled", XmlConvert.ToString(Enabled));
            // Dates use RoundtripKind so their DateTimeKind survives; ReadElementContentAsDateTime
            // parses the same format back.
            writer.WriteElementString("LastChecked", LastChecked == null ? string.Empty : XmlConvert.ToString(LastChecked.Value, XmlDateTimeSerializationMode.RoundtripKind));
            writer.WriteElementString("KeyWordDataGathered", KeyWordDataGathered == null ? string.Empty : XmlConvert.ToString(KeyWordDataGathered.Value, XmlDateTimeSerializationMode.RoundtripKind));

            writer.WriteElementString("CompetingWebsites", CompetingWebsites == null ? string.Empty : CompetingWebsites.ToString());
            writer.WriteElementString("AdWordCompetition", AdWordCompetition == null ? string.Empty : XmlConvert.ToString(AdWordCompetition.Value));
            writer.WriteElementString("CPC", CPC == null ? string.Empty : XmlConvert.ToString(CPC.Value));
            writer.WriteElementString("LocalMonthlySearches", LocalMonthlySearches == null ? string.Empty : XmlConvert.ToString(LocalMonthlySearches.Value));
            writer.WriteElementString("NationalMonthlySearches", NationalMonthlySearches == null ? string.Empty : XmlConvert.ToString(NationalMonthlySearches.Value));
            writer.WriteElementString("GlobalMonthlySearches", GlobalMonthlySearches == null ? string.Empty : XmlConvert.ToString(GlobalMonthlySearches.Value));
            writer.WriteElementString("BroadLocalSearches", BroadLocalSearches == null ? string.Empty : XmlConvert.ToString(BroadLocalSearches.Value));
            writer.WriteElementString("ExactLocalSearches", ExactLocalSearches == null ? string.Empty : XmlConvert.ToString(ExactLocalSearches.Value));
            writer.WriteElementString("PhraseLocalSearches", PhraseLocalSearches == null ? string.Empty : XmlConvert.ToString(PhraseLocalSearches.Value));
            writer.WriteElementString("BroadGlobalSearches", BroadGlobalSearches == null ? string.Empty : XmlConvert.ToString(BroadGlobalSearches.Value));
            writer.WriteElementString("ExactGlobalSearches", ExactGlobalSearches == null ? string.Empty : XmlConvert.ToString(ExactGlobalSearches.Value));
            writer.WriteElementString("PhraseGlobalSearches", PhraseGlobalSearches == null ? string.Empty : XmlConvert.ToString(PhraseGlobalSearches.Value));
            writer.WriteElementString("Notes", Notes == null ? string.Empty : Notes);

            writer.WriteElementString("SearchImpressions", SearchImpressions == null ? string.Empty : SearchImpressions.Value.ToString());
            writer.WriteElementString("SearchClicks", SearchClicks == null ? string.Empty : SearchClicks.Value.ToString());
            writer.WriteElementString("SearchPosition", SearchPosition == null ? string.Empty : XmlConvert.ToString(SearchPosition.Value));
            writer.WriteElementString("WMTDataGathered", WMTDataGathered == null ? string.Empty : XmlConvert.ToString(WMTDataGathered.Value, XmlDateTimeSerializationMode.RoundtripKind));

            if (!string.IsNullOrWhiteSpace(RankingUrl))
            {
                writer.WriteElementString("RankingUrl", RankingUrl);
            }

            writer.WriteElementString("Visits", Visits == null ? string.Empty : Visits.Value.ToString());
            writer.WriteElementString("AveragePagesPerVisit", AveragePagesPerVisit == null ? string.Empty : XmlConvert.ToString(AveragePagesPerVisit.Value));
            writer.WriteElementString("AverageTimeOnSite", AverageTimeOnSite == null ? string.Empty : XmlConvert.ToString(AverageTimeOnSite.Value));
            writer.WriteElementString("NewVisitorRatio", NewVisitorRatio == null ? string.Empty : XmlConvert.ToString(NewVisitorRatio.Value));
            writer.WriteElementString("BounceRate", BounceRate == null ? string.Empty : XmlConvert.ToString(BounceRate.Value));
            writer.WriteElementString("GoalConversionRate", GoalConversionRate == null ? string.Empty : XmlConvert.ToString(GoalConversionRate.Value));
            writer.WriteElementString("GoalValuePerVisit", GoalValuePerVisit == null ? string.Empty : XmlConvert.ToString(GoalValuePerVisit.Value));
            writer.WriteElementString("GADataGathered", GADataGathered == null ? string.Empty : XmlConvert.ToString(GADataGathered.Value, XmlDateTimeSerializationMode.RoundtripKind));

            writer.WriteElementString("AdType", AdType == null ? string.Empty : AdType);
            writer.WriteElementString("AdCampaign", AdCampaign == null ? string.Empty : AdCampaign);
            writer.WriteElementString("AdGroup", AdGroup == null ? string.Empty : AdGroup);
            writer.WriteElementString("AdStatus", AdStatus == null ? string.Empty : AdStatus);
            writer.WriteElementString("AdMaxCPC", AdMaxCPC == null ? string.Empty : XmlConvert.ToString(AdMaxCPC.Value));
            writer.WriteElementString("AdQualityScore", AdQualityScore == null ? string.Empty : XmlConvert.ToString(AdQualityScore.Value));
            writer.WriteElementString("AdFirstPageCPC", AdFirstPageCPC == null ? string.Empty : XmlConvert.ToString(AdFirstPageCPC.Value));
            writer.WriteElementString("AdClicks", AdClicks == null ? string.Empty : XmlConvert.ToString(AdClicks.Value));
            writer.WriteElementString("AdImpressions", AdImpressions == null ? string.Empty : XmlConvert.ToString(AdImpressions.Value));
            writer.WriteElementString("AdCTR", AdCTR == null ? string.Empty : XmlConvert.ToString(AdCTR.Value));
            writer.WriteElementString("AdAvgCPC", AdAvgCPC == null ? string.Empty : XmlConvert.ToString(AdAvgCPC.Value));
            writer.WriteElementString("AdCost", AdCost == null ? string.Empty : XmlConvert.ToString(AdCost.Value));
            writer.WriteElementString("AdAvgPosition", AdAvgPosition == null ? string.Empty : XmlConvert.ToString(AdAvgPosition.Value));
            writer.WriteElementString("AdDataGathered", AdDataGathered == null ? string.Empty : XmlConvert.ToString(AdDataGathered.Value, XmlDateTimeSerializationMode.RoundtripKind));

            // The history collections and the result write only their inner content, so this
            // method opens and closes their wrapper elements, which ReadXml matches by name.
            if (Positions.Count > 0)
            {
                writer.WriteStartElement("Positions");
                ((IXmlSerializable)Positions).WriteXml(writer);
                writer.WriteEndElement();
            }

            if (ClicksPerSearches.Count > 0)
            {
                writer.WriteStartElement("ClicksPerSearches");
                ((IXmlSerializable)ClicksPerSearches).WriteXml(writer);
                writer.WriteEndElement();
            }

            if (SearchResult != null)
            {
                writer.WriteStartElement("SearchResult");
                ((IXmlSerializable)SearchResult).WriteXml(writer);
                writer.WriteEndElement();
            }
        }
        #endregion

        public static void GetAdWordsData()
        {
            throw new Exception("Required Libarary is not included");
        }

        /// <summary>
        /// Queues one search and returns at once. The response is handled later by
        /// GetSearchResults_StatusChanged. Container is read before the phrase check, so it must be
        /// set even for an empty phrase.
        /// </summary>
        public void GetSearchResults()
        {
            string googleHost = Container.GoogleUrl;

            // A null or empty phrase queues nothing and leaves Status unchanged.
            if (string.IsNullOrEmpty(Phrase))
            {
                return;
            }

            // Each call takes the factory's next browser. That browser's user agent and last URL
            // go into the request URL, and its cookie container is used below.
            WebBrowser webBrowser = WebRequestManager.Instance.WebBrowserFactory.GetNextWebBrowser();

            string url = GoogleSearch.GetURL(googleHost, Phrase, webBrowser.UserAgent, webBrowser.LastUrl, 100, Container.CustomLocation);
            Status = "...";

            HttpWebRequest req = WebRequestManager.Instance.WebBrowserFactory.GetWebRequest(url, webBrowser);

            // A PREF cookie from the collection's list is placed once per browser, and only when
            // the collection has entries. If none exists for the host it is added; otherwise the
            // existing cookie's value is replaced. The browser is then flagged so later requests
            // through it skip this block.
            if (!webBrowser.GooglePrefsCookieSet && Container.GoogleCookiePrefsList.Count > 0)
            {
                CookieCollection cc = req.CookieContainer.GetCookies(new Uri("https://" + Container.GoogleUrl));
                if (cc != null)
                {
                    Cookie prefCk = cc["PREF"];
                    if (prefCk == null)
                    {
                        prefCk = new Cookie("PREF", Container.GetNextGoogleCookiePREF());
                        if (prefCk != null)
                        {
                            req.CookieContainer.Add(new Uri("https://" + Container.GoogleUrl), prefCk);
                        }

                        //get cookies from request
                        cc = req.CookieContainer.GetCookies(new Uri("https://" + Container.GoogleUrl));
                        prefCk = cc["PREF"];
                    }
                    else
                    {
                        prefCk.Value = Container.GetNextGoogleCookiePREF();
                    }

                    webBrowser.GooglePrefsCookieSet = true;
                }
            }

            CookieCollection ccNew = webBrowser.CookieContainer.GetCookies(new Uri("https://" + Container.GoogleUrl));
            Cookie prefCkNew = ccNew["PREF"];

            LastUrl = url;

            // The status callback is attached here at medium priority. The manager calls it for
            // each status change of this request.
            WebRequestDetails rd = new WebRequestDetails(req, WebRequestPriority.Medium, GetSearchResults_StatusChanged);
            rd.WebBrowser = webBrowser;

            LogEvent("SearchResult Request" + Environment.NewLine + rd.Request.RequestUri.ToString());
            // The returned details are kept so Stop can abort the request until the callback
            // clears this field.
            GetSearchResults_Request = WebRequestManager.Instance.QueueRequest(rd);
        }

        /// <summary>
        /// Only flags the pending request for abort. When no request is outstanding, because none
        /// was queued or the last one already finished or failed, nothing happens.
        /// </summary>
        public void Stop()
        {
            if (GetSearchResults_Request != null)
                GetSearchResults_Request.Abort = true;
        }

        public string LogFilePath
        {
            get
            {
                if (_LogFilePath == null)
                {
                    string dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    string fileName = Phrase + "-" + Container.GoogleUrl + "-" + System.DateTime.Now.ToFileTime() + ".txt";
                    _LogFilePath = dir + "\\History\\KeyPhrase\\" + fileName;
                    Directory.CreateDirectory(dir + "\\History\\KeyPhrase");
                }
                return _LogFilePath;
            }
        }

        public void LogEvent(string message)
        {
            // Appends the time, the message and a blank line. Every exception is swallowed,
            // including one from building LogFilePath, so logging never interrupts the request
            // handling that calls it.
            try
            {
                File.AppendAllText(LogFilePath,
                    DateTime.Now.ToLongTimeString() + ": " + message + Environment.NewLine + Environment.NewLine);
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Called by the request manager on each status change of the queued request. A loaded
        /// response is parsed and stored; an error, timeout or abort is logged and reported to the
        /// collection; any other status is only shown in Status.
        /// </summary>
        public void GetSearchResults_StatusChanged(object source, EventArgs args)
        {
            WebRequestDetails rd = (WebRequestDetails)source;

            LogEvent("StatusChanged: " + rd.Status.ToString());

            switch (rd.Status)
            {
                case WebRequestStatus.ResponseLoaded:

                    if (rd.Response != null)
                    {
                        foreach (string h in rd.Response.Headers.Keys)
                        {
                            LogEvent(h + "=" + rd.Response.Headers[h]);
                        }
                    }

                    // The request is finished, so the field is cleared before parsing; a Stop
                    // during parsing then has nothing to abort.
                    GetSearchResults_Request = null;

                    Status = "ResponseLoaded...";

                    // The response is treated as an HttpWebResponse here and below to reach its
                    // cookies.
                    Cookie prefCookie = ((HttpWebResponse)rd.Response).Cookies["PREF"];

                    if (prefCookie != null)
                    {
                        LogEvent("prefCookie: " + prefCookie.Value);
                    }

                    Status = "Parsing...";

                    LogEvent("SearchResult Response" + Environment.NewLine + rd.ResponseData);
                    // The raw body is logged before parsing, so the log still holds it if the
                    // parser throws.
                    GoogleSearchResults gsr = GoogleSearchResultParser.Parse(rd.ResponseData);

                    Status = "Updating...";

                    // The result count from the page becomes CompetingWebsites, which the KEI and
                    // KER formulas use.
                    CompetingWebsites = gsr.ResultsCount;

                    // Response cookies are joined as name=value pairs separated by "&", for
                    // example "a=1&b=2", and stored with the request details on the parsed result.
                    List<string> cookies = new List<string>();
                    foreach (Cookie c in ((HttpWebResponse)rd.Response).Cookies)
                    {
                        cookies.Add(c.Name + "=" + c.Value);
                    }

                    gsr.RequestDateGathered = DateTime.Now;
                    gsr.RequestUri = rd.RequestUri.ToString();
                    gsr.RequestResponseCookies = string.Join("&", cookies.ToArray());
                    gsr.RequestReferer = ((HttpWebRequest)rd.Request).Referer;
                    gsr.RequestMethod = rd.Request.Method;
                    gsr.RequestUserAgent = ((HttpWebRequest)rd.Request).UserAgent;

                    // Assigning the result clears the advert, places and domain-position caches.
                    SearchResult = gsr;

                    LastChecked = DateTime.Now;

                    Status = "Calculating...";
                    // The collection's competing-sites value is reset before this phrase's
                    // position and clicks-per-search are recorded as a new history entry dated
                    // LastChecked. Scores are recalculated only after that, and the collection is
                    // told of completion last, so any score getter read by those calls already
                    // uses the new result.
                    Container.ResetCompetingWebsitesValue();
                    SetPositionRankAndLocalisedClicksPerSearch(LastChecked.Value, true);
                    Container.CalcScores();

                    Container.KeywordCompleted(this);

                    Status = "";
                    break;
                // Failure statuses show the status name as Status. Logging is wrapped so a failure
                // while logging is itself logged instead of escaping. The request field is cleared
                // and the collection is told which status ended the search.
                case WebRequestStatus.Errored:
                case WebRequestStatus.TimedOut:
                case WebRequestStatus.Aborted:
                    Status = rd.Status.ToString();
                    try
                    {
                        if (rd.ErrorException != null)
                        {
                            LogEvent("Exception: " + rd.ErrorException.Message + Environment.NewLine + rd.ErrorException.StackTrace);
                        }

                        if (rd.Response != null)
                        {
                            foreach (string h in rd.Response.Headers.Keys)
                            {
                                LogEvent(h + "=" + rd.Response.Headers[h]);
                            }
                        }

                        if (rd.ResponseData != null)
                        {
                            LogEvent("SearchResult Response" + Environment.NewLine + rd.ResponseData);
                        }
                    }
                    catch (Exception err)
                    {
                        LogEvent("Errored Exception: " + err.Message + Environment.NewLine + err.StackTrace);

                    }
                    GetSearchResults_Request = null;
                    Container.KeywordFailed(this, rd.Status);
                    break;
                default:
                    // Intermediate statuses only update Status, shown as the status name followed
                    // by "...".
                    Status = rd.Status.ToString() + "...";
                    break;
            }
        }

        /// <summary>
        /// Separators for GetWords: comma, full stop, space, semicolon and colon.
        /// </summary>
        private static char[] wordseperator = new char[] { ',', '.', ' ', ';', ':' };

        /// <summary>
        /// Derives the position and summed clicks-per-search from the stored result and the
        /// collection's domains, then records both with the same date and the same new-or-overwrite
        /// choice. Container must be set.
        /// </summary>
        public void SetPositionRankAndLocalisedClicksPerSearch(DateTime date, bool setAsNewData)
        {
            GoogleSearchResultItem foundItem;
            int? pos = GetPositionRank(Container.DomainNames, SearchResult, out foundItem);
            double cps = GetLocalisedClicksPerSearch();

            SetPosition(date, pos, setAsNewData);

            SetLocalisedClicksPerSearch(date, cps, setAsNewData);

            // The ranking URL follows the matched item, and is set to an empty string rather than
            // null when nothing matched.
            if (foundItem != null)
            {
                RankingUrl = foundItem.DomainUrl;
            }
            else
            {
                RankingUrl = string.Empty;
            }
        }

        /// <summary>
        /// Null-safe wrapper: a missing domain list or result gives a null position and a null
        /// found item without calling the result.
        /// </summary>
        public static int? GetPositionRank(List<string> domainNames, GoogleSearchResults searchResults, out GoogleSearchResultItem foundItem)
        {
            foundItem = null;
            if (domainNames != null && searchResults != null)
            {
                return searchResults.GetPositionRank(domainNames, out foundItem);
            }

            return null;
        }

        public string DomainPositions
        {
            get 
            {
                // Built on first read and cached even when empty. Domains added to the collection
                // later are not reflected until SearchResult is replaced.
                if (_DomainPositions == null)
                {
                    _DomainPositions = string.Join(",", GetDomainPositions().ToArray()).Trim();
                }
                return _DomainPositions; 
            }
        }

        /// <summary>
        /// Walks the result items in order and compares each item's host with every collection
        /// domain, both passed through StandardiseDomain. Each match adds "&lt;item
        /// Type&gt;-&lt;ExposureDepth rounded by format 0&gt;". Items without a host are skipped,
        /// and an item matching two listed domains is added twice.
        /// </summary>
        public List<string> GetDomainPositions()
        {
            List<string> ret = new List<string>();

            if (Container != null && Container.DomainNames.Count > 0 && SearchResult != null)
            {
                foreach (GoogleSearchResultItem item in SearchResult.ResultItems) {
                    foreach (string domainName in Container.DomainNames)
                    {
                        string domainNameStandardised = WebRequestUtilities.StandardiseDomain(domainName);
                        if (item.DomainHost != null)
                        {
                            string itemDomainNameStandardised = WebRequestUtilities.StandardiseDomain(item.DomainHost);
                            if (domainNameStandardised == itemDomainNameStandardised)
                            {
                                ret.Add(item.Type.ToString() + "-" + item.ExposureDepth.ToString("0"));
                            }
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// The domain and LocalRatio are handed to the result. Without a result the value is 0.
        /// </summary>
        public double GetLocalisedClicksPerSearch(string domain)
        {
            if (SearchResult != null)
            {
                return SearchResult.GetLocalisedClicksPerSearch(domain, LocalRatio);
            }
            return 0;
        }

        /// <summary>
        /// Localised clicks-per-search × DefaultEstimatedSearches × TrueConversionRate. For
        /// example, 0.1 × 1000.5 × 1 gives 100.05; a disabled phrase gives 0.
        /// </summary>
        public double GetDomainScore(string domain)
        {
            double localisedClicksPerSearch = GetLocalisedClicksPerSearch(domain);
            return localisedClicksPerSearch * DefaultEstimatedSearches * TrueConversionRate;
        }

        /// <summary>
        /// Source for the AdvertCount cache. It is null when there is no result, and GetPlacesCount
        /// follows the same rule.
        /// </summary>
        public int? GetAdvertCount()
        {
            if (SearchResult != null)
            {
                return SearchResult.AdvertCount;
            }

            return null;
        }

        public int? GetPlacesCount()
        {
            if (SearchResult != null)
            {
                return SearchResult.PlacesCount;
            }

            return null;
        }

        /// <summary>
        /// Splits on the separators, removes apostrophes, then trims and lower-cases each piece.
        /// Empty pieces are kept: "Bob's shoes, cheap" gives "bobs", "shoes", "", "cheap". A null
        /// phrase throws.
        /// </summary>
        public static List<string> GetWords(string phrase)
        {
            List<string> ret = new List<string>();
            string[] words = phrase.Split(wordseperator);
            foreach (string wordin in words)
            {
                string word = wordin.Replace("'", string.Empty);
                ret.Add(word.Trim().ToLower());
            }
            return ret;
        }

        /// <summary>
        /// Recomputed on every read from the normalised Phrase, and throws while Phrase is still
        /// null.
        /// </summary>
        public List<string> Words
        {
            get
            {
                return GetWords(Phrase);
            }
        }

        #region INotifyPropertyChanged Members

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // Every notified name must match a public property of the runtime type, found by
            // reflection. A misspelt name in any notification list throws here, inside the setter,
            // after the field has already been stored.
            if (this.GetType().GetProperty(e.PropertyName) == null)
            {
                throw new Exception("KeyPhrase." + e.PropertyName + " does not exist");
            }

            // An exception thrown by a handler is swallowed. As with any multicast delegate,
            // handlers after it in the invocation list are not called for that change.
            try
            {
                if (_PropertyChanged != null)
                {
                    _PropertyChanged(this, e);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Backing delegate for the explicitly implemented event. OnPropertyChanged invokes it only
        /// when at least one handler is attached.
        /// </summary>
        private PropertyChangedEventHandler _PropertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _PropertyChanged += value; }
            remove { _PropertyChanged -= value; }
        }

        #endregion

    }
}
