/*
 * Holds one page of parsed search results as a list of GoogleSearchResultItem objects, plus the
 * query and request details, and turns them into per-domain click estimates, a position rank, a
 * tab-separated report and XML. CalculateDomainClicksPerSearches sums ClicksPerSearch per host of
 * unpaid items into DomainClicksPerSearches, which GetClicksPerSearch and the report's breakdown
 * read. ReadXml rebuilds those totals after loading, but code that fills ResultItems another way
 * must call it itself. A second cache scales localised items by a ratio; it is built on first use
 * and kept until ResetLocalisedClicksPerSearch clears it. ReadXml and WriteXml use the same
 * element and attribute names, so a written object reads back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using IxroTro.WebRequester;

namespace IxroTro.WebTools.HtmlParsers
{
    public class GoogleSearchResults : IXmlSerializable, IComparable
    {
        #region Counters
        /// <summary>
        /// Counts Advert items by scanning ResultItems on every read; nothing is cached, so the
        /// cost grows with the list.
        /// </summary>
        public int AdvertCount
        {
            get
            {
                int c = 0;
                foreach (GoogleSearchResultItem i in this.ResultItems)
                    if (i.Type == GoogleSearchResultItemType.Advert)
                        c++;

                return c;
            }
        }
        /// <summary>
        /// Same scan as AdvertCount, counting Places items instead.
        /// </summary>
        public int PlacesCount
        {
            get
            {
                int c = 0;
                foreach (GoogleSearchResultItem i in this.ResultItems)
                    if (i.Type == GoogleSearchResultItemType.Places)
                        c++;

                return c;
            }
        }
        #endregion

        #region Fields

        /// <summary>
        /// Total result count of the search, read from or written to the ResultsCount XML element;
        /// nothing here derives it from ResultItems.
        /// </summary>
        public long ResultsCount;
        /// <summary>
        /// Per-host totals built by CalculateLocalisedClicksPerSearch. Null means not built yet,
        /// and ResetLocalisedClicksPerSearch sets it back to null so the next lookup rebuilds it.
        /// </summary>
        private Dictionary<string, double> DomainLocalisedClicksPerSearches = null; // Cache

        #endregion

        #region Additional

        /// <summary>
        /// Call this after ResultItems change, or to use a new local ratio, because the cached
        /// totals are otherwise reused as they are.
        /// </summary>
        public void ResetLocalisedClicksPerSearch()
        {
            this.DomainLocalisedClicksPerSearches = null;
        }

        /// <summary>
        /// Builds the localised cache on first use and then looks the domain up in it. localRatio,
        /// or 0.05 when null, is only applied when the cache is built; later calls with another
        /// ratio get the cached totals until ResetLocalisedClicksPerSearch.
        /// </summary>
        public double GetLocalisedClicksPerSearch(string domain, double? localRatio)
        {
            if (this.DomainLocalisedClicksPerSearches == null)
            {
                this.CalculateLocalisedClicksPerSearch(localRatio.HasValue ? localRatio.Value : .05);
            }

            return GetLocalisedClicksPerSearch(domain);
        }

        /// <summary>
        /// Sums ClicksPerSearch per DomainHost over unpaid items that have a host, multiplying
        /// localised items by localRatio first. Example: a localised item at 0.4 with ratio 0.05
        /// adds 0.02, and an unlocalised item at 0.3 on the same host brings the total to 0.32.
        /// Keys are DomainHost exactly as stored, not standardised.
        /// </summary>
        private void CalculateLocalisedClicksPerSearch(double localRatio)
        {
            DomainLocalisedClicksPerSearches = new Dictionary<string, double>();
            foreach (GoogleSearchResultItem item in ResultItems)
            {
                string domain = item.DomainHost;
                if (domain != null && !item.Paid)
                {
                    double searchPerformance = item.ClicksPerSearch;
                    if (item.Localised)
                        searchPerformance = searchPerformance * localRatio;

                    if (DomainLocalisedClicksPerSearches.ContainsKey(domain))
                    {
                        DomainLocalisedClicksPerSearches[domain] = DomainLocalisedClicksPerSearches[domain] + searchPerformance;
                    }
                    else
                    {
                        DomainLocalisedClicksPerSearches.Add(domain, searchPerformance);
                    }
                }
            }
        }

        private double GetLocalisedClicksPerSearch(string domain)
        {
            double searchPerformance = 0;
            if (domain != null)
            {
                var domain1 = WebRequestUtilities.StandardiseDomain(domain.ToLower().Trim());
                var domain2 = "www." + domain1;
                double domainTotal;
                if (this.DomainLocalisedClicksPerSearches.TryGetValue(domain1, out domainTotal))
                    searchPerformance = searchPerformance + domainTotal;

                if (this.DomainLocalisedClicksPerSearches.TryGetValue(domain2, out domainTotal))
                    searchPerformance = searchPerformance + domainTotal;
            }

            return searchPerformance;
        }

        /// <summary>
        /// Same lookup as the localised version, but over DomainClicksPerSearches, which
        /// CalculateDomainClicksPerSearches or ReadXml must have filled; before that every domain
        /// gives 0.
        /// </summary>
        public double GetClicksPerSearch(string domain)
        {
            double searchPerformance = 0;
            if (domain != null)
            {
                var domain1 = WebRequestUtilities.StandardiseDomain(domain.ToLower().Trim());
                var domain2 = "www." + domain1;
                double domainTotal;
                if (this.DomainClicksPerSearches.TryGetValue(domain1, out domainTotal))
                    searchPerformance = searchPerformance + domainTotal;

                if (this.DomainClicksPerSearches.TryGetValue(domain2, out domainTotal))
                    searchPerformance = searchPerformance + domainTotal;
            }

            return searchPerformance;
        }


        /// <summary>
        /// Returns the 1-based rank of the first unpaid item whose standardised host matches any
        /// standardised entry in domainNames, and hands that item back in foundItem; null with a
        /// null foundItem means no match. Items without a DomainHost are ignored. The rank only
        /// rises for Organic, Places, News and Video items whose host was not counted before.
        /// Example: a.com, a.com, Places b.com, an advert, then d.com gives d.com rank 3.
        /// </summary>
        public int? GetPositionRank(List<string> domainNames, out GoogleSearchResultItem foundItem)
        {
            foundItem = null;
            // Standardised hosts already counted toward the rank, so repeats of a host do not move
            // it.
            List<string> iterateDomains = new List<string>();
            int i = 1;
            foreach (GoogleSearchResultItem item in ResultItems)
            {
                if (item.DomainHost != null)
                {
                    var itemDomain = WebRequestUtilities.StandardiseDomain(item.DomainHost);
                    if (!item.Paid)
                    {
                        foreach (string domainName in domainNames)
                        {
                            var comparisonDomain = WebRequestUtilities.StandardiseDomain(domainName);
                            if (!item.Paid && itemDomain == comparisonDomain)
                            {
                                foundItem = item;
                                return i;
                            }
                        }
                    }
                    // Runs for paid items too, so a paid result of a counted type still takes a
                    // rank position although it can never be matched.
                    switch (item.Type)
                    {
                        case GoogleSearchResultItemType.Organic:
                        case GoogleSearchResultItemType.Places:
                        case GoogleSearchResultItemType.News:
                        case GoogleSearchResultItemType.Video:
                            if (!iterateDomains.Contains(itemDomain))
                            {
                                iterateDomains.Add(itemDomain);
                                i++;
                            }
                            break;
                    }
                }
            }

            return null;
        }

        #endregion

        #region Export

        /// <summary>
        /// Builds a report in three blocks separated by blank lines: the search header and its
        /// values, one row per item, and a per-host breakdown sorted by total, highest first. The
        /// breakdown reads DomainClicksPerSearches, so it is empty unless
        /// CalculateDomainClicksPerSearches or ReadXml has run.
        /// </summary>
        public string ToTabSeperatedData()
        {
            // Results Information
            StringBuilder output = new StringBuilder();
            output.AppendLine("SearchTerm\tGoogle Domain\tResults Count\tLocalised\tLocation");
            output.Append(SearchTerm);
            output.Append("\t");
            output.Append(GoogleDomain);
            output.Append("\t");
            output.Append(ResultsCount);
            output.Append("\t");
            output.Append(Localised);
            output.Append("\t");
            output.Append(Location);
            output.AppendLine();

            // Results Data
            output.AppendLine();
            output.AppendLine("Type\tVersion\tTitle\tDomain Host\tClicks Per Search\tRelative Exposure\tSide Bar\tExposure Depth\tLocalised\tDomain Url\tPlaces Url\tSearch Url\tVideo Url\tAverage Rating\tReviewers\tIndex");
            foreach (GoogleSearchResultItem item in ResultItems)
            {
                output.Append(item.Type.ToString());
                output.Append("\t");
                output.Append(item.Version);
                output.Append("\t");
                output.Append(item.Title);
                output.Append("\t");
                output.Append(item.DomainHost);
                output.Append("\t");
                // Up to six decimals with trailing zeros dropped, e.g. 0.1234567 becomes 0.123457.
                output.Append(item.ClicksPerSearch.ToString("0.######"));
                output.Append("\t");
                output.Append(item.RelativeExposure.ToString("0.##"));
                output.Append("\t");
                output.Append(item.SideBar);
                output.Append("\t");
                output.Append(item.ExposureDepth.ToString("0.##"));
                output.Append("\t");
                output.Append(item.Localised.ToString());
                output.Append("\t");
                output.Append(item.DomainUrl);
                output.Append("\t");
                output.Append(item.PlacesUrl);
                output.Append("\t");
                output.Append(item.SearchUrl);
                output.Append("\t");
                output.Append(item.VideoUrl);
                output.Append("\t");
                // A missing rating or reviewer count leaves the cell empty so the columns stay
                // aligned.
                output.Append(item.AverageRating.HasValue ? item.AverageRating.Value.ToString() : string.Empty);
                output.Append("\t");
                output.Append(item.Reviewers.HasValue ? item.Reviewers.Value.ToString() : string.Empty);
                output.Append("\t");
                output.Append(item.Index);
                output.AppendLine();
            }

            // Domain Breakdown
            output.AppendLine();
            output.AppendLine("Domain\tClicks Per Search\tPercent");
            // Total of all host values, used to turn each value into a percentage; e.g. 0.3 out of
            // 1.2 prints 25.
            double total = 0;
            foreach (var key in this.DomainClicksPerSearches.OrderByDescending(key => key.Value))
            {
                total += key.Value;
            }
            foreach (var key in this.DomainClicksPerSearches.OrderByDescending(key => key.Value))
            {
                output.Append(key.Key);
                output.Append("\t");
                output.Append(key.Value.ToString("0.####"));
                output.Append("\t");
                output.Append((100 * (key.Value / total)).ToString("0.##"));
                output.AppendLine();
            }

            return output.ToString();
        }

        #endregion

        #region Serializable

        /// <summary>
        /// Returning null is what IXmlSerializable expects when no schema is supplied.
        /// </summary>
        System.Xml.Schema.XmlSchema IXmlSerializable.GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads child elements in any order by name, skips unknown ones, and appends to
        /// ResultItems without clearing it first. Request and ResultItem carry their data in
        /// attributes, so after reading them Skip moves past the whole element. MoveToContent after
        /// each step passes over whitespace and comments so the loop sees the next element or the
        /// closing tag.
        /// </summary>
        void IXmlSerializable.ReadXml(System.Xml.XmlReader reader)
        {
            // An empty root has no end tag, so ReadStartElement and ReadEndElement would not pair
            // up; Skip consumes it and leaves every value at its default.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return;
            }
            reader.ReadStartElement();
            while (reader.NodeType != XmlNodeType.EndElement)
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    switch (reader.Name)
                    {
                        case "Localised":
                            this.Localised = reader.ReadElementContentAsBoolean();
                            break;
                        case "Location":
                            this.Location = reader.ReadElementContentAsString();
                            break;
                        case "GoogleDomain":
                            this.GoogleDomain = reader.ReadElementContentAsString();
                            break;
                        case "ResultsCount":
                            this.ResultsCount = reader.ReadElementContentAsLong();
                            break;
                        case "SearchTerm":
                            this.SearchTerm = reader.ReadElementContentAsString();
                            break;
                        case "Request":
                            if (!string.IsNullOrWhiteSpace(reader["DateGathered"]))
                                this.RequestDateGathered = XmlConvert.ToDateTime(reader["DateGathered"]);
                            if (!string.IsNullOrWhiteSpace(reader["Uri"]))
                                this.RequestUri = reader["Uri"];
                            if (!string.IsNullOrWhiteSpace(reader["Method"]))
                                this.RequestMethod = reader["Method"];
                            if (!string.IsNullOrWhiteSpace(reader["ResponseCookies"]))
                                this.RequestResponseCookies = reader["ResponseCookies"];
                            if (!string.IsNullOrWhiteSpace(reader["Referer"]))
                                this.RequestReferer = reader["Referer"];
                            if (!string.IsNullOrWhiteSpace(reader["UserAgent"]))
                                this.RequestUserAgent = reader["UserAgent"];
                            reader.Skip();
                            break;
                        case "ResultItem":
                            // Index, Type and Version must be present and valid, as the
                            // conversions and Enum.Parse fail on a missing attribute or a type
                            // name not in GoogleSearchResultItemType. Every other attribute is
                            // optional, and a blank value leaves the item's default.
                            GoogleSearchResultItem item = new GoogleSearchResultItem(
                                XmlConvert.ToInt64(reader["Index"]),
                                (GoogleSearchResultItemType) Enum.Parse(typeof (GoogleSearchResultItemType), reader["Type"]),
                                XmlConvert.ToInt32(reader["Version"]));
                            if (!string.IsNullOrWhiteSpace(reader["AverageRating"]))
                                item.AverageRating = XmlConvert.ToDouble(reader["AverageRating"]);
                            if (!string.IsNullOrWhiteSpace(reader["ClicksPerSearch"]))
                                item.ClicksPerSearch = XmlConvert.ToDouble(reader["ClicksPerSearch"]);
                            if (!string.IsNullOrWhiteSpace(reader["DomainUrl"]))
                                item.DomainUrl = reader["DomainUrl"];
                            if (!string.IsNullOrWhiteSpace(reader["ExposureDepth"]))
                                item.ExposureDepth = XmlConvert.ToDouble(reader["ExposureDepth"]);
                            if (!string.IsNullOrWhiteSpace(reader["PlacesUrl"]))
                                item.PlacesUrl = reader["PlacesUrl"];
                            if (!string.IsNullOrWhiteSpace(reader["RelativeExposure"]))
                                item.RelativeExposure = XmlConvert.ToDouble(reader["RelativeExposure"]);
                            if (!string.IsNullOrWhiteSpace(reader["Reviewers"]))
                                item.Reviewers = XmlConvert.ToInt32(reader["Reviewers"]);
                            if (!string.IsNullOrWhiteSpace(reader["SearchUrl"]))
                                item.SearchUrl = reader["SearchUrl"];
                            if (!string.IsNullOrWhiteSpace(reader["SideBar"]))
                                item.SideBar = XmlConvert.ToBoolean(reader["SideBar"]);
                            if (!string.IsNullOrWhiteSpace(reader["Title"]))
                                item.Title = reader["Title"];
                            if (!string.IsNullOrWhiteSpace(reader["VideoUrl"]))
                                item.VideoUrl = reader["VideoUrl"];
                            if (!string.IsNullOrWhiteSpace(reader["Localised"]))
                                item.Localised = XmlConvert.ToBoolean(reader["Localised"]);

                            ResultItems.Add(item);
                            reader.Skip();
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

                reader.MoveToContent();
            }
            reader.ReadEndElement();

            // Rebuilds the per-host totals from the items just read, so lookups and the report
            // work on a loaded object.
            this.CalculateDomainClicksPerSearches();

            // Set places
            GoogleSearchResultItem places = null;
            foreach (GoogleSearchResultItem item in ResultItems)
            {
                if (item.Type == GoogleSearchResultItemType.Places)
                {
                    places = item;
                    item.Localised = true;
                }
                else
                {
                    if (places != null)
                    {
                        if (item.DomainHost == places.DomainHost)
                            item.Localised = true;
                    }
                }
            }


        }

        /// <summary>
        /// Writes the names ReadXml reads. Numbers not above 0 and blank strings are left out and
        /// read back as the item's defaults, while SideBar and Localised are always written.
        /// DomainHost and Paid are not written.
        /// </summary>
        void IXmlSerializable.WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteElementString("Localised", XmlConvert.ToString(this.Localised));
            // Location is the only top-level element that can be left out, and only when it is
            // null.
            if (Location != null)
                writer.WriteElementString("Location", Location);

            writer.WriteElementString("GoogleDomain", GoogleDomain);
            writer.WriteElementString("ResultsCount", XmlConvert.ToString(ResultsCount));
            writer.WriteElementString("SearchTerm", SearchTerm);
            writer.WriteStartElement("Request");
            if (RequestDateGathered.HasValue)
                writer.WriteAttributeString("DateGathered", XmlConvert.ToString(RequestDateGathered.Value));
            if (!string.IsNullOrWhiteSpace(RequestUri))
                writer.WriteAttributeString("Uri", RequestUri);
            if (!string.IsNullOrWhiteSpace(RequestMethod))
                writer.WriteAttributeString("Method", RequestMethod);
            if (!string.IsNullOrWhiteSpace(RequestResponseCookies))
                writer.WriteAttributeString("ResponseCookies", RequestResponseCookies);
            if (!string.IsNullOrWhiteSpace(RequestReferer))
                writer.WriteAttributeString("Referer", RequestReferer);
            if (!string.IsNullOrWhiteSpace(RequestUserAgent))
                writer.WriteAttributeString("UserAgent", RequestUserAgent);
            
            writer.WriteEndElement();

            foreach (GoogleSearchResultItem item in ResultItems)
            {
                writer.WriteStartElement("ResultItem");
                writer.WriteAttributeString("Index", XmlConvert.ToString(item.Index));
                writer.WriteAttributeString("Type", item.Type.ToString());
                writer.WriteAttributeString("Version", XmlConvert.ToString(item.Version));
                if (item.AverageRating.HasValue)
                    writer.WriteAttributeString("AverageRating", XmlConvert.ToString(item.AverageRating.Value));
                if (item.ClicksPerSearch > 0)
                    writer.WriteAttributeString("ClicksPerSearch", XmlConvert.ToString(item.ClicksPerSearch));
                if (!string.IsNullOrWhiteSpace(item.DomainUrl))
                    writer.WriteAttributeString("DomainUrl", item.DomainUrl);
                if (item.ExposureDepth > 0)
                    writer.WriteAttributeString("ExposureDepth", XmlConvert.ToString(item.ExposureDepth));
                if (!string.IsNullOrWhiteSpace(item.PlacesUrl))
                    writer.WriteAttributeString("PlacesUrl", item.PlacesUrl);
                if (item.RelativeExposure > 0)
                    writer.WriteAttributeString("RelativeExposure", XmlConvert.ToString(item.RelativeExposure));
                if (item.Reviewers.HasValue)
                    writer.WriteAttributeString("Reviewers", XmlConvert.ToString(item.Reviewers.Value));
                if (!string.IsNullOrWhiteSpace(item.SearchUrl))
                    writer.WriteAttributeString("SearchUrl", item.SearchUrl);
                writer.WriteAttributeString("SideBar", XmlConvert.ToString(item.SideBar));
                if (!string.IsNullOrWhiteSpace(item.Title))
                    writer.WriteAttributeString("Title", item.Title);
                writer.WriteAttributeString("Localised", XmlConvert.ToString(item.Localised));
                if (!string.IsNullOrWhiteSpace(item.VideoUrl))
                    writer.WriteAttributeString("VideoUrl", item.VideoUrl);
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Item count only, e.g. 10 Items.
        /// </summary>
        public override string ToString()
        {
            return this.ResultItems.Count.ToString() + " Items";
        }

        /// <summary>
        /// Orders by number of result items; obj must be a non-null GoogleSearchResults, since the
        /// cast and member access fail otherwise.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.ResultItems.Count.CompareTo(((GoogleSearchResults)obj).ResultItems.Count);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Results in page order; the rank, the counters and both caches walk them in this order.
        /// </summary>
        public List<GoogleSearchResultItem> ResultItems = new List<GoogleSearchResultItem>();
        /// <summary>
        /// Per-host totals over unpaid items. It is public, so callers can read or change it
        /// directly between rebuilds.
        /// </summary>
        public Dictionary<string, double> DomainClicksPerSearches = new Dictionary<string, double>();
        public bool Localised;
        public string Location;

        #endregion

        #region Request
        /// <summary>
        /// Clears and refills DomainClicksPerSearches by summing ClicksPerSearch per DomainHost
        /// over unpaid items with a host; e.g. two unpaid items on one host at 0.3 and 0.1 give
        /// 0.4. Keys are the hosts as stored, and the localised cache is not touched.
        /// </summary>
        public void CalculateDomainClicksPerSearches()
        {
            this.DomainClicksPerSearches.Clear();

            foreach (GoogleSearchResultItem item in ResultItems)
            {
                string domain = item.DomainHost;
                if (domain != null && !item.Paid)
                {
                    if (DomainClicksPerSearches.ContainsKey(domain))
                    {
                        DomainClicksPerSearches[domain] = DomainClicksPerSearches[domain] + item.ClicksPerSearch;
                    }
                    else
                    {
                        DomainClicksPerSearches.Add(domain, item.ClicksPerSearch);
                    }
                }
            }
        }
        #endregion

        #region Server Requests
        /// <summary>
        /// Details of the request that fetched the page, kept as attributes of the Request XML
        /// element and written only when set.
        /// </summary>
        public DateTime? RequestDateGathered;
        public string RequestUri;
        public string RequestMethod;
        public string RequestResponseCookies;
        public string RequestReferer;
        public string RequestUserAgent;

        #endregion

        #region Search Properties
        public string SearchTerm;
        public string GoogleDomain;

        #endregion
    }
}
