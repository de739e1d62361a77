using UnityEngine;
using System.Collections;
using System.IO;
using System;
using System.Net;
using System.Text;

using BELVETRA;
using BELVETRA.Module;

namespace BELVETRA
{
    /// <summary>
    /// UGP new net utils.
    /// </summary>
    public class UGPNetUtils
    {
        /// <summary>
        /// Each path constant ends in "?" so that the first key written by BuildPublicParams can
        /// follow it directly.
        /// </summary>
        private const string passportPelrilioSdkProfile = "/passport/pelrilio/sdk/profile?";

        private const string passportPelrilioAccountLogin = "/passport/pelrilio/account/login?";

        //ticket 	会话信息 	true ticket 	会话信息
        //receiver 	接收验证码地址（邮箱） 	true
        private const string passportPelrilioMailVerify = "/passport/pelrilio/mail/verify?";

        //from 	来源平台 	false
        private const string passportPelrilioMailRegister = "/passport/pelrilio/mail/register?";

        //oldMAC 	当用户从老MAC地址切换到新MAC地址时，携带老MAC地址 	false
        //from 	来源平台 	false
        private const string passportPelrilioGuestLogin = "/passport/pelrilio/guest/login?";

        //from 	来源平台 	false
        private const string passportSteamAuth = "/passport/pelrilio/steam/auth?";

        private const string passportPelrilioClientProfile = "/passport/pelrilio/client/profile?";

        //服务器代理
        private const string startPolicySandBox = "sandbox.gameportal.example";
        private const string startPolicyCN = "cnpassport.gameportal.example";
        private const string startPolicyTW = "twpassport.gameportal.example";
        private const string startPolicyKR = "krpassport.gameportal.example";
        private const string startPolicyJP = "jppassport.gameportal.example";
        private const string startPolicyUS = "uspassport.gameportal.example";
        private const string startPolicyRU = "rupassport.gameportal.example";
        private const string startPolicyTH = "thpassport.gameportal.example";
        private const string startPolicyVN = "vnpassport.gameportal.example";
        private const string startPolicyID = "idpassport.gameportal.example";

        /// <summary>
        /// Https请求.
        /// </summary>
        /// <returns>The get.</returns>
        /// <param name="url">URL.</param>
        public static IEnumerator HttpGet(string url)
        {
            // Stays empty unless a response body is read, so HandlePlatformResult receives an
            // empty string whenever the request fails.
            string data = "";

            // Resets the recorded status to 0 first; if the request fails before any response
            // exists, such as on a connection error, 0 is the value left behind.
            DranoVex.GetInstance().SetHttpState(0);

            try
            {
                var httpWebRequest = WebRequest.Create(url);

                // GetResponse blocks the calling thread until the server answers, so the whole
                // request finishes inside the first MoveNext of this coroutine.
                using (var httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    // Records the numeric status, for example 200 for OK.
                    DranoVex.GetInstance().SetHttpState(Convert.ToInt32(httpWebResponse.StatusCode));

                    // The body is decoded as UTF-8 whatever charset the response declares.
                    var reader = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);
                    data = reader.ReadToEnd();
                }
            }
            catch (WebException e)
            {
                Debug.Log("UGPNetUtils -> HttpGet():e = " + e);

                // For HTTP error statuses such as 404, GetResponse throws a WebException that
                // still carries the response, so its status code is recorded; on network failures
                // Response is null and the state stays 0.
                var webResponse = e.Response as HttpWebResponse;
                if (webResponse != null)
                {
                    DranoVex.GetInstance().SetHttpState(Convert.ToInt32(webResponse.StatusCode));
                    // Closing releases the connection held by the error response.
                    webResponse.Close();
                }
            }
            finally
            {
                // Runs after both success and a caught failure, so each call reaches
                // HandlePlatformResult once; exceptions other than WebException also pass through
                // here before they propagate.
                DranoVex.GetInstance().HandlePlatformResult(data);
            }

            // The single yield sits after the try because C# does not allow yield return inside a
            // try block that has a catch clause.
            yield return 0;            
        }

        /// <summary>
        /// 获取默认的代理服地址.
        /// </summary>
        /// <returns>The default proxy host.</returns>
        /// <param name="serverType">Type 服务器类型（1，沙盒服 2，国内正式服 3，台湾正式服 4，韩服）.</param>
        public static string GetDefaultPlatformHost(BELVETRAConsts.ServerType serverType)
        {
            Debug.Log("UGPNetUtils -> GetDefaultPlatformHost()");

            string data = "";

            switch (serverType)
            {
                case BELVETRAConsts.ServerType.SANDBOX:
                    data += startPolicySandBox;
                    break;
                case BELVETRAConsts.ServerType.CN:
                    data += startPolicyCN;
                    break;
                case BELVETRAConsts.ServerType.TW:
                    data += startPolicyTW;
                    break;
                case BELVETRAConsts.ServerType.KR:
                    data += startPolicyKR;
                    break;
                case BELVETRAConsts.ServerType.JP:
                    data += startPolicyJP;
                    break;
                case BELVETRAConsts.ServerType.US:
                    data += startPolicyUS;
                    break;
                case BELVETRAConsts.ServerType.RU:
                    data += startPolicyRU;
                    break;
                case BELVETRAConsts.ServerType.TH:
                    data += startPolicyTH;
                    break;
                case BELVETRAConsts.ServerType.VN:
                    data += startPolicyVN;
                    break;
                case BELVETRAConsts.ServerType.ID:
                    data += startPolicyID;
                    break;
            }

            return data;
        }

        /// <summary>
        /// 获取SDK获取服务器的参数配置url.
        /// </summary>
        /// <returns>The UG p sdk profile URL.</returns>
        public static string GetPelrilioSdkProfileUrl(BELVETRAConsts.ServerType serverType)
        {
            Debug.Log("UGPNetUtils -> GetPelrilioSdkProfileUrl()");

            // The host comes from the serverType lookup, not from UGPSettings.passportUrl as in
            // the login URLs.
            string url = "https://";
            url += GetDefaultPlatformHost(serverType);
            url += passportPelrilioSdkProfile;

            // Must come before any other AppendParam, because it writes the first key without a
            // leading "&".
            BuildPublicParams(ref url, BELVETRAConsts.TYPE_PLATFORM_PASSPORT);
            // appId is encoded here because AppendParam copies values verbatim.
            AppendParam(ref url, "appId", BELVETRAFormatUtils.UrlEncode(UGPSettings.pelrilioAppId), false);

            // Adds format last, so with the default setting the query ends in "&format=JSON".
            BuildFormatParam(ref url);

            return url;
        }

        /// <summary>
        /// 获取SDK游客登录url.
        /// </summary>
        /// <returns>The ugp sdk guest login URL.</returns>
        public static string GetPelrilioGuestLoginUrl()
        {
            Debug.Log("UGPNetUtils -> GetPelrilioGuestLoginUrl()");

            string url = "https://";
            url += UGPSettings.passportUrl;
            url += passportPelrilioGuestLogin;

            BuildPublicParams(ref url, BELVETRAConsts.TYPE_PLATFORM_PASSPORT);
            // oldMAC and from are sent as empty values, which puts "&oldMAC=&from=" in the query.
            AppendParam(ref url, "oldMAC", "", false);
            AppendParam(ref url, "from", "", false);

            BuildFormatParam(ref url);

            return url;
        }

        /// <summary>
        /// 获取SDK账号登陆URL.
        /// </summary>
        /// <returns>The UG p sdk login URL.</returns>
        /// <param name="userAccount">User account.</param>
        /// <param name="password">Password.</param>
        public static string GetPelrilioAccountLoginUrl(string userAccount, string password)
        {
            Debug.Log("UGPNetUtils -> GetPelrilioAccountLoginUrl()");

            string url = "https://";
            url += UGPSettings.passportUrl;
            url += passportPelrilioAccountLogin;

            BuildPublicParams(ref url, BELVETRAConsts.TYPE_PLATFORM_PASSPORT);
            AppendParam(ref url, "username", BELVETRAFormatUtils.UrlEncode(userAccount), false);
            // The password goes through the native DesEncrypt first and is URL-encoded afterwards,
            // so characters in the native output cannot split the query.
            AppendParam(ref url, "password", BELVETRAFormatUtils.UrlEncode(UGPNative.MyDesEncrypt(password)), false);

            BuildFormatParam(ref url);

            return url;
        }

        /// <summary>
        /// Gets the ugp sdk email verify URL.
        /// </summary>
        /// <returns>The ugp sdk email verify URL.</returns>
        /// <param name="userAccount">User account.</param>
        public static string GetPelrilioMailVerifyUrl(string userAccount, BELVETRAConsts.Request request)
        {
            Debug.Log("UGPNetUtils -> GetPelrilioMailVerifyUrl()");

            string url = "https://";
            url += UGPSettings.passportUrl;
            url += passportPelrilioMailVerify;

            BuildPublicParams(ref url, BELVETRAConsts.TYPE_PLATFORM_PASSPORT);

            // Only the two mail request kinds add ticket and receiver; any other request value
            // yields a URL with just the public and format parameters.
            switch (request)
            {
                case BELVETRAConsts.Request.SDK_SEND_MAIL_REGISTER_AUTH_CODE:
                    // For the register code the ticket is sent empty, while the other kind sends
                    // the current player's Token.
                    AppendParam(ref url, "ticket", "", false);
                    AppendParam(ref url, "receiver", BELVETRAFormatUtils.UrlEncode(userAccount), false);
                    break;
                case BELVETRAConsts.Request.SDK_SEND_MAIL_AUTH_CODE:
                    // Reads the Token of DranoVex's current player, so this case depends on that
                    // player being set.
                    AppendParam(ref url, "ticket", BELVETRAFormatUtils.UrlEncode(DranoVex.GetInstance().GetCurrentPlayer().Token), false);
                    AppendParam(ref url, "receiver", BELVETRAFormatUtils.UrlEncode(userAccount), false);
                    break;
            }

            BuildFormatParam(ref url);

            return url;
        }

        /// <summary>
        /// Gets the ugp sdk email register URL.
        /// </summary>
        /// <returns>The ugp sdk email register URL.</returns>
        public static string GetPelrilioMailRegisterUrl(string userAccount, string password, string authCode)
        {
            Debug.Log("UGPNetUtils -> GetPelrilioMailRegisterUrl()");

            string url = "https://";
            url += UGPSettings.passportUrl;
            url += passportPelrilioMailRegister;

            BuildPublicParams(ref url, BELVETRAConsts.TYPE_PLATFORM_PASSPORT);
            AppendParam(ref url, "username", BELVETRAFormatUtils.UrlEncode(userAccount), false);
            // Password handling matches GetPelrilioAccountLoginUrl: native DesEncrypt, then URL
            // encoding.
            AppendParam(ref url, "password", BELVETRAFormatUtils.UrlEncode(UGPNative.MyDesEncrypt(password)), false);
            AppendParam(ref url, "authCode", BELVETRAFormatUtils.UrlEncode(authCode), false);
            AppendParam(ref url, "from", "", false);

            BuildFormatParam(ref url);

            return url;
        }

        /// <summary>
        /// Gets the channel login URL.
        /// </summary>
        /// <returns>The channel login URL.</returns>
        /// <param name="request">Request.</param>
        /// <param name="appId">App identifier.</param>
        /// <param name="ticket">Ticket.</param>
        /// <param name="uid">Uid.</param>
        /// <param name="ext">Ext.</param>
        public static string GetChannelAuthUrl(BELVETRAConsts.Request request, string appId, string ticket, string uid, string ext)
        {
            string url = "https://";
            url += UGPSettings.passportUrl;
            // Uses the passportSteamAuth path on the passportUrl host.
            url += passportSteamAuth;

            BuildPublicParams(ref url, BELVETRAConsts.TYPE_PLATFORM_PASSPORT);
            // appId, ticket and uid come from the caller and are encoded before being appended.
            AppendParam(ref url, "appId", BELVETRAFormatUtils.UrlEncode(appId), false);
            AppendParam(ref url, "ticket", BELVETRAFormatUtils.UrlEncode(ticket), false);
            AppendParam(ref url, "uid", BELVETRAFormatUtils.UrlEncode(uid), false);
            AppendParam(ref url, "from", "", false);

            BuildFormatParam(ref url);

            return url;
        }

        /// <summary>
        /// 获取SDK获取服务器的启动参数配置url.
        /// </summary>
        /// <returns>The UG p sdk profile URL.</returns>
        public static string GetPelrilioClientProfileUrl(BELVETRAConsts.ServerType serverType)
        {
            Debug.Log("UGPNetUtils -> GetPelrilioClientProfileUrl()");

            string url = "https://";
            // The host comes from the serverType lookup, as in GetPelrilioSdkProfileUrl.
            url += GetDefaultPlatformHost(serverType);
            url += passportPelrilioClientProfile;

            BuildPublicParams(ref url, BELVETRAConsts.TYPE_PLATFORM_PASSPORT);
            AppendParam(ref url, "appId", BELVETRAFormatUtils.UrlEncode(UGPSettings.pelrilioAppId), false);

            BuildFormatParam(ref url);

            return url;
        }

        /// <summary>
        /// Gets the ugp client login server URL.
        /// </summary>
        /// <returns>The ugp client login server URL.</returns>
        public static string GetPelrilioClientLoginServerUrl()
        {
            Debug.Log("UGPNetUtils -> GetPelrilioClientLoginServerUrl()");

            string url = "https://";
            url += UGPSettings.passportUrl;
            // The path comes from UGPSettings.loginUri, and the "?" is added here because, unlike
            // the constant paths, the setting does not supply it.
            url = url + UGPSettings.loginUri + "?";

            BuildPublicParams(ref url, BELVETRAConsts.TYPE_PLATFORM_PASSPORT);
            // The ticket is the current player's Token from DranoVex.
            AppendParam(ref url, "ticket", BELVETRAFormatUtils.UrlEncode(DranoVex.GetInstance().GetCurrentPlayer().Token), false);

            BuildFormatParam(ref url);

            return url;
        }

        /// <summary>
        /// Gets the ugp client pay build channel URL.
        /// </summary>
        /// <returns>The ugp client pay build channel URL.</returns>
		public static string GetPelrilioClientPayBuildChannelUrl()
        {
            Debug.Log("UGPNetUtils -> GetPelrilioClientPayBuildChannelUrl()");

            string url = "https://";
            url += UGPSettings.passportUrl;
            // The path comes from UGPSettings.priceUri, with the "?" added here.
            url = url + UGPSettings.priceUri + "?";

            // The paycenter parameter set describes the current player and product rather than
            // only the device.
            BuildPublicParams(ref url, BELVETRAConsts.TYPE_PLATFORM_PAYCENTER);

            BuildFormatParam(ref url);

            return url;
        }

        /// <summary>
        /// Gets the ugp client pay trade URL.
        /// </summary>
        /// <returns>The ugp client pay trade URL.</returns>
        public static string GetPelrilioClientPayTradeUrl()
        {
            Debug.Log("UGPNetUtils -> GetPelrilioClientPayTradeUrl()");

            string url = "https://";
            url += UGPSettings.passportUrl;
            // The path comes from UGPSettings.tradeUri, with the "?" added here.
            url = url + UGPSettings.tradeUri + "?";

            BuildPublicParams(ref url, BELVETRAConsts.TYPE_PLATFORM_PAYCENTER);

            return url;
        }

        /// <summary>
        /// 构建数据格式.
        /// </summary>
        /// <param name="url">URL.</param>
        private static void BuildFormatParam(ref string url)
        {
            Debug.Log("UGPNetUtils -> BuildFormatParam()");

            // UGPSettings.format is appended without URL encoding; its default is JSON.
            AppendParam(ref url, "format", UGPSettings.format, false);
        }

        /// <summary>
        /// Writes the shared app and device parameters, choosing the key set by type. Both sets
        /// open with isFirst true, so this call has to come first after the "?". A type that
        /// matches neither constant appends nothing, and the next AppendParam then puts "&amp;"
        /// directly after "?".
        /// </summary>
        private static void BuildPublicParams(ref string url, int type)
        {
            Debug.Log("UGPNetUtils -> BuildPublicParam(" + type + ")");

            switch (type)
            {
                case BELVETRAConsts.TYPE_PLATFORM_PASSPORT:
                    // package opens the passport set as the first key.
                    AppendParam(ref url, "package", BELVETRAFormatUtils.UrlEncode(UGPSettings.package), true);
                    AppendParam(ref url, "game", BELVETRAFormatUtils.UrlEncode(UGPSettings.game), false);
                    AppendParam(ref url, "channel", BELVETRAFormatUtils.UrlEncode(UGPSettings.channel), false);
                    AppendParam(ref url, "clientVersion", BELVETRAFormatUtils.UrlEncode(UGPSettings.clientVersion), false);
                    AppendParam(ref url, "sdkVersion", BELVETRAFormatUtils.UrlEncode(UGPSettings.sdkVersion), false);
                    AppendParam(ref url, "mac", BELVETRAFormatUtils.UrlEncode(UGPSettings.mac), false);
                    AppendParam(ref url, "udid", BELVETRAFormatUtils.UrlEncode(UGPSettings.udid), false);
                    AppendParam(ref url, "device", BELVETRAFormatUtils.UrlEncode(UGPSettings.device), false);
                    AppendParam(ref url, "brand", BELVETRAFormatUtils.UrlEncode(UGPSettings.brand), false);
                    AppendParam(ref url, "chip", BELVETRAFormatUtils.UrlEncode(UGPSettings.chip), false);
                    AppendParam(ref url, "platform", BELVETRAFormatUtils.UrlEncode(UGPSettings.platform), false);
                    AppendParam(ref url, "platformVersion", BELVETRAFormatUtils.UrlEncode(UGPSettings.platformVersion), false);
                    // bool.ToString gives "True" or "False", so these keys carry capitalised
                    // words.
                    AppendParam(ref url, "platformIsRoot", BELVETRAFormatUtils.UrlEncode(UGPSettings.platformIsRoot.ToString()), false);
                    AppendParam(ref url, "wifi", BELVETRAFormatUtils.UrlEncode(UGPSettings.wifi.ToString()), false);
                    AppendParam(ref url, "locale", BELVETRAFormatUtils.UrlEncode(UGPSettings.locale), false);
                    AppendParam(ref url, "adid", BELVETRAFormatUtils.UrlEncode(UGPSettings.adid), false);
                    break;
                case BELVETRAConsts.TYPE_PLATFORM_PAYCENTER:
                    // The paycenter set opens with account. It reads account, server, role,
                    // levels, product cost and id, uid and order from DranoVex's current player,
                    // so the URL reflects that player's state at the moment it is built.
                    AppendParam(ref url, "account", BELVETRAFormatUtils.UrlEncode(DranoVex.GetInstance().GetCurrentPlayer().Account), true);
                    AppendParam(ref url, "appId", BELVETRAFormatUtils.UrlEncode(UGPSettings.pelrilioAppId), false);
                    AppendParam(ref url, "subgame", BELVETRAFormatUtils.UrlEncode(DranoVex.GetInstance().GetCurrentPlayer().ServerId), false);
                    AppendParam(ref url, "roleId", BELVETRAFormatUtils.UrlEncode(DranoVex.GetInstance().GetCurrentPlayer().RoleId), false);
                    // Concatenating an empty string turns the level values into text before
                    // encoding.
                    AppendParam(ref url, "level", BELVETRAFormatUtils.UrlEncode(DranoVex.GetInstance().GetCurrentPlayer().RoleLevel + ""), false);
                    AppendParam(ref url, "vipLevel", BELVETRAFormatUtils.UrlEncode(DranoVex.GetInstance().GetCurrentPlayer().VipLevel + ""), false);
                    AppendParam(ref url, "amount", BELVETRAFormatUtils.UrlEncode(DranoVex.GetInstance().GetCurrentPlayer().ProductCost), false);
                    AppendParam(ref url, "priceCode", BELVETRAFormatUtils.UrlEncode(DranoVex.GetInstance().GetCurrentPlayer().ProductId), false);
                    AppendParam(ref url, "game", BELVETRAFormatUtils.UrlEncode(UGPSettings.game), false);
                    AppendParam(ref url, "channel", BELVETRAFormatUtils.UrlEncode(UGPSettings.channel), false);
                    AppendParam(ref url, "clientVersion", BELVETRAFormatUtils.UrlEncode(UGPSettings.clientVersion), false);
                    AppendParam(ref url, "sdkVersion", BELVETRAFormatUtils.UrlEncode(UGPSettings.sdkVersion), false);
                    AppendParam(ref url, "mac", BELVETRAFormatUtils.UrlEncode(UGPSettings.mac), false);
                    AppendParam(ref url, "udid", BELVETRAFormatUtils.UrlEncode(UGPSettings.udid), false);
                    AppendParam(ref url, "device", BELVETRAFormatUtils.UrlEncode(UGPSettings.device), false);
                    AppendParam(ref url, "brand", BELVETRAFormatUtils.UrlEncode(UGPSettings.brand), false);
                    AppendParam(ref url, "chip", BELVETRAFormatUtils.UrlEncode(UGPSettings.chip), false);
                    AppendParam(ref url, "platform", BELVETRAFormatUtils.UrlEncode(UGPSettings.platform), false);
                    AppendParam(ref url, "platformVersion", BELVETRAFormatUtils.UrlEncode(UGPSettings.platformVersion), false);
                    AppendParam(ref url, "platformIsRoot", BELVETRAFormatUtils.UrlEncode(UGPSettings.platformIsRoot.ToString()), false);
                    AppendParam(ref url, "wifi", BELVETRAFormatUtils.UrlEncode(UGPSettings.wifi.ToString()), false);
                    AppendParam(ref url, "locale", BELVETRAFormatUtils.UrlEncode(UGPSettings.locale), false);
                    AppendParam(ref url, "uid", BELVETRAFormatUtils.UrlEncode(DranoVex.GetInstance().GetCurrentPlayer().Uid), false);
                    // cpOrder carries the current player's PurchaseOrder.
                    AppendParam(ref url, "cpOrder", BELVETRAFormatUtils.UrlEncode(DranoVex.GetInstance().GetCurrentPlayer().PurchaseOrder), false);
                    break;
            }
        }

        private static void AppendParam(ref string url, string key, string value, bool isFirst)
        {
            if (!isFirst)
            {
                url += "&";
            }

            url += key;
            url += "=";
            url += value;
        }

    } // end class
}
