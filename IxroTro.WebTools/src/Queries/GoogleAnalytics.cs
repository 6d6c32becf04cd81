/*
 * Builds a plain-text monthly Google Analytics report for one profile and, optionally, writes the
 * same figures into the month's rows of the monthly_data table. The two short Report overloads
 * fill in defaults or read settings from a KeyPhraseCollection, then call the full overload. That
 * overload authenticates, fetches the account's segment list once, works out the calendar month,
 * and runs a fixed series of Core Reporting queries: totals, organic, referral, keyword, internal
 * search and paid traffic. Each query adds lines to one StringBuilder and, when toDatabase is set,
 * passes its values to IxroTroDatabase.UpdateYearMonthReportTable. A single adapter Update at the
 * end saves them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Globalization;
using System.Web;
using System.Security.Cryptography.X509Certificates;
using Google.Apis.Analytics.v3;
using Google.Apis.Analytics.v3.Data;
using Google.Apis.Authentication.OAuth2.DotNetOpenAuth;
using Google.Apis.Authentication;
using Google.Apis.Authentication.OAuth2;

namespace IxroTro.WebTools.Queries
{
    /// <summary>
    /// A GoogleApis subclass that reports on one analytics profile per call and keeps no state
    /// between calls.
    /// </summary>
    public class GoogleAnalytics : GoogleApis
    {
        /// <summary>
        /// Reports on the month before the current one and writes nothing to the database, so the
        /// dbReplace value of true has no effect.
        /// </summary>
        public string Report(KeyPhraseCollection dataSource)
        {
            return Report(dataSource, 0, false, true);
        }

        /// <summary>
        /// Takes the project id, analytics profile id and segment-matching text from the
        /// collection. The collection is also used later to look up ranking data for each keyword.
        /// </summary>
        public string Report(KeyPhraseCollection dataSource, int monthOffest, bool toDatabase, bool dbReplace)
        {
            return Report(dataSource.DatabaseProjectId, dataSource.GoogleAnalyticsProfileId, dataSource.PlacesName, dataSource, monthOffest, toDatabase, dbReplace);
        }

        /// <summary>
        /// The full report. segmentIdentifier selects which custom segments get extra sections,
        /// monthOffest moves the reported month, and dbReplace is passed unchanged to every
        /// database write. The adapter and data table stay null unless toDatabase is true, and
        /// every use of them is guarded by that flag.
        /// </summary>
        public string Report(int project_id, string googleAnalyticsProfileId, string segmentIdentifier, KeyPhraseCollection dataSource, int monthOffest, bool toDatabase, bool dbReplace)
        {
            StringBuilder sb = new StringBuilder();
            ixrotroDataSetTableAdapters.monthly_dataTableAdapter adapt = null;
            ixrotroDataSet.monthly_dataDataTable monthlydata = null;

            // A native-application OAuth2 client, whose credentials and authorization callback are
            // chosen below according to the project.
            var clientAnalytics = new NativeApplicationClient(GoogleAuthenticationServer.Description);
            OAuth2Authenticator<NativeApplicationClient> oauth2Analytics;
            // Project 7 authenticates with the SolleZo client credentials and authorization
            // callback. Every other project uses the primary ones.
            if (project_id == 7)
            {
                clientAnalytics.ClientIdentifier = SolleZoClientIdentifier;
                clientAnalytics.ClientSecret = SolleZoClientSecret;
                oauth2Analytics = new OAuth2Authenticator<NativeApplicationClient>(clientAnalytics, GetSolleZoAuthorization);
            }
            else
            {
                clientAnalytics.ClientIdentifier = PrimaryClientIdentifier;
                clientAnalytics.ClientSecret = PrimaryClientSecret;
                oauth2Analytics = new OAuth2Authenticator<NativeApplicationClient>(clientAnalytics, GetPrimiaryAuthorization);
            }

            AnalyticsService analyticsService = new AnalyticsService(new Google.Apis.Services.BaseClientService.Initializer() { Authenticator = oauth2Analytics });
            // Fetches the segment list once. All four segment loops below reuse it, so they all
            // see the same segments.
            Segments segs = analyticsService.Management.Segments.List().Execute();

            // monthOffest shifts the anchor month: 0 reports on the month before the current one,
            // and -1 goes back one month further.
            DateTime reportDate = DateTime.Now.Date.AddMonths(monthOffest);
            // Subtracting the day-of-month gives the last day of the previous month. For example,
            // an anchor on day 15 of month M goes back 15 days to the last day of month M-1.
            DateTime to = reportDate.AddDays(-reportDate.Day);
            // One day after that is day 1 of month M, and AddMonths(-1) gives day 1 of month M-1.
            // The range therefore covers exactly one whole calendar month, whatever its length.
            DateTime from = to.AddDays(1).AddMonths(-1);

            if (toDatabase)
            {
                adapt = new ixrotroDataSetTableAdapters.monthly_dataTableAdapter();
                adapt.Connection = IxroTroDatabase.GetAlwaysLocalConnection();
                // Loads the rows already stored for this project and month, keyed by the year and
                // month of from. Every later write goes into this in-memory table.
                monthlydata = adapt.GetDataByProjectYearMonth(project_id, from.Year, from.Month);
            }

            // With no dimensions the response has at most one totals row, whose columns follow the
            // metric order here: visits 0, goal completions 1, transactions 2, revenue 3, average
            // time on site 4, pages per visit 5, bounce rate 6.
            var req = analyticsService.Data.Ga.Get(googleAnalyticsProfileId, from.ToString("yyyy-MM-dd"), to.ToString("yyyy-MM-dd"), "ga:visits,ga:goalCompletionsAll,ga:transactions,ga:transactionRevenue,ga:avgTimeOnSite,ga:pageviewsPerVisit,ga:visitBounceRate");
            var rep = req.Execute();
            sb.AppendLine("From: " + from.ToString());
            sb.AppendLine("To: " + to.ToString());

            // Every block checks Rows for null or empty first, because a profile with no data for
            // the month returns no rows. In that case the section is left out of the text and
            // nothing is written.
            if (rep.Rows != null && rep.Rows.Count > 0)
            {
                sb.AppendLine("Visits: " + rep.Rows[0][0]);
                sb.AppendLine("Goals: " + rep.Rows[0][1]);
                // Prints the calculation as well as the result. For example, 50 goals over 1000
                // visits prints "(50.0 / 1000.0) = 0.0500".
                sb.AppendLine("Goals Rate: (" + rep.Rows[0][1] + ".0 / " + rep.Rows[0][0] + ".0) = " + (double.Parse(rep.Rows[0][1]) / double.Parse(rep.Rows[0][0])).ToString("0.0000"));
                sb.AppendLine("Transactions: " + rep.Rows[0][2]);
                sb.AppendLine("Revenue: " + rep.Rows[0][3]);
                // Average time on site is given in seconds, so dividing by 60 reports minutes. For
                // example, 150 seconds prints 2.500.
                sb.AppendLine("Time On Site: " + (double.Parse(rep.Rows[0][4], CultureInfo.InvariantCulture) / 60.0).ToString("0.000"));
                sb.AppendLine("Page Views: " + double.Parse(rep.Rows[0][5], CultureInfo.InvariantCulture).ToString("0.000"));
                sb.AppendLine("Bounce Rate: " + double.Parse(rep.Rows[0][6], CultureInfo.InvariantCulture).ToString("0.000"));
                if (toDatabase)
                {
                    // The seven totals are saved under report items 1 to 7, in metric order. As in
                    // the text, time on site is saved in minutes.
                    IxroTroDatabase.UpdateYearMonthReportTable(monthlydata, project_id, from.Year, from.Month, 1, double.Parse(rep.Rows[0][0]), dbReplace);
                    IxroTroDatabase.UpdateYearMonthReportTable(monthlydata, project_id, from.Year, from.Month, 2, double.Parse(rep.Rows[0][1]), dbReplace);
                    IxroTroDatabase.UpdateYearMonthReportTable(monthlydata, project_id, from.Year, from.Month, 3, double.Parse(rep.Rows[0][2]), dbReplace);
                    IxroTroDatabase.UpdateYearMonthReportTable(monthlydata, project_id, from.Year, from.Month, 4, double.Parse(rep.Rows[0][3], CultureInfo.InvariantCulture), dbReplace);
                    IxroTroDatabase.UpdateYearMonthReportTable(monthlydata, project_id, from.Year, from.Month, 5, double.Parse(rep.Rows[0][4], CultureInfo.InvariantCulture) / 60.0, dbReplace);
                    IxroTroDatabase.UpdateYearMonthReportTable(monthlydata, project_id, from.Year, from.Month, 6, double.Parse(rep.Rows[0][5], CultureInfo.InvariantCulture), dbReplace);
                    IxroTroDatabase.UpdateYearMonthReportTable(monthlydata, project_id, from.Year, from.Month, 7, double.Parse(rep.Rows[0][6], CultureInfo.InvariantCulture), dbReplace);
                }
            }

            // Adds a visits line for each segment whose name contains segmentIdentifier or starts
            // with "All - " and also contains "Visit". The same name test picks segments in each
            // of the later loops, each with its own keyword. These segment lines go only into the
            // text.
            foreach (Segment s in segs.Items)
            {
                if (s.Name.Contains(segmentIdentifier) || s.Name.StartsWith("All - "))
                {
                    if (s.Name.Contains("Visit"))
                    {
                        req = analyticsService.Data.Ga.Get(googleAnalyticsProfileId, from.ToString("yyyy-MM-dd"), to.ToString("yyyy-MM-dd"), "ga:visits");
                        req.Segment = s.SegmentId;
                        rep = req.Execute();
                        if (rep.Rows != null && rep.Rows.Count > 0)
                        {
                            sb.AppendLine("Visits [" + s.Name + "]: " + rep.Rows[0][0]);
                        }
                    }
                }
            }

            // Visits filtered to medium organic, with no segment, are saved under item 9.
            req = analyticsService.Data.Ga.Get(googleAnalyticsProfileId, from.ToString("yyyy-MM-dd"), to.ToString("yyyy-MM-dd"), "ga:visits");
            req.Filters = "ga:medium==organic";
            rep = req.Execute();
            if (rep.Rows != null && rep.Rows.Count > 0)
            {
                sb.AppendLine("Organic Visits: " + rep.Rows[0][0]);
                if (toDatabase)
                {
                    IxroTroDatabase.UpdateYearMonthReportTable(monthlydata, project_id, from.Year, from.Month, 9, double.Parse(rep.Rows[0][0]), dbReplace);
                }
            }
            // Organic visits for each matching segment with "Organic" in its name. Only a segment
            // whose name contains "Non Branded Organic Keyword Searches" is saved, under item 8.
            // If several segments match that name, each one writes to item 8 in turn.
            foreach (Segment s in segs.Items)
            {
                if (s.Name.Contains(segmentIdentifier) || s.Name.StartsWith("All - "))
                {
                    if (s.Name.Contains("Organic"))
                    {
                        req = analyticsService.Data.Ga.Get(googleAnalyticsProfileId, from.ToString("yyyy-MM-dd"), to.ToString("yyyy-MM-dd"), "ga:visits");
                        req.Segment = s.SegmentId;
                        req.Filters = "ga:medium==organic";
                        rep = req.Execute();
                        if (rep.Rows != null && rep.Rows.Count > 0)
                        {
                            sb.AppendLine("Organic Visits [" + s.Name + "]: " + rep.Rows[0][0]);
                            if (toDatabase && s.Name.Contains("Non Branded Organic Keyword Searches"))
                            {
                                IxroTroDatabase.UpdateYearMonthReportTable(monthlydata, project_id, from.Year, from.Month, 8, double.Parse(rep.Rows[0][0]), dbReplace);
                            }
                        }
                    }
                }
            }

            // Total referral visits are saved under item 10.
            req = analyticsService.Data.Ga.Get(googleAnalyticsProfileId, from.ToString("yyyy-MM-dd"), to.ToString("yyyy-MM-dd"), "ga:visits");
            req.Filters = "ga:medium==referral";
            rep = req.Execute();
            if (rep.Rows != null && rep.Rows.Count > 0)
            {
                sb.AppendLine("Referrals: " + rep.Rows[0][0]);
                if (toDatabase)
                {
                    IxroTroDatabase.UpdateYearMonthReportTable(monthlydata, project_id, from.Year, from.Month, 10, double.Parse(rep.Rows[0][0]), dbReplace);
                }
            }

            // Referral visits broken down by source and sorted by visits in descending order. No
            // MaxResults is set, so the API's default page size decides how many rows come back.
            req = analyticsService.Data.Ga.Get(googleAnalyticsProfileId, from.ToString("yyyy-MM-dd"), to.ToString("yyyy-MM-dd"), "ga:visits");
            req.Dimensions = "ga:source";
            req.Filters = "ga:medium==referral";
            req.Sort = "-ga:visits";
            rep = req.Execute();
            int rowcount = 0;
            if (rep.Rows != null && rep.Rows.Count > 0)
            {
                sb.AppendLine();
                sb.AppendLine("Top Referrals");
                foreach (IList<string> l in rep.Rows)
                {
                    // Only the first 10 sources are printed, but every returned row is saved under
                    // item 20. Column 0 is the source name and column 1 is the visit count.
                    rowcount += 1;
                    if (rowcount <= 10)
                    {
                        sb.AppendLine(string.Join("\t", l));
                    }
                    if (toDatabase)
                    {
                        IxroTroDatabase.UpdateYearMonthReportTable(monthlydata, project_id, from.Year, from.Month, 20, l[0], null, double.Parse(l[1]), dbReplace);
                    }
                }
            }
            // Referral sources for each matching segment with "Referral" in its name. MaxResults
            // limits them to 10 rows, and they go into the text only.
            foreach (Segment s in segs.Items)
            {
                if (s.Name.Contains(segmentIdentifier) || s.Name.StartsWith("All - "))
                {
                    if (s.Name.Contains("Referral"))
                    {
                        req = analyticsService.Data.Ga.Get(googleAnalyticsProfileId, from.ToString("yyyy-MM-dd"), to.ToString("yyyy-MM-dd"), "ga:visits");
                        req.Dimensions = "ga:source";
                        req.Filters = "ga:medium==referral";
                        req.Sort = "-ga:visits";
                        req.MaxResults = 10;
                        req.Segment = s.SegmentId;
                        rep = req.Execute();
                        if (rep.Rows != null && rep.Rows.Count > 0)
                        {
                            sb.AppendLine();
                            sb.AppendLine("Top Referrals [" + s.Name + "]");
                            foreach (IList<string> l in rep.Rows)
                            {
                                sb.AppendLine(string.Join("\t", l));
                            }
                        }
                    }
                }
            }

            // Organic visits by keyword, most visits first. Each keyword is looked up in
            // dataSource to add its tracked ranking to the output.
            req = analyticsService.Data.Ga.Get(googleAnalyticsProfileId, from.ToString("yyyy-MM-dd"), to.ToString("yyyy-MM-dd"), "ga:visits");
            req.Dimensions = "ga:keyword";
            req.Filters = "ga:medium==organic";
            req.Sort = "-ga:visits";
            rep = req.Execute();
            if (rep.Rows != null && rep.Rows.Count > 0)
            {
                sb.AppendLine();
                sb.AppendLine("Top Keywords");
                rowcount = 0;
                string positionChange;
                foreach (IList<string> l in rep.Rows)
                {
                    rowcount += 1;
                    // The lookup runs for every row, not just the ten that are printed, because
                    // the database write below needs the ranking for every keyword.
                    KeyPhrase kp = dataSource.FindByPhrase(l[0]);
                    if (rowcount <= 10)
                    {
                        // A printed line holds the keyword, the visits, the position and the
                        // position change, separated by tabs. A missing value, or a keyword not in
                        // dataSource, shows "-".
                        sb.Append(string.Join("\t", l));
                        if (kp != null)
                        {
                            if (kp.Position.HasValue)
                            {
                                sb.Append("\t" + kp.Position.Value);
                            }
                            else
                            {
                                sb.Append("\t-");
                            }
                            if (kp.PositionChange.HasValue)
                            {
                                sb.Append("\t" + kp.PositionChange.Value);
                            }
                            else
                            {
                                sb.Append("\t-");
                            }
                        }
                        else
                        {
                            sb.Append("\t-\t-");
                        }
                        sb.AppendLine();
                    }
                    if (toDatabase)
                    {
                        // Stored as "position/change", with "-" for either missing part, for
                        // example "3/-1" or "-/2". It is null when dataSource has no such phrase.
                        positionChange = kp == null ? (string)null : (kp.Position.HasValue ? kp.Position.Value.ToString() : "-") + "/" + (kp.PositionChange.HasValue ? kp.PositionChange.Value.ToString() : "-");
                        // Every organic keyword row is saved under item 21 with its ranking string
                        // and visit count.
                        IxroTroDatabase.UpdateYearMonthReportTable(monthlydata, project_id, from.Year, from.Month, 21, l[0], positionChange, double.Parse(l[1]), dbReplace);
                    }
                }
            }

            // Keyword breakdowns for each matching segment with "Keyword" in its name, printed in
            // the same format as the totals above.
            foreach (Segment s in segs.Items)
            {
                if (s.Name.Contains(segmentIdentifier) || s.Name.StartsWith("All - "))
                {
                    if (s.Name.Contains("Keyword"))
                    {
                        req = analyticsService.Data.Ga.Get(googleAnalyticsProfileId, from.ToString("yyyy-MM-dd"), to.ToString("yyyy-MM-dd"), "ga:visits");
                        req.Dimensions = "ga:keyword";
                        req.Filters = "ga:medium==organic";
                        req.Sort = "-ga:visits";
                        req.Segment = s.SegmentId;
                        // The Non Branded Organic Keyword Searches segment is not capped, so all
                        // of its keywords can be saved. Every other segment asks for only 10 rows,
                        // since those rows are only printed.
                        if (!s.Name.Contains("Non Branded Organic Keyword Searches"))
                        {
                            req.MaxResults = 10;
                        }
                        rep = req.Execute();
                        if (rep.Rows != null && rep.Rows.Count > 0)
                        {
                            sb.AppendLine();
                            sb.AppendLine("Top Keywords [" + s.Name + "]");
                            rowcount = 0;
                            foreach (IList<string> l in rep.Rows)
                            {
                                rowcount += 1;
                                KeyPhrase kp = dataSource.FindByPhrase(l[0]);
                                if (rowcount <= 10)
                                {
                                    sb.Append(string.Join("\t", l));
                                    if (kp != null)
                                    {
                                        if (kp.Position.HasValue)
                                        {
                                            sb.Append("\t" + kp.Position.Value);
                                        }
                                        else
                                        {
                                            sb.Append("\t-");
                                        }
                                        if (kp.PositionChange.HasValue)
                                        {
                                            sb.Append("\t" + kp.PositionChange.Value);
                                        }
                                        else
                                        {
                                            sb.Append("\t-");
                                        }
                                    }
                                    else
                                    {
                                        sb.Append("\t-\t-");
                                    }
                                    sb.AppendLine();
                                }
                                // Only the non-branded segment writes to the database, under item
                                // 22. It builds its ranking string the same way as item 21.
                                if (toDatabase && s.Name.Contains("Non Branded Organic Keyword Searches"))
                                {
                                    string positionChange = kp == null ? (string)null : (kp.Position.HasValue ? kp.Position.Value.ToString() : "-") + "/" + (kp.PositionChange.HasValue ? kp.PositionChange.Value.ToString() : "-");
                                    IxroTroDatabase.UpdateYearMonthReportTable(monthlydata, project_id, from.Year, from.Month, 22, l[0], positionChange, double.Parse(l[1]), dbReplace);
                                }
                            }
                        }
                    }
                }
            }

            // Site search terms ranked by unique searches. The first 10 are printed, and every row
            // is saved under item 23 with no ranking string.
            req = analyticsService.Data.Ga.Get(googleAnalyticsProfileId, from.ToString("yyyy-MM-dd"), to.ToString("yyyy-MM-dd"), "ga:searchUniques");
            req.Dimensions = "ga:searchKeyword";
            req.Sort = "-ga:searchUniques";
            rep = req.Execute();
            if (rep.Rows != null && rep.Rows.Count > 0)
            {
                sb.AppendLine();
                sb.AppendLine("Top Internal Searches");
                rowcount = 0;
                foreach (IList<string> l in rep.Rows)
                {
                    rowcount += 1;
                    if (rowcount <= 10)
                    {
                        sb.AppendLine(string.Join("\t", l));
                    }
                    if (toDatabase)
                    {
                        IxroTroDatabase.UpdateYearMonthReportTable(monthlydata, project_id, from.Year, from.Month, 23, l[0], null, double.Parse(l[1]), dbReplace);
                    }
                }
            }

            // Paid traffic metrics for medium cpc. Row 0 holds the columns in this order:
            // impressions 0, clicks 1, CTR 2, cost 3, CPC 4, goals 5, cost per goal 6,
            // transactions 7, cost per transaction 8.
            req = analyticsService.Data.Ga.Get(googleAnalyticsProfileId, from.ToString("yyyy-MM-dd"), to.ToString("yyyy-MM-dd"), "ga:impressions,ga:adClicks,ga:CTR,ga:adCost,ga:CPC,ga:goalCompletionsAll,ga:costPerGoalConversion,ga:transactions,ga:costPerTransaction");
            req.Filters = "ga:medium==cpc";
            rep = req.Execute();
            if (rep.Rows != null && rep.Rows.Count > 0)
            {
                sb.AppendLine();
                sb.AppendLine("AdWords Impressions: " + double.Parse(rep.Rows[0][0]).ToString("0"));
                sb.AppendLine("AdWords Clicks: " + double.Parse(rep.Rows[0][1]).ToString("0"));
                sb.AppendLine("AdWords CTR: " + double.Parse(rep.Rows[0][2], CultureInfo.InvariantCulture).ToString("0.00"));
                sb.AppendLine("AdWords Cost: " + double.Parse(rep.Rows[0][3], CultureInfo.InvariantCulture).ToString("0.00"));
                sb.AppendLine("AdWords CPC: " + double.Parse(rep.Rows[0][4], CultureInfo.InvariantCulture).ToString("0.00"));
                sb.AppendLine("AdWords Goals: " + double.Parse(rep.Rows[0][5]).ToString("0.00"));
                sb.AppendLine("AdWords Cost/Goal: " + double.Parse(rep.Rows[0][6], CultureInfo.InvariantCulture).ToString("0.00"));
                sb.AppendLine("AdWords Transactions: " + double.Parse(rep.Rows[0][7]).ToString("0.00"));
                sb.AppendLine("AdWords Cost/Transaction: " + double.Parse(rep.Rows[0][8], CultureInfo.InvariantCulture).ToString("0.00"));
                if (toDatabase)
                {
                    // Only impressions, clicks, cost, goals and transactions are saved, under
                    // items 11, 12, 14, 16 and 18. CTR, CPC and the two cost ratios appear only in
                    // the text.
                    IxroTroDatabase.UpdateYearMonthReportTable(monthlydata, project_id, from.Year, from.Month, 11, double.Parse(rep.Rows[0][0]), dbReplace);
                    IxroTroDatabase.UpdateYearMonthReportTable(monthlydata, project_id, from.Year, from.Month, 12, double.Parse(rep.Rows[0][1]), dbReplace);
                    IxroTroDatabase.UpdateYearMonthReportTable(monthlydata, project_id, from.Year, from.Month, 14, double.Parse(rep.Rows[0][3], CultureInfo.InvariantCulture), dbReplace);
                    IxroTroDatabase.UpdateYearMonthReportTable(monthlydata, project_id, from.Year, from.Month, 16, double.Parse(rep.Rows[0][5]), dbReplace);
                    IxroTroDatabase.UpdateYearMonthReportTable(monthlydata, project_id, from.Year, from.Month, 18, double.Parse(rep.Rows[0][7]), dbReplace);
                }
            }

            // One Update call sends everything collected in monthlydata to the database. If any
            // earlier request or parse throws, this line is never reached and nothing from this
            // run is saved.
            if (toDatabase)
            {
                adapt.Update(monthlydata);
            }
            // The whole report as text, with sections in query order. Sections that had no rows
            // are left out.
            return sb.ToString();
        }

    }

}
