using System;
using System.Collections.Generic;
using System.Linq;
using IxroTro.Core;

namespace IxroTro.WebRequester
{
    /// <summary>
    /// Hands out the one Host for each host name, making it the first time a name is asked for.
    /// Linked names share one Host, and so share its crawl delay.
    /// </summary>
    public class HostFactory
    {
        private readonly Dictionary<string, Host> _Hosts = new Dictionary<string, Host>(StringComparer.OrdinalIgnoreCase);

        public Host GetHost(string hostName)
        {
            using (TimedLock.Lock(_Hosts))
            {
                Host host;
                if (!_Hosts.TryGetValue(hostName, out host))
                {
                    host = new Host(hostName);
                    _Hosts.Add(hostName, host);
                }
                return host;
            }
        }

        /// <summary>
        /// Makes otherHostName an alias of mainHostName's Host. Linking again, or a name to
        /// itself, changes nothing.
        /// </summary>
        public void LinkHosts(string mainHostName, string otherHostName)
        {
            using (TimedLock.Lock(_Hosts))
            {
                Host main = GetHost(mainHostName);
                _Hosts[otherHostName] = main;
                if (!main.Names.Contains(otherHostName, StringComparer.OrdinalIgnoreCase))
                    main.Names.Add(otherHostName);
            }
        }
    }
}
