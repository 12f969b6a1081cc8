// SOAP client of the login and account server (AppSrv.asmx),
// written as wsdl.exe writes it: document/literal, wrapped, namespace and SOAPAction prefix
// "http://tempuri.org/". Operations and wire parameter names
// (out/ref parameters come back as response elements after XResult):
//   int GodPing(userID), also GodPingAsync(userID) raising GodPingCompleted
//   DataSet GodDocEntity(orgID, docType, pageNum)
//   void GodDocDel(orgID, docID)
//   void GodDocClick(orgID, docID)
//   string GodDocAdd(docName, docDesc, docBody, orgID, userName)
//   int GodSmsBalance(userID, userToken, out msg)
//   int GodSmsSend(userID, userToken, smsNumber, smsText, out msg)
//   string JsonVerifyCode(godPhone, godName)
//   string JsonClearPhone(phoneOrMail, code)
//   string GodHasAuth(godID)
//   string GodPwdGetKey(userGod)
//   int GodLogIn(godUser, godPwd, channelMode, userEnv, out msg)
//   int VerifyGodInfo(godMail, godName, godType, out msg)
//   int VerifyMailInfo(godMail, out ema, out msg)
//   int VerifyMail(mailAccount, emaType, emaPop3Srv, emaPop3Port, emaPop3Tcp, emaSmtpSrv,
//       emaSmtpPort, emaSmtpTcp, emaSmtpVer, emaUser, emaPwd, out msg)
//   int GodRegister(godMail, godType, godName, godPwd, godRegCode, oem, godTel, godQq, out msg)
//   int GodPwdLoseApply(godMail, out msg)
//   int GodPwdLoseVerify(godMail, godRegCode, godPwd, out msg)
//   int GodMailBindApply(userID, userToken, godMail, out msg)
//   int GodMailBindVerify(userID, userToken, godMail, godRegCode, out msg)
//   int GodPropertyGet(userID, userToken, out msg)
//   int GodPwdSet(userID, userToken, oldPwd, newPwd, out msg)
//   int GodNameSet(godID, godToken, godName, out msg)
//   int GodUserClose(userID, userToken, empID, out msg)
//   int GodUserRegister(orgID, userToken, empID, empName, empPwd, empSta, out msg)
//   int GodUserNo(orgID, userToken, out msg)
//   int GodMailClear(empGod, empToken, clearAll, out msg)
namespace Soldevex.Win.App {
    using System;
    using System.Data;
    using System.Threading;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;

    [WebServiceBinding(Name = "AppSrvSoap", Namespace = "http://tempuri.org/")]
    public partial class AppSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Namespace of every request and response wrapper element and the prefix of each
        /// SOAPAction header, for example NS + "GodLogIn". It has to agree with the namespace the
        /// service itself uses.
        /// </summary>
        private const string NS = "http://tempuri.org/";

        /// <summary>
        /// Completion callback shared by all GodPingAsync calls, created on first use and reused
        /// afterwards. The base InvokeAsync posts it through the caller's synchronization context,
        /// so when started from a UI thread it runs back on that thread.
        /// </summary>
        private SendOrPostCallback GodPingOperationCompleted;

        /// <summary>
        /// Raised once for each finished GodPingAsync call, whether it succeeded, failed or was
        /// cancelled. If no handler is attached when the call finishes, the outcome, including any
        /// error, is dropped.
        /// </summary>
        public event GodPingCompletedEventHandler GodPingCompleted;

        /// <summary>
        /// Sets nothing itself, so the endpoint and every other protocol setting come from the
        /// SoapHttpClientProtocol base or from whatever the caller assigns.
        /// </summary>
        public AppSrv() {
        }

        /// <summary>
        /// In wrapped literal style, userID is written as a child element of a GodPing element in
        /// NS, and the int comes back as the first child of the response wrapper. The same
        /// attribute shape repeats on every operation below.
        /// </summary>
        [SoapDocumentMethod(NS + "GodPing", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GodPing(string userID) {
            // Invoke finds this method's metadata by the name GodPing, serialises the array
            // against its parameters and blocks until the reply arrives. A SOAP fault is thrown as
            // SoapException and a transport failure as WebException, so no result is returned on
            // failure.
            object[] results = this.Invoke("GodPing", new object[] { userID });
            return ((int)(results[0]));
        }

        [SoapDocumentMethod(NS + "GodDocEntity", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet GodDocEntity(string orgID, string docType, int pageNum) {
            // The array is matched positionally to orgID, docType and pageNum. The DataSet is
            // rebuilt from the schema and data carried in the response.
            object[] results = this.Invoke("GodDocEntity", new object[] { orgID, docType, pageNum });
            return ((DataSet)(results[0]));
        }

        [SoapDocumentMethod(NS + "GodDocDel", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void GodDocDel(string orgID, string docID) {
            // Nothing is read back, but the call still blocks until the reply arrives and throws
            // on a fault. Returning normally therefore means only that the server answered without
            // a fault.
            this.Invoke("GodDocDel", new object[] { orgID, docID });
        }

        [SoapDocumentMethod(NS + "GodDocClick", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void GodDocClick(string orgID, string docID) {
            // Same pattern as GodDocDel: no result is read, and failure shows up only as an
            // exception.
            this.Invoke("GodDocClick", new object[] { orgID, docID });
        }

        [SoapDocumentMethod(NS + "GodDocAdd", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GodDocAdd(string docName, string docDesc, string docBody, string orgID, string userName) {
            // results[0] is the string the server returns for the added document, passed through
            // unparsed.
            object[] results = this.Invoke("GodDocAdd", new object[] { docName, docDesc, docBody, orgID, userName });
            return ((string)(results[0]));
        }

        [SoapDocumentMethod(NS + "GodSmsBalance", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GodSmsBalance(string userID, string userToken, out string[] msg) {
            // Only the two inputs are sent; msg is not part of the request at all.
            object[] results = this.Invoke("GodSmsBalance", new object[] { userID, userToken });
            // The response lists the result first and the out value second, so index 1 holds the
            // string array for msg.
            msg = ((string[])(results[1]));
            // The int status is read last but sits at index 0 of the results.
            return ((int)(results[0]));
        }

        [SoapDocumentMethod(NS + "GodSmsSend", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GodSmsSend(string userID, string userToken, string smsNumber, string smsText, out string[] msg) {
            // Four inputs go out in the order userID, userToken, smsNumber, smsText; the status
            // and msg come back at indexes 0 and 1, as in GodSmsBalance.
            object[] results = this.Invoke("GodSmsSend", new object[] { userID, userToken, smsNumber, smsText });
            msg = ((string[])(results[1]));
            return ((int)(results[0]));
        }

        [SoapDocumentMethod(NS + "JsonVerifyCode", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string JsonVerifyCode(string godPhone, string godName) {
            // The returned string is handed back exactly as received; any parsing is up to the
            // caller.
            object[] results = this.Invoke("JsonVerifyCode", new object[] { godPhone, godName });
            return ((string)(results[0]));
        }

        [SoapDocumentMethod(NS + "JsonClearPhone", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string JsonClearPhone(string phoneOrMail, string code) {
            // Same shape as JsonVerifyCode: two string inputs, one string out, no interpretation
            // here.
            object[] results = this.Invoke("JsonClearPhone", new object[] { phoneOrMail, code });
            return ((string)(results[0]));
        }

        [SoapDocumentMethod(NS + "GodHasAuth", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GodHasAuth(string godID) {
            // A single string result, with no status code or message array alongside it.
            object[] results = this.Invoke("GodHasAuth", new object[] { godID });
            return ((string)(results[0]));
        }

        [SoapDocumentMethod(NS + "GodPwdGetKey", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GodPwdGetKey(string userGod) {
            // Returns whatever string the server sends for userGod; nothing here inspects it.
            object[] results = this.Invoke("GodPwdGetKey", new object[] { userGod });
            return ((string)(results[0]));
        }

        [SoapDocumentMethod(NS + "GodLogIn", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GodLogIn(string godUser, string godPwd, string channelMode, string userEnv, out string[] msg) {
            // The four inputs are sent in parameter order. Once the reply arrives without a fault,
            // msg and the int status are filled from indexes 1 and 0.
            object[] results = this.Invoke("GodLogIn", new object[] { godUser, godPwd, channelMode, userEnv });
            msg = ((string[])(results[1]));
            return ((int)(results[0]));
        }

        [SoapDocumentMethod(NS + "VerifyGodInfo", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int VerifyGodInfo(string godMail, string godName, string godType, out string[] msg) {
            // Three inputs, then the usual status-at-0, msg-at-1 unpacking.
            object[] results = this.Invoke("VerifyGodInfo", new object[] { godMail, godName, godType });
            msg = ((string[])(results[1]));
            return ((int)(results[0]));
        }

        [SoapDocumentMethod(NS + "VerifyMailInfo", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int VerifyMailInfo(string godMail, out DataSet ema, out string[] msg) {
            // Only godMail is sent; both ema and msg exist only in the response.
            object[] results = this.Invoke("VerifyMailInfo", new object[] { godMail });
            // With two out values, the results hold the status, ema and msg at indexes 0, 1 and 2,
            // following their declaration order.
            ema = ((DataSet)(results[1]));
            // msg moves to index 2 here, unlike the single-out operations where it sits at index
            // 1.
            msg = ((string[])(results[2]));
            return ((int)(results[0]));
        }

        [SoapDocumentMethod(NS + "VerifyMail", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int VerifyMail(string mailAccount, string emaType, string emaPop3Srv, int emaPop3Port, string emaPop3Tcp, string emaSmtpSrv, int emaSmtpPort, string emaSmtpTcp, string emaSmtpVer, string emaUser, string emaPwd, out string[] msg) {
            // All eleven values must stay in the same order as the parameters, because Invoke
            // pairs them by position. The two ports travel as int elements and the rest as
            // strings.
            object[] results = this.Invoke("VerifyMail", new object[] { mailAccount, emaType, emaPop3Srv, emaPop3Port, emaPop3Tcp, emaSmtpSrv, emaSmtpPort, emaSmtpTcp, emaSmtpVer, emaUser, emaPwd });
            msg = ((string[])(results[1]));
            return ((int)(results[0]));
        }

        [SoapDocumentMethod(NS + "GodRegister", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GodRegister(string godMail, string godType, string godName, string godPwd, string godRegCode, string oem, string godTel, string godQq, out string[] msg) {
            // The eight values are listed in parameter order from godMail to godQq. Swapping two
            // entries in the array would put each value under the other's element name.
            object[] results = this.Invoke("GodRegister", new object[] { godMail, godType, godName, godPwd, godRegCode, oem, godTel, godQq });
            msg = ((string[])(results[1]));
            return ((int)(results[0]));
        }

        [SoapDocumentMethod(NS + "GodPwdLoseApply", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GodPwdLoseApply(string godMail, out string[] msg) {
            // A single input; the status and msg come back at indexes 0 and 1.
            object[] results = this.Invoke("GodPwdLoseApply", new object[] { godMail });
            msg = ((string[])(results[1]));
            return ((int)(results[0]));
        }

        [SoapDocumentMethod(NS + "GodPwdLoseVerify", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GodPwdLoseVerify(string godMail, string godRegCode, string godPwd, out string[] msg) {
            // The three inputs are godMail, godRegCode and godPwd, unpacked the same way as
            // GodPwdLoseApply.
            object[] results = this.Invoke("GodPwdLoseVerify", new object[] { godMail, godRegCode, godPwd });
            msg = ((string[])(results[1]));
            return ((int)(results[0]));
        }

        [SoapDocumentMethod(NS + "GodMailBindApply", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GodMailBindApply(string userID, string userToken, string godMail, out string[] msg) {
            // userID and userToken lead the argument list, as in the other signed-in account
            // operations.
            object[] results = this.Invoke("GodMailBindApply", new object[] { userID, userToken, godMail });
            msg = ((string[])(results[1]));
            return ((int)(results[0]));
        }

        [SoapDocumentMethod(NS + "GodMailBindVerify", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GodMailBindVerify(string userID, string userToken, string godMail, string godRegCode, out string[] msg) {
            // Carries godRegCode in addition to the GodMailBindApply inputs; the reply is unpacked
            // identically.
            object[] results = this.Invoke("GodMailBindVerify", new object[] { userID, userToken, godMail, godRegCode });
            msg = ((string[])(results[1]));
            return ((int)(results[0]));
        }

        [SoapDocumentMethod(NS + "GodPropertyGet", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GodPropertyGet(string userID, string userToken, out string[] msg) {
            // Sends only the user id and token; any property values can come back only through
            // msg.
            object[] results = this.Invoke("GodPropertyGet", new object[] { userID, userToken });
            msg = ((string[])(results[1]));
            return ((int)(results[0]));
        }

        [SoapDocumentMethod(NS + "GodPwdSet", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GodPwdSet(string userID, string userToken, string oldPwd, string newPwd, out string[] msg) {
            // oldPwd and newPwd are sent as two separate elements after the user id and token.
            object[] results = this.Invoke("GodPwdSet", new object[] { userID, userToken, oldPwd, newPwd });
            msg = ((string[])(results[1]));
            return ((int)(results[0]));
        }

        [SoapDocumentMethod(NS + "GodNameSet", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GodNameSet(string godID, string godToken, string godName, out string[] msg) {
            // This operation names its credentials godID and godToken rather than userID and
            // userToken.
            object[] results = this.Invoke("GodNameSet", new object[] { godID, godToken, godName });
            msg = ((string[])(results[1]));
            return ((int)(results[0]));
        }

        [SoapDocumentMethod(NS + "GodUserClose", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GodUserClose(string userID, string userToken, string empID, out string[] msg) {
            // empID follows the caller's id and token; status and msg are unpacked as usual.
            object[] results = this.Invoke("GodUserClose", new object[] { userID, userToken, empID });
            msg = ((string[])(results[1]));
            return ((int)(results[0]));
        }

        [SoapDocumentMethod(NS + "GodUserRegister", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GodUserRegister(string orgID, string userToken, string empID, string empName, string empPwd, string empSta, out string[] msg) {
            // Six string inputs, with orgID rather than a user id in first place.
            object[] results = this.Invoke("GodUserRegister", new object[] { orgID, userToken, empID, empName, empPwd, empSta });
            msg = ((string[])(results[1]));
            return ((int)(results[0]));
        }

        [SoapDocumentMethod(NS + "GodUserNo", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GodUserNo(string orgID, string userToken, out string[] msg) {
            // Two inputs, orgID and userToken; the status and msg come back at indexes 0 and 1.
            object[] results = this.Invoke("GodUserNo", new object[] { orgID, userToken });
            msg = ((string[])(results[1]));
            return ((int)(results[0]));
        }

        [SoapDocumentMethod(NS + "GodMailClear", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GodMailClear(string empGod, string empToken, bool clearAll, out string[] msg) {
            // clearAll is sent as an xs:boolean element, and results[1] again holds msg.
            object[] results = this.Invoke("GodMailClear", new object[] { empGod, empToken, clearAll });
            msg = ((string[])(results[1]));
            return ((int)(results[0]));
        }

        /// <summary>
        /// Starts the call with a null user state, which GodPingCompleted then reports as its
        /// UserState.
        /// </summary>
        public void GodPingAsync(string userID) {
            this.GodPingAsync(userID, null);
        }

        public void GodPingAsync(string userID, object userState) {
            // Creates the callback only once, so repeated calls reuse the same delegate.
            if ((this.GodPingOperationCompleted == null)) {
                this.GodPingOperationCompleted = new SendOrPostCallback(this.OnGodPingOperationCompleted);
            }
            // Returns at once; the request runs in the background and OnGodPingOperationCompleted
            // later receives its outcome.
            this.InvokeAsync("GodPing", new object[] { userID }, this.GodPingOperationCompleted, userState);
        }

        /// <summary>
        /// arg is the InvokeCompletedEventArgs the base class builds when the asynchronous call
        /// ends.
        /// </summary>
        private void OnGodPingOperationCompleted(object arg) {
            // Handlers are checked at completion time, not at start, so a handler attached in the
            // meantime still receives the result.
            if ((this.GodPingCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Passes the base results, error, cancellation flag and user state into the typed
                // event arguments.
                this.GodPingCompleted(this, new GodPingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }

    /// <summary>
    /// Handler signature for GodPingCompleted; sender is the AppSrv instance that made the call.
    /// </summary>
    public delegate void GodPingCompletedEventHandler(object sender, GodPingCompletedEventArgs e);

    public partial class GodPingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Internal, so only this assembly creates it; the error, cancellation flag and user state
        /// go to AsyncCompletedEventArgs.
        /// </summary>
        internal GodPingCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }
}
