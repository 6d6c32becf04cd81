/*
 * One source-to-destination pair, read by HtAccessBuilder when it writes its rules.
 */
namespace IxroTro.WebTools.ServerScripts
{
    public class RedirectMapping
    {
        public RedirectMapping(string source, string destination)
        {
            Source = source;
            Destination = destination;
        }
        
        public string Source { get; set; }
        public string Destination { get; set; }
    }
}
