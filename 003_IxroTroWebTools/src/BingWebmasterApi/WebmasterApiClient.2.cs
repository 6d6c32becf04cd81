namespace IxroTro.WebTools.BingWebmasterApi
{
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.ServiceModel;

    public partial class WebmasterApiClient : System.ServiceModel.ClientBase<IWebmasterApi>, IWebmasterApi {
        
        private System.EventHandler<GetPageStatsCompletedEventArgs> jf;
        private System.EventHandler<GetQueryPageDetailStatsCompletedEventArgs> jg;
        private System.EventHandler<GetQueryPageStatsCompletedEventArgs> jh;
        private System.EventHandler<GetQueryParametersCompletedEventArgs> ji;
        private System.EventHandler<GetQueryStatsCompletedEventArgs> jj;
        private System.EventHandler<GetQueryTrafficStatsCompletedEventArgs> jk;
        private System.EventHandler<GetRankAndTrafficStatsCompletedEventArgs> jl;
        private System.EventHandler<GetRelatedKeywordsCompletedEventArgs> jm;
        private System.EventHandler<GetSiteMovesCompletedEventArgs> jn;
        private System.EventHandler<GetSiteRolesCompletedEventArgs> jo;
        private System.EventHandler<GetUrlInfoCompletedEventArgs> jp;
        private System.EventHandler<GetUrlLinksCompletedEventArgs> jq;
        private System.EventHandler<GetUrlSubmissionQuotaCompletedEventArgs> jr;
        private System.EventHandler<GetUrlTrafficInfoCompletedEventArgs> js;
        private System.EventHandler<GetUserSitesCompletedEventArgs> jt;
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ju;
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> jv;
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> jw;
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> jx;
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> jy;
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> jz;
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ka;
        
        /// <summary>
        /// Subscriptions use a lock-free compare-and-swap loop instead of a lock, so any thread can
        /// add or remove a handler while a request completes on another thread. No subscriber is
        /// lost or revived by a race.
        /// </summary>
        public event System.EventHandler<GetPageStatsCompletedEventArgs> GetPageStatsCompleted {
            add {
                // The field is read once before the loop. Each later pass starts from the value
                // CompareExchange reported, not from a fresh read.
                System.EventHandler<GetPageStatsCompletedEventArgs> inValue = this.jf;
                System.EventHandler<GetPageStatsCompletedEventArgs> resVal;
                // For example, with handlers A and B subscribed, one thread adds C while another
                // adds D. One swap wins and stores A,B,C. The other gets A,B,C back, retries, and
                // stores A,B,C,D. A single unchecked write would drop one of them.
                do {
                    // Delegates are immutable, and Combine and Remove return new instances. The
                    // snapshot in resVal therefore cannot change under us, and only the field
                    // itself can move.
                    resVal = inValue;
                    // CompareExchange writes the combined list only if the field still holds the
                    // snapshot in resVal, and it always returns the value it found. If another
                    // thread wrote first, the returned value differs from resVal and the loop runs
                    // again on that newer list.
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetPageStatsCompletedEventArgs>>(ref this.jf, ((System.EventHandler<GetPageStatsCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            remove {
                // Removal uses the same retry loop as add. Otherwise a concurrent subscribe could
                // be overwritten and silently discarded.
                System.EventHandler<GetPageStatsCompletedEventArgs> inValue = this.jf;
                System.EventHandler<GetPageStatsCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    // Remove takes out the last matching occurrence only. A handler added twice
                    // must be removed twice. Removing a handler that was never added leaves the
                    // list unchanged, and removing the last one leaves the field null.
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetPageStatsCompletedEventArgs>>(ref this.jf, ((System.EventHandler<GetPageStatsCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// The accessors below follow the same compare-and-swap pattern as GetPageStatsCompleted.
        /// Only the backing field and argument type change.
        /// </summary>
        public event System.EventHandler<GetQueryPageDetailStatsCompletedEventArgs> GetQueryPageDetailStatsCompleted {
            add {
                System.EventHandler<GetQueryPageDetailStatsCompletedEventArgs> inValue = this.jg;
                System.EventHandler<GetQueryPageDetailStatsCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    // Combine keeps handlers in subscription order, so handlers run in the order
                    // they were added. Adding null returns the existing list, and the swap then
                    // changes nothing.
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetQueryPageDetailStatsCompletedEventArgs>>(ref this.jg, ((System.EventHandler<GetQueryPageDetailStatsCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            remove {
                System.EventHandler<GetQueryPageDetailStatsCompletedEventArgs> inValue = this.jg;
                System.EventHandler<GetQueryPageDetailStatsCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    // When this removes the only handler, Remove yields null and the field goes
                    // back to its empty state.
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetQueryPageDetailStatsCompletedEventArgs>>(ref this.jg, ((System.EventHandler<GetQueryPageDetailStatsCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Add and remove on this event use the same lock-free retry loop. A lost swap simply
        /// retries on the newer list.
        /// </summary>
        public event System.EventHandler<GetQueryPageStatsCompletedEventArgs> GetQueryPageStatsCompleted {
            add {
                System.EventHandler<GetQueryPageStatsCompletedEventArgs> inValue = this.jh;
                System.EventHandler<GetQueryPageStatsCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    // If the field starts null, Combine returns the added handler itself as the
                    // whole list.
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetQueryPageStatsCompletedEventArgs>>(ref this.jh, ((System.EventHandler<GetQueryPageStatsCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            remove {
                System.EventHandler<GetQueryPageStatsCompletedEventArgs> inValue = this.jh;
                System.EventHandler<GetQueryPageStatsCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    // Retries stop only when no other thread changed the field between the
                    // snapshot and the swap.
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetQueryPageStatsCompletedEventArgs>>(ref this.jh, ((System.EventHandler<GetQueryPageStatsCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Same pattern. The field this event stores into must not be shared with any other event,
        /// or their subscribers would mix.
        /// </summary>
        public event System.EventHandler<GetQueryParametersCompletedEventArgs> GetQueryParametersCompleted {
            add {
                System.EventHandler<GetQueryParametersCompletedEventArgs> inValue = this.ji;
                System.EventHandler<GetQueryParametersCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    // Each pass builds a new combined list. Only the pass whose swap succeeds
                    // publishes it.
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetQueryParametersCompletedEventArgs>>(ref this.ji, ((System.EventHandler<GetQueryParametersCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            remove {
                System.EventHandler<GetQueryParametersCompletedEventArgs> inValue = this.ji;
                System.EventHandler<GetQueryParametersCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetQueryParametersCompletedEventArgs>>(ref this.ji, ((System.EventHandler<GetQueryParametersCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// The subscription loop is repeated per event with its own field. Copying it for a new
        /// event means changing the field in all four places of both accessors.
        /// </summary>
        public event System.EventHandler<GetQueryStatsCompletedEventArgs> GetQueryStatsCompleted {
            add {
                System.EventHandler<GetQueryStatsCompletedEventArgs> inValue = this.jj;
                System.EventHandler<GetQueryStatsCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    // Renaming the field here but not in the read at the top of the accessor would
                    // compare against the wrong snapshot and loop forever or lose handlers.
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetQueryStatsCompletedEventArgs>>(ref this.jj, ((System.EventHandler<GetQueryStatsCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            remove {
                System.EventHandler<GetQueryStatsCompletedEventArgs> inValue = this.jj;
                System.EventHandler<GetQueryStatsCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetQueryStatsCompletedEventArgs>>(ref this.jj, ((System.EventHandler<GetQueryStatsCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove, here on the traffic statistics completion event.
        /// </summary>
        public event System.EventHandler<GetQueryTrafficStatsCompletedEventArgs> GetQueryTrafficStatsCompleted {
            add {
                System.EventHandler<GetQueryTrafficStatsCompletedEventArgs> inValue = this.jk;
                System.EventHandler<GetQueryTrafficStatsCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetQueryTrafficStatsCompletedEventArgs>>(ref this.jk, ((System.EventHandler<GetQueryTrafficStatsCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            remove {
                System.EventHandler<GetQueryTrafficStatsCompletedEventArgs> inValue = this.jk;
                System.EventHandler<GetQueryTrafficStatsCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetQueryTrafficStatsCompletedEventArgs>>(ref this.jk, ((System.EventHandler<GetQueryTrafficStatsCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove, here on the rank and traffic completion event.
        /// </summary>
        public event System.EventHandler<GetRankAndTrafficStatsCompletedEventArgs> GetRankAndTrafficStatsCompleted {
            add {
                System.EventHandler<GetRankAndTrafficStatsCompletedEventArgs> inValue = this.jl;
                System.EventHandler<GetRankAndTrafficStatsCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetRankAndTrafficStatsCompletedEventArgs>>(ref this.jl, ((System.EventHandler<GetRankAndTrafficStatsCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            remove {
                System.EventHandler<GetRankAndTrafficStatsCompletedEventArgs> inValue = this.jl;
                System.EventHandler<GetRankAndTrafficStatsCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetRankAndTrafficStatsCompletedEventArgs>>(ref this.jl, ((System.EventHandler<GetRankAndTrafficStatsCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Same pattern, for related keyword results.
        /// </summary>
        public event System.EventHandler<GetRelatedKeywordsCompletedEventArgs> GetRelatedKeywordsCompleted {
            add {
                System.EventHandler<GetRelatedKeywordsCompletedEventArgs> inValue = this.jm;
                System.EventHandler<GetRelatedKeywordsCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetRelatedKeywordsCompletedEventArgs>>(ref this.jm, ((System.EventHandler<GetRelatedKeywordsCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            remove {
                System.EventHandler<GetRelatedKeywordsCompletedEventArgs> inValue = this.jm;
                System.EventHandler<GetRelatedKeywordsCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetRelatedKeywordsCompletedEventArgs>>(ref this.jm, ((System.EventHandler<GetRelatedKeywordsCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Same pattern, for site move results.
        /// </summary>
        public event System.EventHandler<GetSiteMovesCompletedEventArgs> GetSiteMovesCompleted {
            add {
                System.EventHandler<GetSiteMovesCompletedEventArgs> inValue = this.jn;
                System.EventHandler<GetSiteMovesCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetSiteMovesCompletedEventArgs>>(ref this.jn, ((System.EventHandler<GetSiteMovesCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            remove {
                System.EventHandler<GetSiteMovesCompletedEventArgs> inValue = this.jn;
                System.EventHandler<GetSiteMovesCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetSiteMovesCompletedEventArgs>>(ref this.jn, ((System.EventHandler<GetSiteMovesCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Same pattern, for site role results.
        /// </summary>
        public event System.EventHandler<GetSiteRolesCompletedEventArgs> GetSiteRolesCompleted {
            add {
                System.EventHandler<GetSiteRolesCompletedEventArgs> inValue = this.jo;
                System.EventHandler<GetSiteRolesCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetSiteRolesCompletedEventArgs>>(ref this.jo, ((System.EventHandler<GetSiteRolesCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            remove {
                System.EventHandler<GetSiteRolesCompletedEventArgs> inValue = this.jo;
                System.EventHandler<GetSiteRolesCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetSiteRolesCompletedEventArgs>>(ref this.jo, ((System.EventHandler<GetSiteRolesCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Same pattern, for URL information results.
        /// </summary>
        public event System.EventHandler<GetUrlInfoCompletedEventArgs> GetUrlInfoCompleted {
            add {
                System.EventHandler<GetUrlInfoCompletedEventArgs> inValue = this.jp;
                System.EventHandler<GetUrlInfoCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetUrlInfoCompletedEventArgs>>(ref this.jp, ((System.EventHandler<GetUrlInfoCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            remove {
                System.EventHandler<GetUrlInfoCompletedEventArgs> inValue = this.jp;
                System.EventHandler<GetUrlInfoCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetUrlInfoCompletedEventArgs>>(ref this.jp, ((System.EventHandler<GetUrlInfoCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Same pattern, for URL link results.
        /// </summary>
        public event System.EventHandler<GetUrlLinksCompletedEventArgs> GetUrlLinksCompleted {
            add {
                System.EventHandler<GetUrlLinksCompletedEventArgs> inValue = this.jq;
                System.EventHandler<GetUrlLinksCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetUrlLinksCompletedEventArgs>>(ref this.jq, ((System.EventHandler<GetUrlLinksCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            remove {
                System.EventHandler<GetUrlLinksCompletedEventArgs> inValue = this.jq;
                System.EventHandler<GetUrlLinksCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetUrlLinksCompletedEventArgs>>(ref this.jq, ((System.EventHandler<GetUrlLinksCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Same pattern, for submission quota results.
        /// </summary>
        public event System.EventHandler<GetUrlSubmissionQuotaCompletedEventArgs> GetUrlSubmissionQuotaCompleted {
            add {
                System.EventHandler<GetUrlSubmissionQuotaCompletedEventArgs> inValue = this.jr;
                System.EventHandler<GetUrlSubmissionQuotaCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetUrlSubmissionQuotaCompletedEventArgs>>(ref this.jr, ((System.EventHandler<GetUrlSubmissionQuotaCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            remove {
                System.EventHandler<GetUrlSubmissionQuotaCompletedEventArgs> inValue = this.jr;
                System.EventHandler<GetUrlSubmissionQuotaCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetUrlSubmissionQuotaCompletedEventArgs>>(ref this.jr, ((System.EventHandler<GetUrlSubmissionQuotaCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Same pattern, for URL traffic results.
        /// </summary>
        public event System.EventHandler<GetUrlTrafficInfoCompletedEventArgs> GetUrlTrafficInfoCompleted {
            add {
                System.EventHandler<GetUrlTrafficInfoCompletedEventArgs> inValue = this.js;
                System.EventHandler<GetUrlTrafficInfoCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetUrlTrafficInfoCompletedEventArgs>>(ref this.js, ((System.EventHandler<GetUrlTrafficInfoCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            remove {
                System.EventHandler<GetUrlTrafficInfoCompletedEventArgs> inValue = this.js;
                System.EventHandler<GetUrlTrafficInfoCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetUrlTrafficInfoCompletedEventArgs>>(ref this.js, ((System.EventHandler<GetUrlTrafficInfoCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Same pattern, for the user's site list.
        /// </summary>
        public event System.EventHandler<GetUserSitesCompletedEventArgs> GetUserSitesCompleted {
            add {
                System.EventHandler<GetUserSitesCompletedEventArgs> inValue = this.jt;
                System.EventHandler<GetUserSitesCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetUserSitesCompletedEventArgs>>(ref this.jt, ((System.EventHandler<GetUserSitesCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            remove {
                System.EventHandler<GetUserSitesCompletedEventArgs> inValue = this.jt;
                System.EventHandler<GetUserSitesCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetUserSitesCompletedEventArgs>>(ref this.jt, ((System.EventHandler<GetUserSitesCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// The remove operations report through plain AsyncCompletedEventArgs, which carry only
        /// Error, Cancelled and UserState and no result value. Handlers should check Error before
        /// treating the call as done.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RemoveBlockedUrlCompleted {
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this.ju;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    // The loop runs exactly as in the typed events. The argument type does not
                    // change the swap logic.
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>>(ref this.ju, ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this.ju;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>>(ref this.ju, ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Same pattern, with no result payload.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RemoveCountryRegionSettingsCompleted {
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this.jv;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>>(ref this.jv, ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this.jv;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>>(ref this.jv, ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Same pattern, with no result payload.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RemoveDisavowLinkCompleted {
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this.jw;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>>(ref this.jw, ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this.jw;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>>(ref this.jw, ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Same pattern, with no result payload.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RemoveFeedCompleted {
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this.jx;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>>(ref this.jx, ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this.jx;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>>(ref this.jx, ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Same pattern, with no result payload.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RemoveQueryParameterCompleted {
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this.jy;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>>(ref this.jy, ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this.jy;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>>(ref this.jy, ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Same pattern, with no result payload.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RemoveSiteCompleted {
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this.jz;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>>(ref this.jz, ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this.jz;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>>(ref this.jz, ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Same pattern, with no result payload.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RemoveSiteRoleCompleted {
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this.ka;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>>(ref this.ka, ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this.ka;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>>(ref this.ka, ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
    }
}
