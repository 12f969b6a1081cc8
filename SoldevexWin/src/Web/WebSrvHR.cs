/*
 * Adds 28 public events to the partial SOAP client class `WebSrv`, which derives from
 * `SoapHttpClientProtocol`; each event is named after a service operation and ends in `Completed`.
 * No event uses a compiler-made backing field. Instead, each one has explicit add and remove
 * accessors that route handlers into a field of its own, running in name order from `jt` to `ku`.
 * Code in this file only subscribes and unsubscribes handlers.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Soldevex.Win.Web {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class WebSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event JsonRepMenuGetCompletedEventHandler JsonRepMenuGetCompleted {
            // Subscribing routes the handler into `jt` with `+=`. Each later event follows the
            // same shape with the next name in sequence, so the pairing of event and field is the
            // order of the declarations.
            add { jt += value; }
            // The remove accessor must name the same field as add. If add used `jt` and remove
            // used `ju`, taking a handler off this event would leave it in `jt` while changing the
            // other event's handlers.
            remove { jt -= value; }
        }
        
        /// <remarks/>
        public event JsonRepGetDataCompletedEventHandler JsonRepGetDataCompleted {
            add { ju += value; }
            remove { ju -= value; }
        }
        
        /// <remarks/>
        public event ItemRepGetDataCompletedEventHandler ItemRepGetDataCompleted {
            add { jv += value; }
            remove { jv -= value; }
        }
        
        /// <remarks/>
        public event MsgGetUserFromDeptCompletedEventHandler MsgGetUserFromDeptCompleted {
            // `MsgGetUserFromDeptCompleted` and the next event differ only by the `ForServer`
            // suffix. They still need separate fields, `jw` and `jx`, so a handler for one is not
            // combined with handlers for the other.
            add { jw += value; }
            remove { jw -= value; }
        }
        
        /// <remarks/>
        public event MsgGetUserFromDeptForServerCompletedEventHandler MsgGetUserFromDeptForServerCompleted {
            // `jx` follows `jw` in the sequence. When inserting a new event, give it a field that
            // no accessor in the class already uses, rather than renumbering the existing pairs.
            add { jx += value; }
            remove { jx -= value; }
        }
        
        /// <remarks/>
        public event SerGetMsgSiteAndUploadSiteCompletedEventHandler SerGetMsgSiteAndUploadSiteCompleted {
            add { jy += value; }
            remove { jy -= value; }
        }
        
        /// <remarks/>
        public event SerGetUserInfoCompletedEventHandler SerGetUserInfoCompleted {
            add { jz += value; }
            remove { jz -= value; }
        }
        
        /// <remarks/>
        public event SerGetSessionAuthCompletedEventHandler SerGetSessionAuthCompleted {
            // Session-authorization handlers go into `ka`, after the `j` run ends at `jz`. The
            // sequence carries on into the `k` names without reusing any earlier field.
            add { ka += value; }
            remove { ka -= value; }
        }
        
        /// <remarks/>
        public event SerGetUserPhotoCompletedEventHandler SerGetUserPhotoCompleted {
            add { kb += value; }
            remove { kb -= value; }
        }
        
        /// <remarks/>
        public event SerGetItemOwnsCompletedEventHandler SerGetItemOwnsCompleted {
            add { kc += value; }
            remove { kc -= value; }
        }
        
        /// <remarks/>
        public event JsonMsgDeptGetCompletedEventHandler JsonMsgDeptGetCompleted {
            add { kd += value; }
            remove { kd -= value; }
        }
        
        /// <remarks/>
        public event WebSrvCheckCompletedEventHandler WebSrvCheckCompleted {
            add { ke += value; }
            remove { ke -= value; }
        }
        
        /// <remarks/>
        public event GodLogInCompletedEventHandler GodLogInCompleted {
            // `GodLogInCompleted` and `GodLogOutCompleted` go into adjacent fields, `kf` and `kg`.
            // Editing one pair of accessors must not touch the other.
            add { kf += value; }
            remove { kf -= value; }
        }
        
        /// <remarks/>
        public event GodLogOutCompletedEventHandler GodLogOutCompleted {
            add { kg += value; }
            remove { kg -= value; }
        }
        
        /// <remarks/>
        public event GodInitializationCompletedEventHandler GodInitializationCompleted {
            add { kh += value; }
            remove { kh -= value; }
        }
        
        /// <remarks/>
        public event ItemDataGetCompletedEventHandler ItemDataGetCompleted {
            add { ki += value; }
            remove { ki -= value; }
        }
        
        /// <remarks/>
        public event ItemDataSetCompletedEventHandler ItemDataSetCompleted {
            add { kj += value; }
            remove { kj -= value; }
        }
        
        /// <remarks/>
        public event ItemDataExeCompletedEventHandler ItemDataExeCompleted {
            // Every `ItemData` event (Get, Set, Exe, Scalar) follows this same add and remove
            // pair, using `ki` through `kl` in the order declared.
            add { kk += value; }
            remove { kk -= value; }
        }
        
        /// <remarks/>
        public event ItemDataScalarCompletedEventHandler ItemDataScalarCompleted {
            add { kl += value; }
            remove { kl -= value; }
        }
        
        /// <remarks/>
        public event ItemNameCheckCompletedEventHandler ItemNameCheckCompleted {
            add { km += value; }
            remove { km -= value; }
        }
        
        /// <remarks/>
        public event ItemManCheckCompletedEventHandler ItemManCheckCompleted {
            add { kn += value; }
            remove { kn -= value; }
        }
        
        /// <remarks/>
        public event TraceGetCompletedEventHandler TraceGetCompleted {
            add { ko += value; }
            remove { ko -= value; }
        }
        
        /// <remarks/>
        public event ItemListGetCompletedEventHandler ItemListGetCompleted {
            // `ItemListGetCompleted` uses `kp`. The same handler added twice goes through `+=`
            // twice, so a caller that subscribes repeatedly should unsubscribe the same number of
            // times.
            add { kp += value; }
            remove { kp -= value; }
        }
        
        /// <remarks/>
        public event ItemTagGetCompletedEventHandler ItemTagGetCompleted {
            add { kq += value; }
            remove { kq -= value; }
        }
        
        /// <remarks/>
        public event ItemPathGetCompletedEventHandler ItemPathGetCompleted {
            add { kr += value; }
            remove { kr -= value; }
        }
        
        /// <remarks/>
        public event ItemFileInfoCompletedEventHandler ItemFileInfoCompleted {
            add { ks += value; }
            remove { ks -= value; }
        }
        
        /// <remarks/>
        public event ItemDetailGetCompletedEventHandler ItemDetailGetCompleted {
            add { kt += value; }
            remove { kt -= value; }
        }
        
        /// <remarks/>
        public event ItemDataPageGetCompletedEventHandler ItemDataPageGetCompleted {
            // `ItemDataPageGetCompleted` is the last event and uses `ku`, which closes the run
            // that began with `jt`.
            add { ku += value; }
            // Removal passes the same `value` back through `-=` on `ku`, mirroring the add
            // accessor just above.
            remove { ku -= value; }
        }
    }
}

#pragma warning restore 1591
