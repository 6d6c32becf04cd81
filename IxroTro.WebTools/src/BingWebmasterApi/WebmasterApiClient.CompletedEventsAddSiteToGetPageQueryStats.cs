/*
 * Keeps the handler lists for the completion events of twenty-two asynchronous operations on this
 * WCF client, with one private delegate field for each event. Each public event has explicit add
 * and remove accessors instead of the compiler's default ones. The accessors build a combined or
 * reduced delegate and publish it with Interlocked.CompareExchange, retrying until no other thread
 * has replaced the field in the meantime. Delegates are immutable, so every successful add or
 * remove stores a new instance, and a list that was already read keeps its contents. Subscriptions
 * to different events are independent, and callers may make them in any order.
 */
namespace IxroTro.WebTools.BingWebmasterApi {
    public partial class WebmasterApiClient : System.ServiceModel.ClientBase<IWebmasterApi>, IWebmasterApi {
        
        /// <summary>
        /// Starts out null, meaning no subscribers. It holds a single delegate after the first add
        /// and a multicast delegate after the second, and goes back to null once the last handler
        /// is removed.
        /// </summary>
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> _AddSiteCompleted;
        /// <summary>
        /// This field and its three neighbours use the plain AsyncCompletedEventArgs, whose members
        /// are limited to Error, Cancelled and UserState, so handlers of these four events get no
        /// typed result from the args.
        /// </summary>
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> _AddSiteRolesCompleted;
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> _EnableDisableQueryParameterCompleted;
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> _FetchUrlCompleted;
        /// <summary>
        /// From here on each field uses an operation-specific args type. The accessor code for
        /// these events differs from the first four only in that type argument and in the field it
        /// targets.
        /// </summary>
        private System.EventHandler<GetBlockedUrlsCompletedEventArgs> _GetBlockedUrlsCompleted;
        private System.EventHandler<GetChildrenUrlInfoCompletedEventArgs> _GetChildrenUrlInfoCompleted;
        private System.EventHandler<GetChildrenUrlTrafficInfoCompletedEventArgs> _GetChildrenUrlTrafficInfoCompleted;
        private System.EventHandler<GetCountryRegionSettingsCompletedEventArgs> _GetCountryRegionSettingsCompleted;
        private System.EventHandler<GetCrawlIssuesCompletedEventArgs> _GetCrawlIssuesCompleted;
        private System.EventHandler<GetCrawlSettingsCompletedEventArgs> _GetCrawlSettingsCompleted;
        private System.EventHandler<GetCrawlStatsCompletedEventArgs> _GetCrawlStatsCompleted;
        private System.EventHandler<GetDeepLinkCompletedEventArgs> _GetDeepLinkCompleted;
        private System.EventHandler<GetDeepLinkAlgoUrlsCompletedEventArgs> _GetDeepLinkAlgoUrlsCompleted;
        private System.EventHandler<GetDisavowedLinksCompletedEventArgs> _GetDisavowedLinksCompleted;
        private System.EventHandler<GetFeedDetailsCompletedEventArgs> _GetFeedDetailsCompleted;
        private System.EventHandler<GetFeedsCompletedEventArgs> _GetFeedsCompleted;
        private System.EventHandler<GetFetchedUrlDetailsCompletedEventArgs> _GetFetchedUrlDetailsCompleted;
        private System.EventHandler<GetFetchedUrlsCompletedEventArgs> _GetFetchedUrlsCompleted;
        private System.EventHandler<GetKeywordCompletedEventArgs> _GetKeywordCompleted;
        private System.EventHandler<GetKeywordStatsCompletedEventArgs> _GetKeywordStatsCompleted;
        private System.EventHandler<GetLinkCountsCompletedEventArgs> _GetLinkCountsCompleted;
        /// <summary>
        /// This is the last of the twenty-two fields. In the accessors below, every write to these
        /// fields goes through Interlocked.CompareExchange, never through a plain assignment.
        /// </summary>
        private System.EventHandler<GetPageQueryStatsCompletedEventArgs> _GetPageQueryStatsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddSiteCompleted {
            // Lock-free add: the handler list lives in _AddSiteCompleted, and a new list replaces it only if no
            // other thread has changed _AddSiteCompleted since it was read.
            add {
                // The field is read once, outside the loop. After a failed exchange the loop
                // reuses the value that CompareExchange returned rather than reading the field
                // again.
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this._AddSiteCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> oldValue;
                do {
                    // oldValue records the list this attempt is built on, and the exchange
                    // succeeds only if the field still holds that list.
                    oldValue = inValue;
                    // Combine with a null oldValue returns value itself, so the first subscriber
                    // becomes the whole list: null plus h1 gives h1. With a null value it returns
                    // oldValue unchanged. The cast is required because Combine is declared to
                    // return the untyped Delegate.
                    System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> newValue = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(oldValue, value)));
                    // CompareExchange writes newValue only when the field still equals oldValue,
                    // and it returns whatever the field held before. Trace: threads A and B both
                    // read null. A stores h1, gets null back and leaves the loop. B gets h1 back,
                    // retries with oldValue h1 and stores h1 plus h2.
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._AddSiteCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            // Removal follows the same loop as add, with Delegate.Remove in place of Combine, so a
            // concurrent add and remove on this event cannot lose either change.
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this._AddSiteCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    // Remove drops the last occurrence of value from the invocation list: with h1,
                    // h2, h1 subscribed, removing h1 leaves h1, h2. Removing the only handler
                    // gives null, and removing a handler that is absent returns oldValue itself.
                    System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> newValue = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(oldValue, value)));
                    // When Remove returned oldValue unchanged, this exchange writes the same
                    // reference back and the loop ends on its first pass.
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._AddSiteCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddSiteRolesCompleted {
            // Uses the same retry pattern as AddSiteCompleted, on _AddSiteRolesCompleted. Copying
            // it to another event means renaming the field both in the initial read and in the ref
            // argument of each accessor.
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this._AddSiteRolesCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> oldValue;
                // The do-while makes at least one attempt, so an add with no contention performs
                // exactly one Combine and one exchange.
                do {
                    oldValue = inValue;
                    // Adding the same handler twice is not deduplicated. Combine appends it again,
                    // so it is invoked twice per completion until it has been removed twice.
                    System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> newValue = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._AddSiteRolesCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            // Unsubscribing a handler that was never added leaves _AddSiteRolesCompleted holding
            // the same list and throws nothing.
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this._AddSiteRolesCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    // The runtime type of the delegate that Remove returns still matches the
                    // field's handler type, so this cast back from Delegate does not fail for a
                    // non-null result.
                    System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> newValue = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._AddSiteRolesCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> EnableDisableQueryParameterCompleted {
            // A multicast delegate keeps its handlers in the order they were added and invokes
            // them in that order, so earlier subscribers run first.
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this._EnableDisableQueryParameterCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> newValue = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(oldValue, value)));
                    // If another thread replaces the field between the read and this exchange, the
                    // returned value differs from oldValue and becomes the base for the next
                    // attempt. Each failed pass means some other thread's update did succeed, so
                    // the loop keeps making overall progress.
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._EnableDisableQueryParameterCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            // A removal that races with an add may retry here. The retry rebuilds from the newer
            // list, so the handler added concurrently survives the removal.
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this._EnableDisableQueryParameterCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    // Delegate.Remove matches by target object and method, not by reference. A
                    // separately created delegate for the same method on the same instance
                    // therefore removes the one that was added.
                    System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> newValue = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._EnableDisableQueryParameterCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> FetchUrlCompleted {
            // Because delegates are immutable, code holding a value read from _FetchUrlCompleted
            // keeps seeing the handlers present at read time, even if handlers are added or
            // removed afterwards.
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this._FetchUrlCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    // Combine produces a new instance whenever it changes the list, and that is
                    // what lets CompareExchange tell whether this thread's update was the one that
                    // landed.
                    System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> newValue = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._FetchUrlCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this._FetchUrlCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    // Removing a handler from the middle of a longer list, for example h2 from h1,
                    // h2, h3, gives the new list h1, h3. If value is itself multicast, its whole
                    // sequence must appear contiguously in oldValue to be removed.
                    System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> newValue = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._FetchUrlCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetBlockedUrlsCompletedEventArgs> GetBlockedUrlsCompleted {
            // Subscribing a null handler has no effect: Combine returns oldValue, the exchange
            // stores the same reference, and the loop exits on its first pass.
            add {
                System.EventHandler<GetBlockedUrlsCompletedEventArgs> inValue = this._GetBlockedUrlsCompleted;
                System.EventHandler<GetBlockedUrlsCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    // The cast must name the same handler type as ik, or the exchange will not
                    // compile against ref this._GetBlockedUrlsCompleted.
                    System.EventHandler<GetBlockedUrlsCompletedEventArgs> newValue = ((System.EventHandler<GetBlockedUrlsCompletedEventArgs>)(System.Delegate.Combine(oldValue, value)));
                    // The loop compares the value the exchange returned, not a fresh read of the
                    // field, so the check of the old value and the write of the new one happen as
                    // a single atomic step.
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetBlockedUrlsCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                System.EventHandler<GetBlockedUrlsCompletedEventArgs> inValue = this._GetBlockedUrlsCompleted;
                System.EventHandler<GetBlockedUrlsCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    System.EventHandler<GetBlockedUrlsCompletedEventArgs> newValue = ((System.EventHandler<GetBlockedUrlsCompletedEventArgs>)(System.Delegate.Remove(oldValue, value)));
                    // Unsubscribing a null handler also has no effect, because Remove with a null
                    // value returns oldValue.
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetBlockedUrlsCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetChildrenUrlInfoCompletedEventArgs> GetChildrenUrlInfoCompleted {
            // Each event owns a separate field, so contention on one event's handler list never
            // forces retries on another's.
            add {
                System.EventHandler<GetChildrenUrlInfoCompletedEventArgs> inValue = this._GetChildrenUrlInfoCompleted;
                System.EventHandler<GetChildrenUrlInfoCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    // Example with two handlers already attached: oldValue is h1, h2 and value is
                    // h3, so newValue is h1, h2, h3, and the exchange publishes the three-handler
                    // list.
                    System.EventHandler<GetChildrenUrlInfoCompletedEventArgs> newValue = ((System.EventHandler<GetChildrenUrlInfoCompletedEventArgs>)(System.Delegate.Combine(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetChildrenUrlInfoCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            // Concurrent removals of two different handlers both succeed. Whichever exchange loses
            // takes the list the winner stored and removes its own handler from that.
            remove {
                System.EventHandler<GetChildrenUrlInfoCompletedEventArgs> inValue = this._GetChildrenUrlInfoCompleted;
                System.EventHandler<GetChildrenUrlInfoCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    System.EventHandler<GetChildrenUrlInfoCompletedEventArgs> newValue = ((System.EventHandler<GetChildrenUrlInfoCompletedEventArgs>)(System.Delegate.Remove(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetChildrenUrlInfoCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetChildrenUrlTrafficInfoCompletedEventArgs> GetChildrenUrlTrafficInfoCompleted {
            // No lock object is used, so a thread subscribing here never blocks. A thread that
            // loses the race only repeats the Combine on the newer list.
            add {
                System.EventHandler<GetChildrenUrlTrafficInfoCompletedEventArgs> inValue = this._GetChildrenUrlTrafficInfoCompleted;
                System.EventHandler<GetChildrenUrlTrafficInfoCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    System.EventHandler<GetChildrenUrlTrafficInfoCompletedEventArgs> newValue = ((System.EventHandler<GetChildrenUrlTrafficInfoCompletedEventArgs>)(System.Delegate.Combine(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetChildrenUrlTrafficInfoCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            // Trace with list h1, h2, where thread A removes h1 while thread B removes h2. A
            // stores h2. B's exchange returns h2 rather than h1, h2, so B retries, and Remove on
            // h2 gives null.
            remove {
                System.EventHandler<GetChildrenUrlTrafficInfoCompletedEventArgs> inValue = this._GetChildrenUrlTrafficInfoCompleted;
                System.EventHandler<GetChildrenUrlTrafficInfoCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    System.EventHandler<GetChildrenUrlTrafficInfoCompletedEventArgs> newValue = ((System.EventHandler<GetChildrenUrlTrafficInfoCompletedEventArgs>)(System.Delegate.Remove(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetChildrenUrlTrafficInfoCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetCountryRegionSettingsCompletedEventArgs> GetCountryRegionSettingsCompleted {
            // The add accessor runs on whichever thread uses +=, so several threads may subscribe
            // at once without any outside synchronization.
            add {
                System.EventHandler<GetCountryRegionSettingsCompletedEventArgs> inValue = this._GetCountryRegionSettingsCompleted;
                System.EventHandler<GetCountryRegionSettingsCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    System.EventHandler<GetCountryRegionSettingsCompletedEventArgs> newValue = ((System.EventHandler<GetCountryRegionSettingsCompletedEventArgs>)(System.Delegate.Combine(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetCountryRegionSettingsCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                System.EventHandler<GetCountryRegionSettingsCompletedEventArgs> inValue = this._GetCountryRegionSettingsCompleted;
                System.EventHandler<GetCountryRegionSettingsCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    // If value matches nothing in the list, Remove returns oldValue and the event
                    // keeps all its current handlers.
                    System.EventHandler<GetCountryRegionSettingsCompletedEventArgs> newValue = ((System.EventHandler<GetCountryRegionSettingsCompletedEventArgs>)(System.Delegate.Remove(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetCountryRegionSettingsCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetCrawlIssuesCompletedEventArgs> GetCrawlIssuesCompleted {
            // inValue always holds the latest known value of the field: first from the direct
            // read, and afterwards from each exchange's return value.
            add {
                System.EventHandler<GetCrawlIssuesCompletedEventArgs> inValue = this._GetCrawlIssuesCompleted;
                System.EventHandler<GetCrawlIssuesCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    System.EventHandler<GetCrawlIssuesCompletedEventArgs> newValue = ((System.EventHandler<GetCrawlIssuesCompletedEventArgs>)(System.Delegate.Combine(oldValue, value)));
                    // On success the returned value equals oldValue and the loop condition ends
                    // the retries. On failure the newValue built in this pass is discarded without
                    // being published.
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetCrawlIssuesCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                System.EventHandler<GetCrawlIssuesCompletedEventArgs> inValue = this._GetCrawlIssuesCompleted;
                System.EventHandler<GetCrawlIssuesCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    // Removing from an empty list, where oldValue is null, gives null again, so
                    // unsubscribing before any subscribe leaves the field null.
                    System.EventHandler<GetCrawlIssuesCompletedEventArgs> newValue = ((System.EventHandler<GetCrawlIssuesCompletedEventArgs>)(System.Delegate.Remove(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetCrawlIssuesCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetCrawlSettingsCompletedEventArgs> GetCrawlSettingsCompleted {
            // A handler added here stays referenced by _GetCrawlSettingsCompleted, and so stays
            // reachable along with its target object, until an equal delegate is removed.
            add {
                System.EventHandler<GetCrawlSettingsCompletedEventArgs> inValue = this._GetCrawlSettingsCompleted;
                System.EventHandler<GetCrawlSettingsCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    System.EventHandler<GetCrawlSettingsCompletedEventArgs> newValue = ((System.EventHandler<GetCrawlSettingsCompletedEventArgs>)(System.Delegate.Combine(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetCrawlSettingsCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            // To remove a handler, the delegate passed must have the same target and method as the
            // one added. A second lambda with identical code is a different method and removes
            // nothing.
            remove {
                System.EventHandler<GetCrawlSettingsCompletedEventArgs> inValue = this._GetCrawlSettingsCompleted;
                System.EventHandler<GetCrawlSettingsCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    System.EventHandler<GetCrawlSettingsCompletedEventArgs> newValue = ((System.EventHandler<GetCrawlSettingsCompletedEventArgs>)(System.Delegate.Remove(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetCrawlSettingsCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetCrawlStatsCompletedEventArgs> GetCrawlStatsCompleted {
            add {
                System.EventHandler<GetCrawlStatsCompletedEventArgs> inValue = this._GetCrawlStatsCompleted;
                System.EventHandler<GetCrawlStatsCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    // Combine flattens multicast arguments: adding a value that already holds h3,
                    // h4 to h1 gives h1, h3, h4, not a nested delegate.
                    System.EventHandler<GetCrawlStatsCompletedEventArgs> newValue = ((System.EventHandler<GetCrawlStatsCompletedEventArgs>)(System.Delegate.Combine(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetCrawlStatsCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            // The two accessors do not coordinate through any shared lock. They cooperate only
            // through the single field that both exchange on.
            remove {
                System.EventHandler<GetCrawlStatsCompletedEventArgs> inValue = this._GetCrawlStatsCompleted;
                System.EventHandler<GetCrawlStatsCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    System.EventHandler<GetCrawlStatsCompletedEventArgs> newValue = ((System.EventHandler<GetCrawlStatsCompletedEventArgs>)(System.Delegate.Remove(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetCrawlStatsCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetDeepLinkCompletedEventArgs> GetDeepLinkCompleted {
            // The field is passed by ref so that CompareExchange can read and replace it
            // atomically. Passing a copy would make the exchange act on a local and leave the
            // event unchanged.
            add {
                System.EventHandler<GetDeepLinkCompletedEventArgs> inValue = this._GetDeepLinkCompleted;
                System.EventHandler<GetDeepLinkCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    System.EventHandler<GetDeepLinkCompletedEventArgs> newValue = ((System.EventHandler<GetDeepLinkCompletedEventArgs>)(System.Delegate.Combine(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetDeepLinkCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            // Unsubscribing from inside a running handler does not affect that invocation, because
            // the invocation works through the immutable list it already holds. The change applies
            // from the next invocation onward.
            remove {
                System.EventHandler<GetDeepLinkCompletedEventArgs> inValue = this._GetDeepLinkCompleted;
                System.EventHandler<GetDeepLinkCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    System.EventHandler<GetDeepLinkCompletedEventArgs> newValue = ((System.EventHandler<GetDeepLinkCompletedEventArgs>)(System.Delegate.Remove(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetDeepLinkCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetDeepLinkAlgoUrlsCompletedEventArgs> GetDeepLinkAlgoUrlsCompleted {
            // Subscribing from inside a handler also waits until the next invocation to take
            // effect, because the list being invoked cannot grow.
            add {
                System.EventHandler<GetDeepLinkAlgoUrlsCompletedEventArgs> inValue = this._GetDeepLinkAlgoUrlsCompleted;
                System.EventHandler<GetDeepLinkAlgoUrlsCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    System.EventHandler<GetDeepLinkAlgoUrlsCompletedEventArgs> newValue = ((System.EventHandler<GetDeepLinkAlgoUrlsCompletedEventArgs>)(System.Delegate.Combine(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetDeepLinkAlgoUrlsCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            // Remove returns the same list when value is absent, so calling -= repeatedly with one
            // handler removes one occurrence per call until none remain, and further calls change
            // nothing.
            remove {
                System.EventHandler<GetDeepLinkAlgoUrlsCompletedEventArgs> inValue = this._GetDeepLinkAlgoUrlsCompleted;
                System.EventHandler<GetDeepLinkAlgoUrlsCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    System.EventHandler<GetDeepLinkAlgoUrlsCompletedEventArgs> newValue = ((System.EventHandler<GetDeepLinkAlgoUrlsCompletedEventArgs>)(System.Delegate.Remove(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetDeepLinkAlgoUrlsCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetDisavowedLinksCompletedEventArgs> GetDisavowedLinksCompleted {
            // Every successful add allocates a new delegate holding the whole invocation list, so
            // an add copies the existing entries; a list of n handlers costs about n entries per
            // add.
            add {
                System.EventHandler<GetDisavowedLinksCompletedEventArgs> inValue = this._GetDisavowedLinksCompleted;
                System.EventHandler<GetDisavowedLinksCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    System.EventHandler<GetDisavowedLinksCompletedEventArgs> newValue = ((System.EventHandler<GetDisavowedLinksCompletedEventArgs>)(System.Delegate.Combine(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetDisavowedLinksCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                System.EventHandler<GetDisavowedLinksCompletedEventArgs> inValue = this._GetDisavowedLinksCompleted;
                System.EventHandler<GetDisavowedLinksCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    // Removing the last remaining handler yields null rather than an empty
                    // delegate, so the field returns to the same state it had before any
                    // subscription.
                    System.EventHandler<GetDisavowedLinksCompletedEventArgs> newValue = ((System.EventHandler<GetDisavowedLinksCompletedEventArgs>)(System.Delegate.Remove(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetDisavowedLinksCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetFeedDetailsCompletedEventArgs> GetFeedDetailsCompleted {
            // A handler added on one thread becomes visible to other threads through the exchange,
            // because Interlocked operations act as full memory barriers.
            add {
                System.EventHandler<GetFeedDetailsCompletedEventArgs> inValue = this._GetFeedDetailsCompleted;
                System.EventHandler<GetFeedDetailsCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    System.EventHandler<GetFeedDetailsCompletedEventArgs> newValue = ((System.EventHandler<GetFeedDetailsCompletedEventArgs>)(System.Delegate.Combine(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetFeedDetailsCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            // If an add and a remove of the same handler race, the outcome follows the order of
            // the successful exchanges. If the remove wins first it finds nothing to remove, and
            // the add then leaves the handler subscribed.
            remove {
                System.EventHandler<GetFeedDetailsCompletedEventArgs> inValue = this._GetFeedDetailsCompleted;
                System.EventHandler<GetFeedDetailsCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    System.EventHandler<GetFeedDetailsCompletedEventArgs> newValue = ((System.EventHandler<GetFeedDetailsCompletedEventArgs>)(System.Delegate.Remove(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetFeedDetailsCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetFeedsCompletedEventArgs> GetFeedsCompleted {
            // The retry loop contains no waiting or back-off. It repeats immediately with the
            // value that CompareExchange returned.
            add {
                System.EventHandler<GetFeedsCompletedEventArgs> inValue = this._GetFeedsCompleted;
                System.EventHandler<GetFeedsCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    System.EventHandler<GetFeedsCompletedEventArgs> newValue = ((System.EventHandler<GetFeedsCompletedEventArgs>)(System.Delegate.Combine(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetFeedsCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                System.EventHandler<GetFeedsCompletedEventArgs> inValue = this._GetFeedsCompleted;
                System.EventHandler<GetFeedsCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    // Given h1, h2, h1, h2, removing the multicast value h1, h2 drops the last
                    // contiguous match and leaves h1, h2.
                    System.EventHandler<GetFeedsCompletedEventArgs> newValue = ((System.EventHandler<GetFeedsCompletedEventArgs>)(System.Delegate.Remove(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetFeedsCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetFetchedUrlDetailsCompletedEventArgs> GetFetchedUrlDetailsCompleted {
            // The generic argument of this handler type and of the field must match exactly,
            // because CompareExchange<T> takes the field by ref and requires the same T for all
            // three arguments.
            add {
                System.EventHandler<GetFetchedUrlDetailsCompletedEventArgs> inValue = this._GetFetchedUrlDetailsCompleted;
                System.EventHandler<GetFetchedUrlDetailsCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    System.EventHandler<GetFetchedUrlDetailsCompletedEventArgs> newValue = ((System.EventHandler<GetFetchedUrlDetailsCompletedEventArgs>)(System.Delegate.Combine(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetFetchedUrlDetailsCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            // The remove loop needs no knowledge of what the add loop stored beyond the field
            // itself. Any list stored by add is a valid starting point for Remove.
            remove {
                System.EventHandler<GetFetchedUrlDetailsCompletedEventArgs> inValue = this._GetFetchedUrlDetailsCompleted;
                System.EventHandler<GetFetchedUrlDetailsCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    System.EventHandler<GetFetchedUrlDetailsCompletedEventArgs> newValue = ((System.EventHandler<GetFetchedUrlDetailsCompletedEventArgs>)(System.Delegate.Remove(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetFetchedUrlDetailsCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetFetchedUrlsCompletedEventArgs> GetFetchedUrlsCompleted {
            // The initial read needs no barrier of its own: a stale value only makes the first
            // exchange fail and the loop retry with the current one.
            add {
                System.EventHandler<GetFetchedUrlsCompletedEventArgs> inValue = this._GetFetchedUrlsCompleted;
                System.EventHandler<GetFetchedUrlsCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    System.EventHandler<GetFetchedUrlsCompletedEventArgs> newValue = ((System.EventHandler<GetFetchedUrlsCompletedEventArgs>)(System.Delegate.Combine(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetFetchedUrlsCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                System.EventHandler<GetFetchedUrlsCompletedEventArgs> inValue = this._GetFetchedUrlsCompleted;
                System.EventHandler<GetFetchedUrlsCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    // When oldValue holds one handler and value equals it, Remove returns null,
                    // and the exchange stores null, emptying the event.
                    System.EventHandler<GetFetchedUrlsCompletedEventArgs> newValue = ((System.EventHandler<GetFetchedUrlsCompletedEventArgs>)(System.Delegate.Remove(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetFetchedUrlsCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetKeywordCompletedEventArgs> GetKeywordCompleted {
            // Handlers of a multicast delegate are invoked in sequence, and an exception thrown by
            // one stops the later ones unless the code invoking the list handles it.
            add {
                System.EventHandler<GetKeywordCompletedEventArgs> inValue = this._GetKeywordCompleted;
                System.EventHandler<GetKeywordCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    System.EventHandler<GetKeywordCompletedEventArgs> newValue = ((System.EventHandler<GetKeywordCompletedEventArgs>)(System.Delegate.Combine(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetKeywordCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                System.EventHandler<GetKeywordCompletedEventArgs> inValue = this._GetKeywordCompleted;
                System.EventHandler<GetKeywordCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    // Removal compares each entry in turn, so its cost grows with the number of
                    // handlers currently in the list.
                    System.EventHandler<GetKeywordCompletedEventArgs> newValue = ((System.EventHandler<GetKeywordCompletedEventArgs>)(System.Delegate.Remove(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetKeywordCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetKeywordStatsCompletedEventArgs> GetKeywordStatsCompleted {
            // An add succeeds only after some pass finds the field unchanged between its read and
            // its exchange, so an add is never lost to a racing update.
            add {
                System.EventHandler<GetKeywordStatsCompletedEventArgs> inValue = this._GetKeywordStatsCompleted;
                System.EventHandler<GetKeywordStatsCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    System.EventHandler<GetKeywordStatsCompletedEventArgs> newValue = ((System.EventHandler<GetKeywordStatsCompletedEventArgs>)(System.Delegate.Combine(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetKeywordStatsCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                System.EventHandler<GetKeywordStatsCompletedEventArgs> inValue = this._GetKeywordStatsCompleted;
                System.EventHandler<GetKeywordStatsCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    // Because removal uses delegate equality, removing a handler bound to one
                    // object does not remove the same method bound to another object.
                    System.EventHandler<GetKeywordStatsCompletedEventArgs> newValue = ((System.EventHandler<GetKeywordStatsCompletedEventArgs>)(System.Delegate.Remove(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetKeywordStatsCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetLinkCountsCompletedEventArgs> GetLinkCountsCompleted {
            // The handler type fixes the args class that subscribers receive; passing a handler
            // with a different args type does not compile here.
            add {
                System.EventHandler<GetLinkCountsCompletedEventArgs> inValue = this._GetLinkCountsCompleted;
                System.EventHandler<GetLinkCountsCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    System.EventHandler<GetLinkCountsCompletedEventArgs> newValue = ((System.EventHandler<GetLinkCountsCompletedEventArgs>)(System.Delegate.Combine(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetLinkCountsCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                System.EventHandler<GetLinkCountsCompletedEventArgs> inValue = this._GetLinkCountsCompleted;
                System.EventHandler<GetLinkCountsCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    // Remove never throws for an absent handler, so callers do not need to check
                    // whether a handler is subscribed before calling -=.
                    System.EventHandler<GetLinkCountsCompletedEventArgs> newValue = ((System.EventHandler<GetLinkCountsCompletedEventArgs>)(System.Delegate.Remove(oldValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetLinkCountsCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetPageQueryStatsCompletedEventArgs> GetPageQueryStatsCompleted {
            // This is the last event in this group, and it follows the same add pattern: read the
            // field, combine, exchange, and retry on a changed value.
            add {
                System.EventHandler<GetPageQueryStatsCompletedEventArgs> inValue = this._GetPageQueryStatsCompleted;
                System.EventHandler<GetPageQueryStatsCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    System.EventHandler<GetPageQueryStatsCompletedEventArgs> newValue = ((System.EventHandler<GetPageQueryStatsCompletedEventArgs>)(System.Delegate.Combine(oldValue, value)));
                    // A successful exchange here publishes the combined list for
                    // GetPageQueryStatsCompleted alone; no other event's field is read or written.
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetPageQueryStatsCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            // The remove accessor mirrors the add accessor above, differing only in calling
            // Delegate.Remove instead of Combine.
            remove {
                System.EventHandler<GetPageQueryStatsCompletedEventArgs> inValue = this._GetPageQueryStatsCompleted;
                System.EventHandler<GetPageQueryStatsCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    System.EventHandler<GetPageQueryStatsCompletedEventArgs> newValue = ((System.EventHandler<GetPageQueryStatsCompletedEventArgs>)(System.Delegate.Remove(oldValue, value)));
                    // After this exchange succeeds, a later read of _GetPageQueryStatsCompleted
                    // returns the reduced list, or null if the removed handler was the last one.
                    inValue = System.Threading.Interlocked.CompareExchange(ref this._GetPageQueryStatsCompleted, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }
    }
}
