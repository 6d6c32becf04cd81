/*
 * Builds and sends a del.icio.us posts/add call. CreateAddUrl turns the bookmark fields into a
 * query string, and CreateAddRequest wraps that URL in an HttpWebRequest with the account
 * credentials and the default user agent. Add sends the request and reports success by comparing
 * the reply body with a fixed done result.
 */
using System;
using System.Linq;
using System.Web;
using System.IO;
using System.Net;

namespace IxroTro.WebTools.Queries
{
    //del.icio.us API: http://delicious.com/help/api
    //Library: http://code.google.com/p/delicious-api/source/checkout
    public class BookmarkDelicious
    {
        public static string CreateAddUrl(
            string bookmarkUrl, string description, string extended,
            string[] tags, DateTime? dt, bool replace, bool shared
            )
        {
            // Optional parameters are appended only when set: extended when non-empty, tags when
            // at least one is given, dt when later than DateTime.MinValue, and replace and shared
            // only as no when false.
            var url = "https://api.del.icio.us/v1/posts/add?";
            url += "&url=" + HttpUtility.UrlEncode(bookmarkUrl);
            url += "&description=" + HttpUtility.UrlEncode(description);
            if (!String.IsNullOrEmpty(extended))
                url += "&extended=" + HttpUtility.UrlEncode(extended);
            if (tags != null && tags.Length > 0)
                url += "&tags=" + HttpUtility.UrlEncode(String.Join(",", tags).Replace(" ", string.Empty).Replace(",", " "));
            if (dt != null && dt.HasValue && dt > DateTime.MinValue)
                url += "&dt=" + HttpUtility.UrlEncode(dt.Value.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ss'Z'"));
            if (!replace)
                url += "&replace=no";
            if (!shared)
                url += "&shared=no";
            return url;

        }

        public static HttpWebRequest CreateAddRequest(
                    string username, string password, string url, string description, string extended,
                    string[] tags, DateTime? dt, bool replace, bool shared
                    )
        {
            var request = (HttpWebRequest)HttpWebRequest.Create(CreateAddUrl(url, description, extended, tags, dt, replace, shared));
            var cred = new NetworkCredential(username, password);
            request.Credentials = cred;
            request.UserAgent = WebRequester.WebRequestManager.DefaultUserAgent;
            return request;
        }


        public static bool Add(
                            string username, string password, string url, string description, string extended,
                            string[] tags, DateTime? dt, bool replace, bool shared
                            )
        {
            var request = CreateAddRequest(username, password, url, description, extended, tags, dt, replace, shared);
            var response = request.GetResponse();
            
            
            using (var reader = new StreamReader(response.GetResponseStream()))
                return ParseAddResponse(reader.ReadToEnd());
        }

        /// <summary>
        /// Parses the add response
        /// </summary>
        public static bool ParseAddResponse(string response)
        {
            // Only an exact match counts; surrounding whitespace, an XML declaration or any other
            // result code gives false.
            return response == "<result code=\"done\" />";   
        }

    }
}
