using Newtonsoft.Json.Linq;
using UnityEngine;
using System.Text;

namespace BELVETRA
{
    /// <summary>
    /// Helpers for JSON field reads and URL text encoding.
    /// </summary>
    public class BELVETRAFormatUtils
    {

        /// <summary>
        /// Returns defaultValue when the object or key is missing. A JSON null value is not a C#
        /// null here, so it returns its text form rather than the default.
        /// </summary>
        public static string OptString(JObject jObj, string key, string defaultValue)
        {
            Debug.Log("BELVETRAFormatUtils -> OptString():key = "+key);
            Debug.Log("BELVETRAFormatUtils -> OptString():defaultValue = "+defaultValue);
            if (jObj != null && jObj[key] != null)
            {
                return jObj[key].ToString();
            }
            else
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// UrlEncode
        /// </summary>
        /// <param name="text">字符串</param>
        public static string UrlEncode(string text)
        {
            // Null and empty input come back unchanged, so a null caller gets null.
            if (isEmpty(text))
            {
                return text;
            }
            // EscapeURL writes a space as a plus and a literal plus as "%2b"; each plus in the
            // escaped result becomes "%20", so a space cannot be read as a plus.
            return WWW.EscapeURL(text, Encoding.UTF8).Replace("+", "%20");
        }

        /// <summary>
        /// UrlDecode
        /// </summary>
        /// <param name="text">字符串</param>
        public static string UrlDecode(string text)
        {
            if (isEmpty(text))
            {
                return text;
            }
            // Any "%2b" left after unescaping is turned back into a plus.
            return WWW.UnEscapeURL(text, Encoding.UTF8).Replace("%2b", "+");
        }

        /// <summary>
        /// 是否为空
        /// </summary>
        public static bool isEmpty(string content)
        {
            return content == null || content.Length == 0;
        }
    }
}
