using System.Text.RegularExpressions;

namespace IxroTro.WebTools.BackLinks
{
    /// <summary>
    /// Pages of one linking domain whose address matches RegexPattern are copies of one page (for
    /// example a site-wide footer link): only the first of them checked (FirstMatch) is fetched.
    /// </summary>
    public class BackLinkPageDuplicatePattern
    {
        public BackLinkPageDuplicatePattern(string domain, string path)
        {
            Domain = domain;
            Path = path;
            RegexPattern = new Regex(path, RegexOptions.IgnoreCase);
        }

        public string Domain { get; private set; }
        public string Path { get; private set; }
        public Regex RegexPattern { get; private set; }
        public BackLinkPage FirstMatch { get; set; }
    }
}
