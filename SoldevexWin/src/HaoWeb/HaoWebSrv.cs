// SOAP client of the OQ100 data server (HaoWebSrv.asmx),
// written as wsdl.exe writes it: document/literal, wrapped, namespace and SOAPAction prefix
// "http://tempuri.org/". Operations and wire parameter names
// (out/ref parameters come back as response elements after XResult):
//   DataSet HaoItemDetail(orgID, connect, itemParent, itemType, itemSta, itemSign, pageNum, pageRows, ref errText)
//   DataSet HaoItemUser(orgID, connect, ref errText)
//   DataSet HaoItemNote(orgID, connect, itemID, ref errText)
//   void HaoItemSign(orgID, connect, itemID)
//   DataSet HaoItemCustCol(orgID, connect, ref errText)
//   DataSet HaoItemCust(orgID, connect, itemID, ref errText)
//   DataSet HaoItemTree(orgID, connect, ref errText)
namespace Soldevex.Win.HaoWeb {
    using System;
    using System.Data;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;

    [WebServiceBinding(Name = "HaoWebSrvSoap", Namespace = "http://tempuri.org/")]
    public partial class HaoWebSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Every method attribute below is built from this constant, so one edit changes the
        /// SOAPAction and element namespaces of all seven operations together.
        /// </summary>
        private const string NS = "http://tempuri.org/";

        /// <summary>
        /// Url is not assigned here, so a caller must set it before the first call.
        /// </summary>
        public HaoWebSrv() {
        }

        /// <summary>
        /// With wrapped literal binding, the C# parameter names become the XML element names, so
        /// renaming a parameter changes what is sent.
        /// </summary>
        [SoapDocumentMethod(NS + "HaoItemDetail", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet HaoItemDetail(string orgID, string connect, string itemParent, string itemType, string itemSta, string itemSign, int pageNum, int pageRows, ref string errText) {
            // Invoke blocks until the reply arrives. errText goes out with the request because a
            // ref argument is both sent and returned.
            object[] results = this.Invoke("HaoItemDetail", new object[] { orgID, connect, itemParent, itemType, itemSta, itemSign, pageNum, pageRows, errText });
            // Invoke returns the method result at index 0, followed by the ref/out values in
            // declaration order, so the server's errText is at index 1.
            errText = ((string)(results[1]));
            // Callers should look at errText as well as the DataSet, because the server reports
            // problems through that element.
            return ((DataSet)(results[0]));
        }

        [SoapDocumentMethod(NS + "HaoItemUser", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet HaoItemUser(string orgID, string connect, ref string errText) {
            // Same shape as HaoItemDetail, but without item filters or paging.
            object[] results = this.Invoke("HaoItemUser", new object[] { orgID, connect, errText });
            errText = ((string)(results[1]));
            return ((DataSet)(results[0]));
        }

        [SoapDocumentMethod(NS + "HaoItemNote", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet HaoItemNote(string orgID, string connect, string itemID, ref string errText) {
            object[] results = this.Invoke("HaoItemNote", new object[] { orgID, connect, itemID, errText });
            errText = ((string)(results[1]));
            return ((DataSet)(results[0]));
        }

        [SoapDocumentMethod(NS + "HaoItemSign", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void HaoItemSign(string orgID, string connect, string itemID) {
            // No result and no errText come back, so a server-side failure reaches the caller only
            // as a SoapException thrown by Invoke.
            this.Invoke("HaoItemSign", new object[] { orgID, connect, itemID });
        }

        [SoapDocumentMethod(NS + "HaoItemCustCol", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet HaoItemCustCol(string orgID, string connect, ref string errText) {
            object[] results = this.Invoke("HaoItemCustCol", new object[] { orgID, connect, errText });
            errText = ((string)(results[1]));
            return ((DataSet)(results[0]));
        }

        [SoapDocumentMethod(NS + "HaoItemCust", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet HaoItemCust(string orgID, string connect, string itemID, ref string errText) {
            // Results are unpacked the same way: the DataSet at 0 and errText at 1.
            object[] results = this.Invoke("HaoItemCust", new object[] { orgID, connect, itemID, errText });
            errText = ((string)(results[1]));
            return ((DataSet)(results[0]));
        }

        [SoapDocumentMethod(NS + "HaoItemTree", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet HaoItemTree(string orgID, string connect, ref string errText) {
            object[] results = this.Invoke("HaoItemTree", new object[] { orgID, connect, errText });
            errText = ((string)(results[1]));
            return ((DataSet)(results[0]));
        }
    }
}
