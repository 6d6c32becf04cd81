/*
 * Turns the HTML of a search results page into a GoogleSearchResults object holding a result
 * count, location, search term, engine domain and a list of typed result items, and then estimates
 * clicks for each item. Parse runs a long, fixed series of regular expressions over one
 * bold-stripped copy of the page, and each match becomes an item tagged with a type, a version
 * number and a position in that text. A catch-all link scan then adds anchors not yet recorded at
 * the same position, and the list is sorted. One ordered pass sets relative exposure, sidebar
 * placement, depth and clicks, borrowing domains and titles from earlier items. Items flagged as
 * duplicates are removed only after that pass, and GetClicksPerSearch supplies the position curve,
 * scaled by the shared static SearchClickRatio.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;

namespace IxroTro.WebTools.HtmlParsers
{
    /// <summary>
    /// Every member is static, so an instance holds no state. The regex fields are protected and
    /// not readonly, so a subclass can replace one, and Parse reads whichever Regex the field holds
    /// at call time.
    /// </summary>
    public class GoogleSearchResultParser
    {
        /// <summary>
        /// Strips newlines, carriage returns, tabs, em tags and every run of three dots from text
        /// that has already been HTML- or URL-decoded, so a %09 or &amp;#9; in the source is
        /// decoded first and then removed. The replacements are ordinal and case-sensitive:
        /// "&lt;EM&gt;" survives, and "...." leaves a single dot. Nothing is trimmed, so "a ... b"
        /// becomes "a  b" with two spaces. Every URL and title stored by Parse passes through here,
        /// except the raw SearchTerm, Location and GoogleDomain values.
        /// </summary>
        private static string CleanResult(string text)
        {
            return text.Replace("\n", string.Empty)
                .Replace("\r", string.Empty)
                .Replace("\t", string.Empty)
                .Replace("<em>", string.Empty)
                .Replace("</em>", string.Empty)
                .Replace("...", string.Empty);
        }

        #region Google Regex

        #region Summary Regex

        /// <summary>
        /// The four result-count patterns are tried in the order 4, 3, 2, 1, and each success
        /// overwrites ResultsCount, so the last one in that order that matches and parses wins.
        /// Group 1 holds digits and commas only, and the commas are removed before parsing. These
        /// patterns run against text from which lowercase &lt;b&gt; tags were already stripped.
        /// RegexOptions.Singleline is never set in this class, so "." and lazy ".*?" groups stop at
        /// a newline and a title split across lines does not match.
        /// </summary>
        protected static Regex GoogleRegexAbout1 = new Regex("of +about +<b>([0-9,]+)", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        protected static Regex GoogleRegexAbout2 = new Regex("of +<b>([0-9,]+)", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        protected static Regex GoogleRegexAbout3 = new Regex("About +([0-9,]+) results", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        protected static Regex GoogleRegexAbout4 = new Regex(">([0-9,]+) +results", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        /// <summary>
        /// SearchTerm1 needs a value attribute followed directly by title="Search". SearchTerm2 is
        /// tried only when SearchTerm1 fails, and it accepts a name=q input with any run of
        /// non-'&lt;' characters before the value. Either value is stored raw, without HTML
        /// decoding or cleaning.
        /// </summary>
        protected static Regex GoogleRegexSearchTerm1 = new Regex("value=\"(?<search>[^\"]*?)\" +title=\"Search\"", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        protected static Regex GoogleRegexSearchTerm2 = new Regex("name=q [^<]*value=\"(?<search>[^\"]*?)\"", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        protected static Regex GoogleRegexGoogleDomain = new Regex("//(?<google>www\\.google\\.[^/]*?)/", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        /// <summary>
        /// Matches an h3 with class r, quoted or not, whose anchor is followed only by spaces and
        /// &lt;/h3&gt;. The url group is the raw href, and keyword is the anchor's inner HTML up to
        /// the first &lt;/a&gt;, so it can still contain tags such as &lt;em&gt;.
        /// </summary>
        protected static Regex GoogleRegexOrganic1 = new Regex("<h3 +class=\"?r\"?><a +href=\"(?<url>[^\"]*)\"[^>]*>(?<keyword>.*?)</a> *</h3>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        /// <summary>
        /// Starts at "ore", so any character before it is accepted, and IgnoreCase covers "More" as
        /// well as "more". The url group takes the following run of characters up to a quote,
        /// '&lt;', '&amp;' or space, which Parse treats as a bare host.
        /// </summary>
        protected static Regex GoogleRegexMore1 = new Regex("ore results from (?<url>[^\"<& ]*)", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        /// <summary>
        /// Matches anchors that carry a style attribute before an href that must be a relative
        /// /search? link. The keyword group must be plain text without tags.
        /// </summary>
        protected static Regex GoogleRegexMoreNear2 = new Regex("<a +style=\".*?\" +href=\"(?<url>/search\\?[^\"<]*?)\">(?<keyword>[^<]+?)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        /// <summary>
        /// Takes the imgurl query parameter, still URL-encoded, up to the next '&amp;' from an
        /// anchor with class "bia uh_rl" that points at an /imgres link.
        /// </summary>
        protected static Regex GoogleRegexImage1 = new Regex("<a +class=\"?bia uh_rl\"? +href=\"[^\"]*?/imgres.*?imgurl=(?<url>[^&]*?)&", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        /// <summary>
        /// Like the organic h3 pattern, but for h4 headings, and it does not require the closing
        /// &lt;/h4&gt;.
        /// </summary>
        protected static Regex GoogleRegexPlaces4 = new Regex("<h4 +class=\"?r\"?><a +href=\"(?<url>[^\"]*)\"[^>]*>(?<keyword>.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        /// <summary>
        /// Only marks where a div with class lupin or lucir starts. Parse records the position and
        /// reads no fields.
        /// </summary>
        protected static Regex GoogleRegexPlaces7 = new Regex("<div +class=\"?(lupin|lucir)", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        /// <summary>
        /// A marker: Parse keeps only the index of the first match, as the start of the news block.
        /// </summary>
        protected static Regex GoogleRegexNewsBox1 = new Regex("id=\"?newsbox\"?", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        /// <summary>
        /// News2 needs class l directly after the href. News3 allows other attributes between them,
        /// so an anchor that matches News2 also matches News3 and yields a second item at the same
        /// position with a different version.
        /// </summary>
        protected static Regex GoogleRegexNews2 = new Regex("<span +class=\"?tl\"?><a +href=\"(?<url>[^\"]*?)\" +class=\"?l\"?[^>]*?>(?<keyword>.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        protected static Regex GoogleRegexNews3 = new Regex("<span +class=\"?tl\"?><a +href=\"(?<url>[^\"]*)\"[^>]*? +class=\"?l\"?[^>]*?>(?<keyword>.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        /// <summary>
        /// Matches an anchor with class l that is directly followed by a button of class vspib.
        /// Parse labels each match as news or video according to where it falls relative to the
        /// news and video markers.
        /// </summary>
        protected static Regex GoogleRegexNewsVideo1 = new Regex("<a +href=\"(?<url>[^\"]*?)\" +class=\"?l\"? [^>]*?>(?<keyword>.*?)</a><button *class=vspib>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        /// <summary>
        /// A marker: the index of the first "g videobox" class starts the video block used to
        /// classify the matches of the pattern above.
        /// </summary>
        protected static Regex GoogleRegexVideoBox1 = new Regex("class=\"g +videobox\"", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        protected static Regex GoogleRegexVideoBox2 = new Regex("<a +href=\"/url\\?q=http://www\\.youtube\\.com/(?<path>[^&]*)[^\"]*\">(?<keyword>.*?)<", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        /// <summary>
        /// Matches any anchor whose href follows "&lt;a" directly. Parse runs it as a last
        /// catch-all, so anchors with another attribute before href, such as a class, need their
        /// own patterns.
        /// </summary>
        protected static Regex GoogleRegexLink2 = new Regex("<a +href=\"(?<url>[^\"]*)\"[^>]*?>(?<keyword>.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        /// <summary>
        /// Matches an h3 anchor whose class l comes before its href. The catch-all pattern above
        /// cannot match these anchors, because it requires href to follow "&lt;a" directly.
        /// </summary>
        protected static Regex GoogleRegexLink4 = new Regex("<h3 +class=\"?r\"?><a +class=\"?l\"? +href=\"(?<url>[^\"]*)\"[^>]*?>(?<keyword>.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        /// <summary>
        /// Matches an anchor that follows the text "rsaquo;" and spaces, which is the tail of the ›
        /// entity.
        /// </summary>
        protected static Regex GoogleRegexLink5 = new Regex("rsaquo; +<a +href=\"(?<url>[^\"]*)\"[^>]*?>(?<keyword>.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        /// <summary>
        /// Shopping1 needs an absolute http href and a &lt;br&gt; directly after &lt;/a&gt;.
        /// Shopping2 takes relative /products links, which Parse prefixes with the engine domain.
        /// </summary>
        protected static Regex GoogleRegexShopping1 = new Regex("<a +href=\"(?<url>http[^\"]*)\"[^>]*>(?<keyword>.*?)</a><br>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        protected static Regex GoogleRegexShopping2 = new Regex("<a +href=\"(?<url>/products[^\"]*)\"[^>]*>(?<keyword>.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        protected static Regex GoogleRegexAuthor1 = new Regex("<a +href=\"(?<url>https[^\"]*)\"[^>]*class=authorship_link>(?<keyword>.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        protected static Regex GoogleRegexAuthor3 = new Regex("<a +class=\"?authorship_link\"? +href=\"[^\"]*?--(?<id>[0-9]*)-[^\"]*?\"[^>]*>(?<keyword>.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        protected static Regex GoogleRegexAuthor4 = new Regex("<a +class=\"?authorship_link\"? +href=\"[^\"]*?/(?<id>[0-9]*)\"[^>]*>(?<keyword>.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        /// <summary>
        /// The advert patterns differ mainly in the anchor id: pa, an and pab followed by one digit
        /// (Ads1, Ads2, Ads6), the same ids placed after the href (Ads4, Ads5), and vpa, van and
        /// vpab (Ads9, Ads10, Ads11). An id such as "pab1" does not match Ads1, because a digit
        /// must follow "pa". The adurl-based patterns capture the still-encoded target up to
        /// '&amp;' or a quote, while the v-prefixed ones capture the href itself.
        /// </summary>
        protected static Regex GoogleRegexAds1 = new Regex("<a +id=\"?pa\\d{1}\"? +href=\"[^\"]*adurl=(?<url>[^&\"]*)[^\"]*\" *>(?<keyword>.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        protected static Regex GoogleRegexAds9 = new Regex("<a +id=\"?vpa\\d{1}\"? +href=\"(?<url>[^&\"]*)\"[^>]*>(?<keyword>.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        protected static Regex GoogleRegexAds2 = new Regex("<a +id=\"?an\\d{1}\"? +href=\"[^\"]*adurl=(?<url>[^&\"]*)[^\"]*\" *>(?<keyword>.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        protected static Regex GoogleRegexAds4 = new Regex("<a +href=\"[^\"]*adurl=(?<url>[^&\"]*)[^\"]*\" +id=\"?pa\\d{1}\"? *>(?<keyword>.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        protected static Regex GoogleRegexAds5 = new Regex("<a +href=\"[^\"]*adurl=(?<url>[^&\"]*)[^\"]*\" +id=\"?an\\d{1}\"? *>(?<keyword>.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        protected static Regex GoogleRegexAds6 = new Regex("<a +id=\"?pab\\d{1}\"? +href=\"[^\"]*adurl=(?<url>[^&\"]*)[^\"]*\" *>(?<keyword>.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        /// <summary>
        /// Ads7 has no id and needs href to be the anchor's only attribute, so it also matches the
        /// anchor inside an Ads12 pla-unit-title div. Parse therefore runs Ads12 first and records
        /// its targets so that Ads7 skips them.
        /// </summary>
        protected static Regex GoogleRegexAds7 = new Regex("<a +href=\"(?<fullurl>[^\"]*adurl=(?<url>[^&\"]*)[^\"]*)\" *>(?<keyword>.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        protected static Regex GoogleRegexAds12 = new Regex("<div +class=\"?pla-unit-title\"?><a +href=\"(?<fullurl>[^\"]*adurl=(?<url>[^&\"]*)[^\"]*)\" *>(?<keyword>.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        protected static Regex GoogleRegexAds10 = new Regex("<a +id=\"?van\\d{1}\"? +href=\"(?<url>[^&\"]*)\"[^>]*>(?<keyword>.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        protected static Regex GoogleRegexAds11 = new Regex("<a +id=\"?vpab\\d{1}\"? +href=\"(?<url>[^&\"]*)\"[^>]*>(?<keyword>.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        /// <summary>
        /// The href may be unquoted, and the id has the form vs&lt;digit&gt;p&lt;digit&gt;. The
        /// location digit is added to 20 to form the item version, so "vs1p3" gives version 21.
        /// </summary>
        protected static Regex GoogleRegexAds20 = new Regex("<a +href=\"?(?<url>[^&\"]*)\"? +id=\"?vs(?<location>\\d{1})p(?<position>\\d{1})\"?[^>]*>(?<keyword>.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        /// <summary>
        /// Takes the q= parameter, still URL-encoded with '+' for spaces, from an anchor that opens
        /// a paragraph.
        /// </summary>
        protected static Regex GoogleRegexRelated = new Regex("<p><a +href=\"[^\"]*q=(?<searchword>[^&\"]*)[^\"]*\" *>(?<keyword>.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        /// <summary>
        /// A broad pattern: any title attribute that closes its tag, followed by tag-free text and
        /// &lt;/a&gt;. Parse filters out only the title "Dismiss".
        /// </summary>
        protected static Regex GoogleRegexSomethingDifferent = new Regex("title=\"(?<searchword>[^\"]*?)\">[^<]*?</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        /// <summary>
        /// A marker: each "Details" legend becomes a map details item with no URL or title of its
        /// own.
        /// </summary>
        protected static Regex GoogleRegexMapDetails = new Regex(">Details</legend>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        protected static Regex GoogleRegexMapForX = new Regex("<a +href=\"(?<url>[^\"]*)\" +class=\"?fl\"?>Map for <b>(?<keyword>.*?)</b>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        /// <summary>
        /// The keyword group runs up to the next '&lt;'. Because lowercase &lt;b&gt; tags are
        /// stripped before matching, a bolded name is still captured in full.
        /// </summary>
        protected static Regex GoogleRegexMapFor = new Regex("<a +href=\"(?<url>[^\"]*)\" +class=\"?fl\"?>Map for (?<keyword>.*?)<", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        /// <summary>
        /// Rating1 reads the score and count from ga: attributes. Rating2, Rating4 and Rating5 read
        /// only a count, Rating8 reads only a score, and Rating3, Rating6 and Rating9 read both
        /// from "Rating:" text. Rating9 expects a U+200E left-to-right mark before the count.
        /// </summary>
        protected static Regex GoogleRegexRating1 = new Regex("ga:rating=\"?(?<rating>[0-9][0-9.]*)\"? +ga:numratings=\"?(?<numratings>[0-9]+)\"?", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        protected static Regex GoogleRegexRating2 = new Regex(">(?<numratings>[0-9][0-9.]*) +Google +reviews?<", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        protected static Regex GoogleRegexRating3 = new Regex("Rating: +(?<score>[0-9][0-9.]*)/(?<outof>[0-9][0-9.]*).*?(?<numratings>[0-9]+) +(review|vote)s?<", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        protected static Regex GoogleRegexRating4 = new Regex("</span>&nbsp;(?<numratings>[0-9][0-9.]*) *reviews?", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        protected static Regex GoogleRegexRating5 = new Regex("</span>&nbsp;(?<numratings>[0-9][0-9.]*) *votes?", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        protected static Regex GoogleRegexRating6 = new Regex("Rating: +(?<score>[0-9][0-9.]*) - (?<numratings>[0-9]+) +reviews?", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        /// <summary>
        /// The broadest rating pattern: digits with commas, followed by any mix of the letters s,
        /// e, l, r and spaces, then "review". For example, "1,234 reviews" gives "1,234", and Parse
        /// strips the comma.
        /// </summary>
        protected static Regex GoogleRegexRating7 = new Regex("(?<numratings>[0-9][0-9,]*)[selr ]*reviews?", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        protected static Regex GoogleRegexRating8 = new Regex("class=\"?rtng\"?[^>]*>(?<score>[0-9][0-9.]*)<", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        protected static Regex GoogleRegexRating9 = new Regex("Rating: +(?<score>[0-9][0-9.]*) - \u200E(?<numratings>[0-9]+) +vote", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        /// <summary>
        /// Captures the href of the element with id lnv_href. Each match becomes a map pin item.
        /// </summary>
        protected static Regex GoogleRegexMapPin = new Regex("id=\"?lnv_href\"? +href=\"(?<url>[^\"]*)\"", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        /// <summary>
        /// The two heading markers split the brand and store links. Parse keeps the first index of
        /// each and assigns each link to a heading by position.
        /// </summary>
        protected static Regex GoogleRegexBrandsHeading = new Regex(">Brands:", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        protected static Regex GoogleRegexStoresHeading = new Regex(">Stores:", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        protected static Regex GoogleRegexBrandStoreLink = new Regex("<a +href=\"(?<url>/search\\?[^\"]*)\" +class=\"?nobr\"?[^>]*>(?<keyword>[^<]+?)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
        /// <summary>
        /// Takes the text of the tbos element that directly precedes the set_location_section list.
        /// </summary>
        protected static Regex GoogleRegexLocation = new Regex("class=\"?tbos\"?>(?<location>[^<]*?)</li></ul><ul +id=\"?set_location_section\"?", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);

        #endregion

        #endregion

        /// <summary>
        /// Multiplies every value returned by GetClicksPerSearch. It is a public mutable static, so
        /// a change affects every later Parse call in the process. ClicksPerSearchFirst keeps
        /// whatever value it computed at its first read.
        /// </summary>
        public static double SearchClickRatio = 1.0;

        /// <summary>
        /// html2 must not be null, because the first step calls Replace on it. Each call builds and
        /// returns a new result object. Apart from reading the regex fields and SearchClickRatio,
        /// it shares no state with other calls. Pattern failures never throw; they simply add no
        /// items. All positions recorded below refer to the stripped html string, not to html2.
        /// </summary>
        public static GoogleSearchResults Parse(string html2)
        {
            GoogleSearchResults googleSearchResults = new GoogleSearchResults();

            // Removing bold tags lets bolded search words inside titles, counts and "Map for"
            // names match patterns that expect plain text. The replacement is case-sensitive, so
            // uppercase <B> tags remain.
            string html = html2.Replace("<b>",string.Empty).Replace("</b>",string.Empty);

            // Get Summary
            Match m = GoogleRegexAbout4.Match(html);
            // n is shared by the four count blocks as their TryParse output.
            long n;
            // For example, ">12,300 results" gives "12,300", then "12300", and so ResultsCount
            // 12300. A capture made only of commas becomes "" after the commas are removed,
            // TryParse fails, and ResultsCount keeps its previous value.
            if (m != null && m.Success)
            {
                var nn = m.Groups[1].Value;
                if (long.TryParse(nn.Replace(",", ""), out n))
                {
                    googleSearchResults.ResultsCount = n;
                }
            }
            // A match here replaces any count found by About4. For example, "About 1,230 results"
            // gives 1230.
            m = GoogleRegexAbout3.Match(html);
            if (m != null && m.Success)
            {
                var nn = m.Groups[1].Value;
                if (long.TryParse(nn.Replace(",", ""), out n))
                {
                    googleSearchResults.ResultsCount = n;
                }
            }
            // About2 and then About1 can override the counts above in turn.
            m = GoogleRegexAbout2.Match(html);
            if (m != null && m.Success)
            {
                var nn = m.Groups[1].Value;
                if (long.TryParse(nn.Replace(",", ""), out n))
                {
                    googleSearchResults.ResultsCount = n;
                }
            }
            m = GoogleRegexAbout1.Match(html);
            if (m != null && m.Success)
            {
                var nn = m.Groups[1].Value;
                if (long.TryParse(nn.Replace(",", ""), out n))
                {
                    googleSearchResults.ResultsCount = n;
                }
            }
            m = GoogleRegexLocation.Match(html);
            if (m != null && m.Success)
            {
                var nn = m.Groups["location"].Value;
                // A captured location starting with "Search" is ignored, so Location is set only
                // from other text.
                if (!nn.StartsWith("Search"))
                {
                    googleSearchResults.Location = nn;
                }
            }
            // Captures[0] is the group's only capture, because the named group is not repeated in
            // the pattern.
            m = GoogleRegexSearchTerm1.Match(html);
            if (m != null && m.Success)
            {
                Group g = m.Groups["search"];
                googleSearchResults.SearchTerm = g.Captures[0].Value;
            }
            else
            {
                m = GoogleRegexSearchTerm2.Match(html);
                if (m != null && m.Success)
                {
                    Group g = m.Groups["search"];
                    googleSearchResults.SearchTerm = g.Captures[0].Value;
                }
            }
            // Must run before the MoreNear2, Shopping2 and brand/store scans, which build absolute
            // URLs from GoogleDomain.
            m = GoogleRegexGoogleDomain.Match(html);
            if (m != null && m.Success)
            {
                Group g = m.Groups["google"];
                googleSearchResults.GoogleDomain = g.Captures[0].Value;
            }
            // Google organic pages found are in h3
            m = GoogleRegexOrganic1.Match(html);
            // Holds the position of the first accepted h3 result, YouTube ones included, and stays
            // -1 if there is none. The Ads7 scan compares against it, so with -1 every Ads7 advert
            // counts as coming after the organic results.
            long fOrganicIndex = -1;
            while (m != null && m.Success)
            {
                Group gg = m.Groups["url"];

                Group g = m.Groups["keyword"];
                string url = HttpUtility.HtmlDecode(gg.Captures[0].Value);
                // Skips relative /search links, a title of exactly "Web History" compared before
                // decoding, and hrefs containing the doubleclick ad host, checked on the raw href.
                if(!url.StartsWith("/search") && !(g.Captures[0].Value == "Web History") && !gg.Captures[0].Value.Contains("//ad.doubleclick.net"))
                {
                    GoogleSearchResultItem googleSearchResultItem;
                    if (url.StartsWith("http://www.youtube"))
                    {
                        googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.Video,5);
                        googleSearchResultItem.VideoUrl = CleanResult(url);
                        googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                        googleSearchResults.ResultItems.Add(googleSearchResultItem);
                    }
                    else
                    {
                        if (url.StartsWith("/url?q="))
                        {
                            url = url.Substring("/url?q=".Length);
                            if (url.IndexOf("&amp;") > 0)
                            {
                                url = url.Substring(0, url.IndexOf("&amp;"));
                            }
                            else if (url.IndexOf("&") > 0)
                            {
                                url = url.Substring(0, url.IndexOf("&"));
                            }
                            url = HttpUtility.UrlDecode(url);
                            googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.Organic,3);
                            googleSearchResultItem.DomainUrl = CleanResult(url);
                            googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                            googleSearchResults.ResultItems.Add(googleSearchResultItem);
                        }
                        else
                            if (url.StartsWith("/url?url="))
                            {
                                url = url.Substring("/url?url=".Length);
                                if (url.IndexOf("&amp;") > 0)
                                {
                                    url = url.Substring(0, url.IndexOf("&amp;"));
                                }
                                else if (url.IndexOf("&") > 0)
                                {
                                    url = url.Substring(0, url.IndexOf("&"));
                                }
                                url = HttpUtility.UrlDecode(url);
                                googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.Organic, 3);
                                googleSearchResultItem.DomainUrl = CleanResult(url);
                                googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                            }
                            else
                            {
                                // A direct link becomes Organic version 1. The exposure pass
                                // treats versions 1 and 3 alike.
                                googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.Organic, 1);
                                googleSearchResultItem.DomainUrl = CleanResult(url);
                                googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                            }
                    }
                    // Only the first accepted item sets the index, so later results never move it.
                    if (fOrganicIndex < 0)
                    {
                        fOrganicIndex = gg.Index;
                    }
                }
                m = m.NextMatch();
            }
            // More results from
            m = GoogleRegexMore1.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["url"];
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.More, 1);
                googleSearchResultItem.DomainUrl = CleanResult("http://" + HttpUtility.HtmlDecode(gg.Captures[0].Value) + "/");
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }
           
            // More results
            m = GoogleRegexMoreNear2.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["url"];
                Group g = m.Groups["keyword"];
                string url = HttpUtility.HtmlDecode(gg.Captures[0].Value);
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.More, 2);
                googleSearchResultItem.SearchUrl = CleanResult("http://" + googleSearchResults.GoogleDomain + url);
                googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }

            // Sometimes there are links directly in code, not under h3's
            List<int> hits = new List<int>();
            m = GoogleRegexLink5.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["url"];
                Group g = m.Groups["keyword"];
                string url = HttpUtility.HtmlDecode(gg.Captures[0].Value);
                // Only absolute links count, and anything on google.com or the web cache host is
                // dropped. The resulting Organic version 5 items are skipped when the exposure
                // pass tracks the latest domain and title.
                if (url.StartsWith("http") && !url.Contains("google.com") && !url.Contains("webcache.googleusercontent"))
                {
                    GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.Organic, 5);
                    googleSearchResultItem.DomainUrl = CleanResult(url);
                    googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                    googleSearchResults.ResultItems.Add(googleSearchResultItem);
                    hits.Add(gg.Index);
                }
                m = m.NextMatch();
            }

            // Images
            m = GoogleRegexImage1.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["url"];
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.Image, 1);
                googleSearchResultItem.DomainUrl = CleanResult(HttpUtility.UrlDecode(gg.Captures[0].Value));
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }

            // Places h4
            m = GoogleRegexPlaces4.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["url"];
                Group g = m.Groups["keyword"];
                string url = HttpUtility.HtmlDecode(gg.Captures[0].Value);
                if (url.StartsWith("http://www.youtube"))
                {
                    GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.Video, 4);
                    googleSearchResultItem.VideoUrl = CleanResult(url);
                    googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                    googleSearchResults.ResultItems.Add(googleSearchResultItem);
                }
                else
                {
                    GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.Places, 4);
                    googleSearchResultItem.DomainUrl = CleanResult(url);
                    googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                    googleSearchResults.ResultItems.Add(googleSearchResultItem);
                }
                m = m.NextMatch();
            }

            // Google Places Local Results
            m = GoogleRegexPlaces7.Match(html);
            while (m != null && m.Success)
            {
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(m.Index, GoogleSearchResultItemType.Places, 7);
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }

            // Maps
            // Map Pins
            m = GoogleRegexMapPin.Match(html);
            while(m != null && m.Success)
            {
                Group gg = m.Groups["url"];
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.Places, 6);
                googleSearchResultItem.PlacesUrl = CleanResult(HttpUtility.HtmlDecode(gg.Captures[0].Value));
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }
            // Map Details
            m = GoogleRegexMapDetails.Match(html);
            while (m != null && m.Success)
            {
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(m.Index, GoogleSearchResultItemType.Map, 7);
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }
            // Map For (*)
            m = GoogleRegexMapFor.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["url"];
                Group g = m.Groups["keyword"];
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.Map, 5);
                googleSearchResultItem.SearchUrl = CleanResult(HttpUtility.HtmlDecode(gg.Captures[0].Value));
                googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }

            // Google News
            // News Location
            m = GoogleRegexNewsBox1.Match(html);
            // Stays 0 when there is no news box. With the video marker also absent, the NewsVideo1
            // matches below then all remain News.
            long iNewsStarts = 0;
            if (m != null && m.Success)
            {
                iNewsStarts = m.Index;
            }
            // News URLs are URL-decoded rather than HTML-decoded, so an "&amp;" in the href stays
            // as written.
            m = GoogleRegexNews2.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["url"];
                Group g = m.Groups["keyword"];

                string url = HttpUtility.UrlDecode(gg.Captures[0].Value);
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.News, 2);
                googleSearchResultItem.DomainUrl = CleanResult(url);
                googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }
            m = GoogleRegexNews3.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["url"];
                Group g = m.Groups["keyword"];
                // Skips anchors whose inner HTML starts with an image, which would otherwise
                // produce an image-tag title.
                if (!g.Captures[0].Value.StartsWith("<img"))
                {
                    string url = HttpUtility.UrlDecode(gg.Captures[0].Value);
                    GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.News, 3);
                    googleSearchResultItem.DomainUrl = CleanResult(url);
                    googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                    googleSearchResults.ResultItems.Add(googleSearchResultItem);
                }
                m = m.NextMatch();
            }

            // Videos
            m = GoogleRegexVideoBox1.Match(html);
            // Stays 0 when there is no videobox, which, as with the news marker, decides how the
            // NewsVideo1 matches are classified.
            long iVideosStarts = 0;
            if (m != null && m.Success)
            {
                iVideosStarts = m.Index;
            }
            // The VideoUrl is rebuilt as an http YouTube address from the decoded path, and the
            // item is placed at the path group rather than at the anchor.
            m = GoogleRegexVideoBox2.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["path"];
                Group g = m.Groups["keyword"];
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.Video, 2);
                googleSearchResultItem.VideoUrl = CleanResult("http://www.youtube.com/" + HttpUtility.UrlDecode(gg.Captures[0].Value));
                googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }

            // Videos
            m = GoogleRegexNewsVideo1.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["url"];
                Group g = m.Groups["keyword"];
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.News, 1);
                googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                if (iVideosStarts > iNewsStarts)
                {
                    if (gg.Index > iVideosStarts) { googleSearchResultItem.Type = GoogleSearchResultItemType.Video; }
                }
                else if (iVideosStarts < iNewsStarts)
                {
                    if (gg.Index < iNewsStarts) { googleSearchResultItem.Type = GoogleSearchResultItemType.Video; }
                }
                // The URL goes to VideoUrl or DomainUrl according to the final type, so the
                // classification above must happen first.
                if (googleSearchResultItem.Type == GoogleSearchResultItemType.Video)
                {
                    googleSearchResultItem.VideoUrl = CleanResult(HttpUtility.HtmlDecode(gg.Captures[0].Value));
                }
                else
                {
                    googleSearchResultItem.DomainUrl = CleanResult(HttpUtility.HtmlDecode(gg.Captures[0].Value));
                }
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }

            // Google shopping
            m = GoogleRegexShopping1.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["url"];
                Group g = m.Groups["keyword"];
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.Shopping, 1);
                googleSearchResultItem.DomainUrl = CleanResult(HttpUtility.HtmlDecode(gg.Captures[0].Value));
                googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                if (googleSearchResultItem.DomainUrl.Contains("profiles.google.com"))
                {
                    googleSearchResultItem.Type = GoogleSearchResultItemType.Author;
                    googleSearchResultItem.Version = 2;
                }
                if (!googleSearchResultItem.DomainUrl.Contains("docs.google.com") 
                    && !googleSearchResultItem.DomainUrl.Contains("www.googleadservices.com"))
                {
                    googleSearchResults.ResultItems.Add(googleSearchResultItem);
                }
                m = m.NextMatch();
            }

            // Google Authorship
            m = GoogleRegexAuthor1.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["url"];
                Group g = m.Groups["keyword"];
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.Author, 1);
                googleSearchResultItem.DomainUrl = CleanResult(HttpUtility.HtmlDecode(gg.Captures[0].Value));
                googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }


            // Google author link with id
            m = GoogleRegexAuthor3.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["id"];
                Group g = m.Groups["keyword"];
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(m.Index, GoogleSearchResultItemType.Author, 3);
                googleSearchResultItem.DomainUrl = "https://plus.google.com/" + CleanResult(HttpUtility.HtmlDecode(gg.Captures[0].Value));
                googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }

            // Google author link without id
            m = GoogleRegexAuthor4.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["id"];
                Group g = m.Groups["keyword"];
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(m.Index, GoogleSearchResultItemType.Author, 4);
                googleSearchResultItem.DomainUrl = "https://plus.google.com/" + CleanResult(HttpUtility.HtmlDecode(gg.Captures[0].Value));
                googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }

            // Google shopping
            m = GoogleRegexShopping2.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["url"];
                Group g = m.Groups["keyword"];
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.Shopping, 2);
                googleSearchResultItem.SearchUrl = CleanResult("http://" + googleSearchResults.GoogleDomain+HttpUtility.HtmlDecode(gg.Captures[0].Value));
                googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }


            // Adverts
            m = GoogleRegexAds1.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["url"];
                Group g = m.Groups["keyword"];
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.Advert, 1);
                googleSearchResultItem.DomainUrl = CleanResult(HttpUtility.UrlDecode(gg.Captures[0].Value));
                googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }

            // Adverts
            // R/H bar
            m = GoogleRegexAds9.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["url"];
                Group g = m.Groups["keyword"];
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.Advert, 9);
                googleSearchResultItem.DomainUrl = CleanResult(gg.Captures[0].Value);
                googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }

            m = GoogleRegexAds2.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["url"];
                Group g = m.Groups["keyword"];
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.Advert, 2);
                googleSearchResultItem.DomainUrl = CleanResult(HttpUtility.UrlDecode(gg.Captures[0].Value));
                googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }

            m = GoogleRegexAds4.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["url"];
                Group g = m.Groups["keyword"];
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.Advert, 4);
                googleSearchResultItem.DomainUrl = CleanResult(HttpUtility.UrlDecode(gg.Captures[0].Value));
                googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }

            m = GoogleRegexAds5.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["url"];
                Group g = m.Groups["keyword"];
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.Advert, 5);
                googleSearchResultItem.DomainUrl = CleanResult(HttpUtility.UrlDecode(gg.Captures[0].Value));
                googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }

            // Adverts
            // R/H bar
            m = GoogleRegexAds10.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["url"];
                Group g = m.Groups["keyword"];
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.Advert, 10);
                googleSearchResultItem.DomainUrl = CleanResult(gg.Captures[0].Value);
                googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }

            m = GoogleRegexAds6.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["url"];
                Group g = m.Groups["keyword"];
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.Advert, 6);
                googleSearchResultItem.DomainUrl = CleanResult(HttpUtility.UrlDecode(gg.Captures[0].Value));
                googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }

            m = GoogleRegexAds11.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["url"];
                Group g = m.Groups["keyword"];
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.Advert, 11);
                googleSearchResultItem.DomainUrl = CleanResult(HttpUtility.UrlDecode(gg.Captures[0].Value));
                googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }
            // The version is 20 plus the location digit, for example "vs1p3" gives 21, which the
            // exposure pass places in the sidebar. int.Parse sees exactly one captured digit.
            m = GoogleRegexAds20.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["url"];
                Group g = m.Groups["keyword"];
                Group l = m.Groups["location"];
                Group p = m.Groups["position"];
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.Advert, 20 + int.Parse(l.Captures[0].Value));
                googleSearchResultItem.DomainUrl = CleanResult(HttpUtility.UrlDecode(gg.Captures[0].Value));
                googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }
            // Adverts
            // shopping
            List<string> hitadtargets = new List<string>();
            m = GoogleRegexAds12.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["url"];
                Group ff = m.Groups["fullurl"];
                Group g = m.Groups["keyword"];
                GoogleSearchResultItem googleSearchResultItem = null;
                if (!hitadtargets.Contains(gg.Captures[0].Value))
                {
                    hitadtargets.Add(gg.Captures[0].Value);
                    // Ads12 items become Shopping version 3 and are placed at the start of the
                    // div, not at the url group.
                    googleSearchResultItem = new GoogleSearchResultItem(m.Index, GoogleSearchResultItemType.Shopping, 3);
                    googleSearchResultItem.DomainUrl = CleanResult(HttpUtility.UrlDecode(gg.Captures[0].Value));
                    googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                    googleSearchResults.ResultItems.Add(googleSearchResultItem);
                }
                m = m.NextMatch();
            }

            m = GoogleRegexAds7.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["url"];
                Group ff = m.Groups["fullurl"];
                Group g = m.Groups["keyword"];
                GoogleSearchResultItem googleSearchResultItem = null;
                if (!g.Captures[0].Value.StartsWith("<img") && !hitadtargets.Contains(gg.Captures[0].Value))
                {
                    hitadtargets.Add(gg.Captures[0].Value);
                    // An Ads7 advert after the first organic result becomes version 7, which gets
                    // the sidebar and three times the advert weight; one before it becomes version
                    // 8, at 0.3 times. With fOrganicIndex 4000, an advert at 1200 is version 8 and
                    // one at 9000 is version 7.
                    if (gg.Index > fOrganicIndex)
                    {
                        googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.Advert, 7);
                    }
                    else
                    {
                        googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.Advert, 8);
                    }
                    googleSearchResultItem.DomainUrl = CleanResult(HttpUtility.UrlDecode(gg.Captures[0].Value));
                    googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                    googleSearchResults.ResultItems.Add(googleSearchResultItem);
                }
                m = m.NextMatch();
            }

            // Google Related terms
            m = GoogleRegexRelated.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["searchword"];
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(m.Index, GoogleSearchResultItemType.RelatedTerm, 1);
                googleSearchResultItem.Title = CleanResult(HttpUtility.UrlDecode(gg.Captures[0].Value.Replace("+"," ")));
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }

            // Google Something Different
            Regex r = GoogleRegexSomethingDifferent;
            m = r.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["searchword"];
                string title = CleanResult(HttpUtility.HtmlDecode(gg.Captures[0].Value.Replace("+", " ")));
                if (title != "Dismiss")
                {
                    GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(m.Index, GoogleSearchResultItemType.SomethingDifferent, 1);
                    googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(gg.Captures[0].Value.Replace("+", " ")));
                    googleSearchResults.ResultItems.Add(googleSearchResultItem);
                }
                m = m.NextMatch();
            }

            // Rating
            m = GoogleRegexRating1.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["rating"];
                Group gnr = m.Groups["numratings"];
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(m.Index, GoogleSearchResultItemType.Rating, 1);
                if (!string.IsNullOrWhiteSpace(gg.Captures[0].Value))
                {
                    // The rating text is parsed with the invariant culture's number format.
                    googleSearchResultItem.AverageRating = double.Parse(HttpUtility.HtmlDecode(gg.Captures[0].Value), CultureInfo.InvariantCulture);
                }
                if (!string.IsNullOrWhiteSpace(gnr.Captures[0].Value))
                {
                    // The count text is HTML-decoded before int.Parse.
                    googleSearchResultItem.Reviewers = int.Parse(HttpUtility.HtmlDecode(gnr.Captures[0].Value));
                }
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }

            m = GoogleRegexRating2.Match(html);
            while (m != null && m.Success)
            {
                Group gnr = m.Groups["numratings"];
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(m.Index, GoogleSearchResultItemType.Rating, 2);
                if (!string.IsNullOrWhiteSpace(gnr.Captures[0].Value))
                {
                    googleSearchResultItem.Reviewers = int.Parse(HttpUtility.HtmlDecode(gnr.Captures[0].Value));
                }
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }
            m = GoogleRegexRating3.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["score"];
                Group gnr = m.Groups["numratings"];
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(m.Index, GoogleSearchResultItemType.Rating, 3);
                if (!string.IsNullOrWhiteSpace(gnr.Captures[0].Value))
                {
                    googleSearchResultItem.Reviewers = int.Parse(HttpUtility.HtmlDecode(gnr.Captures[0].Value));
                }
                if (!string.IsNullOrWhiteSpace(gg.Captures[0].Value))
                {
                    googleSearchResultItem.AverageRating = double.Parse(gg.Captures[0].Value, CultureInfo.InvariantCulture);
                }
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }
            m = GoogleRegexRating4.Match(html);
            while (m != null && m.Success)
            {
                Group gnr = m.Groups["numratings"];
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(m.Index, GoogleSearchResultItemType.Rating, 4);
                if (!string.IsNullOrWhiteSpace(gnr.Captures[0].Value))
                {
                    googleSearchResultItem.Reviewers = int.Parse(HttpUtility.HtmlDecode(gnr.Captures[0].Value));
                }
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }
            m = GoogleRegexRating5.Match(html);
            while (m != null && m.Success)
            {
                Group gnr = m.Groups["numratings"];
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(m.Index, GoogleSearchResultItemType.Rating, 5);
                if (!string.IsNullOrWhiteSpace(gnr.Captures[0].Value))
                {
                    googleSearchResultItem.Reviewers = int.Parse(HttpUtility.HtmlDecode(gnr.Captures[0].Value));
                }
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }

            m = GoogleRegexRating6.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["score"];
                Group gnr = m.Groups["numratings"];
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(m.Index, GoogleSearchResultItemType.Rating, 6);
                if (!string.IsNullOrWhiteSpace(gnr.Captures[0].Value))
                {
                    googleSearchResultItem.Reviewers = int.Parse(HttpUtility.HtmlDecode(gnr.Captures[0].Value));
                }
                if (!string.IsNullOrWhiteSpace(gg.Captures[0].Value))
                {
                    googleSearchResultItem.AverageRating = double.Parse(gg.Captures[0].Value, CultureInfo.InvariantCulture);
                }
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }
            m = GoogleRegexRating7.Match(html);
            while (m != null && m.Success)
            {
                Group gnr = m.Groups["numratings"];
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(m.Index, GoogleSearchResultItemType.Rating, 7);
                if (!string.IsNullOrWhiteSpace(gnr.Captures[0].Value))
                {
                    // Commas are removed first, so "1,234" parses as 1234.
                    googleSearchResultItem.Reviewers = int.Parse(HttpUtility.HtmlDecode(gnr.Captures[0].Value.Replace(",", string.Empty)));
                }
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }
            m = GoogleRegexRating8.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["score"];
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(m.Index, GoogleSearchResultItemType.Rating, 8);
                if (!string.IsNullOrWhiteSpace(gg.Captures[0].Value))
                {
                    googleSearchResultItem.AverageRating = double.Parse(gg.Captures[0].Value, CultureInfo.InvariantCulture);
                }
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }
            m = GoogleRegexRating9.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["score"];
                Group gnr = m.Groups["numratings"];
                GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(m.Index, GoogleSearchResultItemType.Rating, 9);
                if (!string.IsNullOrWhiteSpace(gnr.Captures[0].Value))
                {
                    googleSearchResultItem.Reviewers = int.Parse(HttpUtility.HtmlDecode(gnr.Captures[0].Value));
                }
                if (!string.IsNullOrWhiteSpace(gg.Captures[0].Value))
                {
                    googleSearchResultItem.AverageRating = double.Parse(gg.Captures[0].Value, CultureInfo.InvariantCulture);
                }
                googleSearchResults.ResultItems.Add(googleSearchResultItem);
                m = m.NextMatch();
            }
            // Brands and Stores
            long brandsStarts = -1;
            m = GoogleRegexBrandsHeading.Match(html);
            if (m != null && m.Success)
            {
                brandsStarts = m.Index;
            }
            long storesStarts = -1;
            m = GoogleRegexStoresHeading.Match(html);
            if (m != null && m.Success)
            {
                storesStarts = m.Index;
            }
            // With Brands at 1000 and Stores at 3000, a link at 2000 becomes a Brand, one at 3500
            // a Store, and one at 500 nothing. With Stores at 1000 and Brands at 3000, a link at
            // 2000 becomes a Store and one at 3500 a Brand.
            m = GoogleRegexBrandStoreLink.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["url"];
                Group g = m.Groups["keyword"];
                GoogleSearchResultItem googleSearchResultItem = null;
                // A link that lies after both headings belongs to the nearer heading before it.
                // A heading found at index 0 is treated as absent. Links
                // before either heading are ignored.
                if (brandsStarts > 0 && m.Index > brandsStarts && !(storesStarts > brandsStarts && m.Index > storesStarts))
                {
                    googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.Brand, 1);
                }
                else if(storesStarts > 0 && m.Index > storesStarts)
                {
                    googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.Store, 1);
                }
                if (googleSearchResultItem != null)
                {
                    googleSearchResultItem.SearchUrl = CleanResult("http://" + googleSearchResults.GoogleDomain + HttpUtility.HtmlDecode(gg.Captures[0].Value));
                    googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                    googleSearchResults.ResultItems.Add(googleSearchResultItem);
                }
                m = m.NextMatch();
            }
            // Generic Links - including relative urls
            // Keep track of hits, to avoid repetition
            List<long> hitslocations = new List<long>();
            foreach (GoogleSearchResultItem item in googleSearchResults.ResultItems)
            {
                if (!hitslocations.Contains(item.Index))
                {
                    hitslocations.Add(item.Index);
                }
            }
            // Do a general check for the ones that have been missed
            m = GoogleRegexLink2.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["url"];
                if (!hitslocations.Contains(gg.Index))
                {
                    hitslocations.Add(gg.Index);
                    Group g = m.Groups["keyword"];
                    string url = HttpUtility.HtmlDecode(gg.Captures[0].Value);
                    if (!g.Captures[0].Value.StartsWith("<img") 
                        && !g.Captures[0].Value.StartsWith("<span") 
                        && !hits.Contains(gg.Index) 
                        && url.StartsWith("http") 
                        && !url.Contains("google.com")
                        && !url.Contains("webcache.googleusercontent"))
                        
                    {
                        if (url.Contains("#"))
                        {
                            // Page internal link
                            GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.Organic, 6);
                            googleSearchResultItem.DomainUrl = CleanResult(url);
                            googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                            googleSearchResults.ResultItems.Add(googleSearchResultItem);
                        }
                        else
                        {
                            // Link to another page
                            GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.Organic, 2);
                            googleSearchResultItem.DomainUrl = CleanResult(url);
                            googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                            googleSearchResults.ResultItems.Add(googleSearchResultItem);
                        }
                    }
                }
                m = m.NextMatch();
            }

            // h4 Links
            m = GoogleRegexLink4.Match(html);
            while (m != null && m.Success)
            {
                Group gg = m.Groups["url"];
                if (!hitslocations.Contains(gg.Index))
                {
                    hitslocations.Add(gg.Index);
                    Group g = m.Groups["keyword"];
                    string url = HttpUtility.HtmlDecode(gg.Captures[0].Value);
                    if (url.StartsWith("http") && !url.Contains("google.com") && !url.Contains("webcache.googleusercontent"))
                    {
                        GoogleSearchResultItem googleSearchResultItem = new GoogleSearchResultItem(gg.Index, GoogleSearchResultItemType.Organic, 4);
                        googleSearchResultItem.DomainUrl = CleanResult(url);
                        googleSearchResultItem.Title = CleanResult(HttpUtility.HtmlDecode(g.Captures[0].Value));
                        googleSearchResults.ResultItems.Add(googleSearchResultItem);
                    }
                }
                m = m.NextMatch();
            }

            // Sorts with the items' own comparison. The exposure loop below depends on this order,
            // because every "last" tracker refers to whichever item came before in it.
            googleSearchResults.ResultItems.Sort();
            // Work out exposure
            string lastdomain = null;
            string lasttitle = null;
            GoogleSearchResultItem lastorganicdomain = null;
            GoogleSearchResultItem lastmapdetails = null;
            GoogleSearchResultItem lastmapbit1 = null;
            GoogleSearchResultItem lastmapbit2 = null;
            GoogleSearchResultItem lastshoppingstore = null;
            // From naive results rank, calculate exposure value
            double exposuredepth = 1;
            double exposuredepthsb = 1;
            // Becomes true after a Rating and is reset when a later item brings a DomainUrl. A
            // second Rating before any such item is flagged as a duplicate.
            bool firstsb = false;
            List<GoogleSearchResultItem> duplicateitems = new List<GoogleSearchResultItem>();
            // Counts every Organic item of any version before duplicates are removed. It feeds the
            // repeated-host weight, and it is at least 1 whenever that weight is computed, because
            // only an Organic item reaches that line.
            int organicsiteresults = 0;
            foreach (GoogleSearchResultItem item in googleSearchResults.ResultItems)
            {
                if (item.Type == GoogleSearchResultItemType.Organic)
                {
                    organicsiteresults++;
                }
            }
            List<string> organicsitedomainhosts = new List<string>();
            // Once any item is placed in the sidebar, every later item in sorted order is placed
            // there too, because the flag is applied at the start of the next iteration.
            bool hitsb = false;
            foreach (GoogleSearchResultItem item in googleSearchResults.ResultItems)
            {
                if (hitsb)
                {
                    item.SideBar = true;
                }
                // In-page Organic version 5 links are not allowed to become the domain and title
                // that later ratings, pins and "more" items borrow.
                if (!(item.Type == GoogleSearchResultItemType.Organic && item.Version == 5))
                {
                    if (item.DomainUrl != null)
                    {
                        lastdomain = item.DomainUrl;
                        firstsb = false;
                    }
                    if (item.Title != null)
                    {
                        lasttitle = item.Title;
                    }
                }
                double clicks;
                switch (item.Type)
                {
                    case GoogleSearchResultItemType.Organic: // site
                        switch (item.Version)
                        {
                            case 1:
                            case 3:
                                lastorganicdomain = item;
                                item.RelativeExposure = 1;
                                if (item.DomainHost != null)
                                {
                                    if (!organicsitedomainhosts.Contains(item.DomainHost))
                                    {
                                        organicsitedomainhosts.Add(item.DomainHost);
                                    }
                                    else
                                    {
                                        // A repeated host gets 10 divided by the organic count
                                        // instead of 1. With 20 organic items this gives 0.5, and
                                        // with 5 it gives 2.
                                        item.RelativeExposure = 10 / (double)organicsiteresults;
                                    }
                                    // A lupin/lucir item that still has no title takes the URL and
                                    // title of the first following organic result with a host, and
                                    // that organic item is then removed as a duplicate. Once the
                                    // title is filled in, later organics leave it alone.
                                    if (lastmapbit2 != null && string.IsNullOrWhiteSpace(lastmapbit2.Title))
                                    {
                                        lastmapbit2.Title = item.Title;
                                        lastmapbit2.DomainUrl = item.DomainUrl;
                                        item.Localised = true;
                                        duplicateitems.Add(item);
                                    }
                                    // If we have seen this domain before give it a lesser value
                                }
                                break;
                            case 2: // "more results from" entry
                                item.RelativeExposure = 0.1;
                                // Catch-all version 2 links come through here. A link with the
                                // same DomainUrl as the latest organic or news item, or as the
                                // latest shopping item, is flagged. It can be listed twice, and
                                // the second Remove then finds nothing.
                                if (lastorganicdomain != null && item.DomainUrl == lastorganicdomain.DomainUrl)
                                {
                                    // More results to lastdomain (assumed)
                                    duplicateitems.Add(item);
                                    item.Localised = lastorganicdomain.Localised;
                                }
                                if (lastshoppingstore != null && item.DomainUrl == lastshoppingstore.DomainUrl)
                                {
                                    duplicateitems.Add(item);
                                }
                                break;
                            case 4: // "more results from" entry with more detail
                                // Same duplicate rules as version 2, with a higher weight.
                                item.RelativeExposure = 0.5;
                                if (lastorganicdomain != null && item.DomainUrl == lastorganicdomain.DomainUrl)
                                {
                                    // More results to lastdomain (assumed)
                                    duplicateitems.Add(item);
                                    item.Localised = lastorganicdomain.Localised;
                                }
                                if (lastshoppingstore != null && item.DomainUrl == lastshoppingstore.DomainUrl)
                                {
                                    duplicateitems.Add(item);
                                }
                                break;
                            case 5: // Links included in page
                                item.RelativeExposure = 0.03;
                                break;
                            case 6: // Links included in page with # (internal)
                                item.RelativeExposure = 0.05;
                                break;
                        }
                        break;
                    case GoogleSearchResultItemType.More:
                        switch (item.Version)
                        {
                            case 1: // "More results from" entry already captured via organics
                                item.DomainUrl = lastdomain;
                                // The Localised flag is inherited from the latest organic or news
                                // item when there is one.
                                if (lastorganicdomain != null)
                                {
                                    item.Localised = lastorganicdomain.Localised;
                                }
                                item.RelativeExposure = 0.2;
                                break;
                            case 2:
                                item.RelativeExposure = 0.1;
                                break;
                        }
                        break;
                    case GoogleSearchResultItemType.Image:
                        item.RelativeExposure = 1.5;
                        break;
                    // Every Places item marks itself as localised. Versions 4, 6 and 7 also mark
                    // the whole result set as localised.
                    case GoogleSearchResultItemType.Places:
                        item.Localised = true;
                        switch (item.Version)
                        {
                            case 4: // places entry (set by side bar)
                                item.RelativeExposure = 1;
                                googleSearchResults.Localised = true;
                                break;
                            case 7: // Google local places entry, with an (*) to place
                                item.RelativeExposure = 1;
                                googleSearchResults.Localised = true;
                                lastmapbit2 = item;
                                break;
                            case 6: // Pin in map (not places as such, but still local exposure)
                                googleSearchResults.Localised = true;
                                // The pin takes the latest DomainUrl seen in order. A title is
                                // borrowed only when the pin has none.
                                item.DomainUrl = lastdomain;
                                if (String.IsNullOrWhiteSpace(item.Title))
                                {
                                    item.Title = lasttitle;
                                }
                                item.RelativeExposure = 0.75;
                                // Only the first pin is kept as lastmapbit1, and it supplies URL
                                // and title to any map details item that follows.
                                if (lastmapbit1 == null)
                                {
                                    lastmapbit1 = item;
                                }
                                // A map details item seen before this pin gets the pin's URL and,
                                // if it has no title, the pin's title. Whichever of the two comes
                                // first in order, the details item ends up with pin data.
                                if (lastmapdetails != null)
                                {
                                    lastmapdetails.DomainUrl = item.DomainUrl;
                                    if (string.IsNullOrWhiteSpace(lastmapdetails.Title))
                                    {
                                        lastmapdetails.Title = item.Title;
                                    }
                                }
                                break;
                        }
                        break;
                    // Both Map versions are placed in the sidebar, which also moves every later
                    // item there.
                    case GoogleSearchResultItemType.Map: // map for (*)
                        googleSearchResults.Localised = true;
                        item.Localised = true;
                        switch (item.Version)
                        {
                            case 5: // map for (*)
                                item.RelativeExposure = 1.5;
                                item.SideBar = true;
                                hitsb = true;
                                break;
                            case 7: // map details
                                item.RelativeExposure = 4;
                                item.SideBar = true;
                                hitsb = true;
                                lastmapdetails = item;
                                // Copies URL and title from the first pin if one came earlier;
                                // otherwise a later pin fills them in through lastmapdetails.
                                if (lastmapbit1 != null)
                                {
                                    item.DomainUrl = lastmapbit1.DomainUrl;
                                    item.Title = lastmapbit1.Title;
                                }
                                break;
                        }
                        break;
                    case GoogleSearchResultItemType.News:
                        item.RelativeExposure = 1.1;
                        // A news item becomes the reference for duplicate checks, so a following
                        // catch-all link to the same URL is removed.
                        lastorganicdomain = item;
                        break;
                    case GoogleSearchResultItemType.Video:
                        item.RelativeExposure = 2;
                        break;
                    case GoogleSearchResultItemType.Shopping:
                        item.RelativeExposure = 1.5;
                        lastshoppingstore = item;
                        // Shopping moves to the sidebar only once the main depth exceeds 5. For
                        // example, main items with weights 1, 1, 1, 2 and 1.5 bring the depth to
                        // 7.5.
                        if (exposuredepth > 5)
                        {
                            item.SideBar = true;
                            hitsb = true;
                        }
                        break;
                    case GoogleSearchResultItemType.Author:
                        item.RelativeExposure = 0.5;
                        break;
                    case GoogleSearchResultItemType.Advert:
                        // Every advert starts at 0.2. Version 7 becomes 0.6 and version 8 becomes
                        // 0.06. Versions 2, 5, 7, 10 and 21 go to the sidebar, and all others stay
                        // in the main column at 0.2.
                        item.RelativeExposure = 0.2;
                        switch (item.Version)
                        {
                            case 3:
                                break;
                            case 4:
                                break;
                            case 6:
                                break;
                            case 9:
                                break;
                            case 2:
                                item.SideBar = true;
                                hitsb = true;
                                break;
                            case 5:
                                item.SideBar = true;
                                hitsb = true;
                                break;
                            case 7:
                                item.SideBar = true;
                                hitsb = true;
                                item.RelativeExposure *= 3;
                                break;
                            case 8:
                                item.RelativeExposure *= 0.3;
                                break;
                            case 10:
                                item.SideBar = true;
                                hitsb = true;
                                break;
                            case 21:
                                item.SideBar = true;
                                hitsb = true;
                                break;
                        }
                        break;
                    case GoogleSearchResultItemType.RelatedTerm:
                        item.RelativeExposure = 0.1;
                        break;
                    case GoogleSearchResultItemType.SomethingDifferent:
                        item.RelativeExposure = 0.1;
                        break;
                    case GoogleSearchResultItemType.Rating:
                        if (firstsb)
                        {
                            duplicateitems.Add(item);
                        }
                        firstsb = true;
                        // A rating adopts the latest domain and title, so it describes the result
                        // that precedes it in sorted order.
                        item.DomainUrl = lastdomain;
                        item.Title = lasttitle;
                        item.RelativeExposure = 0.75;
                        if (lastorganicdomain != null)
                        {
                            item.Localised = lastorganicdomain.Localised;
                        }
                        break;
                    case GoogleSearchResultItemType.Store:
                        item.RelativeExposure = 0.1;
                        break;
                    case GoogleSearchResultItemType.Brand:
                        item.RelativeExposure = 0.1;
                        break;
                }
                // Each item takes the current depth of its column, its clicks are read from the
                // curve at that depth, and then the depth advances. Sidebar clicks are halved. For
                // main items with weights 1, 2 and 1, the depths are 1, 2 and 4, and the clicks
                // are G(1)×1, G(2)×2 and G(4)×1, where G is GetClicksPerSearch.
                if (item.SideBar)
                {
                    item.ExposureDepth = exposuredepthsb;
                    clicks = GetClicksPerSearch(exposuredepthsb) / 2.0;
                    exposuredepthsb += item.RelativeExposure;
                }
                else
                {
                    item.ExposureDepth = exposuredepth;
                    clicks = GetClicksPerSearch(exposuredepth);
                    exposuredepth += item.RelativeExposure;
                }
                item.ClicksPerSearch = clicks * item.RelativeExposure;
            }

            // Remove duplicated items
            foreach (GoogleSearchResultItem result in duplicateitems)
            {
                googleSearchResults.ResultItems.Remove(result);
            }

            // Runs after duplicates are removed, so the domain totals exclude them.
            googleSearchResults.CalculateDomainClicksPerSearches();
            return googleSearchResults;
        }


        /// <summary>
        /// Lazily caches GetClicksPerSearch(1). The value uses SearchClickRatio as it was at the
        /// first read and is never recomputed, even if the ratio changes later.
        /// </summary>
        public static double ClicksPerSearchFirst
        {
            get
            {
                if (!_ClicksPerSearchFirst.HasValue)
                {
                    _ClicksPerSearchFirst = GetClicksPerSearch(1);
                }
                return _ClicksPerSearchFirst.Value;
            }
        }
    
        private static double? _ClicksPerSearchFirst = null;
        
        /// <summary>
        /// Position is 1-based and may be fractional, like the depths produced by Parse. With
        /// SearchClickRatio 1, position 1 gives 2834806 / 8260674 ≈ 0.3432, and position 12 gives
        /// 1399502 × a / 8260674.
        /// </summary>
        public static double GetClicksPerSearch(double position)
        {
            double a = 0.03244595926493735;
            // Gives the slot within a page of ten, in the range 1 to just under 11. For example,
            // 12 gives 2 and 10.7 gives 10.7, which the switch truncates to 10. A position below 1
            // gives a slot below 1, which matches no case and returns 0.
            double relpos = ((position - 1.0) % 10.0) + 1;
            // Gives the 1-based page. Positions 1 to 10.99 are page 1 and 11 to 20.99 are page 2,
            // because the cast truncates toward zero.
            int pagenr = ((int)((position - 1.0) / 10.0)) + 1;
            double maxclicks = 8260674.0;
            double clicksperpage = 0;
            switch ((int) relpos)
            {
                case 1:
                    clicksperpage = 2834806.0;
                    break;
                case 2:
                    clicksperpage = 1399502.0;
                    break;
                case 3:
                    clicksperpage = 942706.0;
                    break;
                case 4:
                    clicksperpage = 638106.0;
                    break;
                case 5:
                    clicksperpage = 510721.0;
                    break;
                case 6:
                    clicksperpage = 416887.0;
                    break;
                case 7:
                    clicksperpage = 331500.0;
                    break;
                case 8:
                    clicksperpage = 286118.0;
                    break;
                case 9:
                    clicksperpage = 235197.0;
                    break;
                case 10:
                    clicksperpage = 223320.0;
                    break;
            }
            // Each page after the first multiplies the slot's value by a once more, so page 3 uses
            // a squared. The result is also scaled by SearchClickRatio and divided by the common
            // maxclicks.
            double clicksforthispagepos = SearchClickRatio * clicksperpage * Math.Pow(a, pagenr - 1) / maxclicks;
            return clicksforthispagepos;
        }
    }
}
