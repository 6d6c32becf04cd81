/*
 * Offers string-in, string-out helpers for formatting dates and decimals, changing case, plain and
 * regex replacement, turning line breaks into <br/> tags and URL encoding, plus a Progress method
 * that raises the Progressing event. The methods keep no state between calls; only the event
 * handlers are shared.
 */
using System;
using System.Text.RegularExpressions;
using System.Web;

namespace IxroTro.WebTools
{
    public class VerifierXsltExtension
    {
        public string FormatDateTime(string dateValue, string format)
        {
            // A null or empty date, or a null format, yields an empty string instead of a parse
            // error; otherwise parsing follows the current culture.
            if (dateValue == null || format == null || dateValue.Length == 0)
            {
                return "";
            }
            else
            {
                return DateTime.Parse(dateValue).ToString(format);
            }
        }

        public string DateTimeNow(string format)
        {
            return DateTime.Now.ToString(format);
        }

        public string Replace(string input, string oldValue, string newValue)
        {
            return input.Replace(oldValue, newValue);
        }

        public string CRtoBR(string input)
        {
            // The two-character pairs are replaced first so that each becomes one <br/>; e.g.
            // "a\r\nb\rc" becomes "a<br/>bc", since a lone \r is dropped.
            return input.Replace("\n\r", "<br/>").Replace("\r\n", "<br/>").Replace("\n", "<br/>").Replace("\r", "");
        }

        public string ToLower(string input)
        {
            return input.ToLower();
        }

        public string ToUpper(string input)
        {
            return input.ToUpper();
        }

        public string RegexReplace(string input, string pattern, string replacement)
        {
            // A new compiled Regex is built on each call; unlike NamedRegex.CreateRegex there is
            // no Singleline, so . does not match newlines.
            Regex r = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
            return r.Replace(input, replacement);
        }

        public string FormatDecimal(string decimalParam, string Format)
        {
            return decimal.Parse(decimalParam).ToString(Format);
        }

        public event ProgressEventHandler Progressing;
        protected void OnProgress(object sender, ProgressEventArgs e)
        {
            if (Progressing != null)
            {
                Progressing(sender, e);
            }
        }
        public void Progress(int progressValue, int progressMaximum)
        {
            OnProgress(this, new ProgressEventArgs(progressValue, progressMaximum));
        }

        public string UrlEncode(string url)
        {
            return HttpUtility.UrlEncode(url);
        }

        public string UrlDecode(string url)
        {
            return HttpUtility.UrlDecode(url);
        }

        public string UrlFixer(string url)
        {
            return url.Replace(" ", "+");
        }
    }
}
