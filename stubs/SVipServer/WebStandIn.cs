// Stand-in for the outside web hosts the program calls (see Program.cs): the weather page, each
// carrier's tracking page and the update files. An HttpListener on this machine receives the
// requests that Mono sends through the http_proxy setting, with the outside address in the
// request line; each answer is computed from the request and data.xml.
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Text;

namespace SVipServer
{
    public class WebStandIn
    {
        readonly DataSet data;
        readonly HttpListener listener = new HttpListener();

        public WebStandIn(DataSet data, string prefix)
        {
            this.data = data;
            listener.Prefixes.Add(prefix);
        }

        public void Start()
        {
            listener.Start();
            listener.BeginGetContext(Serve, null);
        }

        void Serve(IAsyncResult result)
        {
            HttpListenerContext context = listener.EndGetContext(result);
            listener.BeginGetContext(Serve, null);
            Uri url = context.Request.Url;
            string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
            string path = url.AbsolutePath;
            byte[] answer = null;
            if (path.EndsWith("/search.php"))
            {
                answer = Encoding.GetEncoding("gb2312").GetBytes(WeatherPage(Field(url.Query.TrimStart('?'), "city")));
            }
            else if (path.EndsWith("/Goodszt.ashx"))
            {
                answer = Encoding.UTF8.GetBytes(Tracking(url.Host + path.Substring(0, path.Length - "Goodszt.ashx".Length), Field(body, "sid")));
            }
            else if (path.StartsWith("/update/update") && path.EndsWith(".xml"))
            {
                foreach (DataRow row in data.Tables["update"].Rows)
                {
                    if (path == "/update/update" + row["version"] + ".xml") answer = Encoding.UTF8.GetBytes(row["content"].ToString());
                }
            }
            if (answer == null)
            {
                context.Response.StatusCode = 404;
                answer = new byte[0];
            }
            context.Response.ContentLength64 = answer.Length;
            context.Response.OutputStream.Write(answer, 0, answer.Length);
            context.Response.Close();
        }

        /// <summary>The value of name in a form-encoded name=value&amp;… text, or null.</summary>
        static string Field(string form, string name)
        {
            foreach (string pair in form.Split('&'))
            {
                string[] parts = pair.Split(new[] { '=' }, 2);
                if (parts.Length == 2 && parts[0] == name) return Uri.UnescapeDataString(parts[1].Replace('+', ' '));
            }
            return null;
        }

        static string P(params string[] spans)
        {
            return spans.Length == 1 ? "<p>" + spans[0] + "</p>\r\n" : "<p><span>" + string.Join("</span><span>", spans) + "</span></p>\r\n";
        }

        /// <summary>
        /// Three blocks of six lines (caption, date, column heads, day row, night caption, night
        /// row), today's followed by nine lines of life advice: today's rows read
        /// period|icon|temperature|weather|wind, the next days' period|icon|weather|temperature|wind direction|wind force.
        /// </summary>
        string WeatherPage(string city)
        {
            string ofCity = "city = '" + (city ?? "").Replace("'", "''") + "'";
            StringBuilder page = new StringBuilder("<html><head><meta charset=\"gb2312\"><title>天气预报</title></head><body>\r\n<!-- 天气预报 -->\r\n<div class=\"weather\">\r\n");
            foreach (DataRow day in data.Tables["weather"].Select(ofCity, "day"))
            {
                bool today = day["day"].ToString() == "0";
                page.Append(P(today ? "天气预报" + city : day["caption"].ToString())).Append(P(day["date"].ToString()));
                foreach (string period in new[] { "d", "n" })
                {
                    if (period == "n") page.Append(P("夜间"));
                    else page.Append(today ? P("时段", "图标", "气温", "天气", "风力") : P("时段", "图标", "天气", "气温", "风向", "风力"));
                    string name = period == "d" ? "白天" : "夜间";
                    string icon = day[period + "_icon"].ToString(), temp = day[period + "_temp"].ToString(), weather = day[period + "_weather"].ToString();
                    string dir = day[period + "_wind_dir"].ToString(), force = day[period + "_wind_force"].ToString();
                    page.Append(today ? P(name, icon, temp, weather, dir + force) : P(name, icon, weather, temp, dir, force));
                }
                if (today)
                {
                    foreach (DataRow advice in data.Tables["life"].Select(ofCity)) page.Append(P(advice["text"].ToString()));
                }
            }
            return page.Append("</div>\r\n<ul class=\"list_01\"><li>其他城市</li></ul>\r\n</body></html>").ToString();
        }

        /// <summary>The status lines of a waybill at the carrier whose tracking address starts with site, each followed by '|' and CRLF.</summary>
        string Tracking(string site, string sid)
        {
            StringBuilder lines = new StringBuilder();
            foreach (DataRow row in data.Tables["track"].Rows)
            {
                if (row["site"].ToString() == site && row["sid"].ToString() == sid) lines.Append(row["text"]).Append("|\r\n");
            }
            return lines.ToString();
        }
    }
}
