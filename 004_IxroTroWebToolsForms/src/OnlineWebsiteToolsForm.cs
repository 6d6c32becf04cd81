using System;
using System.Drawing;
using System.Web;
using System.Windows.Forms;

namespace IxroTro.WebTools.Forms
{
    /// <summary>
    /// Links to online tools that report on one web site; clicking a link opens it in the browser.
    /// </summary>
    public class OnlineWebsiteToolsForm : Form
    {
        /// <summary>
        /// Shows the tools for domain (a host name such as "www.example.com").
        /// </summary>
        public static void Open(string domain)
        {
            new OnlineWebsiteToolsForm(domain).Show();
        }

        public OnlineWebsiteToolsForm(string domain)
        {
            string host = (domain ?? string.Empty).Trim();
            string site = HttpUtility.UrlEncode(host);
            string[][] tools =
            {
                new[] { "Web site", "http://" + host + "/" },
                new[] { "Google: pages indexed", "https://www.google.com/search?q=site%3A" + site },
                new[] { "Google: pages linking", "https://www.google.com/search?q=link%3A" + site },
                new[] { "Majestic backlinks", "https://majestic.com/reports/site-explorer?q=" + site },
                new[] { "Ahrefs backlinks", "https://ahrefs.com/site-explorer/overview/v2/subdomains/live?target=" + site },
                new[] { "SEMrush overview", "https://www.semrush.com/info/" + site },
                new[] { "Whois", "https://www.whois.com/whois/" + site },
                new[] { "Wayback Machine", "https://web.archive.org/web/*/" + site },
                new[] { "W3C HTML validator", "https://validator.w3.org/check?uri=" + HttpUtility.UrlEncode("http://" + host + "/") },
            };

            Text = "Online Website Tools: " + host;
            ClientSize = new Size(720, 30 + tools.Length * 26);
            for (int i = 0; i < tools.Length; i++)
            {
                LinkLabel link = new LinkLabel();
                link.AutoSize = true;
                link.Location = new Point(12, 12 + i * 26);
                link.Text = tools[i][0] + ": " + tools[i][1];
                link.Links.Add(0, link.Text.Length, tools[i][1]);
                link.LinkClicked += link_LinkClicked;
                Controls.Add(link);
            }
        }

        private void link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string url = (string)e.Link.LinkData;
            try
            {
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Could not open a browser for " + url + Environment.NewLine + ex.Message, Text);
            }
        }
    }
}
