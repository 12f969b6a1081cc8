#pragma warning disable 1591

namespace Soldevex.Win.Web {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class WebSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each event forwards add and remove to one target of its own, and no two events below
        /// share a target. The add and remove of a pair must keep naming the same target, or
        /// removing a handler would not undo adding it. An added event needs a target name not used
        /// yet, or its handlers would be combined with another event's.
        /// </summary>
        public event UpgradeXmlGetCompletedEventHandler UpgradeXmlGetCompleted {
            add { lz += value; }
            remove { lz -= value; }
        }
        
        public event JsonUpgradeVerCompletedEventHandler JsonUpgradeVerCompleted {
            add { ma += value; }
            remove { ma -= value; }
        }
        
        public event JsonLoginCompletedEventHandler JsonLoginCompleted {
            add { mb += value; }
            remove { mb -= value; }
        }
        
        public event JsonItemUserGetCompletedEventHandler JsonItemUserGetCompleted {
            add { mc += value; }
            remove { mc -= value; }
        }
        
        public event JsonItemUserGetCompanyCompletedEventHandler JsonItemUserGetCompanyCompleted {
            add { md += value; }
            remove { md -= value; }
        }
        
        public event JsonItemNoteGetCompletedEventHandler JsonItemNoteGetCompleted {
            add { me += value; }
            remove { me -= value; }
        }
        
        public event JsonCacheNoteGetCompletedEventHandler JsonCacheNoteGetCompleted {
            add { mf += value; }
            remove { mf -= value; }
        }
        
        public event JsonCacheTagGetCompletedEventHandler JsonCacheTagGetCompleted {
            add { mg += value; }
            remove { mg -= value; }
        }
        
        public event JsonUpgradeDataGetCompletedEventHandler JsonUpgradeDataGetCompleted {
            add { mh += value; }
            remove { mh -= value; }
        }
        
        public event JsonItemDataGetCompletedEventHandler JsonItemDataGetCompleted {
            add { mi += value; }
            remove { mi -= value; }
        }
        
        /// <summary>
        /// JsonItemDataGetCompleted and JsonItemDataGetACompleted use separate targets, so a
        /// handler added to one is not added to the other.
        /// </summary>
        public event JsonItemDataGetACompletedEventHandler JsonItemDataGetACompleted {
            add { mj += value; }
            remove { mj -= value; }
        }
        
        public event JsonCustInfoFromIDCompletedEventHandler JsonCustInfoFromIDCompleted {
            add { mk += value; }
            remove { mk -= value; }
        }
        
        public event JsonItemInsertCompletedEventHandler JsonItemInsertCompleted {
            add { ml += value; }
            remove { ml -= value; }
        }
        
        public event JsonItemUpdateCompletedEventHandler JsonItemUpdateCompleted {
            add { mm += value; }
            remove { mm -= value; }
        }
        
        /// <summary>
        /// Remove and Delete are separate events with separate targets. A handler added to
        /// JsonItemRemoveCompleted is not added to JsonItemDeleteCompleted, so code that needs both
        /// must subscribe to each.
        /// </summary>
        public event JsonItemRemoveCompletedEventHandler JsonItemRemoveCompleted {
            add { mn += value; }
            remove { mn -= value; }
        }
        
        public event JsonItemDeleteCompletedEventHandler JsonItemDeleteCompleted {
            add { mo += value; }
            remove { mo -= value; }
        }
        
        public event JsonItemSelectCompletedEventHandler JsonItemSelectCompleted {
            add { mp += value; }
            remove { mp -= value; }
        }
        
        public event JsonItemSubSelectCompletedEventHandler JsonItemSubSelectCompleted {
            add { mq += value; }
            remove { mq -= value; }
        }
        
        public event JsonItemExeCompletedEventHandler JsonItemExeCompleted {
            add { mr += value; }
            remove { mr -= value; }
        }
        
        public event JsonItemTagGetCompletedEventHandler JsonItemTagGetCompleted {
            add { ms += value; }
            remove { ms -= value; }
        }
        
        public event JsonTagItemGetCompletedEventHandler JsonTagItemGetCompleted {
            add { mt += value; }
            remove { mt -= value; }
        }
        
        public event JsonItemOwnGetCompletedEventHandler JsonItemOwnGetCompleted {
            add { mu += value; }
            remove { mu -= value; }
        }
        
        public event JsonItemOwnSetCompletedEventHandler JsonItemOwnSetCompleted {
            add { mv += value; }
            remove { mv -= value; }
        }
        
        /// <summary>
        /// OwnSetNew has its own target apart from OwnSet, so handlers on JsonItemOwnSetCompleted
        /// are not added here.
        /// </summary>
        public event JsonItemOwnSetNewCompletedEventHandler JsonItemOwnSetNewCompleted {
            add { mw += value; }
            remove { mw -= value; }
        }
        
        public event JsonItemManGetCompletedEventHandler JsonItemManGetCompleted {
            add { mx += value; }
            remove { mx -= value; }
        }
        
        public event JsonItemManImportCompletedEventHandler JsonItemManImportCompleted {
            add { my += value; }
            remove { my -= value; }
        }
        
        public event JsonItemTypeGetCompletedEventHandler JsonItemTypeGetCompleted {
            add { mz += value; }
            remove { mz -= value; }
        }
        
        /// <summary>
        /// The target here follows mz in the naming sequence. Reusing any earlier name would merge
        /// these handlers with that event's.
        /// </summary>
        public event JsonItemBlogGetCompletedEventHandler JsonItemBlogGetCompleted {
            add { na += value; }
            remove { na -= value; }
        }
    }
}

#pragma warning restore 1591
