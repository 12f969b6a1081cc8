using System;
using System.Xml.Serialization;

namespace Soldevex.Win.Web
{
    /// <summary>
    /// The message every WebSrv operation carries both ways (ref Msg): session, user, token and
    /// trace ID out; Values, ByteDataset and the error fields back. Values items are string, int,
    /// long, bool, byte[] or DateTime: XmlSerializer writes these as xsd types (xsi:type) itself.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class Msg
    {
        public string Sid;
        public string Uid;
        public string Kid;
        public string Tid;
        public string Name;
        public object[] Values;
        public byte[] ByteDataset;
        public string ErrText;
        public string ErrNote;
        public string ErrCode;
    }
}
