// SOAP client of the OQ100 login server (HaoAppSrv.asmx),
// written as wsdl.exe writes it: document/literal, wrapped, namespace and SOAPAction prefix
// "http://tempuri.org/". Operations and wire parameter names
// (out/ref parameters come back as response elements after XResult):
//   string[] HaoLogIn(userName, userPwd)
namespace Soldevex.Win.HaoApp {
    using System;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;

    [WebServiceBinding(Name = "HaoAppSrvSoap", Namespace = "http://tempuri.org/")]
    public partial class HaoAppSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private const string NS = "http://tempuri.org/";

        public HaoAppSrv() {
        }

        [SoapDocumentMethod(NS + "HaoLogIn", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string[] HaoLogIn(string userName, string userPwd) {
            object[] results = this.Invoke("HaoLogIn", new object[] { userName, userPwd });
            return ((string[])(results[0]));
        }
    }
}
