using System.IO;
using System.Net;
using System.Text;

namespace BusinessAssistant
{
    class clsGetPostUrl
    {
        /// <summary>
        /// 以 method（GET 或 POST）把 data 发到 url，返回应答文本
        /// </summary>
        public static string GETRequestSel(string data, string method, string url)
        {
            bool post = method.ToUpper() == "POST";
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(post || data.Length == 0 ? url : url + "?" + data);
            request.Method = method.ToUpper();
            if (post)
            {
                byte[] body = Encoding.UTF8.GetBytes(data);
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
            }
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
