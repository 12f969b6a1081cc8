// SOAP client of the message server (MsgSrv.asmx),
// written as wsdl.exe writes it: document/literal, wrapped, namespace and SOAPAction prefix
// "http://tempuri.org/". Operations and wire parameter names
// (out/ref parameters come back as response elements after XResult):
//   string PcGodLogin(sid, orgID)
//   int PcGodLogout(sid)
//   string JsonFriendSet(sid, action, json)
//   string JsonMsgDataGet(sid, json)
//   string JsonGroupSet(sid, action, json)
//   string JsonSetMessageHaveRead(sid, messageId, haveRead)
//   string JsonPushMessage(sid, json)
//   string JsonPushNotice(sid, json)
//   string JsonGetMessage(sid, json)
namespace Soldevex.Win.PelnoTix {
    using System;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;

    [WebServiceBinding(Name = "MsgSrvSoap", Namespace = "http://tempuri.org/")]
    public partial class MsgSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Serves both as the namespace of the request and response elements and as the SOAPAction
        /// prefix. Each operation's SOAPAction is this string with the operation name appended, so
        /// it has to match the server's binding.
        /// </summary>
        private const string NS = "http://tempuri.org/";

        /// <summary>
        /// Sets nothing. The endpoint is whatever the inherited Url property holds when an
        /// operation is called, so it must be assigned before the first call.
        /// </summary>
        public MsgSrv() {
        }

        /// <summary>
        /// Wrapped document/literal means the request body is one PcGodLogin element whose children
        /// are named after the C# parameters (sid, orgID). Renaming a parameter therefore changes
        /// the wire format, and the reply's PcGodLoginResult element becomes the return value.
        /// </summary>
        [SoapDocumentMethod(NS + "PcGodLogin", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string PcGodLogin(string sid, string orgID) {
            // Invoke looks up this method's SOAP metadata by the name passed here, so the string
            // must equal the method's own name. The argument array follows parameter order, and
            // results[0] holds the return element.
            object[] results = this.Invoke("PcGodLogin", new object[] { sid, orgID });
            return ((string)(results[0]));
        }

        [SoapDocumentMethod(NS + "PcGodLogout", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int PcGodLogout(string sid) {
            object[] results = this.Invoke("PcGodLogout", new object[] { sid });
            // The reply is deserialized as an int because this method's return type is int, and
            // the cast unboxes it. Every other operation here returns a string.
            return ((int)(results[0]));
        }

        [SoapDocumentMethod(NS + "JsonFriendSet", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string JsonFriendSet(string sid, string action, string json) {
            // action and json go out as plain string elements, and the serializer escapes any XML
            // characters inside the JSON text. The reply also comes back as a string, which the
            // caller must parse.
            object[] results = this.Invoke("JsonFriendSet", new object[] { sid, action, json });
            return ((string)(results[0]));
        }

        [SoapDocumentMethod(NS + "JsonMsgDataGet", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string JsonMsgDataGet(string sid, string json) {
            // Takes the same two inputs as JsonPushMessage, JsonPushNotice and JsonGetMessage: sid
            // plus one JSON string. Only the element name and the SOAPAction tell these operations
            // apart.
            object[] results = this.Invoke("JsonMsgDataGet", new object[] { sid, json });
            return ((string)(results[0]));
        }

        [SoapDocumentMethod(NS + "JsonGroupSet", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string JsonGroupSet(string sid, string action, string json) {
            object[] results = this.Invoke("JsonGroupSet", new object[] { sid, action, json });
            return ((string)(results[0]));
        }

        [SoapDocumentMethod(NS + "JsonSetMessageHaveRead", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string JsonSetMessageHaveRead(string sid, string messageId, string haveRead) {
            // haveRead travels as a string rather than a boolean, so whatever text the caller
            // passes reaches the server unchanged.
            object[] results = this.Invoke("JsonSetMessageHaveRead", new object[] { sid, messageId, haveRead });
            return ((string)(results[0]));
        }

        [SoapDocumentMethod(NS + "JsonPushMessage", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string JsonPushMessage(string sid, string json) {
            object[] results = this.Invoke("JsonPushMessage", new object[] { sid, json });
            return ((string)(results[0]));
        }

        [SoapDocumentMethod(NS + "JsonPushNotice", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string JsonPushNotice(string sid, string json) {
            object[] results = this.Invoke("JsonPushNotice", new object[] { sid, json });
            return ((string)(results[0]));
        }

        [SoapDocumentMethod(NS + "JsonGetMessage", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string JsonGetMessage(string sid, string json) {
            // Like every method here, this one blocks until the reply arrives. A SOAP fault or
            // HTTP failure surfaces from Invoke as an exception rather than as a result string.
            object[] results = this.Invoke("JsonGetMessage", new object[] { sid, json });
            return ((string)(results[0]));
        }
    }
}
