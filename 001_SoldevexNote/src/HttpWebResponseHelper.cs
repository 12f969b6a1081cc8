using System.IO;
using System.Net;
using System.Text;

namespace Soldevex.Note
{
    /// <summary>
    /// HTTP 上传
    /// </summary>
    public static class HttpWebResponseHelper
    {
        /// <summary>
        /// 把文件以 POST 正文（application/octet-stream）上传到 url，返回服务器的应答文本
        /// </summary>
        public static string UploadFile(string url, string filePath)
        {
            byte[] data = File.ReadAllBytes(filePath);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/octet-stream";
            request.ContentLength = data.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
