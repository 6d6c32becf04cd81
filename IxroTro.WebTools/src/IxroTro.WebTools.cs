/*
 * Holds three groups of types: a regex-and-replacement pair that reads and writes its own XML, a
 * client for the Google ClientLogin form-post sign-in, and a bindable back link record. Replacer
 * keeps its compiled Regex in step with Expression and applies it in Replace. ClientLoginRequest
 * checks its settings, posts them through the framework's HTTP POST client protocol, and gets back
 * a ClientSecurityToken parsed from the reply text. A 403 reply becomes a ClientLoginException,
 * whose GetCaptcha yields a Captcha that can be answered and set on the request before calling
 * Login again. BackLink copies values from its Source page and Destination, raises change
 * notifications, and keeps the page's validated link count and progress current.
 */
#pragma warning disable 1591

namespace IxroTro.WebTools {
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// A regular expression and the value that replaces its matches.
    /// </summary>
    /// <remarks/>
    public class Replacer : System.Xml.Serialization.IXmlSerializable, System.ICloneable {
        
        /// <summary>
        /// Pattern text. It is assigned only through the constructor or the Expression setter, and
        /// both rebuild _Regex from it, so the two change together.
        /// </summary>
        private string _Expression;
        
        /// <summary>
        /// Stays null after the parameterless constructor until Expression is set; Replace treats
        /// null as "leave the text alone".
        /// </summary>
        private System.Text.RegularExpressions.Regex _Regex;
        
        private string _NewValue;
        
        /// <summary>
        /// Defaults to true, so a Replacer from the parameterless constructor, or read from XML
        /// with no Active element, is enabled. Replace itself never reads this flag; callers decide
        /// whether to skip inactive replacers.
        /// </summary>
        private bool _Active = true;
        
        /// <remarks/>
        public Replacer() {
        }
        
        /// <remarks/>
        public Replacer(string expression, string newValue, bool enabled) {
            this._Expression = expression;
            // The regex is built eagerly, so an invalid pattern throws ArgumentException here, in
            // the constructor, and a null pattern throws ArgumentNullException, rather than at the
            // first Replace.
            this._Regex = CreateRegex(this._Expression);
            this._NewValue = newValue;
            this._Active = enabled;
        }
        
        /// <remarks/>
        public string Expression {
            get {
                return this._Expression;
            }
            set {
                this._Expression = value;
                // Runs during ReadXml too, so a bad pattern in the XML makes deserialization fail
                // at this point.
                this._Regex = CreateRegex(this._Expression);
            }
        }
        
        /// <remarks/>
        public System.Text.RegularExpressions.Regex Regex {
            get {
                return this._Regex;
            }
        }
        
        /// <remarks/>
        public string NewValue {
            get {
                return this._NewValue;
            }
            set {
                this._NewValue = value;
            }
        }
        
        /// <remarks/>
        public bool Active {
            get {
                return this._Active;
            }
            set {
                this._Active = value;
            }
        }
        
        /// <remarks/>
        public static System.Text.RegularExpressions.Regex CreateRegex(string expression) {
            // IgnoreCase ignores letter case, Multiline makes ^ and $ match at every line break,
            // Singleline lets . match newlines, and Compiled trades slower construction for faster
            // matching. For example, "^a.*b$" matches all of "A\nxb", because . crosses the
            // newline and case is ignored.
            return new System.Text.RegularExpressions.Regex(expression, (RegexOptions.IgnoreCase 
                            | (RegexOptions.Multiline 
                            | (RegexOptions.Compiled | RegexOptions.Singleline))));
        }
        
        /// <remarks/>
        public string Replace(string source) {
            // A Replacer whose Expression was never set returns the input unchanged instead of
            // throwing.
            if ((this.Regex == null)) {
                return source;
            }
            // A null NewValue counts as empty, so matches are deleted. The replacement may use
            // group references: Expression "(\d+)px" with NewValue "$1em" turns "12PX" into
            // "12em".
            return this.Regex.Replace(source, (this.NewValue ?? string.Empty));
        }
        
        /// <remarks/>
        XmlSchema System.Xml.Serialization.IXmlSerializable.GetSchema() {
            // Returning null is the usual IXmlSerializable convention; no schema is published.
            return null;
        }
        
        /// <remarks/>
        void System.Xml.Serialization.IXmlSerializable.ReadXml(XmlReader reader) {
            // An empty <Replacer/> keeps all defaults, and Skip moves the reader past it so the
            // caller's position stays right.
            if (reader.IsEmptyElement) {
                reader.Skip();
                return;
            }
            // Children are read in any order until the parent's end tag. Each branch below
            // advances the reader, which keeps the loop from stalling.
            reader.ReadStartElement();
            while ((reader.NodeType != XmlNodeType.EndElement)) {
                // Empty child elements fall to Skip, so <Expression/> leaves Expression and Regex
                // unchanged instead of setting an empty pattern.
                if (((reader.NodeType == XmlNodeType.Element) 
                            && (reader.IsEmptyElement == false))) {
                    switch (reader.Name) {
                        case "Expression":
                            // Goes through the setter so the regex is recompiled.
                            // ReadElementContentAsString also moves past the end tag, so no extra
                            // Skip is needed.
                            this.Expression = reader.ReadElementContentAsString();
                            break;
                        case "NewValue":
                            this.NewValue = reader.ReadElementContentAsString();
                            break;
                        case "Active":
                            // Accepts the XML Schema boolean forms "true", "false", "1" and "0";
                            // any other text throws.
                            this.Active = reader.ReadElementContentAsBoolean();
                            break;
                        default:
                            // Unknown elements are skipped with their whole subtree, so extra
                            // elements in the XML are tolerated.
                            reader.Skip();
                            break;
                    }
                }
                else {
                    // Text, comments, whitespace and empty elements at child level are skipped.
                    reader.Skip();
                }
                // Skips whitespace, comments and processing instructions, so the loop test sees
                // the next element or the parent's end tag.
                reader.MoveToContent();
            }
            // Consumes the parent's end tag and leaves the reader after this Replacer, where
            // XmlSerializer expects it.
            reader.ReadEndElement();
        }
        
        /// <remarks/>
        void System.Xml.Serialization.IXmlSerializable.WriteXml(XmlWriter writer) {
            // CDATA keeps regex characters such as < and & readable without entity escaping;
            // ReadElementContentAsString returns the same text on reading.
            writer.WriteStartElement("Expression");
            writer.WriteCData(this.Expression);
            writer.WriteEndElement();
            // A null or empty NewValue is written as an element with no content, which ReadXml
            // skips, so NewValue comes back null; Replace treats that the same as empty.
            writer.WriteElementString("NewValue", this.NewValue);
            // XmlConvert writes lowercase "true" or "false", which ReadElementContentAsBoolean
            // accepts.
            writer.WriteElementString("Active", XmlConvert.ToString(this.Active));
        }
        
        /// <remarks/>
        object System.ICloneable.Clone() {
            // The clone compiles its own Regex from Expression through the constructor instead of
            // sharing this instance's Regex object.
            return new Replacer(this.Expression, this.NewValue, this.Active);
        }
    }
}

namespace Google.Accounts {
    using System;
    using System.Linq;
    using System.IO;
    using System.Net;
    using System.Text.RegularExpressions;
    using System.Web.Services.Protocols;
    
    
    /// <summary>
    /// This client represents the ClientLogin service for the Google Accounts Service.
    /// </summary>
    /// <remarks>
    /// Google Accounts Service Reference (http://code.google.com/apis/accounts/AuthForInstalledApps.html).
    /// </remarks>
    public class ClientLoginRequest : System.Web.Services.Protocols.HttpPostClientProtocol {
        
        /// <summary>
        /// Default service name (xapi)
        /// </summary>
        public const string DefaultService = "xapi";
        
        private string _Email;
        
        private string _Password;
        
        private Captcha _Captcha;
        
        /// <summary>
        /// Defaults to DefaultService and is checked for null in Login.
        /// </summary>
        private string _Service = DefaultService;
        
        private string _Source = DefaultSource;
        
        /// <summary>
        /// Defaults to DefaultAccountType; unlike the other settings, Login does not reject null
        /// here.
        /// </summary>
        private string _AccountType = DefaultAccountType;
        
        /// <summary>
        /// Default account type (HOSTED).
        /// </summary>
        public const string DefaultAccountType = "HOSTED";
        
        /// <summary>
        /// Default source (Company-ApplicationName-Version).
        /// </summary>
        public const string DefaultSource = "Company-ApplicationName-Version";
        
        /// <remarks/>
        public ClientLoginRequest() {
            // Endpoint that Invoke posts the login form to.
            this.Url = "https://www.google.com/accounts/ClientLogin";
            // Timeout is in milliseconds: 15 seconds becomes 15000.
            this.Timeout = ((int)(new System.TimeSpan(0, 0, 15).TotalMilliseconds));
        }
        
        /// <remarks/>
        public string AccountType {
            get {
                return _AccountType;
            }
            set {
                _AccountType = value;
            }
        }
        
        /// <summary>
        /// The user's email address, which is either the full email address (including '@' and domain) or, in the case of a Google Account, only the username portion.
        /// </summary>
        /// <remarks/>
        public string Email {
            get {
                return _Email;
            }
            set {
                _Email = value;
            }
        }
        
        /// <summary>
        /// The user's password.
        /// </summary>
        /// <remarks/>
        public string Password {
            get {
                return _Password;
            }
            set {
                _Password = value;
            }
        }
        
        /// <summary>
        /// Shortname for the service.
        /// </summary>
        /// <remarks/>
        public string Service {
            get {
                return _Service;
            }
            set {
                _Service = value;
            }
        }
        
        /// <summary>
        /// String identifying this client.  Should contain a company name, application name, and application version number.
        /// </summary>
        /// <remarks/>
        public string Source {
            get {
                return _Source;
            }
            set {
                _Source = value;
            }
        }
        
        /// <summary>
        /// The CAPTCHA challenge and answer.
        /// </summary>
        /// <remarks/>
        public Captcha Captcha {
            get {
                return _Captcha;
            }
            set {
                _Captcha = value;
            }
        }
        
        /// <summary>
        /// Logs the user in and returns the Authentication token.
        /// </summary>
        /// <remarks/>
        public ClientSecurityToken Login() {
            // All four required settings are checked in this order before any network call, so a
            // missing value fails fast with InvalidOperationException. AccountType and Captcha may
            // be null.
            if ((Email == null)) {
                throw new System.InvalidOperationException("The email must be set");
            }
            if ((Password == null)) {
                throw new System.InvalidOperationException("The password must be set");
            }
            if ((Source == null)) {
                throw new System.InvalidOperationException("The source must be set");
            }
            if ((Service == null)) {
                throw new System.InvalidOperationException("The service must be set");
            }
            try {
                // A bare username such as "jane" gets the consumer mail domain appended; any value
                // that already contains '@' is sent unchanged.
                string email = (Email.IndexOf('@') == -1) ? (Email + "@gmail.com") : Email;
                // Token and answer are sent only when a Captcha was set, usually one returned by
                // ClientLoginException.GetCaptcha after an earlier failed attempt; otherwise both
                // are null.
                ClientSecurityToken token = LoginRaw(AccountType, email, Password, Service, Source, (Captcha != null) ? Captcha.Token : null, (Captcha != null) ? Captcha.Answer : null);
                // The reply does not carry the email, so the normalized address is stored on the
                // token for the caller.
                token.Email = email;
                return token;
            }
            catch (WebException ex) {
                // Response is null when no reply arrived, for example on a timeout or a name
                // lookup failure; that case falls through to the rethrow.
                HttpWebResponse response = ((HttpWebResponse)(ex.Response));
                if (((response != null) 
                            && (response.StatusCode == HttpStatusCode.Forbidden))) {
                    // ReadClientLoginFailureResponse always throws, so on a 403 the caller gets a
                    // ClientLoginException instead of the WebException.
                    ReadClientLoginFailureResponse(response);
                }
                // Reached only for statuses other than 403 or when there is no response; a bare
                // throw keeps the original stack trace.
                throw;
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.HttpMethodAttribute(typeof(TextReturnReader), typeof(HtmlFormParameterWriter))]
        public ClientSecurityToken LoginRaw(string accountType, string Email, string Passwd, string service, string source, string logintoken, string logincaptcha) {
            // HtmlFormParameterWriter posts each argument as a form field named after its
            // parameter, so names such as Passwd, logintoken and logincaptcha are the field names
            // the service receives and cannot be renamed freely. TextReturnReader builds the
            // ClientSecurityToken from the reply text using its Match attributes.
            ClientSecurityToken result = ((ClientSecurityToken)(this.Invoke("LoginRaw", this.Url, new object[] {
                        accountType,
                        Email,
                        Passwd,
                        service,
                        source,
                        logintoken,
                        logincaptcha})));
            return result;
        }
        
        /// <summary>
        /// Called from Login with a 403 response. It reads the body, builds the exception from it
        /// and throws, so it never returns normally.
        /// </summary>
        internal static void ReadClientLoginFailureResponse(HttpWebResponse response) {
            // The using block disposes the reader and the response stream, even when the throw
            // below leaves the block.
            using (StreamReader responseReader = new StreamReader(response.GetResponseStream())) {
                string text = responseReader.ReadToEnd();
                // PatternMatcher creates a ClientLoginException and sets each Match-attributed
                // property from its regex's first group; properties whose pattern finds nothing
                // keep their defaults.
                ClientLoginException exception = ((ClientLoginException)(new PatternMatcher(typeof(ClientLoginException)).Match(text)));
                // PatternMatcher gives an enum member its default (Unknown), so the Error= name is read here.
                Match error = Regex.Match(text, "Error=(\\S+)");
                ClientLoginErrorCode errorCode;
                // Enum.TryParse is case-sensitive. "Error=CaptchaRequired" sets CaptchaRequired,
                // while a missing line or an unrecognized name leaves ErrorCode at Unknown.
                if (error.Success && Enum.TryParse(error.Groups[1].Value, out errorCode)) {
                    exception.ErrorCode = errorCode;
                }
                throw exception;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    public class ClientSecurityToken {
        
        /// <summary>
        /// Set by Login after the call, never from the reply text.
        /// </summary>
        private string _Email;
        
        /// <summary>
        /// Auth, SID and LSID are filled by TextReturnReader from lines such as "Auth=value". \S+
        /// stops at the first whitespace, so each value is only the rest of its own line.
        /// </summary>
        private string _Auth;
        
        private string _SID;
        
        private string _LSID;
        
        /// <remarks/>
        public string Email {
            get {
                return this._Email;
            }
            set {
                this._Email = value;
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.MatchAttribute("Auth=(\\S+)")]
        public string Auth {
            get {
                return this._Auth;
            }
            set {
                this._Auth = value;
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.MatchAttribute("SID=(\\S+)")]
        public string SID {
            get {
                return this._SID;
            }
            set {
                this._SID = value;
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.MatchAttribute("LSID=(\\S+)")]
        public string LSID {
            get {
                return this._LSID;
            }
            set {
                this._LSID = value;
            }
        }
    }
    
    /// <remarks/>
    public class ClientLoginException : System.Exception {
        
        /// <summary>
        /// The lookbehind (?&lt;!Captcha) keeps a "CaptchaUrl=" line from feeding this property.
        /// With "Url=x" and "CaptchaUrl=y" in the body, URL gets x and CaptchaURL gets y.
        /// </summary>
        private string _URL;
        
        private string _CaptchaToken;
        
        private string _CaptchaURL;
        
        /// <summary>
        /// Unknown until ReadClientLoginFailureResponse finds a matching Error name. Message
        /// reports this value.
        /// </summary>
        private ClientLoginErrorCode _ErrorCode = ClientLoginErrorCode.Unknown;

        /// <remarks/>
        [System.Web.Services.Protocols.MatchAttribute("(?<!Captcha)Url=(\\S+)")]
        public string URL {
            get {
                return this._URL;
            }
            set {
                this._URL = value;
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.MatchAttribute("Error=(\\S+)")]
        public ClientLoginErrorCode ErrorCode {
            get {
                return this._ErrorCode;
            }
            set {
                this._ErrorCode = value;
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.MatchAttribute("CaptchaToken=(\\S+)")]
        public string CaptchaToken {
            get {
                return this._CaptchaToken;
            }
            set {
                this._CaptchaToken = value;
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.MatchAttribute("CaptchaUrl=(\\S+)")]
        public string CaptchaURL {
            get {
                // Null values and values starting with "http" (which covers https) are returned as
                // they are. Any other value is treated as relative and combined with the accounts
                // base path.
                if (((this._CaptchaURL == null) 
                            || this._CaptchaURL.StartsWith("http"))) {
                    return this._CaptchaURL;
                }
                else
                {
                    return Path.Combine("http://www.google.com/accounts", this._CaptchaURL);
                }
            }

            set {
                this._CaptchaURL = value;
            }
        }
        
        /// <summary>
        /// Retrieves a captcha from the last failure
        /// </summary>
        /// <remarks/>

        public Captcha GetCaptcha()
        {
            // Enters when the service demanded a captcha, or when both captcha parts are present
            // whatever the error code; otherwise it returns null, meaning no captcha is needed.
            if ((ErrorCode == ClientLoginErrorCode.CaptchaRequired)
                        || ((CaptchaToken != null)
                        && (CaptchaURL != null))) {
                // Reachable only when CaptchaRequired came without a token or URL. It throws
                // instead of returning null, so the caller is not misled into retrying without a
                // captcha.
                if (((CaptchaToken == null) 
                            || (CaptchaURL == null))) {
                    throw new System.InvalidOperationException("The captcha is incomplete.");
                }
                // System.Uri parses the CaptchaURL getter's result, so a relative value from the
                // reply reaches it only after being combined with the base.
                return new Captcha(CaptchaToken, new System.Uri(CaptchaURL));
            }
            return null;
        }
        
        /// <remarks/>
        public override string Message {
            get {
                // Replaces the base message entirely, for example "The client login attempt failed
                // with status CaptchaRequired", or Unknown when no code was parsed.
                return string.Format("The client login attempt failed with status {0}", ErrorCode);
            }
        }
    }
    
    /// <remarks/>
    public class Captcha {
        
        private string _Token;
        
        private System.Uri _ImageUrl;
        
        /// <summary>
        /// Starts empty and the setter rejects null, so once a Captcha is set Login always sends a
        /// non-null answer.
        /// </summary>
        private string _Answer = string.Empty;
        
        /// <summary>
        /// Internal, so outside this assembly instances come only from
        /// ClientLoginException.GetCaptcha.
        /// </summary>
        internal Captcha(string token, System.Uri imageUrl) {
            Token = token;
            ImageUrl = imageUrl;
        }
        
        /// <remarks/>
        public string Token {
            get {
                return _Token;
            }
            set {
                _Token = value;
            }
        }
        
        /// <remarks/>
        public System.Uri ImageUrl {
            get {
                return _ImageUrl;
            }
            set {
                _ImageUrl = value;
            }
        }
        
        /// <remarks/>
        public string Answer {
            get {
                return _Answer;
            }
            set {
                // Rejecting null keeps Answer non-null at all times.
                if ((value == null)) {
                    throw new System.ArgumentNullException();
                }
                _Answer = value;
            }
        }
    }
}

namespace IxroTro.WebTools.BackLinks {
    using System;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Represents a Back Link
    /// </summary>
    /// <remarks/>
    public class BackLink : INotifyPropertyChanged {
        
        /// <summary>
        /// The string fields start empty rather than null, except _DestinationStatus, which starts
        /// null.
        /// </summary>
        private string _SourceURL = string.Empty;
        
        private string _DestinationURL = string.Empty;
        
        /// <summary>
        /// Null by default. Only a value of false counts toward the page's ValidatedBackLinkCount,
        /// so null and true both count as not validated.
        /// </summary>
        private Nullable<bool> _Broken = null;
        
        private string _LinkText = string.Empty;
        
        private bool _Follow;
        
        private Nullable<int> _DomainPageRank = null;
        
        private string _SourceTitle = string.Empty;
        
        private string _DestinationStatus;
        
        private bool _Google;
        
        private bool _Bing;
        
        private bool _SEOmoz;
        
        private Nullable<int> _SEOmozPageAuthority = null;
        
        private bool _MajesticFresh;
        
        private bool _RavenFresh;
        
        private bool _MajesticHistoric;
        
        private bool _RavenHistoric;
        
        private bool _CognitiveSEO;

        private bool _User;
        
        private Nullable<int> _ACRank = null;
        
        /// <summary>
        /// A fraction exposed as-is; ProgressPercent scales it by 100.
        /// </summary>
        private double _Progress;
        
        private BackLinkDestination _Destination;
        
        private BackLinkPage _Source;
        
        /// <remarks/>
        public string SourceURL {
            get {
                return this._SourceURL;
            }
            set {
                // Each setter stores and notifies only when the value differs, so re-assigning the
                // same value, as the Source setter often does, raises no event. Strings compare by
                // value here.
                if ((this._SourceURL != value)) {
                    this._SourceURL = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("SourceURL"));
                }
            }
        }
        
        /// <remarks/>
        public string DestinationURL {
            get {
                return this._DestinationURL;
            }
            set {
                if ((this._DestinationURL != value)) {
                    this._DestinationURL = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("DestinationURL"));
                }
            }
        }
        
        /// <remarks/>
        public Nullable<bool> Broken {
            get {
                return this._Broken;
            }
            set {
                // Nullable comparison is lifted: null equals null, but null differs from false, so
                // moving between unset and false raises a notification.
                if ((this._Broken != value)) {
                    this._Broken = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Broken"));
                }
            }
        }
        
        /// <remarks/>
        public string LinkText {
            get {
                return this._LinkText;
            }
            set {
                if ((this._LinkText != value)) {
                    this._LinkText = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("LinkText"));
                }
            }
        }
        
        /// <remarks/>
        public bool Follow {
            get {
                return this._Follow;
            }
            set {
                if ((this._Follow != value)) {
                    this._Follow = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Follow"));
                }
            }
        }
        
        /// <remarks/>
        public Nullable<int> DomainPageRank {
            get {
                return this._DomainPageRank;
            }
            set {
                if ((this._DomainPageRank != value)) {
                    this._DomainPageRank = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("DomainPageRank"));
                }
            }
        }
        
        /// <remarks/>
        public string SourceTitle {
            get {
                return this._SourceTitle;
            }
            set {
                if ((this._SourceTitle != value)) {
                    this._SourceTitle = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("SourceTitle"));
                }
            }
        }
        
        /// <remarks/>
        public string DestinationStatus {
            get {
                return this._DestinationStatus;
            }
            set {
                if ((this._DestinationStatus != value)) {
                    this._DestinationStatus = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("DestinationStatus"));
                }
            }
        }
        
        /// <remarks/>
        public bool Google {
            get {
                return this._Google;
            }
            set {
                if ((this._Google != value)) {
                    this._Google = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Google"));
                }
            }
        }
        
        /// <remarks/>
        public bool Bing {
            get {
                return this._Bing;
            }
            set {
                if ((this._Bing != value)) {
                    this._Bing = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Bing"));
                }
            }
        }
        
        /// <remarks/>
        public bool SEOmoz {
            get {
                return this._SEOmoz;
            }
            set {
                if ((this._SEOmoz != value)) {
                    this._SEOmoz = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("SEOmoz"));
                }
            }
        }
        
        /// <remarks/>
        public Nullable<int> SEOmozPageAuthority {
            get {
                return this._SEOmozPageAuthority;
            }
            set {
                if ((this._SEOmozPageAuthority != value)) {
                    this._SEOmozPageAuthority = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("SEOmozPageAuthority"));
                }
            }
        }
        
        /// <remarks/>
        public bool MajesticFresh {
            get {
                return this._MajesticFresh;
            }
            set {
                if ((this._MajesticFresh != value)) {
                    this._MajesticFresh = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("MajesticFresh"));
                }
            }
        }

        public bool RavenFresh {
            get {
                return this._RavenFresh;
            }
            set {
                if ((this._RavenFresh != value)) {
                    this._RavenFresh = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("RavenFresh"));
                }
            }
        }
        
        /// <remarks/>
        public bool MajesticHistoric {
            get {
                return this._MajesticHistoric;
            }
            set {
                if ((this._MajesticHistoric != value)) {
                    this._MajesticHistoric = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("MajesticHistoric"));
                }
            }
        }
        
        public bool RavenHistoric {
            get {
                return this._RavenHistoric;
            }
            set {
                if ((this._RavenHistoric != value)) {
                    this._RavenHistoric = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("RavenHistoric"));
                }
            }
        }
        
        /// <remarks/>
        public bool CognitiveSEO {
            get {
                return this._CognitiveSEO;
            }
            set {
                if ((this._CognitiveSEO != value)) {
                    this._CognitiveSEO = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CognitiveSEO"));
                }
            }
        }
        
        /// <remarks/>
        public bool User {
            get {
                return this._User;
            }
            set {
                if ((this._User != value)) {
                    this._User = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("User"));
                }
            }
        }
        
        /// <remarks/>
        public Nullable<int> ACRank {
            get {
                return this._ACRank;
            }
            set {
                if ((this._ACRank != value)) {
                    this._ACRank = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ACRank"));
                }
            }
        }
        
        /// <remarks/>
        public double Progress {
            get {
                return this._Progress;
            }
            set {
                // Raises both Progress and the derived ProgressPercent, then tells the page so it
                // can update its own totals. Source must already be set, because it is
                // dereferenced here.
                if ((this._Progress != value)) {
                    this._Progress = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Progress"));
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ProgressPercent"));
                    this.Source.ProgressChanged();
                }
            }
        }
        
        /// <remarks/>
        public double ProgressPercent {
            get {
                // For example, a Progress of 0.25 gives 25.
                return (this._Progress * 100);
            }
        }
        
        /// <remarks/>
        public BackLinkDestination Destination {
            get {
                return this._Destination;
            }
            set {
                // The old destination's contribution is removed using Broken before it is
                // overwritten; with no previous destination there is nothing to remove.
                if ((this._Destination != null)) {
                    if (((this.Broken == false) 
                                && (this.Broken != null))) {
                        this.Source.ValidatedBackLinkCount = (this.Source.ValidatedBackLinkCount - 1);
                    }
                }
                this._Destination = value;
                if ((this._Destination != null)) {
                    // Broken is copied before the check below, so the increment reflects the new
                    // destination. DestinationStatus and Broken go through their setters and
                    // notify only on change.
                    this.DestinationStatus = this._Destination.DestinationStatus;
                    this.Broken = this._Destination.Broken;
                    if (((this.Broken == false) 
                                && (this.Broken != null))) {
                        // Re-assigning the same non-broken destination nets to zero: a count of 3
                        // goes to 2 above and back to 3 here.
                        this.Source.ValidatedBackLinkCount = (this.Source.ValidatedBackLinkCount + 1);
                    }
                    // Set last, so the page is told about progress after Broken and the count are
                    // already updated.
                    this.Progress = this._Destination.Progress;
                }
                // Raised on every assignment, even if the same destination is set again. Setting
                // null keeps the previously copied Broken, DestinationStatus and Progress.
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Destination"));
            }
        }
        
        /// <remarks/>
        public string SourceDomain {
            get {
                // Read live from Source each time; it raises no change notification of its own.
                return this.Source.Domain;
            }
        }
        
        /// <remarks/>
        public BackLinkPage Source {
            get {
                return this._Source;
            }
            set {
                // Copies a snapshot of the page's values, so later changes on the page are not
                // seen until Source is assigned again. Assigning null keeps the values copied
                // earlier.
                this._Source = value;
                if ((this._Source != null)) {
                    this.DomainPageRank = this._Source.DomainPageRank;
                    this.SourceURL = this._Source.URL;
                    this.SourceTitle = this._Source.Title;
                    this.Bing = this._Source.Bing;
                    this.Google = this._Source.Google;
                    this.SEOmoz = this._Source.SEOmoz;
                    this.SEOmozPageAuthority = this._Source.SEOmozPageAuthority;
                    this.MajesticFresh = this._Source.MajesticFresh;
                    this.RavenFresh = this._Source.RavenFresh;
                    this.MajesticHistoric = this._Source.MajesticHistoric;
                    this.RavenHistoric = this._Source.RavenHistoric;
                    this.CognitiveSEO = this._Source.CognitiveSEO;
                    this.User = this._Source.User;
                    this.ACRank = this._Source.ACRank;
                }
                // Raised on every assignment, with no comparison to the previous page.
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Source"));
            }
        }
        
        /// <summary>
        /// Private backing event. The interface event below is implemented explicitly, so
        /// subscribers must attach through an INotifyPropertyChanged reference, as data binding
        /// does.
        /// </summary>
        private event System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;
        
        /// <remarks/>
        protected void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e) {
            // Any exception from a handler is caught and discarded, so a setter never fails
            // because of a subscriber. Handlers after the one that threw in the multicast list are
            // not called for that event.
            try {
                // With no subscribers the delegate is null, and nothing is raised.
                if ((this._PropertyChanged != null)) {
                    this._PropertyChanged(this, e);
                }
            }
            catch (System.Exception) {
            }
        }
        
        /// <remarks/>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged {
            add {
                this._PropertyChanged += value;
            }
            remove {
                this._PropertyChanged -= value;
            }
        }
    }
}

#pragma warning restore 1591
