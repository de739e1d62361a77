/*
 * Holds process-wide static configuration that UGPNetUtils reads when it builds request URLs: app
 * and device identity, server paths and the chosen serverType. Nothing here belongs to an
 * instance, so a value assigned anywhere is seen by every later call. Fields without an
 * initialiser start as null or false until assigned.
 */
using UnityEngine;

namespace BELVETRA
{
    /// <summary>
    /// Ugp info.
    /// </summary>
    public class UGPSettings
    {
        public static string package;
        public static string game;
        public static string channel;
        public static string clientVersion;
        /// <summary>
        /// Starts from the SDK version constant, so unlike the other identity fields it has a value
        /// before anything is assigned.
        /// </summary>
        public static string sdkVersion = BELVETRAConsts.SDK_VERSION;
        public static string mac;
        public static string udid;
        public static string device;
        public static string brand;
        public static string chip;
        public static string platform;
        public static string platformVersion;
        public static bool platformIsRoot;
        public static bool wifi;
        public static string locale;
        public static string adid;
        public static string checkUrl;
        public static string updateUrl;
        public static string notifyUrl;
        // 平台服务器地址
        public static string passportUrl;
        public static bool isNeedDownload;
        public static string downloadUrl;
        public static bool helperForce;
        public static bool directDown;
        public static string downloadDesc;
        public static bool maintain;
        public static string notice;
        public static string dataFormat;
        public static string clientVersionStatus;
        public static string shareTip;
        public static string loginUri;
        public static string tradeUri;
        public static string priceUri;
        public static string policyUri;
        public static string agreementUri;
        public static string portalUrl;
        public static string vendorType;
        public static string pelrilioAppId;
        public static BELVETRAConsts.ServerType serverType;

        /// <summary>
        /// Appended unencoded as the format key of most URLs.
        /// </summary>
        public static string format = "JSON";
    } // end class
}
