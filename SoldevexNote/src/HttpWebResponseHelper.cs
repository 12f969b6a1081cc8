/*
 * Posts a local file to a URL through WebClient and decodes the reply bytes as UTF-8 text. Network
 * failures reach the caller as a WebException.
 */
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
        /// 把文件上传到 url（upload.aspx，与聊天的图片、文件一样以表单文件上传），返回服务器的应答文本
        /// </summary>
        public static string UploadFile(string url, string filePath)
        {
            using (WebClient wc = new WebClient())
            {
                return Encoding.UTF8.GetString(wc.UploadFile(url, filePath));
            }
        }
    }
}
