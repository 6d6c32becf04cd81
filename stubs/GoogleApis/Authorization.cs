// Stand-in for the sign-in parts of the old Google API client and of DotNetOpenAuth (outside
// libraries, not to be had here). Plain: no sign-in is made; the state the authorization callback
// returns is used as it is.
using System;
using System.Net;
using DotNetOpenAuth.OAuth2;

namespace DotNetOpenAuth.OAuth2
{
    /// <summary>
    /// Describes a sign-in server.
    /// </summary>
    public class AuthorizationServerDescription
    {
    }

    /// <summary>
    /// The outcome of a sign-in.
    /// </summary>
    public interface IAuthorizationState
    {
        string AccessToken { get; }
    }

    public class AuthorizationState : IAuthorizationState
    {
        public string AccessToken { get; set; }
    }
}

namespace Google.Apis.Authentication
{
    /// <summary>
    /// Adds the credentials to each request a service sends.
    /// </summary>
    public interface IAuthenticator
    {
        void ApplyAuthenticationToRequest(HttpWebRequest request);
    }
}

namespace Google.Apis.Authentication.OAuth2
{
    using Google.Apis.Authentication;

    public static class GoogleAuthenticationServer
    {
        public static readonly AuthorizationServerDescription Description = new AuthorizationServerDescription();
    }

    /// <summary>
    /// Asks the authorization callback for a state on the first request and sends its access
    /// token (if any) as a bearer token with every request.
    /// </summary>
    public class OAuth2Authenticator<TClient> : IAuthenticator
    {
        private readonly TClient _Client;
        private readonly Func<TClient, IAuthorizationState> _AuthProvider;
        private IAuthorizationState _State;

        public OAuth2Authenticator(TClient client, Func<TClient, IAuthorizationState> authProvider)
        {
            _Client = client;
            _AuthProvider = authProvider;
        }

        public void ApplyAuthenticationToRequest(HttpWebRequest request)
        {
            if (_State == null && _AuthProvider != null)
            {
                _State = _AuthProvider(_Client);
            }
            if (_State != null && !string.IsNullOrEmpty(_State.AccessToken))
            {
                request.Headers[HttpRequestHeader.Authorization] = "Bearer " + _State.AccessToken;
            }
        }
    }
}

namespace Google.Apis.Authentication.OAuth2.DotNetOpenAuth
{
    /// <summary>
    /// An installed application's client credentials.
    /// </summary>
    public class NativeApplicationClient
    {
        public NativeApplicationClient(AuthorizationServerDescription authorizationServer)
        {
            AuthorizationServer = authorizationServer;
        }

        public AuthorizationServerDescription AuthorizationServer { get; private set; }

        public string ClientIdentifier { get; set; }

        public string ClientSecret { get; set; }
    }
}
