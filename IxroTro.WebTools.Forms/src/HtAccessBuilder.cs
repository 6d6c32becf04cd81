/*
 * Turns a pasted list of old-to-new URL pairs into redirect configuration text for the server type
 * chosen in the drop-down. The Generate click handler reads the source box, builds the output in
 * one StringBuilder and writes it to the destination box. The ".htaccess Orig" and IIS branches
 * parse each line themselves. The ".htaccess" and "Zeus" branches hand the whole source text to
 * ServerScripts builders and append what those return.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using IxroTro.CsvParser;
using System.Web;
using System.Text.RegularExpressions;
using IxroTro.WebTools.ServerScripts;

namespace IxroTro.WebTools.Forms
{
    public partial class HtAccessBuilder : Form
    {
        public HtAccessBuilder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The switch index follows the order of the drop-down items (0 ".htaccess Orig", 1
        /// ".htaccess", 2 "IIS", 3 "Zeus"); with nothing selected the index is -1, no case runs and
        /// the destination box is cleared.
        /// </summary>
        private void buttonGenerate_Click(object sender, EventArgs e)
        {
            StringBuilder generate = new StringBuilder();

            switch(comboBoxGenerator.SelectedIndex)
            {
                case 0:
                    generate.AppendLine("# needed before any rewriting");
                    generate.AppendLine("RewriteEngine On");
                    generate.AppendLine();

                    Uri targetDomain = null;
                    if (!String.IsNullOrWhiteSpace(textBoxTargetDomain.Text))
                    {
                        if (textBoxTargetDomain.Text.StartsWith("http"))
                        {
                            targetDomain = new Uri(textBoxTargetDomain.Text);
                        }
                        else
                        {
                            targetDomain = new Uri("http://" + textBoxTargetDomain.Text);
                        }

                        if (targetDomain.Host.ToLower().StartsWith("www."))
                        {
                            generate.AppendLine("# Enforce www domain");
                            generate.AppendLine("RewriteCond %{http_host} ^" + Regex.Escape(targetDomain.Host.Substring(4)) + "$ [NC]");
                            generate.AppendLine("RewriteRule ^(.*)$ http://" + targetDomain.Host + "/$1 [R=301,NC,L]");
                            generate.AppendLine();
                        }
                        else
                        {
                            generate.AppendLine("# Enforce www is dropped in domain");
                            generate.AppendLine("RewriteCond %{http_host} ^" + Regex.Escape("www." + targetDomain.Host) + "$ [NC]");
                            generate.AppendLine("RewriteRule ^(.*)$ http://" + targetDomain.Host + "/$1 [R=301,NC,L]");
                            generate.AppendLine();
                        }
                    }
            
                    generate.AppendLine("# URL 301 redirects");

                    // Holds a lowercased key for each source path already written, so a later line
                    // with the same path in any letter case is skipped and the first mapping wins.
                    List<string> urls = new List<string>();
                    foreach (string line in textBoxSource.Lines)
                    {
                        List<string> splitLine;
                        // A line holding a tab is split on tabs, so spreadsheet pastes work; any
                        // other line goes through the CSV parser.
                        if (line.Contains("\t"))
                            splitLine = new List<string>(line.Split('\t'));
                        else
                            splitLine = StringArrayCsvConsumer.ParseLine(line);

                        // Lines with fewer than two columns or a blank first column are ignored,
                        // as are pairs with a blank target; both columns must be absolute URIs or
                        // the Uri constructor throws.
                        if (splitLine.Count > 1 && !String.IsNullOrWhiteSpace(splitLine[0]))
                        {
                            string fromUri = splitLine[0];
                            string toUri = splitLine[1];

                            if (!String.IsNullOrWhiteSpace(toUri))
                            {
                                Uri from = new Uri(fromUri);
                                Uri to = new Uri(toUri);

                                string toPath = to.PathAndQuery;

                                string fromPath = from.PathAndQuery; 

                                // When true the source path is escaped into a literal pattern; a
                                // path starting with "^" is instead written as given and may carry
                                // its own regex and an escaped \? query split.
                                bool isRegex = true;

                                if (fromPath.StartsWith("^"))
                                {
                                    fromPath = fromPath.Substring(1);
                                    isRegex = false;
                                }

                                // remove anchors
                                if(fromPath.IndexOf("#") > 0)
                                    fromPath = fromPath.Substring(0, fromPath.IndexOf("#"));
                                if (toPath.IndexOf("#") > 0)
                                    toPath = toPath.Substring(0, toPath.IndexOf("#"));

                                // Obretor mode lets the rule match with or without a leading usa/,
                                // aus/, emea/ or asia/ segment and strips such a segment from the
                                // paths, so "/usa/page" becomes "/page".
                                string pathPrefix = "^";
                                if (checkBoxObretor.Checked)
                                {
                                    pathPrefix = @"^(?:usa/|aus/|emea/|asia/)?";
                                    if (toPath.StartsWith("/aus/"))
                                        toPath = toPath.Substring(4);
                                    if (toPath.StartsWith("/usa/"))
                                        toPath = toPath.Substring(4);
                                    if (toPath.StartsWith("/emea/"))
                                        toPath = toPath.Substring(5);
                                    if (fromPath.StartsWith("/aus/"))
                                        fromPath = fromPath.Substring(4);
                                    if (fromPath.StartsWith("/usa/"))
                                        fromPath = fromPath.Substring(4);
                                    if (fromPath.StartsWith("/emea/"))
                                        fromPath = fromPath.Substring(5);
                                    if (fromPath.StartsWith("/asia/"))
                                        fromPath = fromPath.Substring(5);
                                }

                                //. removing leading / from path
                                fromPath = fromPath.TrimStart('/');

                                // The key carries "^" only for escaped paths, so an escaped path
                                // and a raw pattern with the same text are kept apart.
                                if (!urls.Contains((isRegex ? "^" : String.Empty) + fromPath.ToLower()))
                                {
                                    urls.Add((isRegex ? "^" : String.Empty) + fromPath.ToLower());

                                    if (isRegex)
                                    {
                                        // The query part becomes a RewriteCond because RewriteRule
                                        // matches the path only; for "?x=1" the condition is ^x=1$
                                        // and the rule then uses the path before "?".
                                        if (fromPath.Contains("?"))
                                        {
                                            // %20 and + are first turned into spaces, Regex.Escape
                                            // writes each space as "\ ", and that is replaced by a
                                            // group matching a space, a plus or %20, so any of the
                                            // three encodings in a request matches.
                                            generate.AppendLine("RewriteCond %{QUERY_STRING}  ^" + Regex.Escape(fromPath.Substring(fromPath.IndexOf("?") + 1).Replace("%20", " ").Replace("+", " ")).Replace(@"\ ", @"(?:[\ +]|%20)") + "$ [NC]");
                                            fromPath = fromPath.Substring(0, fromPath.IndexOf("?"));
                                        }
                                    }
                                    else if (fromPath.Contains(@"\?"))
                                    {
                                        generate.AppendLine("RewriteCond %{QUERY_STRING}  ^" + fromPath.Substring(fromPath.IndexOf(@"\?") + 2));
                                        fromPath = fromPath.Substring(0, fromPath.IndexOf(@"\?"));
                                    }

                                    generate.Append("RewriteRule ");

                                    if (isRegex)
                                    {
                                        // For "/a b.html", which Uri gives as "/a%20b.html", the
                                        // trimmed path yields ^a(?:[\ +]|%20)b\.html as the
                                        // pattern.
                                        generate.Append(pathPrefix + Regex.Escape(fromPath.Replace("%20", " ").Replace("+", " ")).Replace(@"\ ", @"(?:[\ +]|%20)"));
                                    }
                                    else
                                    {
                                        generate.Append(pathPrefix + fromPath);
                                    }

                                    generate.Append("$ ");
                                    // % and $ in the target are backslash-escaped so Apache does
                                    // not read them as back-references; NE keeps the target from
                                    // being URL-encoded again.
                                    generate.Append(toPath.Replace("%", @"\%").Replace("$", @"\$"));
                                    generate.Append(" [R=301,NE,NC,L]");
                                    generate.AppendLine();
                                }
                            }

                        }

                    }
                    generate.AppendLine();
                    // Closes the file with a placeholder section for rules added by hand after the
                    // generated ones.
                    generate.AppendLine("# place friendly URL stuff here");

                    break;

                case 1:
                    // Verbose must be set before ImportMappings so it applies while the mappings
                    // are read.
                    ServerScripts.HtAccessBuilder htAccessBuilder = new ServerScripts.HtAccessBuilder();
                    htAccessBuilder.Verbose = checkBoxVerbose.Checked;
                    htAccessBuilder.ImportMappings(textBoxSource.Text);
                    generate.Append(htAccessBuilder.GetContents());

                    break;

                case 2:

                    // ok let's build some XML
                    generate.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                    generate.AppendLine("<configuration>");
                    generate.AppendLine("\t<system.webServer>");
                    generate.AppendLine("\t\t<rewrite>");
                    generate.AppendLine("\t\t\t<rules>");

                    // Counts only pairs that produce a rule, giving each rule name a unique number
                    // from 1 up.
                    int ruleCount = 0;
                    foreach (string line in textBoxSource.Lines)
                    {
                        List<string> splitLine;
                        if (line.Contains("\t"))
                            splitLine = new List<string>(line.Split('\t'));
                        else
                            splitLine = StringArrayCsvConsumer.ParseLine(line);

                        if (splitLine.Count > 1 && !String.IsNullOrWhiteSpace(splitLine[0]))
                        {
                            string fromUri = splitLine[0];
                            string toUri = splitLine[1];

                            if (!String.IsNullOrWhiteSpace(toUri))
                            {
                                ruleCount++;
                                Uri from = new Uri(fromUri);
                                Uri to = new Uri(toUri);

                                string fromPath = from.PathAndQuery;
                                string queryString = null;

                                // The query string is split off into a QUERY_STRING condition,
                                // since the match url only sees the path.
                                if (fromPath.Contains("?"))
                                {
                                    queryString = fromPath.Substring(fromPath.IndexOf("?") + 1);
                                    fromPath = fromPath.Substring(0, fromPath.IndexOf("?"));
                                }

                                generate.AppendLine("\t\t\t\t<rule name=\"301 Redirect " + ruleCount + "\" stopProcessing=\"true\">");
                                // Substring(1) drops the leading "/" that PathAndQuery always has;
                                // the escaped pattern is HTML-encoded so characters like & or
                                // quotes do not break the attribute.
                                generate.AppendLine("\t\t\t\t\t<match url=\"^" + HttpUtility.HtmlEncode(Regex.Escape(fromPath.Substring(1))) + "$\" />");
                                if (queryString != null)
                                {
                                    generate.AppendLine("\t\t\t\t\t<conditions>");
                                    // Unlike the path match, this pattern has no ^ or $, so it
                                    // matches any query string containing the escaped text.
                                    generate.AppendLine("\t\t\t\t\t\t<add input=\"{QUERY_STRING}\" pattern=\"" + HttpUtility.HtmlEncode(Regex.Escape(queryString)) + "\" />");
                                    generate.AppendLine("\t\t\t\t\t</conditions>");
                                }
                                // The action uses the full target URI, scheme and host included,
                                // whereas the .htaccess branch writes only its path and query.
                                generate.AppendLine("\t\t\t\t\t<action type=\"Redirect\" url=\"" + HttpUtility.HtmlEncode(to.ToString()) + "\" redirectType=\"Permanent\" />");
                                generate.AppendLine("\t\t\t\t</rule>");
                            }

                        }

                    }



                    generate.AppendLine("\t\t\t</rules>");
                    generate.AppendLine("\t\t</rewrite>");
                    generate.AppendLine("\t</system.webServer>");
                    generate.AppendLine("</configuration>");
                    break;

                    case 3:
                    // Zeus output is built from the raw source text only; the domain, Obretor and
                    // Verbose options are not passed to it.
                    ZeusBuilder zeusBuilder = new ZeusBuilder();
                    zeusBuilder.ImportMappings(textBoxSource.Text);
                    generate.Append(zeusBuilder.GetContents());

                    break;
            }


            // Replaces the whole destination text on each click, so earlier output is not kept.
            textBoxDestination.Text = generate.ToString();
        }
    }
}
