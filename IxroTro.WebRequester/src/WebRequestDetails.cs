using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace IxroTro.WebRequester
{
    /// <summary>
    /// One request's record in WebRequestManager: the request, where it stands (Status and the
    /// times of each step), its response and the body loaded so far. Each Status change is
    /// reported to the manager, which frees the request's slot when it ends, and then to the
    /// handler given to the constructor (sender = this record), or to a subclass through
    /// OnStatusChanged.
    /// </summary>
    public class WebRequestDetails : INotifyPropertyChanged
    {
        private static readonly Regex MetaCharset = new Regex(@"<meta[^>]+charset\s*=\s*[""']?\s*([\w\-:.]+)", RegexOptions.IgnoreCase);

        private readonly EventHandler _StatusChanged;
        private WebRequestStatus _Status = WebRequestStatus.Pending;
        private WebRequestPriority _Priority = WebRequestPriority.Medium;
        private MemoryStream _Data;
        private byte[] _BufferRead;

        protected WebRequestDetails()
        {
            HonourRobotsTxt = true;
            BufferSize = 8192;
            Log = string.Empty;
        }

        public WebRequestDetails(WebRequest request, WebRequestPriority priority, EventHandler statusChanged)
            : this()
        {
            Request = request;
            _Priority = priority;
            _StatusChanged = statusChanged;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised after each chunk of the body is loaded.
        /// </summary>
        public event EventHandler DataLoaded;

        #region Request

        public WebRequest Request { get; set; }

        public Uri RequestUri
        {
            get { return Request == null ? null : Request.RequestUri; }
        }

        public HttpWebRequest RobotsRequest { get; set; }
        public Host Host { get; set; }
        public ServerGroup ServerGroup { get; set; }
        public WebBrowser WebBrowser { get; set; }
        public bool Abort { get; set; }
        public bool HonourRobotsTxt { get; set; }
        public string Log { get; set; }

        /// <summary>
        /// A change moves a queued request to the queue of its new priority.
        /// </summary>
        public WebRequestPriority Priority
        {
            get { return _Priority; }
            set
            {
                if (_Priority == value) return;
                _Priority = value;
                PropertyChangedEventHandler handler = PropertyChanged;
                if (handler != null) handler(this, new PropertyChangedEventArgs("Priority"));
            }
        }

        public WebRequestStatus Status
        {
            get { return _Status; }
            set
            {
                if (_Status == value) return;
                _Status = value;
                WebRequestManager.Instance.WebRequestStatusChanged(this);
                OnStatusChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Called after each Status change; raises the constructor's handler.
        /// </summary>
        protected virtual void OnStatusChanged(EventArgs e)
        {
            if (_StatusChanged != null) _StatusChanged(this, e);
        }

        public Exception ErrorException { get; set; }

        public DateTime? TimeOfQueued { get; set; }
        public DateTime? TimeOfGetHostEntrySent { get; set; }
        public DateTime? TimeOfRobotsTxtRequestSent { get; set; }
        public DateTime? TimeOfRobotsTxtResponseReceived { get; set; }
        public DateTime? TimeOfRequestSent { get; set; }
        public DateTime? TimeOfResponseReceived { get; set; }
        public DateTime? TimeOfResponseLoaded { get; set; }

        public string FileName
        {
            get { return RequestUri == null ? null : Path.GetFileName(RequestUri.AbsolutePath); }
        }

        public string Extension
        {
            get { return FileName == null ? null : Path.GetExtension(FileName); }
        }

        #endregion

        #region Response

        public WebResponse Response { get; set; }

        public Uri ResponseUri
        {
            get { return Response == null ? null : Response.ResponseUri; }
        }

        /// <summary>
        /// -1 until a response with a known length arrives.
        /// </summary>
        public long ContentLength
        {
            get { return Response == null ? -1 : Response.ContentLength; }
        }

        public string ContentType
        {
            get { return Response == null ? null : Response.ContentType; }
        }

        public bool IsHtml
        {
            get { return ContentType != null && ContentType.IndexOf("html", StringComparison.OrdinalIgnoreCase) >= 0; }
        }

        /// <summary>
        /// The body's encoding, from the Content-Type header or else the page's meta tag (see
        /// CheckHtmlMetaEncoding). Null reads as UTF-8.
        /// </summary>
        public Encoding Encoding { get; set; }

        public int BufferSize { get; set; }

        /// <summary>
        /// The read buffer; at least BufferSize long.
        /// </summary>
        public byte[] BufferRead
        {
            get
            {
                if (_BufferRead == null || _BufferRead.Length < BufferSize) _BufferRead = new byte[BufferSize];
                return _BufferRead;
            }
        }

        public long LoadedBytes { get; private set; }

        /// <summary>
        /// The share of the body loaded, from 0 to 1. It stays 0 while the length is unknown.
        /// </summary>
        public double LoadProgress { get; set; }

        public void LoadData(byte[] buffer, int offset, int count)
        {
            if (_Data == null) _Data = new MemoryStream();
            _Data.Write(buffer, offset, count);
            LoadedBytes += count;
            if (ContentLength > 0) LoadProgress = Math.Min(1, (double)LoadedBytes / ContentLength);
            EventHandler handler = DataLoaded;
            if (handler != null) handler(this, EventArgs.Empty);
        }

        /// <summary>
        /// The body as text; null while nothing is loaded.
        /// </summary>
        public string ResponseData
        {
            get
            {
                if (_Data == null) return Status == WebRequestStatus.ResponseLoaded ? string.Empty : null;
                using (StreamReader reader = new StreamReader(new MemoryStream(_Data.ToArray()), Encoding ?? Encoding.UTF8, true))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Sets Encoding once the body is loaded: the charset of the Content-Type header wins;
        /// without one, a charset named by a meta tag near the start of the page.
        /// </summary>
        public void CheckHtmlMetaEncoding()
        {
            Encoding headerEncoding = Response is HttpWebResponse ? WebRequestUtilities.GetHeaderEncoding((HttpWebResponse)Response) : null;
            if (headerEncoding != null)
            {
                Encoding = headerEncoding;
                return;
            }
            if (_Data == null) return;

            string head = Encoding.ASCII.GetString(_Data.GetBuffer(), 0, (int)Math.Min(_Data.Length, 4096));
            Match match = MetaCharset.Match(head);
            if (!match.Success) return;
            try
            {
                Encoding = Encoding.GetEncoding(match.Groups[1].Value);
            }
            catch (ArgumentException)
            {
                // An unknown charset name leaves the encoding as it was.
            }
        }

        #endregion
    }
}
