/*
 * Extends the SOAP client proxy WebSrv, derived from SoapHttpClientProtocol, with a series of
 * public completion events, covering item types, flows, check-in data, parts, GUIDs, retrieved
 * data, model types and report menus. Each event has explicit add and remove accessors that
 * combine or remove the caller's handler on a private field, using delegate += and -=. No two
 * events in this part use the same field, so their subscriber lists stay apart. The accessors do
 * no checks of their own, and handlers are combined in the order they subscribe.
 */
namespace Soldevex.Win.Web {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class WebSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscribing the same handler twice stores it twice, so a single invocation would run it
        /// twice; one removal then leaves one copy in place.
        /// </summary>
        public event JsonItemUpgVerCompletedEventHandler JsonItemUpgVerCompleted {
            // Delegate += builds a new combined delegate rather than changing the old one in
            // place, and adding a null handler leaves the field unchanged.
            add { iq += value; }
            // Delegate -= takes out the last matching occurrence; removing a handler that was
            // never added leaves the field as it was, and removing the only one sets it to null.
            remove { iq -= value; }
        }
        
        public event JsonCustAnalyseCompletedEventHandler JsonCustAnalyseCompleted {
            add { ir += value; }
            remove { ir -= value; }
        }
        
        public event ItemTypeGetCompletedEventHandler ItemTypeGetCompleted {
            add { it += value; }
            remove { it -= value; }
        }
        
        /// <summary>
        /// The field here is separate from the one ItemTypeGetCompleted uses, so despite the
        /// similar names the two subscriber lists are kept apart.
        /// </summary>
        public event ItemType1GetCompletedEventHandler ItemType1GetCompleted {
            add { iu += value; }
            remove { iu -= value; }
        }
        
        public event ItemFlowGetCompletedEventHandler ItemFlowGetCompleted {
            add { iv += value; }
            remove { iv -= value; }
        }
        
        public event ItemColGetCompletedEventHandler ItemColGetCompleted {
            add { iw += value; }
            remove { iw -= value; }
        }
        
        public event ItemTypeDelCompletedEventHandler ItemTypeDelCompleted {
            add { ix += value; }
            remove { ix -= value; }
        }
        
        public event ItemFlowStepGetCompletedEventHandler ItemFlowStepGetCompleted {
            add { iy += value; }
            remove { iy -= value; }
        }
        
        public event JsonFlowItemTypeGetCompletedEventHandler JsonFlowItemTypeGetCompleted {
            add { iz += value; }
            remove { iz -= value; }
        }
        
        public event JsonFlowItemStepGetCompletedEventHandler JsonFlowItemStepGetCompleted {
            add { ja += value; }
            remove { ja -= value; }
        }
        
        public event JsonFlowGetCompletedEventHandler JsonFlowGetCompleted {
            add { jb += value; }
            remove { jb -= value; }
        }
        
        public event JsonItemTypeSelectCompletedEventHandler JsonItemTypeSelectCompleted {
            add { jc += value; }
            remove { jc -= value; }
        }
        
        /// <summary>
        /// The A and B select variants each keep their own subscriber list, apart from the one for
        /// JsonItemTypeSelectCompleted and from each other.
        /// </summary>
        public event JsonItemTypeSelectACompletedEventHandler JsonItemTypeSelectACompleted {
            add { jd += value; }
            remove { jd -= value; }
        }
        
        public event JsonItemTypeSelectBCompletedEventHandler JsonItemTypeSelectBCompleted {
            add { je += value; }
            remove { je -= value; }
        }
        
        public event JsonItemFromMobileCompletedEventHandler JsonItemFromMobileCompleted {
            add { jf += value; }
            remove { jf -= value; }
        }
        
        public event JsonGetCheckInDirCompletedEventHandler JsonGetCheckInDirCompleted {
            add { jg += value; }
            remove { jg -= value; }
        }
        
        public event JsonGetCheckInDataCompletedEventHandler JsonGetCheckInDataCompleted {
            add { jh += value; }
            remove { jh -= value; }
        }
        
        public event JsonQueryCheckInDataCompletedEventHandler JsonQueryCheckInDataCompleted {
            add { ji += value; }
            remove { ji -= value; }
        }
        
        public event JsonGetSysParametersCompletedEventHandler JsonGetSysParametersCompleted {
            add { jj += value; }
            remove { jj -= value; }
        }
        
        public event JsonItemDataGetRecentListCompletedEventHandler JsonItemDataGetRecentListCompleted {
            add { jk += value; }
            remove { jk -= value; }
        }
        
        /// <summary>
        /// The Web-prefixed events follow the same accessor pattern as the Json and Item ones; only
        /// the handler type and the field differ.
        /// </summary>
        public event WebSavePartCompletedEventHandler WebSavePartCompleted {
            add { jl += value; }
            remove { jl -= value; }
        }
        
        public event WebListPartCompletedEventHandler WebListPartCompleted {
            add { jm += value; }
            remove { jm -= value; }
        }
        
        public event WebNewGuidCompletedEventHandler WebNewGuidCompleted {
            add { jn += value; }
            remove { jn -= value; }
        }
        
        public event WebRetrieveDataCompletedEventHandler WebRetrieveDataCompleted {
            add { jo += value; }
            remove { jo -= value; }
        }
        
        public event WebRetrieveDataResCompletedEventHandler WebRetrieveDataResCompleted {
            add { jp += value; }
            remove { jp -= value; }
        }
        
        /// <summary>
        /// ItemGetModelTypeCompleted and JsonGetModelTypeCompleted use different handler types and
        /// fields, so a handler must match the signature of the event it is added to.
        /// </summary>
        public event ItemGetModelTypeCompletedEventHandler ItemGetModelTypeCompleted {
            add { jq += value; }
            remove { jq -= value; }
        }
        
        public event JsonGetModelTypeCompletedEventHandler JsonGetModelTypeCompleted {
            add { jr += value; }
            remove { jr -= value; }
        }
        
        /// <summary>
        /// Each accessor names its field directly, so adding another event on this pattern needs
        /// its own field to keep its subscribers from mixing with these.
        /// </summary>
        public event ItemRepMenuGetCompletedEventHandler ItemRepMenuGetCompleted {
            add { js += value; }
            remove { js -= value; }
        }
    }
}
