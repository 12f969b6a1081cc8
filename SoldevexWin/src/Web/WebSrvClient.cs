// SOAP client of the business data server (WebSrv.asmx), written as wsdl.exe writes it:
// document/literal, wrapped, namespace and SOAPAction prefix "http://tempuri.org/".
// Wire parameter names:
//   int X(ref Msg msg), request <X><msg/></X>, response <XResponse><XResult/><msg/></XResponse>, for
//     ItemDataGet, ItemDataSet, ItemDataExe, ItemDataScalar, ItemDataPageGet, ItemSubDetailGet,
//     ItemWarnGet, ItemListGet, ItemTagGet, ItemRightGet, ItemNameCheck, ItemManCheck, ItemDelete,
//     ItemMove, ItemImport, ItemExport, ItemExportToExcel, ItemFileInfo, FileDelete, UploadTempFile,
//     UpgradeXmlGet, ItemTypeGet, ItemType1Get, ItemTypeDel, ItemFlowGet, ItemFlowStepGet,
//     ItemGetModelType, ItemRepGetData, ItemRepMenuGet, TraceGet, GodLogIn, GodLogOut, WebSrvRefresh,
//     WebPing, UploadFile.
//   JsonMsgDeptGet(sid), JsonCustInfoFromID(sid, itemID), JsonItemShare(itemID, orgNo),
//   JsonBusinessData(sid, jsonType, json), JsonImportUser(sid, json): string XResult.
//   UpgradeVerGet(): string; WebSrvCheck(): no result.
namespace Soldevex.Win.Web {
    using System;
    using System.Threading;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;

    [WebServiceBinding(Name = "WebSrvSoap", Namespace = "http://tempuri.org/")]
    public partial class WebSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// NS supplies both the SOAPAction prefix and the request and response element namespace of
        /// every operation, so it must equal the namespace the service declares; any other value
        /// changes the wire identity of every call at once.
        /// </summary>
        private const string NS = "http://tempuri.org/";

        // Targets of the events with explicit accessors (WebSrv.cs, WebSrv.JsonEvents.cs).
        private JsonWarnSelectCompletedEventHandler jsonWarnSelectCompleted; private JsonWarnListCompletedEventHandler jsonWarnListCompleted; private JsonWarnPeriodCompletedEventHandler jsonWarnPeriodCompleted;
        private JsonWarnPeriodACompletedEventHandler jsonWarnPeriodACompleted; private JsonWarnCountCompletedEventHandler jsonWarnCountCompleted; private JsonWarnCountACompletedEventHandler jsonWarnCountACompleted;
        private JsonItemUpgVerCompletedEventHandler jsonItemUpgVerCompleted; private JsonCustAnalyseCompletedEventHandler jsonCustAnalyseCompleted; private JsonImportUserCompletedEventHandler jsonImportUserCompleted;
        private ItemTypeGetCompletedEventHandler itemTypeGetCompleted; private ItemType1GetCompletedEventHandler itemType1GetCompleted; private ItemFlowGetCompletedEventHandler itemFlowGetCompleted;
        private ItemColGetCompletedEventHandler itemColGetCompleted; private ItemTypeDelCompletedEventHandler itemTypeDelCompleted; private ItemFlowStepGetCompletedEventHandler itemFlowStepGetCompleted;
        private JsonFlowItemTypeGetCompletedEventHandler jsonFlowItemTypeGetCompleted; private JsonFlowItemStepGetCompletedEventHandler jsonFlowItemStepGetCompleted; private JsonFlowGetCompletedEventHandler jsonFlowGetCompleted;
        private JsonItemTypeSelectCompletedEventHandler jsonItemTypeSelectCompleted; private JsonItemTypeSelectACompletedEventHandler jsonItemTypeSelectACompleted; private JsonItemTypeSelectBCompletedEventHandler jsonItemTypeSelectBCompleted;
        private JsonItemFromMobileCompletedEventHandler jsonItemFromMobileCompleted; private JsonGetCheckInDirCompletedEventHandler jsonGetCheckInDirCompleted; private JsonGetCheckInDataCompletedEventHandler jsonGetCheckInDataCompleted;
        private JsonQueryCheckInDataCompletedEventHandler jsonQueryCheckInDataCompleted; private JsonGetSysParametersCompletedEventHandler jsonGetSysParametersCompleted; private JsonItemDataGetRecentListCompletedEventHandler jsonItemDataGetRecentListCompleted;
        private UpgradeXmlGetCompletedEventHandler upgradeXmlGetCompleted; private JsonUpgradeVerCompletedEventHandler jsonUpgradeVerCompleted; private JsonLoginCompletedEventHandler jsonLoginCompleted;
        private JsonItemUserGetCompletedEventHandler jsonItemUserGetCompleted; private JsonItemUserGetCompanyCompletedEventHandler jsonItemUserGetCompanyCompleted; private JsonItemNoteGetCompletedEventHandler jsonItemNoteGetCompleted;
        private JsonCacheNoteGetCompletedEventHandler jsonCacheNoteGetCompleted; private JsonCacheTagGetCompletedEventHandler jsonCacheTagGetCompleted; private JsonUpgradeDataGetCompletedEventHandler jsonUpgradeDataGetCompleted;
        private JsonItemDataGetCompletedEventHandler jsonItemDataGetCompleted; private JsonItemDataGetACompletedEventHandler jsonItemDataGetACompleted; private JsonCustInfoFromIDCompletedEventHandler jsonCustInfoFromIDCompleted;
        private JsonItemInsertCompletedEventHandler jsonItemInsertCompleted; private JsonItemUpdateCompletedEventHandler jsonItemUpdateCompleted; private JsonItemRemoveCompletedEventHandler jsonItemRemoveCompleted;
        private JsonItemDeleteCompletedEventHandler jsonItemDeleteCompleted; private JsonItemSelectCompletedEventHandler jsonItemSelectCompleted; private JsonItemSubSelectCompletedEventHandler jsonItemSubSelectCompleted;
        private JsonItemExeCompletedEventHandler jsonItemExeCompleted; private JsonItemTagGetCompletedEventHandler jsonItemTagGetCompleted; private JsonTagItemGetCompletedEventHandler jsonTagItemGetCompleted;
        private JsonItemOwnGetCompletedEventHandler jsonItemOwnGetCompleted; private JsonItemOwnSetCompletedEventHandler jsonItemOwnSetCompleted; private JsonItemOwnSetNewCompletedEventHandler jsonItemOwnSetNewCompleted;
        private JsonItemManGetCompletedEventHandler jsonItemManGetCompleted; private JsonItemManImportCompletedEventHandler jsonItemManImportCompleted; private JsonItemTypeGetCompletedEventHandler jsonItemTypeGetCompleted;
        private JsonItemBlogGetCompletedEventHandler jsonItemBlogGetCompleted;

        /// <summary>
        /// Created on the first UploadFileAsync call and reused for all later ones; it routes each
        /// completion to OnUploadFileOperationCompleted.
        /// </summary>
        private SendOrPostCallback UploadFileOperationCompleted;

        /// <summary>
        /// Uses the same single, lazily created instance pattern for WebPingAsync, routing
        /// completions to OnWebPingOperationCompleted.
        /// </summary>
        private SendOrPostCallback WebPingOperationCompleted;

        /// <summary>
        /// Sets nothing, so the endpoint comes from the inherited Url property, and timeout,
        /// credentials and proxy keep the base class defaults.
        /// </summary>
        public WebSrv() {
        }

        /// <summary>
        /// This is the shared path of every ref Msg operation. Invoke serializes msg as the single
        /// wrapped msg child, blocks until the reply arrives, and returns the response children in
        /// order: XResult at index 0 and the returned msg at index 1. Reassigning msg makes the
        /// caller's variable refer to the Msg read from the response, so any other reference to the
        /// sent object keeps the request values. On a SOAP fault or transport error, Invoke throws
        /// before the assignment and the caller's msg is left as it was.
        /// </summary>
        private int InvokeMsg(string methodName, ref Msg msg) {
            // methodName must be the name of a method of this class, because Invoke finds the SOAP
            // attribute and parameter layout by that name; a mismatch fails at run time.
            object[] results = this.Invoke(methodName, new object[] { msg });
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }

        /// <summary>
        /// The action is NS + "ItemDataGet", and the wrapped literal style puts msg inside an
        /// ItemDataGet element in NS. The same shape repeats for every operation below, with only
        /// the name changing.
        /// </summary>
        [SoapDocumentMethod(NS + "ItemDataGet", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ItemDataGet(ref Msg msg) { return InvokeMsg("ItemDataGet", ref msg); }

        /// <summary>
        /// When adding an operation, the name must match in three places: the method name, the
        /// action suffix, and the string passed to InvokeMsg.
        /// </summary>
        [SoapDocumentMethod(NS + "ItemDataSet", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ItemDataSet(ref Msg msg) { return InvokeMsg("ItemDataSet", ref msg); }

        [SoapDocumentMethod(NS + "ItemDataExe", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ItemDataExe(ref Msg msg) { return InvokeMsg("ItemDataExe", ref msg); }

        [SoapDocumentMethod(NS + "ItemDataScalar", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ItemDataScalar(ref Msg msg) { return InvokeMsg("ItemDataScalar", ref msg); }

        [SoapDocumentMethod(NS + "ItemDataPageGet", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ItemDataPageGet(ref Msg msg) { return InvokeMsg("ItemDataPageGet", ref msg); }

        [SoapDocumentMethod(NS + "ItemSubDetailGet", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ItemSubDetailGet(ref Msg msg) { return InvokeMsg("ItemSubDetailGet", ref msg); }

        [SoapDocumentMethod(NS + "ItemWarnGet", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ItemWarnGet(ref Msg msg) { return InvokeMsg("ItemWarnGet", ref msg); }

        [SoapDocumentMethod(NS + "ItemListGet", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ItemListGet(ref Msg msg) { return InvokeMsg("ItemListGet", ref msg); }

        [SoapDocumentMethod(NS + "ItemTagGet", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ItemTagGet(ref Msg msg) { return InvokeMsg("ItemTagGet", ref msg); }

        [SoapDocumentMethod(NS + "ItemRightGet", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ItemRightGet(ref Msg msg) { return InvokeMsg("ItemRightGet", ref msg); }

        [SoapDocumentMethod(NS + "ItemNameCheck", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ItemNameCheck(ref Msg msg) { return InvokeMsg("ItemNameCheck", ref msg); }

        [SoapDocumentMethod(NS + "ItemManCheck", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ItemManCheck(ref Msg msg) { return InvokeMsg("ItemManCheck", ref msg); }

        [SoapDocumentMethod(NS + "ItemDelete", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ItemDelete(ref Msg msg) { return InvokeMsg("ItemDelete", ref msg); }

        [SoapDocumentMethod(NS + "ItemMove", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ItemMove(ref Msg msg) { return InvokeMsg("ItemMove", ref msg); }

        [SoapDocumentMethod(NS + "ItemImport", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ItemImport(ref Msg msg) { return InvokeMsg("ItemImport", ref msg); }

        [SoapDocumentMethod(NS + "ItemExport", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ItemExport(ref Msg msg) { return InvokeMsg("ItemExport", ref msg); }

        [SoapDocumentMethod(NS + "ItemExportToExcel", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ItemExportToExcel(ref Msg msg) { return InvokeMsg("ItemExportToExcel", ref msg); }

        [SoapDocumentMethod(NS + "ItemFileInfo", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ItemFileInfo(ref Msg msg) { return InvokeMsg("ItemFileInfo", ref msg); }

        [SoapDocumentMethod(NS + "FileDelete", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int FileDelete(ref Msg msg) { return InvokeMsg("FileDelete", ref msg); }

        [SoapDocumentMethod(NS + "UploadTempFile", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int UploadTempFile(ref Msg msg) { return InvokeMsg("UploadTempFile", ref msg); }

        /// <summary>
        /// This operation uses the Msg envelope, unlike UpgradeVerGet below, which takes no
        /// arguments and returns a plain string.
        /// </summary>
        [SoapDocumentMethod(NS + "UpgradeXmlGet", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int UpgradeXmlGet(ref Msg msg) { return InvokeMsg("UpgradeXmlGet", ref msg); }

        [SoapDocumentMethod(NS + "ItemTypeGet", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ItemTypeGet(ref Msg msg) { return InvokeMsg("ItemTypeGet", ref msg); }

        [SoapDocumentMethod(NS + "ItemType1Get", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ItemType1Get(ref Msg msg) { return InvokeMsg("ItemType1Get", ref msg); }

        [SoapDocumentMethod(NS + "ItemTypeDel", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ItemTypeDel(ref Msg msg) { return InvokeMsg("ItemTypeDel", ref msg); }

        [SoapDocumentMethod(NS + "ItemFlowGet", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ItemFlowGet(ref Msg msg) { return InvokeMsg("ItemFlowGet", ref msg); }

        [SoapDocumentMethod(NS + "ItemFlowStepGet", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ItemFlowStepGet(ref Msg msg) { return InvokeMsg("ItemFlowStepGet", ref msg); }

        [SoapDocumentMethod(NS + "ItemGetModelType", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ItemGetModelType(ref Msg msg) { return InvokeMsg("ItemGetModelType", ref msg); }

        [SoapDocumentMethod(NS + "ItemRepGetData", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ItemRepGetData(ref Msg msg) { return InvokeMsg("ItemRepGetData", ref msg); }

        [SoapDocumentMethod(NS + "ItemRepMenuGet", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ItemRepMenuGet(ref Msg msg) { return InvokeMsg("ItemRepMenuGet", ref msg); }

        [SoapDocumentMethod(NS + "TraceGet", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int TraceGet(ref Msg msg) { return InvokeMsg("TraceGet", ref msg); }

        [SoapDocumentMethod(NS + "GodLogIn", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GodLogIn(ref Msg msg) { return InvokeMsg("GodLogIn", ref msg); }

        [SoapDocumentMethod(NS + "GodLogOut", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GodLogOut(ref Msg msg) { return InvokeMsg("GodLogOut", ref msg); }

        [SoapDocumentMethod(NS + "WebSrvRefresh", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int WebSrvRefresh(ref Msg msg) { return InvokeMsg("WebSrvRefresh", ref msg); }

        /// <summary>
        /// WebPing and UploadFile also have event-based async forms below. This synchronous form
        /// blocks the calling thread, so on a UI thread the window stops responding until the
        /// server answers.
        /// </summary>
        [SoapDocumentMethod(NS + "WebPing", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int WebPing(ref Msg msg) { return InvokeMsg("WebPing", ref msg); }

        /// <summary>
        /// Blocks for the whole upload; UploadFileAsync sends the same request without blocking.
        /// </summary>
        [SoapDocumentMethod(NS + "UploadFile", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int UploadFile(ref Msg msg) { return InvokeMsg("UploadFile", ref msg); }

        /// <summary>
        /// String operations pass their arguments by position: the array order must match the
        /// method's parameter order, because Invoke writes each value as the wrapped child at the
        /// same index. The only output is XResult at index 0.
        /// </summary>
        [SoapDocumentMethod(NS + "JsonMsgDeptGet", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string JsonMsgDeptGet(string sid) {
            // Only sid goes on the wire, and the reply string is handed back as the service
            // returned it.
            object[] results = this.Invoke("JsonMsgDeptGet", new object[] { sid });
            return ((string)(results[0]));
        }

        /// <summary>
        /// The argument order is sid, then itemID; swapping the array entries would send each value
        /// under the other's element name.
        /// </summary>
        [SoapDocumentMethod(NS + "JsonCustInfoFromID", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string JsonCustInfoFromID(string sid, string itemID) {
            object[] results = this.Invoke("JsonCustInfoFromID", new object[] { sid, itemID });
            return ((string)(results[0]));
        }

        /// <summary>
        /// Unlike the neighbouring string operations, this one takes no sid, only itemID and then
        /// orgNo.
        /// </summary>
        [SoapDocumentMethod(NS + "JsonItemShare", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string JsonItemShare(string itemID, string orgNo) {
            object[] results = this.Invoke("JsonItemShare", new object[] { itemID, orgNo });
            return ((string)(results[0]));
        }

        /// <summary>
        /// Sends sid, jsonType and json in that order as three plain strings; serializing the
        /// payload into JSON is left to the caller.
        /// </summary>
        [SoapDocumentMethod(NS + "JsonBusinessData", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string JsonBusinessData(string sid, string jsonType, string json) {
            object[] results = this.Invoke("JsonBusinessData", new object[] { sid, jsonType, json });
            return ((string)(results[0]));
        }

        /// <summary>
        /// Same shape as JsonBusinessData without jsonType: sid first, then the json text.
        /// </summary>
        [SoapDocumentMethod(NS + "JsonImportUser", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string JsonImportUser(string sid, string json) {
            object[] results = this.Invoke("JsonImportUser", new object[] { sid, json });
            return ((string)(results[0]));
        }

        /// <summary>
        /// Takes no arguments, so Invoke gets an empty array and the request is an empty
        /// UpgradeVerGet element.
        /// </summary>
        [SoapDocumentMethod(NS + "UpgradeVerGet", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string UpgradeVerGet() {
            object[] results = this.Invoke("UpgradeVerGet", new object[0]);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Returns nothing and discards Invoke's results, so a normal return only shows that the
        /// server answered without a fault; any fault or transport error comes back as an
        /// exception.
        /// </summary>
        [SoapDocumentMethod(NS + "WebSrvCheck", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void WebSrvCheck() {
            this.Invoke("WebSrvCheck", new object[0]);
        }

        /// <summary>
        /// This convenience overload passes a null userState; the outcome arrives only through
        /// UploadFileCompleted, never as a return value.
        /// </summary>
        public void UploadFileAsync(Msg msg) {
            this.UploadFileAsync(msg, null);
        }

        /// <summary>
        /// Returns at once. InvokeAsync captures the caller's synchronization context, so when it
        /// is called on a WinForms UI thread the completion runs on that thread. Because msg is
        /// passed by value here, the server's returned Msg is found in the completed event's
        /// Results, not in the argument.
        /// </summary>
        public void UploadFileAsync(Msg msg, object userState) {
            if ((this.UploadFileOperationCompleted == null)) {
                this.UploadFileOperationCompleted = new SendOrPostCallback(this.OnUploadFileOperationCompleted);
            }
            // Results for this call come back in the same order as for the synchronous UploadFile:
            // XResult, then msg.
            this.InvokeAsync("UploadFile", new object[] { msg }, this.UploadFileOperationCompleted, userState);
        }

        /// <summary>
        /// Checks for subscribers only when the call finishes, so a handler added after the call
        /// started still receives the result. With no handler, the result, including any Error, is
        /// dropped silently.
        /// </summary>
        private void OnUploadFileOperationCompleted(object arg) {
            if ((this.UploadFileCompleted != null)) {
                // arg is the InvokeCompletedEventArgs that InvokeAsync hands to its callback;
                // Error carries any fault or transport exception raised during the call.
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Copies Results, Error, Cancelled and UserState one to one. UserState returns
                // whatever object the caller passed, which is how a handler tells overlapping
                // calls apart.
                this.UploadFileCompleted(this, new UploadFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This is the null-userState overload of WebPingAsync; the reply arrives only through
        /// WebPingCompleted.
        /// </summary>
        public void WebPingAsync(Msg msg) {
            this.WebPingAsync(msg, null);
        }

        /// <summary>
        /// Follows the same flow as UploadFileAsync: a lazily created callback, an immediate
        /// return, and a completion posted to the caller's synchronization context.
        /// </summary>
        public void WebPingAsync(Msg msg, object userState) {
            if ((this.WebPingOperationCompleted == null)) {
                this.WebPingOperationCompleted = new SendOrPostCallback(this.OnWebPingOperationCompleted);
            }
            this.InvokeAsync("WebPing", new object[] { msg }, this.WebPingOperationCompleted, userState);
        }

        /// <summary>
        /// As with uploads, a ping that completes with no WebPingCompleted handler goes unreported,
        /// whether it failed or not.
        /// </summary>
        private void OnWebPingOperationCompleted(object arg) {
            if ((this.WebPingCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // The event args carry the same four values as the upload case, with Results
                // ordered XResult, then msg, as in the synchronous WebPing.
                this.WebPingCompleted(this, new WebPingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
