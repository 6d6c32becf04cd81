using System.Collections.Generic;
using System.Configuration;
using DotNetOpenAuth.OAuth2;
using Google.Apis.Authentication.OAuth2.DotNetOpenAuth;

namespace IxroTro.WebTools.Queries
{
    /// <summary>
    /// The base of the Google API queries: the OAuth client credentials of the program's Google API
    /// projects (the primary one, and SolleZo's for that client's own project) and their
    /// authorisations. The credentials and the access tokens come from the program's settings
    /// (appSettings keys "GoogleApis.PrimaryClientIdentifier", "GoogleApis.PrimaryClientSecret",
    /// "GoogleApis.PrimaryAccessToken", and the same with "SolleZo" and "Manager"). Sign-in is
    /// plain: the access token of the settings is the authorisation, kept until it is reset.
    /// </summary>
    public class GoogleApis
    {
        private static readonly Dictionary<string, IAuthorizationState> _Authorizations = new Dictionary<string, IAuthorizationState>();

        public static string PrimaryClientIdentifier
        {
            get { return Setting("Primary", "ClientIdentifier"); }
        }

        public static string PrimaryClientSecret
        {
            get { return Setting("Primary", "ClientSecret"); }
        }

        public static string SolleZoClientIdentifier
        {
            get { return Setting("SolleZo", "ClientIdentifier"); }
        }

        public static string SolleZoClientSecret
        {
            get { return Setting("SolleZo", "ClientSecret"); }
        }

        /// <summary>
        /// The authorisation of the primary client, made on first use.
        /// </summary>
        public static IAuthorizationState GetPrimiaryAuthorization(NativeApplicationClient client)
        {
            return GetAuthorization("Primary");
        }

        public static IAuthorizationState GetSolleZoAuthorization(NativeApplicationClient client)
        {
            return GetAuthorization("SolleZo");
        }

        /// <summary>
        /// Drops the primary client's authorisation, so the next query authorises afresh.
        /// </summary>
        public static void ResetPrimiaryAuthorization()
        {
            Reset("Primary");
        }

        /// <summary>
        /// Drops the authorisation of the manager account, so the next query authorises afresh.
        /// </summary>
        public static void ResetManagerAuthorization()
        {
            Reset("Manager");
        }

        private static IAuthorizationState GetAuthorization(string name)
        {
            lock (_Authorizations)
            {
                IAuthorizationState state;
                if (!_Authorizations.TryGetValue(name, out state))
                {
                    state = new AuthorizationState { AccessToken = Setting(name, "AccessToken") };
                    _Authorizations.Add(name, state);
                }
                return state;
            }
        }

        private static void Reset(string name)
        {
            lock (_Authorizations)
            {
                _Authorizations.Remove(name);
            }
        }

        private static string Setting(string name, string item)
        {
            return ConfigurationManager.AppSettings["GoogleApis." + name + item];
        }
    }
}
