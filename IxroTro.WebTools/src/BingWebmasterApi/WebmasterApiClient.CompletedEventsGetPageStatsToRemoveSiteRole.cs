/*
 * Provides, on a WCF client that derives from ClientBase<IWebmasterApi>, the completion events
 * that callers subscribe to for asynchronous Get and Remove operations, covering page, query,
 * keyword, URL, site and user-site results and the removal calls. Each of the 22 events is backed
 * by its own private delegate field, and its add and remove accessors update that field with a
 * compare-and-swap loop instead of a lock, so concurrent subscriptions do not overwrite one
 * another. The Get events carry operation-specific argument types, while the seven Remove events
 * all use AsyncCompletedEventArgs. The fields are the only state involved, and no accessor touches
 * any member but its own field.
 */
namespace IxroTro.WebTools.BingWebmasterApi
{
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.ServiceModel;

    public partial class WebmasterApiClient : System.ServiceModel.ClientBase<IWebmasterApi>, IWebmasterApi {
        
        /// <summary>
        /// Backing store for GetPageStatsCompleted. It is null while nobody is subscribed, and
        /// otherwise holds an immutable multicast delegate with the current handler list. The
        /// accessors below replace the whole reference rather than altering a list in place, so
        /// anything that copies the field once gets a consistent list even while other threads
        /// subscribe.
        /// </summary>
        private System.EventHandler<GetPageStatsCompletedEventArgs> _GetPageStatsCompleted;
        /// <summary>
        /// Each field pairs with one event further down, and only by name. A new operation needs a
        /// field and an event whose accessors name that same field in all four places: the initial
        /// read and the CompareExchange target in both add and remove.
        /// </summary>
        private System.EventHandler<GetQueryPageDetailStatsCompletedEventArgs> _GetQueryPageDetailStatsCompleted;
        private System.EventHandler<GetQueryPageStatsCompletedEventArgs> _GetQueryPageStatsCompleted;
        private System.EventHandler<GetQueryParametersCompletedEventArgs> _GetQueryParametersCompleted;
        private System.EventHandler<GetQueryStatsCompletedEventArgs> _GetQueryStatsCompleted;
        private System.EventHandler<GetQueryTrafficStatsCompletedEventArgs> _GetQueryTrafficStatsCompleted;
        private System.EventHandler<GetRankAndTrafficStatsCompletedEventArgs> _GetRankAndTrafficStatsCompleted;
        private System.EventHandler<GetRelatedKeywordsCompletedEventArgs> _GetRelatedKeywordsCompleted;
        private System.EventHandler<GetSiteMovesCompletedEventArgs> _GetSiteMovesCompleted;
        /// <summary>
        /// The args type of each field must match its event's handler type, because the accessors
        /// cast the combined delegate back to that exact type.
        /// </summary>
        private System.EventHandler<GetSiteRolesCompletedEventArgs> _GetSiteRolesCompleted;
        private System.EventHandler<GetUrlInfoCompletedEventArgs> _GetUrlInfoCompleted;
        private System.EventHandler<GetUrlLinksCompletedEventArgs> _GetUrlLinksCompleted;
        private System.EventHandler<GetUrlSubmissionQuotaCompletedEventArgs> _GetUrlSubmissionQuotaCompleted;
        private System.EventHandler<GetUrlTrafficInfoCompletedEventArgs> _GetUrlTrafficInfoCompleted;
        private System.EventHandler<GetUserSitesCompletedEventArgs> _GetUserSitesCompleted;
        /// <summary>
        /// From here on the fields use AsyncCompletedEventArgs directly. It carries Error,
        /// Cancelled and UserState but no result value, so handlers of these seven Remove events
        /// receive no operation-specific data.
        /// </summary>
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> _RemoveBlockedUrlCompleted;
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> _RemoveCountryRegionSettingsCompleted;
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> _RemoveDisavowLinkCompleted;
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> _RemoveFeedCompleted;
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> _RemoveQueryParameterCompleted;
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> _RemoveSiteCompleted;
        /// <summary>
        /// Last of the 22 fields. Like the others it starts as null, and Delegate.Combine treats
        /// null as an empty list on the first subscription.
        /// </summary>
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> _RemoveSiteRoleCompleted;
        
        /// <summary>
        /// Explicit add and remove accessors let this event update its field atomically. Every
        /// event here follows one pattern: take a snapshot, build a new list from it, and publish
        /// that list only if the field still holds the snapshot; otherwise start again from what
        /// the field now holds.
        /// </summary>
        public event System.EventHandler<GetPageStatsCompletedEventArgs> GetPageStatsCompleted {
            add {
                // This snapshot may already be stale when the swap runs; the loop detects that
                // rather than assuming it is current.
                System.EventHandler<GetPageStatsCompletedEventArgs> inValue = this._GetPageStatsCompleted;
                System.EventHandler<GetPageStatsCompletedEventArgs> resVal;
                // The loop ends only when CompareExchange returns the exact reference passed as
                // the comparand, which proves the swap happened. The comparison casts to object to
                // test reference identity. The delegate == operator compares invocation lists by
                // value, so an equal but distinct list installed by another thread would end the
                // loop even though this handler was never added.
                do {
                    // On a retry, inValue already holds what CompareExchange just read, so it
                    // becomes the next comparand without another read of the field.
                    resVal = inValue;
                    // CompareExchange writes the combined list only if the field still references
                    // resVal, and it always returns the prior contents. Trace: the field holds
                    // [A], and threads adding B and C both take [A] as their snapshot. The B
                    // thread swaps first, so the field becomes [A,B]. The C thread's call returns
                    // [A,B], which differs from its snapshot, so it loops with resVal = [A,B],
                    // builds [A,B,C] and succeeds. Neither handler is lost.
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetPageStatsCompletedEventArgs>>(ref this._GetPageStatsCompleted, ((System.EventHandler<GetPageStatsCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            // Removal mirrors add, with Delegate.Remove in place of Combine, so an unsubscribe
            // that races a subscribe also retries rather than writing over it.
            remove {
                System.EventHandler<GetPageStatsCompletedEventArgs> inValue = this._GetPageStatsCompleted;
                System.EventHandler<GetPageStatsCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    // Delegate.Remove drops the last occurrence of value's invocation list. Trace:
                    // [A,B,A] minus A gives [A,B]; [A] minus A gives null, which puts the event
                    // back in its unsubscribed state. If value is absent, Remove returns the
                    // source unchanged, so the swap writes back the same reference and the loop
                    // exits after one pass.
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetPageStatsCompletedEventArgs>>(ref this._GetPageStatsCompleted, ((System.EventHandler<GetPageStatsCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// There is no duplicate check. Adding the same handler twice puts it in the list twice, so
        /// it runs twice per invocation and needs two removals before it is gone.
        /// </summary>
        public event System.EventHandler<GetQueryPageDetailStatsCompletedEventArgs> GetQueryPageDetailStatsCompleted {
            add {
                System.EventHandler<GetQueryPageDetailStatsCompletedEventArgs> inValue = this._GetQueryPageDetailStatsCompleted;
                System.EventHandler<GetQueryPageDetailStatsCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    // Delegate.Combine returns the other operand when one side is null. A first
                    // subscriber B on an empty field therefore makes the field B itself, and
                    // subscribing null leaves the list as it was, so the swap rewrites the same
                    // reference and succeeds at once.
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetQueryPageDetailStatsCompletedEventArgs>>(ref this._GetQueryPageDetailStatsCompleted, ((System.EventHandler<GetQueryPageDetailStatsCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            // Unsubscribing a handler that was never added has no effect: Remove hands back the
            // current list and the field keeps its reference.
            remove {
                System.EventHandler<GetQueryPageDetailStatsCompletedEventArgs> inValue = this._GetQueryPageDetailStatsCompleted;
                System.EventHandler<GetQueryPageDetailStatsCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    // Remove matches by delegate equality, meaning the same target object and the
                    // same method, not by reference. A newly created delegate for the same
                    // instance method still removes an earlier subscription.
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetQueryPageDetailStatsCompletedEventArgs>>(ref this._GetQueryPageDetailStatsCompleted, ((System.EventHandler<GetQueryPageDetailStatsCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Handlers here receive GetQueryPageStatsCompletedEventArgs. The cast after Combine holds
        /// because value has the event's own handler type.
        /// </summary>
        public event System.EventHandler<GetQueryPageStatsCompletedEventArgs> GetQueryPageStatsCompleted {
            add {
                System.EventHandler<GetQueryPageStatsCompletedEventArgs> inValue = this._GetQueryPageStatsCompleted;
                System.EventHandler<GetQueryPageStatsCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    // Each failed pass allocates a new combined delegate before retrying. Heavy
                    // contention therefore costs allocations, but no thread ever blocks waiting
                    // for a lock.
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetQueryPageStatsCompletedEventArgs>>(ref this._GetQueryPageStatsCompleted, ((System.EventHandler<GetQueryPageStatsCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            // A multicast value is removed only as a contiguous run. From [A,B,C], removing [B,C]
            // leaves [A], but removing [A,C] leaves [A,B,C] unchanged because A and C are not
            // adjacent.
            remove {
                System.EventHandler<GetQueryPageStatsCompletedEventArgs> inValue = this._GetQueryPageStatsCompleted;
                System.EventHandler<GetQueryPageStatsCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    // If the removal's snapshot is stale, the returned list becomes the new base,
                    // and value is looked up again in that fresher list.
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetQueryPageStatsCompletedEventArgs>>(ref this._GetQueryPageStatsCompleted, ((System.EventHandler<GetQueryPageStatsCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Handlers end up ordered by when their swaps succeeded, which under contention can differ
        /// from the order in which the add calls began.
        /// </summary>
        public event System.EventHandler<GetQueryParametersCompletedEventArgs> GetQueryParametersCompleted {
            add {
                System.EventHandler<GetQueryParametersCompletedEventArgs> inValue = this._GetQueryParametersCompleted;
                System.EventHandler<GetQueryParametersCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    // The field is passed by ref, so CompareExchange reads and writes the field
                    // itself rather than a copy, as one atomic step that other threads observe.
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetQueryParametersCompletedEventArgs>>(ref this._GetQueryParametersCompleted, ((System.EventHandler<GetQueryParametersCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            // Removing while another thread adds keeps both changes. Trace: the field holds [A,B];
            // one thread removes A while another adds C. The removal swaps first and the field
            // becomes [B]. The add's call returns [B], so it retries and publishes [B,C].
            remove {
                System.EventHandler<GetQueryParametersCompletedEventArgs> inValue = this._GetQueryParametersCompleted;
                System.EventHandler<GetQueryParametersCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    // After a successful removal, any thread already holding the older list
                    // reference still sees the removed handler in that list, since the old
                    // delegate is never modified.
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetQueryParametersCompletedEventArgs>>(ref this._GetQueryParametersCompleted, ((System.EventHandler<GetQueryParametersCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Handlers receive GetQueryStatsCompletedEventArgs. Combine appends, so a multicast
        /// invocation calls them in list order.
        /// </summary>
        public event System.EventHandler<GetQueryStatsCompletedEventArgs> GetQueryStatsCompleted {
            add {
                System.EventHandler<GetQueryStatsCompletedEventArgs> inValue = this._GetQueryStatsCompleted;
                System.EventHandler<GetQueryStatsCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    // In the uncontended case there is one pass: read, combine, swap, compare,
                    // exit.
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetQueryStatsCompletedEventArgs>>(ref this._GetQueryStatsCompleted, ((System.EventHandler<GetQueryStatsCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            // Remove before any add: Delegate.Remove(null, value) returns null, so null is swapped
            // over null and the field stays empty.
            remove {
                System.EventHandler<GetQueryStatsCompletedEventArgs> inValue = this._GetQueryStatsCompleted;
                System.EventHandler<GetQueryStatsCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetQueryStatsCompletedEventArgs>>(ref this._GetQueryStatsCompleted, ((System.EventHandler<GetQueryStatsCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// The GetQueryTrafficStatsCompletedEventArgs handler list lives only in its own field, so
        /// contention on another event never forces a retry here.
        /// </summary>
        public event System.EventHandler<GetQueryTrafficStatsCompletedEventArgs> GetQueryTrafficStatsCompleted {
            add {
                System.EventHandler<GetQueryTrafficStatsCompletedEventArgs> inValue = this._GetQueryTrafficStatsCompleted;
                System.EventHandler<GetQueryTrafficStatsCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    // Each add grows the invocation list by exactly one entry. After subscribing
                    // A, B and C, the list has three entries in that order.
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetQueryTrafficStatsCompletedEventArgs>>(ref this._GetQueryTrafficStatsCompleted, ((System.EventHandler<GetQueryTrafficStatsCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            // Unsubscribing the only handler leaves the field null, not an empty delegate, so
            // anything reading it must treat null as having no subscribers.
            remove {
                System.EventHandler<GetQueryTrafficStatsCompletedEventArgs> inValue = this._GetQueryTrafficStatsCompleted;
                System.EventHandler<GetQueryTrafficStatsCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetQueryTrafficStatsCompletedEventArgs>>(ref this._GetQueryTrafficStatsCompleted, ((System.EventHandler<GetQueryTrafficStatsCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// To unsubscribe later, keep the delegate used for add. A lambda written again at the
        /// remove site is a different method, so Remove finds no match and the original stays
        /// subscribed.
        /// </summary>
        public event System.EventHandler<GetRankAndTrafficStatsCompletedEventArgs> GetRankAndTrafficStatsCompleted {
            add {
                System.EventHandler<GetRankAndTrafficStatsCompletedEventArgs> inValue = this._GetRankAndTrafficStatsCompleted;
                System.EventHandler<GetRankAndTrafficStatsCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    // Combine of two delegates with different types would throw ArgumentException.
                    // Here both operands share the event's handler type, so the cast to that type
                    // always applies.
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetRankAndTrafficStatsCompletedEventArgs>>(ref this._GetRankAndTrafficStatsCompleted, ((System.EventHandler<GetRankAndTrafficStatsCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            // Removal keeps the order of the remaining handlers: [A,B,C] minus A gives [B,C].
            remove {
                System.EventHandler<GetRankAndTrafficStatsCompletedEventArgs> inValue = this._GetRankAndTrafficStatsCompleted;
                System.EventHandler<GetRankAndTrafficStatsCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetRankAndTrafficStatsCompletedEventArgs>>(ref this._GetRankAndTrafficStatsCompleted, ((System.EventHandler<GetRankAndTrafficStatsCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// GetRelatedKeywordsCompletedEventArgs handlers are subscribed the same lock-free way. Its
        /// field is independent of every other completion field.
        /// </summary>
        public event System.EventHandler<GetRelatedKeywordsCompletedEventArgs> GetRelatedKeywordsCompleted {
            add {
                System.EventHandler<GetRelatedKeywordsCompletedEventArgs> inValue = this._GetRelatedKeywordsCompleted;
                System.EventHandler<GetRelatedKeywordsCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    // A null field and a null value give Combine(null, null) = null, so the field
                    // stays null and the loop ends after one pass.
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetRelatedKeywordsCompletedEventArgs>>(ref this._GetRelatedKeywordsCompleted, ((System.EventHandler<GetRelatedKeywordsCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            // Removing a handler that appears both alone and inside a longer run still takes only
            // the last occurrence: [A,B,A] minus A gives [A,B], not [B].
            remove {
                System.EventHandler<GetRelatedKeywordsCompletedEventArgs> inValue = this._GetRelatedKeywordsCompleted;
                System.EventHandler<GetRelatedKeywordsCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetRelatedKeywordsCompletedEventArgs>>(ref this._GetRelatedKeywordsCompleted, ((System.EventHandler<GetRelatedKeywordsCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Handlers receive GetSiteMovesCompletedEventArgs. Subscribing the same handler to several
        /// events puts one entry in each field, and each entry is removed separately.
        /// </summary>
        public event System.EventHandler<GetSiteMovesCompletedEventArgs> GetSiteMovesCompleted {
            add {
                System.EventHandler<GetSiteMovesCompletedEventArgs> inValue = this._GetSiteMovesCompleted;
                System.EventHandler<GetSiteMovesCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    // If two threads add the same handler at once, both additions survive the
                    // race, leaving the handler listed twice.
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetSiteMovesCompletedEventArgs>>(ref this._GetSiteMovesCompleted, ((System.EventHandler<GetSiteMovesCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            // Two removals of A racing on [A,A] each remove one entry. The slower thread retries
            // on [A] and the field ends as null.
            remove {
                System.EventHandler<GetSiteMovesCompletedEventArgs> inValue = this._GetSiteMovesCompleted;
                System.EventHandler<GetSiteMovesCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetSiteMovesCompletedEventArgs>>(ref this._GetSiteMovesCompleted, ((System.EventHandler<GetSiteMovesCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Handlers receive GetSiteRolesCompletedEventArgs, the typed result counterpart to the
        /// untyped RemoveSiteRoleCompleted event below.
        /// </summary>
        public event System.EventHandler<GetSiteRolesCompletedEventArgs> GetSiteRolesCompleted {
            add {
                System.EventHandler<GetSiteRolesCompletedEventArgs> inValue = this._GetSiteRolesCompleted;
                System.EventHandler<GetSiteRolesCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    // The combined delegate is built before the swap, so under contention one add
                    // call may create several temporary lists, and only the last one is published.
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetSiteRolesCompletedEventArgs>>(ref this._GetSiteRolesCompleted, ((System.EventHandler<GetSiteRolesCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            // Removal never throws for an absent handler or a null field; both cases leave the
            // field as it was.
            remove {
                System.EventHandler<GetSiteRolesCompletedEventArgs> inValue = this._GetSiteRolesCompleted;
                System.EventHandler<GetSiteRolesCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetSiteRolesCompletedEventArgs>>(ref this._GetSiteRolesCompleted, ((System.EventHandler<GetSiteRolesCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Handlers receive GetUrlInfoCompletedEventArgs. A handler may subscribe or unsubscribe
        /// during its own invocation, because that only replaces the field and does not alter the
        /// list being run.
        /// </summary>
        public event System.EventHandler<GetUrlInfoCompletedEventArgs> GetUrlInfoCompleted {
            add {
                System.EventHandler<GetUrlInfoCompletedEventArgs> inValue = this._GetUrlInfoCompleted;
                System.EventHandler<GetUrlInfoCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    // The comparand resVal is the snapshot the new list was built from, which ties
                    // the published list to what was actually read.
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetUrlInfoCompletedEventArgs>>(ref this._GetUrlInfoCompleted, ((System.EventHandler<GetUrlInfoCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            // Removal follows the snapshot, rebuild and swap steps described for
            // GetPageStatsCompleted, against the GetUrlInfoCompleted field.
            remove {
                System.EventHandler<GetUrlInfoCompletedEventArgs> inValue = this._GetUrlInfoCompleted;
                System.EventHandler<GetUrlInfoCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetUrlInfoCompletedEventArgs>>(ref this._GetUrlInfoCompleted, ((System.EventHandler<GetUrlInfoCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Handlers receive GetUrlLinksCompletedEventArgs; adding follows the same loop, against
        /// this event's field.
        /// </summary>
        public event System.EventHandler<GetUrlLinksCompletedEventArgs> GetUrlLinksCompleted {
            add {
                System.EventHandler<GetUrlLinksCompletedEventArgs> inValue = this._GetUrlLinksCompleted;
                System.EventHandler<GetUrlLinksCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetUrlLinksCompletedEventArgs>>(ref this._GetUrlLinksCompleted, ((System.EventHandler<GetUrlLinksCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            // An unsubscribe of a static method matches any delegate for that method, since static
            // delegates have no target to compare.
            remove {
                System.EventHandler<GetUrlLinksCompletedEventArgs> inValue = this._GetUrlLinksCompleted;
                System.EventHandler<GetUrlLinksCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetUrlLinksCompletedEventArgs>>(ref this._GetUrlLinksCompleted, ((System.EventHandler<GetUrlLinksCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Handlers receive GetUrlSubmissionQuotaCompletedEventArgs; like every event here, it
        /// starts with no subscribers.
        /// </summary>
        public event System.EventHandler<GetUrlSubmissionQuotaCompletedEventArgs> GetUrlSubmissionQuotaCompleted {
            add {
                System.EventHandler<GetUrlSubmissionQuotaCompletedEventArgs> inValue = this._GetUrlSubmissionQuotaCompleted;
                System.EventHandler<GetUrlSubmissionQuotaCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetUrlSubmissionQuotaCompletedEventArgs>>(ref this._GetUrlSubmissionQuotaCompleted, ((System.EventHandler<GetUrlSubmissionQuotaCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            // Successive subscribe and unsubscribe of one handler returns the field to a list
            // equal to the starting one, or to null if it began empty.
            remove {
                System.EventHandler<GetUrlSubmissionQuotaCompletedEventArgs> inValue = this._GetUrlSubmissionQuotaCompleted;
                System.EventHandler<GetUrlSubmissionQuotaCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetUrlSubmissionQuotaCompletedEventArgs>>(ref this._GetUrlSubmissionQuotaCompleted, ((System.EventHandler<GetUrlSubmissionQuotaCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Handlers receive GetUrlTrafficInfoCompletedEventArgs, and subscriptions are updated with
        /// the same compare-and-swap loop.
        /// </summary>
        public event System.EventHandler<GetUrlTrafficInfoCompletedEventArgs> GetUrlTrafficInfoCompleted {
            add {
                System.EventHandler<GetUrlTrafficInfoCompletedEventArgs> inValue = this._GetUrlTrafficInfoCompleted;
                System.EventHandler<GetUrlTrafficInfoCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetUrlTrafficInfoCompletedEventArgs>>(ref this._GetUrlTrafficInfoCompleted, ((System.EventHandler<GetUrlTrafficInfoCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            // The loop can in principle repeat many times under constant contention, but each
            // retry works from a fresher snapshot.
            remove {
                System.EventHandler<GetUrlTrafficInfoCompletedEventArgs> inValue = this._GetUrlTrafficInfoCompleted;
                System.EventHandler<GetUrlTrafficInfoCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetUrlTrafficInfoCompletedEventArgs>>(ref this._GetUrlTrafficInfoCompleted, ((System.EventHandler<GetUrlTrafficInfoCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Handlers receive GetUserSitesCompletedEventArgs; this is the last of the 15 events with
        /// typed result arguments.
        /// </summary>
        public event System.EventHandler<GetUserSitesCompletedEventArgs> GetUserSitesCompleted {
            add {
                System.EventHandler<GetUserSitesCompletedEventArgs> inValue = this._GetUserSitesCompleted;
                System.EventHandler<GetUserSitesCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetUserSitesCompletedEventArgs>>(ref this._GetUserSitesCompleted, ((System.EventHandler<GetUserSitesCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            // Removing from a list of one different handler, [B] minus A, returns [B] unchanged
            // and the loop exits at once.
            remove {
                System.EventHandler<GetUserSitesCompletedEventArgs> inValue = this._GetUserSitesCompleted;
                System.EventHandler<GetUserSitesCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<GetUserSitesCompletedEventArgs>>(ref this._GetUserSitesCompleted, ((System.EventHandler<GetUserSitesCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// First of the seven Remove completion events; handlers get only Error, Cancelled and
        /// UserState.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RemoveBlockedUrlCompleted {
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this._RemoveBlockedUrlCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    // The explicit generic argument on CompareExchange matches the field's
                    // delegate type, so no cast to object is needed for the swap itself.
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>>(ref this._RemoveBlockedUrlCompleted, ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            // Unsubscribing here affects only RemoveBlockedUrlCompleted, even when the same
            // handler method is attached to other Remove events sharing this args type.
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this._RemoveBlockedUrlCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>>(ref this._RemoveBlockedUrlCompleted, ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Uses the same AsyncCompletedEventArgs handler type as its neighbours, so one method can
        /// serve several Remove events; each still needs its own subscription.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RemoveCountryRegionSettingsCompleted {
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this._RemoveCountryRegionSettingsCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>>(ref this._RemoveCountryRegionSettingsCompleted, ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            // Removal swaps in the shortened list only if no other thread changed the field since
            // the snapshot.
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this._RemoveCountryRegionSettingsCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>>(ref this._RemoveCountryRegionSettingsCompleted, ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Completion event for removing a disavowed link, with no result payload beyond the
        /// standard async fields.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RemoveDisavowLinkCompleted {
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this._RemoveDisavowLinkCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>>(ref this._RemoveDisavowLinkCompleted, ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            // A handler shared with other Remove events must be unsubscribed from each event
            // separately.
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this._RemoveDisavowLinkCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>>(ref this._RemoveDisavowLinkCompleted, ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Subscriptions for RemoveFeedCompleted are kept in its own backing field.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RemoveFeedCompleted {
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this._RemoveFeedCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>>(ref this._RemoveFeedCompleted, ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            // An empty field with an unsubscribe request stays null after one pass.
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this._RemoveFeedCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>>(ref this._RemoveFeedCompleted, ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Subscriptions for RemoveQueryParameterCompleted use the same lock-free loop.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RemoveQueryParameterCompleted {
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this._RemoveQueryParameterCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>>(ref this._RemoveQueryParameterCompleted, ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            // Concurrent removals of different handlers both succeed, with one of them retrying on
            // the list the other published.
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this._RemoveQueryParameterCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>>(ref this._RemoveQueryParameterCompleted, ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Handlers of RemoveSiteCompleted receive AsyncCompletedEventArgs only.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RemoveSiteCompleted {
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this._RemoveSiteCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>>(ref this._RemoveSiteCompleted, ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            // Removal rebuilds the list from the latest snapshot on every retry.
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this._RemoveSiteCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>>(ref this._RemoveSiteCompleted, ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
        
        /// <summary>
        /// Final event. It shares AsyncCompletedEventArgs with the other Remove events but has its
        /// own field, unlike GetSiteRolesCompleted, which carries a typed result.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RemoveSiteRoleCompleted {
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this._RemoveSiteRoleCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    // A successful swap here changes only _RemoveSiteRoleCompleted. No other field
                    // is read or written by this accessor.
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>>(ref this._RemoveSiteRoleCompleted, ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
            // Same removal loop, ending once the reference returned by CompareExchange matches the
            // snapshot.
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this._RemoveSiteRoleCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> resVal;
                do {
                    resVal = inValue;
                    // Trace: the field holds [A,B] and A is removed. Remove builds [B], the swap
                    // succeeds, CompareExchange returns [A,B], which matches resVal, and the loop
                    // ends.
                    inValue = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>>(ref this._RemoveSiteRoleCompleted, ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(resVal, value))), resVal);
                } 
                while (((object)inValue != (object)resVal));
            }
        }
    }
}
