using System.Linq;

namespace IxroTro.WebRequester
{
	/// <summary>
	/// States run in declaration order through a request's life; TimedOut, Aborted and Errored are
	/// end states that can cut the sequence short at any step.
	/// </summary>
	public enum WebRequestStatus
	{
		Pending,					// initialized  (but not hung up in the Internet queue).
		InQueue,					// Currently waiting in the queue.
		GettingHostEntry,			// An IP address request has been submitted.
        /// <summary>
        /// Sits between host lookup and the page request, so a site's robots file is sought first.
        /// </summary>
        RobotsTxtRequestSent,       // A request for the robots text file has been submitted.
		RequestSent,				// A URL request (Request.BeginGetResponse) has been submitted.
		ResponseReceived,			// A response has been received from the server.
		ResponseLoaded,				// The response has been loaded into the app's memory.
		TimedOut,
		Aborted,					// This job's thread has gone down for some reason
        Errored						// The job resulted in some error during execution.
	}
}
