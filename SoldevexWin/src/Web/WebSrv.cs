/*
 * Lets callers attach and detach handlers for a set of completion events on a SOAP HTTP client
 * proxy, which is a partial class built on SoapHttpClientProtocol. Each event's add and remove
 * accessors update that event's own delegate field without taking a lock. They read the field,
 * build a new combined or reduced delegate, and publish it with Interlocked.CompareExchange. If
 * another thread changed the field in the meantime, they retry from the newer value. Events never
 * share a field, so accessors for different events do not interact, and add and remove may be
 * called from any thread in any order.
 */
namespace Soldevex.Win.Web {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class WebSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event JsonWarnSelectCompletedEventHandler JsonWarnSelectCompleted {
            // Subscribes by a lock-free retry loop, so concurrent subscribers never block each
            // other. Each pass builds a fresh delegate and publishes it only if the field still
            // holds the list that pass started from.
            add {
                // Takes a snapshot of the current invocation list. It is null while nothing is
                // subscribed, and Delegate.Combine treats null as an empty list, so the first
                // subscription needs no special case.
                JsonWarnSelectCompletedEventHandler h1 = this.jsonWarnSelectCompleted;
                // Holds the value this pass expects to find in the field. CompareExchange tests
                // the field against it before writing.
                JsonWarnSelectCompletedEventHandler h2;
                do {
                    // Uses the latest observed value as the expected one, so a retry starts from
                    // what another thread actually published rather than from the stale first
                    // read.
                    h2 = h1;
                    // Combine returns a new delegate and never alters h2, because delegates are
                    // immutable. For example, h2 null plus value A gives A, and h2 holding A plus
                    // B gives A then B, invoked in that order. A null value leaves h3 equal to h2.
                    // The cast always matches because both operands share this handler type.
                    JsonWarnSelectCompletedEventHandler h3 = ((JsonWarnSelectCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    // Writes h3 only if the field still equals h2, and returns what the field held
                    // either way. For example, this thread read null but another stored B first.
                    // The call returns B and writes nothing, so the loop retries with h2 = B and
                    // produces B then A.
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonWarnSelectCompleted, h3, h2);
                } while ((h1 != h2));
            }
            // Unsubscribes with the same read, rebuild and compare-and-swap loop, so a removal
            // cannot overwrite an add or remove that another thread published a moment earlier.
            remove {
                // Reads the current list; when it is null, Remove yields null again and the pass
                // just rewrites null.
                JsonWarnSelectCompletedEventHandler h1 = this.jsonWarnSelectCompleted;
                JsonWarnSelectCompletedEventHandler h2;
                do {
                    // On a retry, h1 holds the value CompareExchange found, so the rebuild starts
                    // from the newest list.
                    h2 = h1;
                    // Remove drops the last occurrence of value. For example, A, B, A minus A
                    // gives A, B; A minus A gives null, leaving no subscribers; and a handler not
                    // in the list leaves h3 equal to h2.
                    JsonWarnSelectCompletedEventHandler h3 = ((JsonWarnSelectCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    // Publishes h3 only when no other thread changed the field since h2 was taken.
                    // Otherwise the returned value differs from h2 and the loop runs again with
                    // it.
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonWarnSelectCompleted, h3, h2);
                } while ((h1 != h2));
            }
        }
        
        /// <remarks/>
        public event JsonWarnListCompletedEventHandler JsonWarnListCompleted {
            // Follows the same compare-and-swap subscription loop as the events above, applied to
            // the field for this event only.
            add {
                JsonWarnListCompletedEventHandler h1 = this.jsonWarnListCompleted;
                JsonWarnListCompletedEventHandler h2;
                do {
                    h2 = h1;
                    // Subscribing the same handler twice puts it in the list twice, so it will be
                    // invoked twice per raise until it is removed twice.
                    JsonWarnListCompletedEventHandler h3 = ((JsonWarnListCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    // The field is only ever replaced whole and never mutated, so any code that
                    // copied it earlier still holds a complete, consistent list.
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonWarnListCompleted, h3, h2);
                } while ((h1 != h2));
            }
            // Unsubscribes from this event's list. Each removal takes away at most one copy of the
            // handler.
            remove {
                JsonWarnListCompletedEventHandler h1 = this.jsonWarnListCompleted;
                JsonWarnListCompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonWarnListCompletedEventHandler h3 = ((JsonWarnListCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    // A failed swap means some other thread's add or remove succeeded, so the loop
                    // always makes overall progress even when this pass must repeat.
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonWarnListCompleted, h3, h2);
                } while ((h1 != h2));
            }
        }
        
        /// <remarks/>
        public event JsonWarnPeriodCompletedEventHandler JsonWarnPeriodCompleted {
            // Adds to this event's invocation list using the optimistic read, combine and swap
            // pattern.
            add {
                JsonWarnPeriodCompletedEventHandler h1 = this.jsonWarnPeriodCompleted;
                JsonWarnPeriodCompletedEventHandler h2;
                do {
                    h2 = h1;
                    // When two threads subscribe A and B at once, the final list holds both, in
                    // whichever order their swaps won.
                    JsonWarnPeriodCompletedEventHandler h3 = ((JsonWarnPeriodCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonWarnPeriodCompleted, h3, h2);
                } while ((h1 != h2));
            }
            // Detaches a handler from this event; detaching one that was never attached leaves the
            // list as it was.
            remove {
                JsonWarnPeriodCompletedEventHandler h1 = this.jsonWarnPeriodCompleted;
                JsonWarnPeriodCompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonWarnPeriodCompletedEventHandler h3 = ((JsonWarnPeriodCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    // The loop exits only once the written value was computed from the list
                    // actually present at the moment of the swap.
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonWarnPeriodCompleted, h3, h2);
                } while ((h1 != h2));
            }
        }
        
        /// <remarks/>
        public event JsonWarnPeriodACompletedEventHandler JsonWarnPeriodACompleted {
            // Same lock-free subscription loop, kept separate per event so contention on one event
            // never delays another.
            add {
                JsonWarnPeriodACompletedEventHandler h1 = this.jsonWarnPeriodACompleted;
                JsonWarnPeriodACompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonWarnPeriodACompletedEventHandler h3 = ((JsonWarnPeriodACompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    // If the field equals h2, h3 is stored and h2 comes back, ending the loop
                    // after a single pass in the uncontended case.
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonWarnPeriodACompleted, h3, h2);
                } while ((h1 != h2));
            }
            // Removes a handler using the same retry loop; removing from an empty event is
            // harmless and leaves the field null.
            remove {
                JsonWarnPeriodACompletedEventHandler h1 = this.jsonWarnPeriodACompleted;
                JsonWarnPeriodACompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonWarnPeriodACompletedEventHandler h3 = ((JsonWarnPeriodACompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    // Swaps in the reduced list only if nothing changed since the read; otherwise
                    // the loop retries.
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonWarnPeriodACompleted, h3, h2);
                } while ((h1 != h2));
            }
        }
        
        /// <remarks/>
        public event JsonWarnCountCompletedEventHandler JsonWarnCountCompleted {
            // Subscribes to this event by building a new combined delegate and publishing it
            // atomically.
            add {
                JsonWarnCountCompletedEventHandler h1 = this.jsonWarnCountCompleted;
                JsonWarnCountCompletedEventHandler h2;
                do {
                    h2 = h1;
                    // Combining onto a list of n handlers yields a list of n + 1, with value last,
                    // for example A, B plus C gives A, B, C.
                    JsonWarnCountCompletedEventHandler h3 = ((JsonWarnCountCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonWarnCountCompleted, h3, h2);
                } while ((h1 != h2));
            }
            // Unsubscribes with the same atomic retry loop used by every remove accessor here.
            remove {
                JsonWarnCountCompletedEventHandler h1 = this.jsonWarnCountCompleted;
                JsonWarnCountCompletedEventHandler h2;
                do {
                    h2 = h1;
                    // Remove matches by target and method, so a new delegate wrapping the same
                    // method on the same object removes an earlier subscription.
                    JsonWarnCountCompletedEventHandler h3 = ((JsonWarnCountCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonWarnCountCompleted, h3, h2);
                } while ((h1 != h2));
            }
        }
        
        /// <remarks/>
        public event JsonWarnCountACompletedEventHandler JsonWarnCountACompleted {
            // Same optimistic subscription loop as the other events, operating only on this
            // event's own field.
            add {
                JsonWarnCountACompletedEventHandler h1 = this.jsonWarnCountACompleted;
                JsonWarnCountACompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonWarnCountACompletedEventHandler h3 = ((JsonWarnCountACompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    // The value returned here feeds the loop test; equality with h2 shows the swap
                    // took effect.
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonWarnCountACompleted, h3, h2);
                } while ((h1 != h2));
            }
            // Detaches a handler atomically; concurrent adds to this event are kept, because the
            // rebuild restarts from their result.
            remove {
                JsonWarnCountACompletedEventHandler h1 = this.jsonWarnCountACompleted;
                JsonWarnCountACompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonWarnCountACompletedEventHandler h3 = ((JsonWarnCountACompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    // A retry recomputes Remove against the newer list, so a handler added in
                    // between survives the removal.
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonWarnCountACompleted, h3, h2);
                } while ((h1 != h2));
            }
        }
        
        /// <remarks/>
        public event JsonItemUpgVerCompletedEventHandler JsonItemUpgVerCompleted {
            // Attaches a handler through the shared read, combine and compare-and-swap sequence.
            add {
                JsonItemUpgVerCompletedEventHandler h1 = this.jsonItemUpgVerCompleted;
                JsonItemUpgVerCompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonItemUpgVerCompletedEventHandler h3 = ((JsonItemUpgVerCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    // Publishes the combined list only if the field is unchanged since h2 was
                    // read.
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonItemUpgVerCompleted, h3, h2);
                } while ((h1 != h2));
            }
            // Removes a handler; if it appears several times, only its last occurrence goes.
            remove {
                JsonItemUpgVerCompletedEventHandler h1 = this.jsonItemUpgVerCompleted;
                JsonItemUpgVerCompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonItemUpgVerCompletedEventHandler h3 = ((JsonItemUpgVerCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    // A successful swap here is the single point at which the removal becomes
                    // visible to other threads.
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonItemUpgVerCompleted, h3, h2);
                } while ((h1 != h2));
            }
        }
        
        /// <remarks/>
        public event JsonCustAnalyseCompletedEventHandler JsonCustAnalyseCompleted {
            // Same lock-free subscribe loop; no lock object is needed because each change is a
            // single atomic field write.
            add {
                JsonCustAnalyseCompletedEventHandler h1 = this.jsonCustAnalyseCompleted;
                JsonCustAnalyseCompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonCustAnalyseCompletedEventHandler h3 = ((JsonCustAnalyseCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    // Retries until the combined list is written over exactly the value it was
                    // built from.
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonCustAnalyseCompleted, h3, h2);
                } while ((h1 != h2));
            }
            // Unsubscribes with the same pattern; removing the only handler leaves the field null.
            remove {
                JsonCustAnalyseCompletedEventHandler h1 = this.jsonCustAnalyseCompleted;
                JsonCustAnalyseCompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonCustAnalyseCompletedEventHandler h3 = ((JsonCustAnalyseCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonCustAnalyseCompleted, h3, h2);
                } while ((h1 != h2));
            }
        }
        
        /// <remarks/>
        public event JsonImportUserCompletedEventHandler JsonImportUserCompleted {
            // Subscription for this event follows the common loop: snapshot, combine, conditional
            // swap, retry on change.
            add {
                JsonImportUserCompletedEventHandler h1 = this.jsonImportUserCompleted;
                JsonImportUserCompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonImportUserCompletedEventHandler h3 = ((JsonImportUserCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    // Conditional write, as above; a mismatch sends the loop round again with the
                    // fresher value.
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonImportUserCompleted, h3, h2);
                } while ((h1 != h2));
            }
            // Detaches atomically; a handler not currently subscribed causes no change.
            remove {
                JsonImportUserCompletedEventHandler h1 = this.jsonImportUserCompleted;
                JsonImportUserCompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonImportUserCompletedEventHandler h3 = ((JsonImportUserCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonImportUserCompleted, h3, h2);
                } while ((h1 != h2));
            }
        }
        
        /// <remarks/>
        public event ItemTypeGetCompletedEventHandler ItemTypeGetCompleted {
            // Attaches a handler to this event without blocking other threads that subscribe at
            // the same moment.
            add {
                ItemTypeGetCompletedEventHandler h1 = this.itemTypeGetCompleted;
                ItemTypeGetCompletedEventHandler h2;
                do {
                    h2 = h1;
                    ItemTypeGetCompletedEventHandler h3 = ((ItemTypeGetCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    // Stores the new list only when the field still matches the snapshot.
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.itemTypeGetCompleted, h3, h2);
                } while ((h1 != h2));
            }
            // Removal uses the same retry loop, which keeps each event's field consistent under
            // concurrent callers.
            remove {
                ItemTypeGetCompletedEventHandler h1 = this.itemTypeGetCompleted;
                ItemTypeGetCompletedEventHandler h2;
                do {
                    h2 = h1;
                    ItemTypeGetCompletedEventHandler h3 = ((ItemTypeGetCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.itemTypeGetCompleted, h3, h2);
                } while ((h1 != h2));
            }
        }
        
        /// <remarks/>
        public event ItemType1GetCompletedEventHandler ItemType1GetCompleted {
            // Same pattern again, on a field distinct from the one used by the similarly named
            // event above.
            add {
                ItemType1GetCompletedEventHandler h1 = this.itemType1GetCompleted;
                ItemType1GetCompletedEventHandler h2;
                do {
                    h2 = h1;
                    ItemType1GetCompletedEventHandler h3 = ((ItemType1GetCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    // Conditional publish; if another thread raced ahead, the loop rebuilds from
                    // its result.
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.itemType1GetCompleted, h3, h2);
                } while ((h1 != h2));
            }
            // Unsubscribes; order of the remaining handlers is preserved, for example A, B, C
            // minus B gives A, C.
            remove {
                ItemType1GetCompletedEventHandler h1 = this.itemType1GetCompleted;
                ItemType1GetCompletedEventHandler h2;
                do {
                    h2 = h1;
                    ItemType1GetCompletedEventHandler h3 = ((ItemType1GetCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.itemType1GetCompleted, h3, h2);
                } while ((h1 != h2));
            }
        }
        
        /// <remarks/>
        public event ItemFlowGetCompletedEventHandler ItemFlowGetCompleted {
            // Subscribes via the shared optimistic loop, which needs no lock.
            add {
                ItemFlowGetCompletedEventHandler h1 = this.itemFlowGetCompleted;
                ItemFlowGetCompletedEventHandler h2;
                do {
                    h2 = h1;
                    ItemFlowGetCompletedEventHandler h3 = ((ItemFlowGetCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    // Writes the combined list only over the snapshot it was built from.
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.itemFlowGetCompleted, h3, h2);
                } while ((h1 != h2));
            }
            // Detaches a handler with the same atomic pattern.
            remove {
                ItemFlowGetCompletedEventHandler h1 = this.itemFlowGetCompleted;
                ItemFlowGetCompletedEventHandler h2;
                do {
                    h2 = h1;
                    ItemFlowGetCompletedEventHandler h3 = ((ItemFlowGetCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.itemFlowGetCompleted, h3, h2);
                } while ((h1 != h2));
            }
        }
        
        /// <remarks/>
        public event ItemColGetCompletedEventHandler ItemColGetCompleted {
            // Same lock-free add accessor, applied to this event's field.
            add {
                ItemColGetCompletedEventHandler h1 = this.itemColGetCompleted;
                ItemColGetCompletedEventHandler h2;
                do {
                    h2 = h1;
                    ItemColGetCompletedEventHandler h3 = ((ItemColGetCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.itemColGetCompleted, h3, h2);
                } while ((h1 != h2));
            }
            // Same lock-free remove accessor; a null value leaves the list unchanged.
            remove {
                ItemColGetCompletedEventHandler h1 = this.itemColGetCompleted;
                ItemColGetCompletedEventHandler h2;
                do {
                    h2 = h1;
                    ItemColGetCompletedEventHandler h3 = ((ItemColGetCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.itemColGetCompleted, h3, h2);
                } while ((h1 != h2));
            }
        }
        
        /// <remarks/>
        public event ItemTypeDelCompletedEventHandler ItemTypeDelCompleted {
            // Attaches a handler; duplicates are allowed and accumulate.
            add {
                ItemTypeDelCompletedEventHandler h1 = this.itemTypeDelCompleted;
                ItemTypeDelCompletedEventHandler h2;
                do {
                    h2 = h1;
                    ItemTypeDelCompletedEventHandler h3 = ((ItemTypeDelCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.itemTypeDelCompleted, h3, h2);
                } while ((h1 != h2));
            }
            // Removes one copy of a handler from this event's list atomically.
            remove {
                ItemTypeDelCompletedEventHandler h1 = this.itemTypeDelCompleted;
                ItemTypeDelCompletedEventHandler h2;
                do {
                    h2 = h1;
                    ItemTypeDelCompletedEventHandler h3 = ((ItemTypeDelCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.itemTypeDelCompleted, h3, h2);
                } while ((h1 != h2));
            }
        }
        
        /// <remarks/>
        public event ItemFlowStepGetCompletedEventHandler ItemFlowStepGetCompleted {
            // Subscription follows the same snapshot, combine and swap loop.
            add {
                ItemFlowStepGetCompletedEventHandler h1 = this.itemFlowStepGetCompleted;
                ItemFlowStepGetCompletedEventHandler h2;
                do {
                    h2 = h1;
                    ItemFlowStepGetCompletedEventHandler h3 = ((ItemFlowStepGetCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.itemFlowStepGetCompleted, h3, h2);
                } while ((h1 != h2));
            }
            // Unsubscription follows the same snapshot, remove and swap loop.
            remove {
                ItemFlowStepGetCompletedEventHandler h1 = this.itemFlowStepGetCompleted;
                ItemFlowStepGetCompletedEventHandler h2;
                do {
                    h2 = h1;
                    ItemFlowStepGetCompletedEventHandler h3 = ((ItemFlowStepGetCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.itemFlowStepGetCompleted, h3, h2);
                } while ((h1 != h2));
            }
        }
        
        /// <remarks/>
        public event JsonFlowItemTypeGetCompletedEventHandler JsonFlowItemTypeGetCompleted {
            // Adds a handler to this event using the retrying compare-and-swap.
            add {
                JsonFlowItemTypeGetCompletedEventHandler h1 = this.jsonFlowItemTypeGetCompleted;
                JsonFlowItemTypeGetCompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonFlowItemTypeGetCompletedEventHandler h3 = ((JsonFlowItemTypeGetCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonFlowItemTypeGetCompleted, h3, h2);
                } while ((h1 != h2));
            }
            // Removes a handler from this event using the retrying compare-and-swap.
            remove {
                JsonFlowItemTypeGetCompletedEventHandler h1 = this.jsonFlowItemTypeGetCompleted;
                JsonFlowItemTypeGetCompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonFlowItemTypeGetCompletedEventHandler h3 = ((JsonFlowItemTypeGetCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonFlowItemTypeGetCompleted, h3, h2);
                } while ((h1 != h2));
            }
        }
        
        /// <remarks/>
        public event JsonFlowItemStepGetCompletedEventHandler JsonFlowItemStepGetCompleted {
            // Same subscribe loop; only this event's field is read and written.
            add {
                JsonFlowItemStepGetCompletedEventHandler h1 = this.jsonFlowItemStepGetCompleted;
                JsonFlowItemStepGetCompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonFlowItemStepGetCompletedEventHandler h3 = ((JsonFlowItemStepGetCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonFlowItemStepGetCompleted, h3, h2);
                } while ((h1 != h2));
            }
            // Same unsubscribe loop; removing from an empty list keeps it null.
            remove {
                JsonFlowItemStepGetCompletedEventHandler h1 = this.jsonFlowItemStepGetCompleted;
                JsonFlowItemStepGetCompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonFlowItemStepGetCompletedEventHandler h3 = ((JsonFlowItemStepGetCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonFlowItemStepGetCompleted, h3, h2);
                } while ((h1 != h2));
            }
        }
        
        /// <remarks/>
        public event JsonFlowGetCompletedEventHandler JsonFlowGetCompleted {
            // Attaches a handler without locking, retrying if the field changes mid-update.
            add {
                JsonFlowGetCompletedEventHandler h1 = this.jsonFlowGetCompleted;
                JsonFlowGetCompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonFlowGetCompletedEventHandler h3 = ((JsonFlowGetCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonFlowGetCompleted, h3, h2);
                } while ((h1 != h2));
            }
            // Detaches a handler without locking, retrying if the field changes mid-update.
            remove {
                JsonFlowGetCompletedEventHandler h1 = this.jsonFlowGetCompleted;
                JsonFlowGetCompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonFlowGetCompletedEventHandler h3 = ((JsonFlowGetCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonFlowGetCompleted, h3, h2);
                } while ((h1 != h2));
            }
        }
        
        /// <remarks/>
        public event JsonItemTypeSelectCompletedEventHandler JsonItemTypeSelectCompleted {
            // Same add pattern, on a field separate from the A and B variants that follow.
            add {
                JsonItemTypeSelectCompletedEventHandler h1 = this.jsonItemTypeSelectCompleted;
                JsonItemTypeSelectCompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonItemTypeSelectCompletedEventHandler h3 = ((JsonItemTypeSelectCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonItemTypeSelectCompleted, h3, h2);
                } while ((h1 != h2));
            }
            // Same remove pattern for this event.
            remove {
                JsonItemTypeSelectCompletedEventHandler h1 = this.jsonItemTypeSelectCompleted;
                JsonItemTypeSelectCompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonItemTypeSelectCompletedEventHandler h3 = ((JsonItemTypeSelectCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonItemTypeSelectCompleted, h3, h2);
                } while ((h1 != h2));
            }
        }
        
        /// <remarks/>
        public event JsonItemTypeSelectACompletedEventHandler JsonItemTypeSelectACompleted {
            // Subscribes to the A variant; its list is independent of the other item-type select
            // events.
            add {
                JsonItemTypeSelectACompletedEventHandler h1 = this.jsonItemTypeSelectACompleted;
                JsonItemTypeSelectACompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonItemTypeSelectACompletedEventHandler h3 = ((JsonItemTypeSelectACompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonItemTypeSelectACompleted, h3, h2);
                } while ((h1 != h2));
            }
            // Unsubscribes from the A variant only.
            remove {
                JsonItemTypeSelectACompletedEventHandler h1 = this.jsonItemTypeSelectACompleted;
                JsonItemTypeSelectACompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonItemTypeSelectACompletedEventHandler h3 = ((JsonItemTypeSelectACompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonItemTypeSelectACompleted, h3, h2);
                } while ((h1 != h2));
            }
        }
        
        /// <remarks/>
        public event JsonItemTypeSelectBCompletedEventHandler JsonItemTypeSelectBCompleted {
            // Subscribes to the B variant through the same atomic loop.
            add {
                JsonItemTypeSelectBCompletedEventHandler h1 = this.jsonItemTypeSelectBCompleted;
                JsonItemTypeSelectBCompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonItemTypeSelectBCompletedEventHandler h3 = ((JsonItemTypeSelectBCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonItemTypeSelectBCompleted, h3, h2);
                } while ((h1 != h2));
            }
            // Unsubscribes from the B variant through the same atomic loop.
            remove {
                JsonItemTypeSelectBCompletedEventHandler h1 = this.jsonItemTypeSelectBCompleted;
                JsonItemTypeSelectBCompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonItemTypeSelectBCompletedEventHandler h3 = ((JsonItemTypeSelectBCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonItemTypeSelectBCompleted, h3, h2);
                } while ((h1 != h2));
            }
        }
        
        /// <remarks/>
        public event JsonItemFromMobileCompletedEventHandler JsonItemFromMobileCompleted {
            // Adds a handler using the snapshot, combine and conditional swap sequence.
            add {
                JsonItemFromMobileCompletedEventHandler h1 = this.jsonItemFromMobileCompleted;
                JsonItemFromMobileCompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonItemFromMobileCompletedEventHandler h3 = ((JsonItemFromMobileCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonItemFromMobileCompleted, h3, h2);
                } while ((h1 != h2));
            }
            // Removes a handler using the snapshot, remove and conditional swap sequence.
            remove {
                JsonItemFromMobileCompletedEventHandler h1 = this.jsonItemFromMobileCompleted;
                JsonItemFromMobileCompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonItemFromMobileCompletedEventHandler h3 = ((JsonItemFromMobileCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonItemFromMobileCompleted, h3, h2);
                } while ((h1 != h2));
            }
        }
        
        /// <remarks/>
        public event JsonGetCheckInDirCompletedEventHandler JsonGetCheckInDirCompleted {
            // Same lock-free subscription for this event.
            add {
                JsonGetCheckInDirCompletedEventHandler h1 = this.jsonGetCheckInDirCompleted;
                JsonGetCheckInDirCompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonGetCheckInDirCompletedEventHandler h3 = ((JsonGetCheckInDirCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonGetCheckInDirCompleted, h3, h2);
                } while ((h1 != h2));
            }
            // Same lock-free unsubscription for this event.
            remove {
                JsonGetCheckInDirCompletedEventHandler h1 = this.jsonGetCheckInDirCompleted;
                JsonGetCheckInDirCompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonGetCheckInDirCompletedEventHandler h3 = ((JsonGetCheckInDirCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonGetCheckInDirCompleted, h3, h2);
                } while ((h1 != h2));
            }
        }
        
        /// <remarks/>
        public event JsonGetCheckInDataCompletedEventHandler JsonGetCheckInDataCompleted {
            // Attaches a handler; concurrent attaches are all kept.
            add {
                JsonGetCheckInDataCompletedEventHandler h1 = this.jsonGetCheckInDataCompleted;
                JsonGetCheckInDataCompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonGetCheckInDataCompletedEventHandler h3 = ((JsonGetCheckInDataCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonGetCheckInDataCompleted, h3, h2);
                } while ((h1 != h2));
            }
            // Detaches a handler; concurrent changes are kept, because a mismatch forces a
            // rebuild.
            remove {
                JsonGetCheckInDataCompletedEventHandler h1 = this.jsonGetCheckInDataCompleted;
                JsonGetCheckInDataCompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonGetCheckInDataCompletedEventHandler h3 = ((JsonGetCheckInDataCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonGetCheckInDataCompleted, h3, h2);
                } while ((h1 != h2));
            }
        }
        
        /// <remarks/>
        public event JsonQueryCheckInDataCompletedEventHandler JsonQueryCheckInDataCompleted {
            // Same subscription loop for this event's field.
            add {
                JsonQueryCheckInDataCompletedEventHandler h1 = this.jsonQueryCheckInDataCompleted;
                JsonQueryCheckInDataCompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonQueryCheckInDataCompletedEventHandler h3 = ((JsonQueryCheckInDataCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonQueryCheckInDataCompleted, h3, h2);
                } while ((h1 != h2));
            }
            // Same removal loop for this event's field.
            remove {
                JsonQueryCheckInDataCompletedEventHandler h1 = this.jsonQueryCheckInDataCompleted;
                JsonQueryCheckInDataCompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonQueryCheckInDataCompletedEventHandler h3 = ((JsonQueryCheckInDataCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonQueryCheckInDataCompleted, h3, h2);
                } while ((h1 != h2));
            }
        }
        
        /// <remarks/>
        public event JsonGetSysParametersCompletedEventHandler JsonGetSysParametersCompleted {
            // Attaches a handler with the optimistic compare-and-swap loop.
            add {
                JsonGetSysParametersCompletedEventHandler h1 = this.jsonGetSysParametersCompleted;
                JsonGetSysParametersCompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonGetSysParametersCompletedEventHandler h3 = ((JsonGetSysParametersCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonGetSysParametersCompleted, h3, h2);
                } while ((h1 != h2));
            }
            // Detaches a handler with the optimistic compare-and-swap loop.
            remove {
                JsonGetSysParametersCompletedEventHandler h1 = this.jsonGetSysParametersCompleted;
                JsonGetSysParametersCompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonGetSysParametersCompletedEventHandler h3 = ((JsonGetSysParametersCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonGetSysParametersCompleted, h3, h2);
                } while ((h1 != h2));
            }
        }
        
        /// <remarks/>
        public event JsonItemDataGetRecentListCompletedEventHandler JsonItemDataGetRecentListCompleted {
            // Subscribes to the last event here using the same lock-free pattern as every other
            // event in the class.
            add {
                JsonItemDataGetRecentListCompletedEventHandler h1 = this.jsonItemDataGetRecentListCompleted;
                JsonItemDataGetRecentListCompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonItemDataGetRecentListCompletedEventHandler h3 = ((JsonItemDataGetRecentListCompletedEventHandler)(System.Delegate.Combine(h2, value)));
                    // Commits the combined list only if the field still holds h2; otherwise the
                    // loop retries with the value returned.
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonItemDataGetRecentListCompleted, h3, h2);
                } while ((h1 != h2));
            }
            // Unsubscribes from this event; when the last handler goes, the field becomes null
            // again.
            remove {
                JsonItemDataGetRecentListCompletedEventHandler h1 = this.jsonItemDataGetRecentListCompleted;
                JsonItemDataGetRecentListCompletedEventHandler h2;
                do {
                    h2 = h1;
                    JsonItemDataGetRecentListCompletedEventHandler h3 = ((JsonItemDataGetRecentListCompletedEventHandler)(System.Delegate.Remove(h2, value)));
                    // Commits the reduced list only if unchanged since the snapshot; otherwise the
                    // loop repeats.
                    h1 = System.Threading.Interlocked.CompareExchange(ref this.jsonItemDataGetRecentListCompleted, h3, h2);
                } while ((h1 != h2));
            }
        }
    }
}
