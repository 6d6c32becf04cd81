using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace IxroTro.WebRequester
{
    /// <summary>
    /// A parsed robots.txt. Its records each name one or more user agents and give Allow and
    /// Disallow path rules and a Crawl-delay (seconds). A user agent follows the record whose
    /// name is the longest one found in its user-agent string, else the "*" record. Among the
    /// rules that match a path the longest wins, Allow on a tie; a path no rule matches is
    /// allowed. Rules may use * (any characters) and a closing $ (end of the address).
    /// </summary>
    public class RobotsTxt
    {
        private class Rule
        {
            public bool Allow;
            public string Path;
            public Regex Pattern;
        }

        private class Record
        {
            public List<string> Agents = new List<string>();
            public List<Rule> Rules = new List<Rule>();
            public double? CrawlDelay;
        }

        private readonly List<Record> _Records = new List<Record>();

        public RobotsTxt(Stream stream)
        {
            StreamReader reader = new StreamReader(stream);
            Record record = null;
            bool lastWasAgent = false;
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                int hash = line.IndexOf('#');
                if (hash >= 0) line = line.Substring(0, hash);
                int colon = line.IndexOf(':');
                if (colon < 0) continue;
                string field = line.Substring(0, colon).Trim().ToLowerInvariant();
                string value = line.Substring(colon + 1).Trim();

                if (field == "user-agent")
                {
                    // Consecutive User-agent lines share one record.
                    if (record == null || !lastWasAgent)
                    {
                        record = new Record();
                        _Records.Add(record);
                    }
                    record.Agents.Add(value.ToLowerInvariant());
                    lastWasAgent = true;
                    continue;
                }
                lastWasAgent = false;
                if (record == null) continue;

                switch (field)
                {
                    case "allow":
                    case "disallow":
                        // An empty Disallow allows everything, which is what no rule does.
                        if (value.Length > 0) record.Rules.Add(new Rule { Allow = field == "allow", Path = value, Pattern = ToPattern(value) });
                        break;
                    case "crawl-delay":
                        double delay;
                        if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out delay)) record.CrawlDelay = delay;
                        break;
                }
            }
        }

        private static Regex ToPattern(string path)
        {
            bool anchored = path.EndsWith("$");
            if (anchored) path = path.Substring(0, path.Length - 1);
            return new Regex("^" + string.Join(".*", path.Split('*').Select(Regex.Escape)) + (anchored ? "$" : string.Empty));
        }

        private Record FindRecord(string userAgent)
        {
            string agent = (userAgent ?? string.Empty).ToLowerInvariant();
            Record found = null;
            int foundLength = -1;
            foreach (Record record in _Records)
            {
                foreach (string name in record.Agents)
                {
                    int length = name == "*" ? 0 : (name.Length > 0 && agent.Contains(name) ? name.Length : -1);
                    if (length > foundLength)
                    {
                        found = record;
                        foundLength = length;
                    }
                }
            }
            return found;
        }

        public bool IsDisallowed(Uri uri, string userAgent)
        {
            Record record = FindRecord(userAgent);
            if (record == null) return false;
            string path = uri.PathAndQuery;
            Rule best = null;
            foreach (Rule rule in record.Rules)
            {
                if (!rule.Pattern.IsMatch(path)) continue;
                if (best == null || rule.Path.Length > best.Path.Length || (rule.Path.Length == best.Path.Length && rule.Allow))
                    best = rule;
            }
            return best != null && !best.Allow;
        }

        /// <summary>
        /// The Crawl-delay in seconds that applies to the user agent, or null.
        /// </summary>
        public double? GetCrawlDelay(string userAgent)
        {
            Record record = FindRecord(userAgent);
            return record == null ? null : record.CrawlDelay;
        }
    }
}
