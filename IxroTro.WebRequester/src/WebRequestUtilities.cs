using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace IxroTro.WebRequester
{
    public static class WebRequestUtilities
    {
        private static readonly Regex Charset = new Regex(@"charset\s*=\s*[""']?([^""';\s]+)", RegexOptions.IgnoreCase);

        /// <summary>
        /// The form in which domain names are compared: trimmed, lower case, without a leading
        /// "www.". For example " WWW.Example.com" gives "example.com".
        /// </summary>
        public static string StandardiseDomain(this string domain)
        {
            if (string.IsNullOrEmpty(domain)) return domain;
            domain = domain.Trim().ToLowerInvariant();
            return domain.StartsWith("www.") ? domain.Substring(4) : domain;
        }

        /// <summary>
        /// The encoding named by the charset of the Content-Type header, or null when there is
        /// none or it is unknown.
        /// </summary>
        public static Encoding GetHeaderEncoding(HttpWebResponse response)
        {
            string contentType = response.ContentType;
            if (string.IsNullOrEmpty(contentType)) return null;
            Match match = Charset.Match(contentType);
            if (!match.Success) return null;
            try
            {
                return Encoding.GetEncoding(match.Groups[1].Value);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        /// <summary>
        /// Sends the request, waits for the response and returns its body as text.
        /// </summary>
        public static string RequestText(this HttpWebRequest request)
        {
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), GetHeaderEncoding(response) ?? Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
