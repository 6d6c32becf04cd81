/*
 * Extends the base request details (the request, its priority and a status-change handler) with
 * the back-link project the request was made for.
 */
using System;
using IxroTro.WebRequester;
using System.Net;

namespace IxroTro.WebTools.BackLinks
{
    public class BackLinkWebRequestDetails : WebRequestDetails
    {

        public BackLinkWebRequestDetails(
            WebRequest request,
            WebRequestPriority priority,
            EventHandler statusChangedEventHandler,
            BackLinkProject project
        )
            : base(request, priority, statusChangedEventHandler)
        {
            Project = project;
        }
        
        public BackLinkProject Project { get; set; }
    }
}
