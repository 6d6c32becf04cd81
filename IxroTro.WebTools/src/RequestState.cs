/*
 * Carries the request, response, stream and read buffer of one web request between asynchronous
 * steps, with the buffer sized from Verifier.BufferSize and a StringBuilder that collects the
 * received data.
 */
using System.Text;
using System.Windows.Forms;
using System.IO;

using System.Net;
using System.Net.Sockets;

namespace IxroTro.WebTools
{
    internal class RequestState
    {
        public StringBuilder RequestData;
        public byte[] BufferRead;
        public WebRequest Request;
        public WebResponse Response;
        public Stream StreamResponse;

        public Verifier Verifier;
        public long LoadedBytes;

        public RequestState(Verifier verifier)
        {
			Verifier = verifier;
			BufferRead = new byte[verifier.BufferSize];
            RequestData = new StringBuilder("");
            Request = null;
            StreamResponse = null;
        }
    }
}
