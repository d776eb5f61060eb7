using System.IO;
using System.Net;
using System.Text;

namespace BusinessAssistant
{
    /// <summary>
    /// 网页采集
    /// </summary>
    public class Caiji
    {
        /// <summary>
        /// 取网页源码，按给定编码读出
        /// </summary>
        public string GetHtmlSource(string url, string encodingName)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding(encodingName)))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// 取 startMarker 与其后 endMarker 之间的部分；找不到时为空
        /// </summary>
        public string SniffwebCode(string html, string startMarker, string endMarker)
        {
            int start = html.IndexOf(startMarker);
            if (start < 0)
            {
                return "";
            }
            start += startMarker.Length;
            int end = html.IndexOf(endMarker, start);
            return end < 0 ? "" : html.Substring(start, end - start);
        }
    }
}
