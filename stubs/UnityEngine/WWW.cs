// Stands in for Unity's UnityEngine.WWW: only the URL escaping members the SDK's scripts call.
using System;
using System.Text;

namespace UnityEngine
{
    /// <summary>
    /// URL escaping, handed on to System.Web.HttpUtility.
    /// </summary>
    public class WWW
    {
        public static string EscapeURL(string s, Encoding e)
        {
#if NETSTANDARD2_0
            throw new PlatformNotSupportedException("HttpUtility is not in netstandard2.0; run the net10.0 build");
#else
            return System.Web.HttpUtility.UrlEncode(s, e);
#endif
        }

        public static string UnEscapeURL(string s, Encoding e)
        {
#if NETSTANDARD2_0
            throw new PlatformNotSupportedException("HttpUtility is not in netstandard2.0; run the net10.0 build");
#else
            return System.Web.HttpUtility.UrlDecode(s, e);
#endif
        }
    }
}
