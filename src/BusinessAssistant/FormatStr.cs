using System.Net;
using System.Text.RegularExpressions;

namespace BusinessAssistant
{
    /// <summary>
    /// 字符串处理
    /// </summary>
    public class FormatStr
    {
        /// <summary>
        /// SQL 字符串常量：加单引号，内部单引号加倍。如 O'Neil 得 'O''Neil'
        /// </summary>
        public static string GetQuotedString(string str)
        {
            return "'" + GetSafeSqlString(str) + "'";
        }

        /// <summary>
        /// 放进 '…' 中的 SQL 文本：单引号加倍
        /// </summary>
        public static string GetSafeSqlString(string str)
        {
            return (str ?? "").Replace("'", "''");
        }

        /// <summary>
        /// 物流公司的运单状态应答转为显示文字：去掉 HTML 标记，还原字符实体
        /// </summary>
        public static string checkStr(string str)
        {
            return WebUtility.HtmlDecode(Regex.Replace(str, "<[^>]*>", ""));
        }

        /// <summary>
        /// 天气预报网页片段转为文字：每个 &lt;p&gt; 一行（'\n'），行内每个 &lt;span&gt; 后跟 '|'，
        /// 去掉其余标记。行号即 getweather 与 frmWeather 读的下标。
        /// </summary>
        public static string getstrWeather(string html)
        {
            string s = Regex.Replace(html, @"\s*[\r\n]+\s*", "");
            s = Regex.Replace(s, "</span>", "|", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, "</p>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, "<[^>]*>", "");
            return WebUtility.HtmlDecode(s);
        }
    }
}
