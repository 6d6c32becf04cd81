// Stand-in for Google.Apis.Services.BaseClientService of the old Google API client (outside
// library, not to be had here): sends GET requests to the service and reads their JSON answers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Google.Apis.Authentication;
using Newtonsoft.Json;

namespace Google.Apis.Services
{
    public abstract class BaseClientService
    {
        /// <summary>
        /// The address every new Initializer starts with; a test points it at a local server.
        /// </summary>
        public static string DefaultBaseUri { get; set; } = "https://www.googleapis.com/";

        public class Initializer
        {
            public IAuthenticator Authenticator { get; set; }

            /// <summary>
            /// The address the service paths are added to, ending with "/".
            /// </summary>
            public string BaseUri { get; set; } = DefaultBaseUri;
        }

        protected BaseClientService(Initializer initializer)
        {
            Authenticator = initializer.Authenticator;
            BaseUri = initializer.BaseUri;
        }

        public IAuthenticator Authenticator { get; private set; }

        public string BaseUri { get; private set; }

        /// <summary>
        /// GETs BaseUri + path with the query values that are not null and reads the answer as T.
        /// A failed request throws its WebException.
        /// </summary>
        internal T Get<T>(string path, IEnumerable<KeyValuePair<string, object>> query)
        {
            StringBuilder url = new StringBuilder(BaseUri + path);
            char separator = '?';
            foreach (KeyValuePair<string, object> parameter in query)
            {
                if (parameter.Value != null)
                {
                    url.Append(separator).Append(parameter.Key).Append('=').Append(Uri.EscapeDataString(parameter.Value.ToString()));
                    separator = '&';
                }
            }
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url.ToString());
            request.Method = "GET";
            request.Accept = "application/json";
            if (Authenticator != null)
            {
                Authenticator.ApplyAuthenticationToRequest(request);
            }
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return JsonConvert.DeserializeObject<T>(reader.ReadToEnd());
            }
        }
    }
}
