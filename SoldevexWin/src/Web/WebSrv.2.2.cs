/*
 * Declares the completion events for the asynchronous calls of this SOAP client class, one per web
 * method. Each event uses explicit add and remove accessors that combine handlers into, or remove
 * them from, its own separately named member instead of a compiler-generated backing field.
 * Callers subscribe here, and each event's handlers are kept apart from every other event's.
 */
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Soldevex.Win.Web {
    public partial class WebSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Adding combines the handler into kv's invocation list. Removing takes out the last
        /// matching occurrence, so a handler added twice runs twice and needs two removals.
        /// </summary>
        public event ItemSubDetailGetCompletedEventHandler ItemSubDetailGetCompleted {
            add { kv += value; }
            remove { kv -= value; }
        }
        
        public event ItemExportCompletedEventHandler ItemExportCompleted {
            add { kw += value; }
            remove { kw -= value; }
        }
        
        public event WebPingCompletedEventHandler WebPingCompleted {
            add { kx += value; }
            remove { kx -= value; }
        }
        
        public event WebSrvRefreshCompletedEventHandler WebSrvRefreshCompleted {
            add { ky += value; }
            remove { ky -= value; }
        }
        
        public event ItemRightGetCompletedEventHandler ItemRightGetCompleted {
            add { kz += value; }
            remove { kz -= value; }
        }
        
        /// <summary>
        /// Removing a handler that was never added leaves la unchanged without raising an error,
        /// because delegate subtraction returns the original list when no match is found.
        /// </summary>
        public event ItemImportCompletedEventHandler ItemImportCompleted {
            add { la += value; }
            remove { la -= value; }
        }
        
        public event ItemDeleteCompletedEventHandler ItemDeleteCompleted {
            add { lb += value; }
            remove { lb -= value; }
        }
        
        public event ItemMoveCompletedEventHandler ItemMoveCompleted {
            add { lc += value; }
            remove { lc -= value; }
        }
        
        public event ItemWarnGetCompletedEventHandler ItemWarnGetCompleted {
            add { ld += value; }
            remove { ld -= value; }
        }
        
        /// <summary>
        /// FileDeleteCompleted and the transfer events after it each write to a different member
        /// (le, lf, lg, lh). Subscribing to one of them leaves the others' handler lists untouched.
        /// </summary>
        public event FileDeleteCompletedEventHandler FileDeleteCompleted {
            add { le += value; }
            remove { le -= value; }
        }
        
        public event UploadTempFileCompletedEventHandler UploadTempFileCompleted {
            add { lf += value; }
            remove { lf -= value; }
        }
        
        public event UploadFileCompletedEventHandler UploadFileCompleted {
            add { lg += value; }
            remove { lg -= value; }
        }
        
        public event DownloadFileCompletedEventHandler DownloadFileCompleted {
            add { lh += value; }
            remove { lh -= value; }
        }
        
        /// <summary>
        /// The two upgrade events use li and lj. JsonUpgradeVerCompleted further down uses lk, so
        /// each needs its own subscription.
        /// </summary>
        public event UpgradeVerGetCompletedEventHandler UpgradeVerGetCompleted {
            add { li += value; }
            remove { li -= value; }
        }
        
        public event UpgradeXmlGetCompletedEventHandler UpgradeXmlGetCompleted {
            add { lj += value; }
            remove { lj -= value; }
        }
        
        public event JsonUpgradeVerCompletedEventHandler JsonUpgradeVerCompleted {
            add { lk += value; }
            remove { lk -= value; }
        }
        
        /// <summary>
        /// JsonLoginCompleted keeps its handlers in ll. Detaching with the same delegate instance,
        /// or an equal one, removes it from that list.
        /// </summary>
        public event JsonLoginCompletedEventHandler JsonLoginCompleted {
            add { ll += value; }
            remove { ll -= value; }
        }
        
        public event JsonItemUserGetCompletedEventHandler JsonItemUserGetCompleted {
            add { lm += value; }
            remove { lm -= value; }
        }
        
        public event JsonItemUserGetCompanyCompletedEventHandler JsonItemUserGetCompanyCompleted {
            add { ln += value; }
            remove { ln -= value; }
        }
        
        public event JsonItemNoteGetCompletedEventHandler JsonItemNoteGetCompleted {
            add { lo += value; }
            remove { lo -= value; }
        }
        
        public event JsonCacheNoteGetCompletedEventHandler JsonCacheNoteGetCompleted {
            add { lp += value; }
            remove { lp -= value; }
        }
        
        public event JsonCacheTagGetCompletedEventHandler JsonCacheTagGetCompleted {
            add { lq += value; }
            remove { lq -= value; }
        }
        
        /// <summary>
        /// Each accessor pair reads and writes only its own member, so adding or removing a handler
        /// here changes only ls.
        /// </summary>
        public event JsonUpgradeDataGetCompletedEventHandler JsonUpgradeDataGetCompleted {
            add { ls += value; }
            remove { ls -= value; }
        }
        
        public event JsonItemDataGetCompletedEventHandler JsonItemDataGetCompleted {
            add { lt += value; }
            remove { lt -= value; }
        }
        
        public event JsonItemDataGetACompletedEventHandler JsonItemDataGetACompleted {
            add { lu += value; }
            remove { lu -= value; }
        }
        
        public event JsonCustInfoFromIDCompletedEventHandler JsonCustInfoFromIDCompleted {
            add { lv += value; }
            remove { lv -= value; }
        }
        
        public event JsonItemInsertCompletedEventHandler JsonItemInsertCompleted {
            add { lw += value; }
            remove { lw -= value; }
        }
        
        /// <summary>
        /// Once every handler has been removed with -=, lx becomes null rather than an empty list.
        /// This is the same for every event above.
        /// </summary>
        public event JsonItemUpdateCompletedEventHandler JsonItemUpdateCompleted {
            add { lx += value; }
            remove { lx -= value; }
        }
    }
}
