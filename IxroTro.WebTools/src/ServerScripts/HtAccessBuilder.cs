/*
 * Builds the text of an Apache .htaccess file of mod_rewrite redirects from source-to-destination
 * mappings. ImportMappings and ImportMapping parse text rows into UrlMappings, and DomainMappings
 * is filled directly by the caller. GetContents then writes a fixed header, an optional HTTPS
 * rule, two host rules per domain mapping, and one 301 RewriteRule per usable url mapping. The
 * flags EnforceHTTPS, PassOnExtraQueryStrings and Verbose are read on each GetContents call, so
 * set them before calling it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using IxroTro.CsvParser;
using System.Text.RegularExpressions;

namespace IxroTro.WebTools.ServerScripts
{
    public class HtAccessBuilder
    {
        /// <summary>
        /// By default no HTTPS rule is written, query strings are not passed on, errors are written
        /// as comments, and the separator is chosen per line. SourceDomains is not set here and
        /// stays null.
        /// </summary>
        public HtAccessBuilder()
        {
            EnforceHTTPS = false;
            UrlMappings = new List<RedirectMapping>();
            DomainMappings = new List<RedirectMapping>();
            PassOnExtraQueryStrings = false;
            CustomSeperator = null;
            Verbose = true;
        }

        public bool EnforceHTTPS { get; set; }
        public bool PassOnExtraQueryStrings { get; set; }
        public bool Verbose { get; set; }

        /// <summary>
        /// When this is set, every line is split on this one character, and the tab and CSV checks
        /// are skipped.
        /// </summary>
        public char? CustomSeperator { get; set; }
        
        public List<string> SourceDomains { get; set; }

        public List<RedirectMapping> UrlMappings { get; set; }

        public List<RedirectMapping> DomainMappings { get; set; }

        /// <summary>
        /// A line is split on CustomSeperator if that is set, else on tabs if the line has any,
        /// else it is parsed as one CSV line. The first two cells become source and destination,
        /// and any later cells are ignored. A line with fewer than two cells, or with a blank first
        /// or second cell, is dropped without notice. Example: "old.html\t/new/" gives source
        /// "old.html" and destination "/new/".
        /// </summary>
        public void ImportMapping(string mapping)
        {
            List<string> cells = null;

            if (CustomSeperator != null)
            {
                cells = new List<string>(mapping.Split(CustomSeperator.Value)); // '~'
            }
            else if (mapping.Contains("\t"))
            {
                cells = new List<string>(mapping.Split('\t'));
            }
            else
            {
                cells = StringArrayCsvConsumer.ParseLine(mapping);
            }

            if (cells.Count > 1)
            {
                if (!String.IsNullOrWhiteSpace(cells[0]) && !String.IsNullOrWhiteSpace(cells[1]))
                {
                    UrlMappings.Add(new RedirectMapping(cells[0], cells[1]));
                }
            } 
        }

        /// <summary>
        /// Lines are split on the platform's Environment.NewLine. The return value counts every
        /// split line, including blank or rejected ones, not the mappings actually added.
        /// </summary>
        public int ImportMappings(string mappings)
        {
            var lines = Regex.Split(mappings, Environment.NewLine);
            
            foreach (var line in lines)
            {
                ImportMapping(line);
            }

            return lines.Length;
        }

        /// <summary>
        /// Builds the whole file afresh from the current settings and lists on each call. The
        /// output order is: header, HTTPS rule, domain rules, then url redirects in UrlMappings
        /// order.
        /// </summary>
        public string GetContents()
        {
            var sb = new StringBuilder();

            sb.AppendLine("# Needed before any rewriting");
            sb.AppendLine("RewriteEngine On");
            sb.AppendLine();
            sb.AppendLine("### Built using the .htaccess 301 Redirect Generator from Northwind Labs");
            sb.AppendLine("### http://redirect-tools.example/HtAccess-301-Redirect-Generator");
            sb.AppendLine("### Place after 'RewriteEngine On' and before any CMS specific rewrite rules");
            sb.AppendLine();

            if (EnforceHTTPS)
            {
                sb.AppendLine("## Enforce HTTPS");
                sb.AppendLine("RewriteCond %{HTTPS} !=on");
                sb.AppendLine("RewriteRule ^/?(.*) https://%{SERVER_NAME}/$1 [R,L]");
                sb.AppendLine();
            }

            if (DomainMappings.Count > 0)
            {
                foreach (var domainMapping in DomainMappings)
                {
                    Uri source;
                    if (domainMapping.Source.StartsWith("http"))
                        source = new Uri(domainMapping.Source);
                    else
                        source = new Uri("http://" + domainMapping.Source);

                    Uri destination;
                    if (domainMapping.Destination.StartsWith("http"))
                        destination = new Uri(domainMapping.Destination);
                    else
                        destination = new Uri("http://" + domainMapping.Destination);

                    sb.AppendLine("## Domain Mapping");
                    sb.AppendLine("RewriteCond %{HTTPS} !=on");
                    sb.AppendLine("RewriteCond %{http_host} ^" + System.Text.RegularExpressions.Regex.Escape(source.Host) + "$ [NC]");
                    sb.AppendLine("RewriteRule ^(.*)$ http://" + destination.Host + "/$1 [R=301,NC,L]");

                    sb.AppendLine();
                    
                    sb.AppendLine("## Domain Mapping - Secure");
                    sb.AppendLine("RewriteCond %{HTTPS} !=off");
                    sb.AppendLine("RewriteCond %{http_host} ^" + System.Text.RegularExpressions.Regex.Escape(source.Host) + "$ [NC]");
                    sb.AppendLine("RewriteRule ^(.*)$ https://" + destination.Host + "/$1 [R=301,NC,L]");

                    sb.AppendLine();
                }
            }

            sb.AppendLine("## 301 Redirects");

            // n counts every non-blank source, including ones skipped later, so the "# 301
            // Redirect n" notes follow input order. sourceList holds lower-cased sources already
            // taken, so a repeated source differing only in case is reported and skipped.
            int n = 0;
            List<string> sourceList = new List<string>();
            foreach (var redirectMapping in UrlMappings)
            {
                if (!String.IsNullOrWhiteSpace(redirectMapping.Source))
                {
                    n++;

                    string source = redirectMapping.Source;
                    string destination = redirectMapping.Destination;

                    bool useEscapeStrings = true;

                    // A source starting with "^" is treated as a raw regular expression. The caret
                    // is removed and the rest is written unescaped, and "\?" in it marks where the
                    // query part begins.
                    if (source.StartsWith("^"))
                    {
                        source = source.Substring(1);
                        useEscapeStrings = false;
                    }

                    string prefix = "^";

                    if (Verbose)
                        sb.AppendLine("# 301 Redirect " + n);

                    if (sourceList.Contains(source.ToLower()))
                    {
                        if (Verbose)
                            sb.AppendLine("# ERROR duplicate source detected: " + source);
                        continue;
                    }

                    if (String.IsNullOrWhiteSpace(destination))
                    {
                        if (Verbose)
                            sb.AppendLine("# ERROR no destination detected: " + source);
                        continue;
                    }

                    // Relative sources and destinations resolve against this base host, so a
                    // parsed host still equal to it later means the mapping gave no host. The
                    // source is recorded before parsing, so a source that fails to parse still
                    // blocks later copies of itself.
                    var baseUri = new Uri("http://dummy.com");
                    sourceList.Add(source.ToLower());

                    Uri sourceUri = null;
                    Uri destinationUri = null;

                    // A parse failure leaves the Uri null and writes a note when Verbose; the null
                    // then makes the rule be skipped below.
                    try
                    {
                        sourceUri = new Uri(baseUri, source);
                    }
                    catch (Exception ex)
                    {
                        if (Verbose)
                            sb.AppendLine("# ERROR invalid source: " + source);
                    }

                    try
                    {
                        destinationUri = new Uri(baseUri, destination);
                    }
                    catch (Exception ex)
                    {
                        if (Verbose)
                            sb.AppendLine("# ERROR invalid destination: " + destination);
                    }

                    // process
                    if (sourceUri != null && destinationUri != null)
                    {
                        // A destination with its own host is written as the full url; otherwise
                        // only its path and query are used.
                        var sourcePath = sourceUri.PathAndQuery;
                        var destinationPath = destinationUri.PathAndQuery;
                        if (destinationUri.Host != "dummy.com")
                            destinationPath = destinationUri.ToString();
                        
                        if (sourcePath.IndexOf("#") > 0)
                            sourcePath = sourcePath.Substring(0, sourcePath.IndexOf("#"));

                        // Leading slashes are removed because, in .htaccess context, RewriteRule
                        // matches the path without its leading slash.
                        sourcePath = sourcePath.TrimStart('/');

                        // An absolute source adds a host condition, so the rule fires only for
                        // that host.
                        if (sourceUri.Host != "dummy.com")
                            sb.AppendLine("RewriteCond %{HTTP_HOST}  ^" + Regex.Escape(sourceUri.Host) + "$ [NC]");

                        var sourceQueryStringUsed = false;
                        // This flag decides whether a captured query string is joined to the
                        // destination with "&" or "?".
                        var destinationIncludesQueryString = destinationPath.Contains("?");

                        if (useEscapeStrings)
                        {
                            if (sourcePath.Contains("?"))
                            {
                                // Example: source "page.php?id=5" with PassOnExtraQueryStrings off
                                // writes the condition "^id=5$ [NC]" and leaves "page.php" as the
                                // path to match.
                                sourceQueryStringUsed = true;
                                // Spaces written as %20, + or a literal space all match any of the
                                // three forms. With PassOnExtraQueryStrings, trailing &params are
                                // captured as %1.
                                sb.AppendLine("RewriteCond %{QUERY_STRING}  ^" + Regex.Escape(sourcePath.Substring(sourcePath.IndexOf("?") + 1).Replace("%20", " ").Replace("+", " ")).Replace("\\ ", @"(?:[\ +]|%20)") + (PassOnExtraQueryStrings ? "(&.*)?" : string.Empty) + "$ [NC]");
                                sourcePath = sourcePath.Substring(0, sourcePath.IndexOf("?"));
                            }
                            else if (!PassOnExtraQueryStrings || (PassOnExtraQueryStrings && destinationIncludesQueryString))
                            {
                                // A source without a query is still tied to the query string.
                                // Without passing, the query must be empty. When passing into a
                                // destination that has its own query, the whole query is captured
                                // as %1. When passing into a destination with no query, no
                                // condition is written and mod_rewrite keeps the request's query
                                // as it is.
                                sb.AppendLine("RewriteCond %{QUERY_STRING}  ^" + (PassOnExtraQueryStrings ? "(.*)" : string.Empty) + "$");
                            }
                        }
                        else
                        {
                            // In raw mode, the query part after "\?" is written without escaping;
                            // the +2 skips both the backslash and the question mark.
                            if (sourcePath.Contains(@"\?"))
                            {
                                sourceQueryStringUsed = true;
                                sb.AppendLine("RewriteCond %{QUERY_STRING}  ^" + sourcePath.Substring(sourcePath.IndexOf(@"\?") + 2) + (PassOnExtraQueryStrings ? "(&.*)?" : string.Empty) + "$ [NC]");
                                sourcePath = sourcePath.Substring(0, sourcePath.IndexOf(@"\?"));
                            }
                            else if (!PassOnExtraQueryStrings || (PassOnExtraQueryStrings && destinationIncludesQueryString))
                            {
                                sb.AppendLine("RewriteCond %{QUERY_STRING}  ^" + (PassOnExtraQueryStrings ? "(.*)" : string.Empty) + "$");
                            }
                        }

                        // An https source adds a condition, so the rule fires only on secure
                        // requests.
                        if (sourceUri.Scheme.ToLower() == "https")
                            sb.AppendLine("RewriteCond %{HTTPS} =on");

                        // If a source query was matched, %1 is the "(&.*)?" capture of extra
                        // parameters. If only the whole query was captured, it is joined with "&".
                        // Without passing, a lone "?" is appended when the destination has no
                        // query, which drops the request's query. For example, "page.php?id=5" to
                        // "/new/" gives "RewriteRule ^page\.php$ /new/? [R=301,NE,NC,L]".
                        string queryStringAppend = String.Empty;
                        if (PassOnExtraQueryStrings)
                        {
                            if (sourceQueryStringUsed)
                            {
                                if (destinationIncludesQueryString)
                                    queryStringAppend = "%1";
                                else
                                    queryStringAppend = "?%1";
                            }
                            else
                            {
                                if (destinationIncludesQueryString)
                                    queryStringAppend = "&%1";
                            }
                        }
                        else
                        {
                            if (!destinationIncludesQueryString)
                                queryStringAppend = "?";
                        }

                        sb.Append("RewriteRule ");

                        // Spaces in any of the three forms match any form. Each remaining "%"
                        // becomes "\x", so an encoded byte such as "%C3" is matched by the regex
                        // hex escape "\xC3".
                        if (useEscapeStrings)
                            sb.Append(prefix + Regex.Escape(sourcePath.Replace("%20", " ").Replace("+", " ")).Replace("\\ ", @"(?:[\ +]|%20)").Replace("%", @"\x"));
                        else
                            sb.Append(prefix + sourcePath);
                            
                        sb.Append("$ ");
                        // In the destination, %, $ and spaces are backslash-escaped so mod_rewrite
                        // takes them literally rather than as back-references or separators. The
                        // NE flag keeps the result from being URL-escaped again.
                        sb.Append(destinationPath.Replace("%", @"\%").Replace("$", @"\$").Replace(" ", @"\ "));
                        sb.Append(queryStringAppend);
                        sb.Append(" [R=301,NE,NC,L]");

                        sb.AppendLine();
                        sb.AppendLine();
                    }
                }
            }
            
            return sb.ToString();
        }
    }
}
