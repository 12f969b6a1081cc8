/*
 * Declares, on the SOAP client class WebSrv, one public completion event per remote operation,
 * each typed by its own handler delegate. Field-like events can be raised only from inside the
 * declaring type, so other parts of this partial class are what can fire them. Outside code can
 * only add or remove handlers.
 */
namespace Soldevex.Win.Web {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    public partial class WebSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Like every event here, this stays null until a handler is added, so raising code must
        /// check for null before invoking it.
        /// </summary>
        public event JsonUserOwnsListCompletedEventHandler JsonUserOwnsListCompleted;

        public event WebSavePartCompletedEventHandler WebSavePartCompleted;

        public event WebListPartCompletedEventHandler WebListPartCompleted;

        public event WebNewGuidCompletedEventHandler WebNewGuidCompleted;

        /// <summary>
        /// WebRetrieveDataCompleted and WebRetrieveDataResCompleted are separate events with
        /// separate delegate types, so a handler on one is not called when the other fires.
        /// </summary>
        public event WebRetrieveDataCompletedEventHandler WebRetrieveDataCompleted;

        public event WebRetrieveDataResCompletedEventHandler WebRetrieveDataResCompleted;

        public event ItemGetModelTypeCompletedEventHandler ItemGetModelTypeCompleted;

        public event JsonGetModelTypeCompletedEventHandler JsonGetModelTypeCompleted;

        public event ItemRepMenuGetCompletedEventHandler ItemRepMenuGetCompleted;

        public event JsonRepMenuGetCompletedEventHandler JsonRepMenuGetCompleted;

        public event JsonRepGetDataCompletedEventHandler JsonRepGetDataCompleted;

        public event ItemRepGetDataCompletedEventHandler ItemRepGetDataCompleted;

        public event MsgGetUserFromDeptCompletedEventHandler MsgGetUserFromDeptCompleted;

        public event MsgGetUserFromDeptForServerCompletedEventHandler MsgGetUserFromDeptForServerCompleted;

        public event SerGetMsgSiteAndUploadSiteCompletedEventHandler SerGetMsgSiteAndUploadSiteCompleted;

        public event SerGetUserInfoCompletedEventHandler SerGetUserInfoCompleted;

        /// <summary>
        /// SerGetSessionAuthCompleted and SerGetSessionAuthACompleted are likewise independent, and
        /// a handler added to one is not subscribed to the other.
        /// </summary>
        public event SerGetSessionAuthCompletedEventHandler SerGetSessionAuthCompleted;

        public event SerGetSessionAuthACompletedEventHandler SerGetSessionAuthACompleted;

        public event SerGetUserPhotoCompletedEventHandler SerGetUserPhotoCompleted;

        public event SerGetItemDetailCompletedEventHandler SerGetItemDetailCompleted;

        public event SerGetItemOwnsCompletedEventHandler SerGetItemOwnsCompleted;

        public event JsonMsgDeptGetCompletedEventHandler JsonMsgDeptGetCompleted;

        public event JsonBusinessDataCompletedEventHandler JsonBusinessDataCompleted;

        public event JsonProjectManagerCompletedEventHandler JsonProjectManagerCompleted;

        public event JsonItemShareCompletedEventHandler JsonItemShareCompleted;

        public event WebSrvCheckCompletedEventHandler WebSrvCheckCompleted;

        public event GodLogInCompletedEventHandler GodLogInCompleted;

        /// <summary>
        /// Handlers stay attached until removed with -=, so a long-lived WebSrv keeps its
        /// subscribers reachable.
        /// </summary>
        public event GodLogOutCompletedEventHandler GodLogOutCompleted;
    }
}
