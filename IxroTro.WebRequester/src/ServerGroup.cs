using System;
using System.Collections.Generic;
using System.Net;

namespace IxroTro.WebRequester
{
    /// <summary>
    /// The names and addresses that a DNS lookup found to be one server.
    /// </summary>
    public class ServerGroup
    {
        public ServerGroup()
        {
            Names = new List<string>();
        }

        public DateTime LastAccessed { get; set; }
        public List<string> Names { get; private set; }
        public IPAddress FirstIPAddress { get; set; }
    }
}
