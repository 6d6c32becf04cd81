/*
 * Builds one link label for each row of the Tools table by putting the domain into that row's
 * address template. Clicking a label hands its address to the system to open. Open creates a
 * window and shows it without waiting for it to close. If no program can be started for an
 * address, a message box reports it instead of the error propagating.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxroTro.WebTools.Forms
{
    /// <summary>
    /// A window of links to online tools that look at one domain; each link opens in the browser.
    /// </summary>
    public class OnlineWebsiteToolsForm : Form
    {
        /// <summary>
        /// Each tool's name and its address for a domain ({0}).
        /// </summary>
        private static readonly string[,] Tools =
        {
            { "Visit the site", "http://{0}/" },
            { "Majestic SEO site explorer", "https://www.majesticseo.com/reports/site-explorer?q={0}" },
            { "Ahrefs site explorer", "http://ahrefs.com/site-explorer/domain/{0}" },
            { "Open Site Explorer", "http://www.opensiteexplorer.org/links?site={0}" },
            { "Google: pages indexed", "https://www.google.com/search?q=site:{0}" },
            { "Bing: pages indexed", "https://www.bing.com/search?q=site:{0}" },
            { "Wayback Machine", "https://web.archive.org/web/*/{0}" },
            { "Whois", "https://who.is/whois/{0}" },
            { "BuiltWith", "https://builtwith.com/{0}" },
        };

        public OnlineWebsiteToolsForm(string domain)
        {
            Text = "Online Tools: " + domain;
            // Height grows by 26 for each tool row: with the nine rows this gives 30 + 26 × 9 =
            // 264.
            ClientSize = new Size(640, 30 + 26 * Tools.GetLength(0));
            for (int i = 0; i < Tools.GetLength(0); i++)
            {
                // address is declared inside the loop body, so each click handler captures its own
                // row's address instead of the last one.
                string address = string.Format(Tools[i, 1], domain);
                // Rows sit 26 apart starting at y = 15, which fits the height set above, and the
                // whole label text is the link.
                var link = new LinkLabel { AutoSize = true, Location = new Point(12, 15 + 26 * i), Text = Tools[i, 0] + ": " + address };
                link.LinkClicked += (sender, e) => Browse(address);
                Controls.Add(link);
            }
        }

        /// <summary>
        /// Shows the tools for domain.
        /// </summary>
        public static void Open(string domain)
        {
            new OnlineWebsiteToolsForm(domain).Show();
        }

        private void Browse(string address)
        {
            try
            {
                System.Diagnostics.Process.Start(address);
            }
            catch (Win32Exception ex)
            {
                // Only Win32Exception is caught here, and the message box is owned by this window.
                MessageBox.Show(this, string.Format("No browser could be started for {0}: {1}", address, ex.Message));
            }
        }
    }
}
