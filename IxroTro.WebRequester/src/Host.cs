using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace IxroTro.WebRequester
{
    /// <summary>
    /// One web server as WebRequestManager sees it: the names it goes by (linked names share it),
    /// when it was last used, its robots.txt, and how long to wait between requests to it. The
    /// wait is the crawl delay (the host's own minimum, else the manager's default, raised to the
    /// robots.txt Crawl-delay for the user agent; plus GoogleDelayFixedSeconds on Google hosts),
    /// plus a random delay drawn anew as each request starts.
    /// </summary>
    public class Host
    {
        private static readonly Random _Random = new Random();

        private long _RandomDelay;

        public Host(string name)
        {
            Names = new List<string> { name };
            HonourRobotsTxt = true;
        }

        /// <summary>
        /// Extra seconds added to the crawl delay of every Google host; raised as Google refuses
        /// requests.
        /// </summary>
        public static int GoogleDelayFixedSeconds { get; set; }

        public IList<string> Names { get; private set; }
        public DateTime LastAccessed { get; set; }
        public bool HonourRobotsTxt { get; set; }
        public RobotsTxtStatus RobotsTxtStatus { get; set; }
        public RobotsTxt RobotsTxt { get; set; }
        public Exception RobotsTxtException { get; set; }

        /// <summary>
        /// Set when the host cannot be reached at all; every request to it then ends Errored.
        /// </summary>
        public Exception HostwideException { get; set; }

        /// <summary>
        /// This host's crawl delay; null uses the manager's default.
        /// </summary>
        public long? MinCrawlDelayMilliseconds { get; set; }

        /// <summary>
        /// The most random delay added per request; null uses the manager's DefaultRandomDelay
        /// (seconds).
        /// </summary>
        public int? RandomDelayMilliseconds { get; set; }

        /// <summary>
        /// True for failures that mean no request to the host can succeed (its name cannot be
        /// resolved, or it refuses connections).
        /// </summary>
        public static bool IsAHostWideException(WebException ex)
        {
            return ex.Status == WebExceptionStatus.NameResolutionFailure || ex.Status == WebExceptionStatus.ConnectFailure;
        }

        public DateTime NextAllowedAccessTime(long defaultCrawlDelayMilliseconds, string userAgent)
        {
            long delay = MinCrawlDelayMilliseconds ?? defaultCrawlDelayMilliseconds;
            if (HonourRobotsTxt && RobotsTxt != null)
            {
                double? robotsDelay = RobotsTxt.GetCrawlDelay(userAgent);
                if (robotsDelay != null) delay = Math.Max(delay, (long)(robotsDelay.Value * 1000));
            }
            if (Names.Any(name => name.IndexOf("google", StringComparison.OrdinalIgnoreCase) >= 0))
                delay += GoogleDelayFixedSeconds * 1000L;
            return LastAccessed.AddMilliseconds(delay + _RandomDelay);
        }

        /// <summary>
        /// Draws the random delay for the request that is starting, from 0 to this host's
        /// RandomDelayMilliseconds, else to defaultRandomDelaySeconds.
        /// </summary>
        public void GenerateNewRandomDelay(int defaultRandomDelaySeconds, WebRequestDetails webRequestDetails)
        {
            GenerateNewRandomDelay(0, RandomDelayMilliseconds ?? defaultRandomDelaySeconds * 1000);
            webRequestDetails.Log += "RandomDelay" + _RandomDelay + "-";
        }

        /// <summary>
        /// Sets the delay before the next request to a fixed part plus a random part of up to
        /// randomMilliseconds; (0, 0) lets the next request go at the crawl delay.
        /// </summary>
        public void GenerateNewRandomDelay(int fixedMilliseconds, int randomMilliseconds)
        {
            lock (_Random)
            {
                _RandomDelay = fixedMilliseconds + (long)(_Random.NextDouble() * randomMilliseconds);
            }
        }

        public override string ToString()
        {
            return Names[0];
        }
    }
}
