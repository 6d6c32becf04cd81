using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using IxroTro.WebRequester;

namespace IxroTro.Tests
{
    /// <summary>
    /// A small web server on 127.0.0.1 for the web-service tests. It answers requests sent to its
    /// Url, and while UseAsProxy is in force it is every request's proxy: plain http requests come
    /// to it directly, https ones through a CONNECT tunnel that it ends itself with the test
    /// certificate localhost.pfx. So a client whose address is fixed in the code reaches it
    /// unchanged. One request per connection; each request is recorded and answered by the handler.
    /// Answers say Proxy-Connection: close as well, the header Mono reads on an answer through a
    /// proxy; without it Mono may send its next request on the connection this server has closed.
    /// </summary>
    sealed class LocalWebServer : IDisposable
    {
        public class Request
        {
            public string Method;
            public Uri Uri;
            public NameValueCollection Headers = new NameValueCollection();
            public string Body;
        }

        public class Response
        {
            public int Status = 200;
            public string ContentType = "text/xml; charset=utf-8";
            public string Body = "";
            public Encoding Encoding = Encoding.UTF8;
            public string ExtraHeaders = "";
        }

        static readonly X509Certificate2 Certificate =
            new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "localhost.pfx"), "");

        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        readonly Func<Request, Response> handler;
        public readonly List<Request> Requests = new List<Request>();
        public readonly string Url;

        public LocalWebServer(Func<Request, Response> handler)
        {
            this.handler = handler;
            listener.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
            new Thread(Accept) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Makes this server the proxy of every new request and trusts its certificate, until disposed.
        /// Disposing first waits until the request queue is empty: a request made meanwhile keeps this
        /// proxy, and ending later without it would mark its host unreachable for the tests after.
        /// </summary>
        public IDisposable UseAsProxy()
        {
            var oldProxy = WebRequest.DefaultWebProxy;
            var oldCallback = ServicePointManager.ServerCertificateValidationCallback;
            WebRequest.DefaultWebProxy = new WebProxy(Url);
            ServicePointManager.ServerCertificateValidationCallback = (sender, cert, chain, errors) => true;
            return new Restore(() =>
            {
                var manager = WebRequestManager.Instance;
                for (var clock = Stopwatch.StartNew(); (manager.Active.Count > 0 || manager.Queues.Values.Any(queue => queue.Count > 0))
                    && clock.Elapsed < TimeSpan.FromSeconds(60); Thread.Sleep(100))
                    manager.KickStart();
                WebRequest.DefaultWebProxy = oldProxy;
                ServicePointManager.ServerCertificateValidationCallback = oldCallback;
            });
        }

        void Accept()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        void Serve(TcpClient client)
        {
            using (client)
            {
                Stream stream = client.GetStream();
                string[] start = ReadLine(stream).Split(' ');
                var headers = ReadHeaders(stream);
                string scheme = "http";
                if (start[0] == "CONNECT")
                {
                    Write(stream, "HTTP/1.1 200 Connection established\r\n\r\n");
                    var ssl = new SslStream(stream);
                    ssl.AuthenticateAsServer(Certificate, false, System.Security.Authentication.SslProtocols.Tls12, false);
                    stream = ssl;
                    scheme = "https";
                    start = ReadLine(stream).Split(' ');
                    headers = ReadHeaders(stream);
                }
                var request = new Request { Method = start[0], Headers = headers };
                request.Uri = start[1].StartsWith("/") ? new Uri(scheme + "://" + headers["Host"] + start[1]) : new Uri(start[1]);
                if (headers["Expect"] == "100-continue")
                    Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
                var body = new byte[int.Parse(headers["Content-Length"] ?? "0")];
                for (int read = 0; read < body.Length; )
                    read += stream.Read(body, read, body.Length - read);
                request.Body = Encoding.UTF8.GetString(body);
                lock (Requests) Requests.Add(request);

                var response = handler(request);
                byte[] data = response.Encoding.GetBytes(response.Body);
                Write(stream, "HTTP/1.1 " + response.Status + " X\r\nContent-Type: " + response.ContentType +
                    "\r\nContent-Length: " + data.Length + "\r\nConnection: close\r\nProxy-Connection: close\r\n" + response.ExtraHeaders + "\r\n");
                stream.Write(data, 0, data.Length);
                stream.Flush();
                stream.Close();
            }
        }

        static NameValueCollection ReadHeaders(Stream stream)
        {
            var headers = new NameValueCollection();
            for (string line = ReadLine(stream); line != ""; line = ReadLine(stream))
            {
                int colon = line.IndexOf(':');
                headers[line.Substring(0, colon)] = line.Substring(colon + 1).Trim();
            }
            return headers;
        }

        static string ReadLine(Stream stream)
        {
            var line = new StringBuilder();
            for (int b = stream.ReadByte(); b != '\n' && b != -1; b = stream.ReadByte())
                if (b != '\r')
                    line.Append((char)b);
            return line.ToString();
        }

        static void Write(Stream stream, string text)
        {
            byte[] data = Encoding.ASCII.GetBytes(text);
            stream.Write(data, 0, data.Length);
            stream.Flush();
        }

        public void Dispose()
        {
            listener.Stop();
        }

        class Restore : IDisposable
        {
            readonly Action action;
            public Restore(Action action) { this.action = action; }
            public void Dispose() { action(); }
        }
    }
}
