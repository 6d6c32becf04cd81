using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace IxroTro.WebTools
{
    /// <summary>
    /// The parameters of an address's query string, in order, decoded. Used to give addresses
    /// that differ only in parameter order or in excluded parameters one form.
    /// </summary>
    public class QueryParameterList
    {
        private List<KeyValuePair<string, string>> _Parameters = new List<KeyValuePair<string, string>>();

        /// <summary>
        /// The parameters after the address's "?" ("a=1&amp;b" gives a = 1 and b with no value).
        /// </summary>
        public static QueryParameterList CreateFromUri(string uri)
        {
            QueryParameterList result = new QueryParameterList();
            int p = uri.IndexOf("?");
            if (p == -1) return result;
            foreach (string pair in uri.Substring(p + 1).Split('&'))
            {
                if (pair.Length == 0) continue;
                int e = pair.IndexOf("=");
                if (e == -1)
                    result._Parameters.Add(new KeyValuePair<string, string>(HttpUtility.UrlDecode(pair), null));
                else
                    result._Parameters.Add(new KeyValuePair<string, string>(HttpUtility.UrlDecode(pair.Substring(0, e)), HttpUtility.UrlDecode(pair.Substring(e + 1))));
            }
            return result;
        }

        public int Count
        {
            get { return _Parameters.Count; }
        }

        /// <summary>
        /// Removes every parameter of that name.
        /// </summary>
        public void Remove(string name)
        {
            _Parameters.RemoveAll(parameter => parameter.Key == name);
        }

        /// <summary>
        /// Orders the parameters by name; those of one name keep their order.
        /// </summary>
        public void Sort()
        {
            _Parameters = _Parameters.OrderBy(parameter => parameter.Key, StringComparer.Ordinal).ToList();
        }

        public string ToUrlEncodedString()
        {
            return string.Join("&", _Parameters.Select(parameter =>
                HttpUtility.UrlEncode(parameter.Key) + (parameter.Value == null ? string.Empty : "=" + HttpUtility.UrlEncode(parameter.Value))));
        }
    }
}
