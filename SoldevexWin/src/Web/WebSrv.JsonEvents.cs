/*
 * Lets callers subscribe to completion notifications for each operation of this SOAP client proxy.
 * Every event here uses explicit add and remove accessors that combine a handler into, or remove
 * it from, a private delegate field named like the event in lower camel case. Subscribers only
 * ever touch these accessors; whatever invokes the fields reaches every handler attached so far.
 * Within this file the events share no state: each writes only its own field.
 */
#pragma warning disable 1591

namespace Soldevex.Win.Web {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class WebSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Adding combines the handler onto the end of the field's invocation list, so handlers
        /// attached in order A then B run A first; a field that was null becomes just the new
        /// handler.
        /// </summary>
        public event UpgradeXmlGetCompletedEventHandler UpgradeXmlGetCompleted {
            add { upgradeXmlGetCompleted += value; }
            // Removing takes off the last matching occurrence only, so a handler added twice and
            // removed once still runs once; removing one never added leaves the field as it was.
            remove { upgradeXmlGetCompleted -= value; }
        }
        
        /// <summary>
        /// Subscribing null leaves the field unchanged, since combining with null returns the other
        /// delegate.
        /// </summary>
        public event JsonUpgradeVerCompletedEventHandler JsonUpgradeVerCompleted {
            add { jsonUpgradeVerCompleted += value; }
            remove { jsonUpgradeVerCompleted -= value; }
        }
        
        /// <summary>
        /// Handlers stay referenced by this proxy until removed, so a subscriber that outlives its
        /// use should detach here.
        /// </summary>
        public event JsonLoginCompletedEventHandler JsonLoginCompleted {
            add { jsonLoginCompleted += value; }
            remove { jsonLoginCompleted -= value; }
        }
        
        public event JsonItemUserGetCompletedEventHandler JsonItemUserGetCompleted {
            add { jsonItemUserGetCompleted += value; }
            remove { jsonItemUserGetCompleted -= value; }
        }
        
        public event JsonItemUserGetCompanyCompletedEventHandler JsonItemUserGetCompanyCompleted {
            add { jsonItemUserGetCompanyCompleted += value; }
            remove { jsonItemUserGetCompanyCompleted -= value; }
        }
        
        public event JsonItemNoteGetCompletedEventHandler JsonItemNoteGetCompleted {
            add { jsonItemNoteGetCompleted += value; }
            remove { jsonItemNoteGetCompleted -= value; }
        }
        
        public event JsonCacheNoteGetCompletedEventHandler JsonCacheNoteGetCompleted {
            add { jsonCacheNoteGetCompleted += value; }
            remove { jsonCacheNoteGetCompleted -= value; }
        }
        
        public event JsonCacheTagGetCompletedEventHandler JsonCacheTagGetCompleted {
            add { jsonCacheTagGetCompleted += value; }
            remove { jsonCacheTagGetCompleted -= value; }
        }
        
        public event JsonUpgradeDataGetCompletedEventHandler JsonUpgradeDataGetCompleted {
            add { jsonUpgradeDataGetCompleted += value; }
            remove { jsonUpgradeDataGetCompleted -= value; }
        }
        
        /// <summary>
        /// This event and JsonItemDataGetACompleted below write separate fields, so a handler on
        /// one is never run through the other.
        /// </summary>
        public event JsonItemDataGetCompletedEventHandler JsonItemDataGetCompleted {
            add { jsonItemDataGetCompleted += value; }
            remove { jsonItemDataGetCompleted -= value; }
        }
        
        /// <summary>
        /// The suffix A marks a distinct event; subscribing here does not add to the
        /// JsonItemDataGetCompleted list.
        /// </summary>
        public event JsonItemDataGetACompletedEventHandler JsonItemDataGetACompleted {
            add { jsonItemDataGetACompleted += value; }
            remove { jsonItemDataGetACompleted -= value; }
        }
        
        public event JsonCustInfoFromIDCompletedEventHandler JsonCustInfoFromIDCompleted {
            add { jsonCustInfoFromIDCompleted += value; }
            remove { jsonCustInfoFromIDCompleted -= value; }
        }
        
        public event JsonItemInsertCompletedEventHandler JsonItemInsertCompleted {
            add { jsonItemInsertCompleted += value; }
            remove { jsonItemInsertCompleted -= value; }
        }
        
        public event JsonItemUpdateCompletedEventHandler JsonItemUpdateCompleted {
            add { jsonItemUpdateCompleted += value; }
            remove { jsonItemUpdateCompleted -= value; }
        }
        
        public event JsonItemRemoveCompletedEventHandler JsonItemRemoveCompleted {
            add { jsonItemRemoveCompleted += value; }
            remove { jsonItemRemoveCompleted -= value; }
        }
        
        public event JsonItemDeleteCompletedEventHandler JsonItemDeleteCompleted {
            add { jsonItemDeleteCompleted += value; }
            remove { jsonItemDeleteCompleted -= value; }
        }
        
        public event JsonItemSelectCompletedEventHandler JsonItemSelectCompleted {
            add { jsonItemSelectCompleted += value; }
            remove { jsonItemSelectCompleted -= value; }
        }
        
        public event JsonItemSubSelectCompletedEventHandler JsonItemSubSelectCompleted {
            add { jsonItemSubSelectCompleted += value; }
            remove { jsonItemSubSelectCompleted -= value; }
        }
        
        /// <summary>
        /// When the last handler is removed, the field returns to null instead of holding an empty
        /// list.
        /// </summary>
        public event JsonItemExeCompletedEventHandler JsonItemExeCompleted {
            add { jsonItemExeCompleted += value; }
            remove { jsonItemExeCompleted -= value; }
        }
        
        public event JsonItemTagGetCompletedEventHandler JsonItemTagGetCompleted {
            add { jsonItemTagGetCompleted += value; }
            remove { jsonItemTagGetCompleted -= value; }
        }
        
        public event JsonTagItemGetCompletedEventHandler JsonTagItemGetCompleted {
            add { jsonTagItemGetCompleted += value; }
            remove { jsonTagItemGetCompleted -= value; }
        }
        
        public event JsonItemOwnGetCompletedEventHandler JsonItemOwnGetCompleted {
            add { jsonItemOwnGetCompleted += value; }
            remove { jsonItemOwnGetCompleted -= value; }
        }
        
        /// <summary>
        /// JsonItemOwnSetCompleted and the SetNew event that follows keep separate lists, so code
        /// attached to one does not hear the other.
        /// </summary>
        public event JsonItemOwnSetCompletedEventHandler JsonItemOwnSetCompleted {
            add { jsonItemOwnSetCompleted += value; }
            remove { jsonItemOwnSetCompleted -= value; }
        }
        
        public event JsonItemOwnSetNewCompletedEventHandler JsonItemOwnSetNewCompleted {
            add { jsonItemOwnSetNewCompleted += value; }
            remove { jsonItemOwnSetNewCompleted -= value; }
        }
        
        public event JsonItemManGetCompletedEventHandler JsonItemManGetCompleted {
            add { jsonItemManGetCompleted += value; }
            remove { jsonItemManGetCompleted -= value; }
        }
        
        /// <summary>
        /// The delegate type is specific to this event, so only a handler with that signature
        /// compiles against it.
        /// </summary>
        public event JsonItemManImportCompletedEventHandler JsonItemManImportCompleted {
            add { jsonItemManImportCompleted += value; }
            remove { jsonItemManImportCompleted -= value; }
        }
        
        public event JsonItemTypeGetCompletedEventHandler JsonItemTypeGetCompleted {
            add { jsonItemTypeGetCompleted += value; }
            // Each remove accessor mirrors its own add and field, so a handler can only be
            // detached through the same event it was attached to.
            remove { jsonItemTypeGetCompleted -= value; }
        }
        
        /// <summary>
        /// The target here is a field of its own. Sharing another event's would merge
        /// these handlers with that event's.
        /// </summary>
        public event JsonItemBlogGetCompletedEventHandler JsonItemBlogGetCompleted {
            add { jsonItemBlogGetCompleted += value; }
            // Removal follows the same rule as the other events, taking off the last matching
            // occurrence in this field's list.
            remove { jsonItemBlogGetCompleted -= value; }
        }
    }
}

#pragma warning restore 1591
