/*
 * Turns source and destination pairs into the text of a server rewrite script that answers with
 * 301 redirects. Pairs come in through ImportMapping or ImportMappings into UrlMappings, while
 * callers fill DomainMappings directly. GetContents then writes the domain blocks first and the
 * URL blocks after them, each ending in goto END. A problem with a single mapping is written into
 * the script as an ERROR comment line and does not stop the build.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using IxroTro.CsvParser;
using System.Text.RegularExpressions;

namespace IxroTro.WebTools.ServerScripts
{
    public class ZeusBuilder
    {
        public ZeusBuilder()
        {
            this.EnforceHTTPS = false;
            this.UrlMappings = new List<RedirectMapping>();
            this.DomainMappings = new List<RedirectMapping>();

        }

        public bool EnforceHTTPS { get; set; }
        public List<string> SourceDomains { get; set; }
        public List<RedirectMapping> UrlMappings { get; set; }
        public List<RedirectMapping> DomainMappings { get; set; }

        #region import

        /// <summary>
        /// A line containing a tab is split on tabs; any other line is parsed as CSV. Only the
        /// first two fields are used, and the line is dropped unless both are non-blank. Example:
        /// /a, a tab, then /b adds one mapping from /a to /b.
        /// </summary>
        public void ImportMapping(string mapping)
        {
            List<string> items = null;

            if (mapping.Contains("\t"))
            {
                items = new List<string>(mapping.Split('\t'));
            }
            else
            {
                items = StringArrayCsvConsumer.ParseLine(mapping);
            }

            if (items.Count > 1 && !string.IsNullOrWhiteSpace(items[0]) && !string.IsNullOrWhiteSpace(items[1]))
                this.UrlMappings.Add(new RedirectMapping(items[0], items[1]));
        }

        /// <summary>
        /// Splits on Environment.NewLine, so text with other line endings stays one line. Returns
        /// the number of lines read, including blank or rejected ones, not the number of mappings
        /// added.
        /// </summary>
        public int ImportMappings(string mappings)
        {
            string[] lines = Regex.Split(mappings, Environment.NewLine);

            foreach (string line in lines)
                ImportMapping(line);

            return lines.Length;
        }

        #endregion
        #region compile

        /// <summary>
        /// Builds the whole script from the current mappings; with EnforceHTTPS set to true it
        /// throws before anything is returned.
        /// </summary>
        public string GetContents()
        {
            StringBuilder b = new StringBuilder();

            b.AppendLine("### Built using the Zeus Server 301 Redirect Script Generator from Fabrikam Design");
            b.AppendLine("### http://fabrikam-design.example/Zeus-Server-301-Redirect-Generator");
            b.AppendLine();

            if (this.EnforceHTTPS)
            {
                throw new Exception("Not Supported");
            }


            if (this.DomainMappings.Count > 0)
            {
                Uri sourceHost;
                Uri destinationHost;

                foreach (RedirectMapping m in this.DomainMappings)
                {
                    if (m.Source.StartsWith("http"))
                        sourceHost = new Uri(m.Source);
                    else
                        sourceHost = new Uri("http://" + m.Source);

                    if (m.Destination.StartsWith("http"))
                        destinationHost = new Uri(m.Destination);
                    else
                        destinationHost = new Uri("http://" + m.Destination);



                    b.AppendLine("## Domain Mapping");
                    b.AppendLine("insensitive match IN:Host into $ with ^" + Regex.Escape(sourceHost.Host) + "$");
                    b.AppendLine("if matched");
                    b.AppendLine("match URL into $ with ^/(.*)$");
                    b.AppendLine("if matched");
                    b.AppendLine("set URL = " + destinationHost.Scheme + "://" + destinationHost.Host + "/$1");
                    b.AppendLine("set OUT:Location = %{URL}");
                    b.AppendLine("set OUT:Content-Type = text/html");
                    b.AppendLine("set RESPONSE = 301");
                    b.AppendLine("set BODY = Please try here instead\n");
                    b.AppendLine("goto END");
                    b.AppendLine("endif");
                    b.AppendLine("endif");
                    b.AppendLine();

                }

            }



            b.AppendLine("## 301 Redirects");

            List<string> sourceUrls = new List<string>();
            int index = 0;
            // index numbers every mapping with a non-blank source, including those that end in an
            // ERROR comment.
            foreach (RedirectMapping m in this.UrlMappings)
            {
                if (!string.IsNullOrWhiteSpace(m.Source))
                {
                    index++;
                    string sourcePath = m.Source;
                    string destinationPath = m.Destination;
                    b.AppendLine("# 301 Redirect " + index);

                    // Duplicates are found case-insensitively by lower-casing; the first
                    // occurrence is used and later ones become ERROR comments.
                    if (sourceUrls.Contains(sourcePath.ToLower()))
                    {
                        b.AppendLine("# ERROR duplicate source detected: " + sourcePath);
                        continue;
                    }

                    if (string.IsNullOrWhiteSpace(destinationPath))
                    {
                        b.AppendLine("# ERROR no destination detected: " + sourcePath);
                        continue;
                    }




                    // Relative paths are resolved against this fixed base, so a result whose Host
                    // equals the base's host had no host of its own, while an absolute source or
                    // destination keeps its own host.
                    Uri root = new Uri("http://dummy.com");
                    // Added before parsing, so an invalid source still blocks later duplicates of
                    // itself.
                    sourceUrls.Add(sourcePath.ToLower());

                    Uri sourceHost = null;
                    Uri destinationHost = null;
                    try
                    {
                        sourceHost = new Uri(root, sourcePath);
                    }
                    catch (Exception)
                    {
                        b.AppendLine("# ERROR invalid source: " + sourcePath);
                    }
                    try
                    {

                        destinationHost = new Uri(root, destinationPath);
                    }
                    catch (Exception)
                    {
                        b.AppendLine("# ERROR invalid destination: " + destinationPath);
                    }

                    // If either side failed to parse, only the ERROR comments are written for this
                    // mapping.
                    if (sourceHost != null && destinationHost != null)
                    {



                        string source = sourceHost.PathAndQuery;

                        string destination = destinationHost.PathAndQuery;
                        if (destinationHost.Host != "dummy.com")
                        {
                            destination = destinationHost.ToString();
                        }


                        // Text from a # onward is cut off, unless the # is the first character.
                        if (source.IndexOf("#") > 0)
                        {
                            source = source.Substring(0, source.IndexOf("#"));
                        }

                        if (destination.IndexOf("#") > 0)
                        {
                            destination = destination.Substring(0, destination.IndexOf("#"));
                        }


                        // A source with its own host gets an extra outer host check, closed by the
                        // second endif below.
                        if (sourceHost.Host != "dummy.com")
                        {
                            b.AppendLine("## Domain Check");
                            b.AppendLine("insensitive match IN:Host into $ with ^" + Regex.Escape(sourceHost.Host) + "$");
                            b.AppendLine("if matched");
                        }

                        // Example: /old.html becomes ^/old\.html$ after Regex.Escape.
                        b.AppendLine("insensitive match URL into $ with ^" + Regex.Escape(source) + "$");
                        b.AppendLine("if matched");
                        if (destinationHost.Host != "dummy.com")
                        {
                            b.AppendLine("set OUT:Location = " + destinationHost.ToString());
                        }
                        else
                        {
                            b.AppendLine("match IN:Host into % with ^(.*)$");
                            b.AppendLine("set OUT:Location = http://%1" + destination);
                        }

                        b.AppendLine("set OUT:Content-Type = text/html");
                        b.AppendLine("set RESPONSE = 301");
                        b.AppendLine("set BODY = Moved");
                        b.AppendLine("goto END");

                        b.AppendLine("endif");
                        if (sourceHost.Host != "dummy.com")
                            b.AppendLine("endif");

                        b.AppendLine();
                    }
                }
            }

            return b.ToString();
        }

        #endregion

    }
}
