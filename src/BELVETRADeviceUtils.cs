/*
 * Reads device facts for the SDK: GetMac walks the network interfaces and returns one hardware
 * address as a string of hex digits, and GetLocale turns UGPSettings.serverType into one of the
 * BELVETRAConsts locale strings. Both methods are static and share no state.
 */
using UnityEngine;

namespace BELVETRA
{
    public class BELVETRADeviceUtils
    {
        /// <summary>
        /// Get Mac Address.
        /// </summary>
        public static string GetMac()
        {
            // MAC keeps this initial value, and is returned as it is, when no interface has a
            // physical address.
            string MAC = "";
            System.Net.NetworkInformation.NetworkInterface[] nis = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
            foreach (System.Net.NetworkInformation.NetworkInterface ni in nis)
            {
                Debug.Log(ni.Description);
                // Interfaces are taken in enumeration order. One described exactly as "en0" is
                // used at once, but otherwise the first interface with a non-empty address string
                // ends the loop, so en0 is chosen only if no earlier interface had an address.
                // Example: a loopback with an empty address, then eth0 with 001122AABBCC, returns
                // 001122AABBCC.
                if (ni.Description == "en0")
                {
                    MAC = ni.GetPhysicalAddress().ToString();

                    // not support multiple system output 
                    break;
                }
                MAC = ni.GetPhysicalAddress().ToString();
                if (MAC != "")
                {

                    // not support multiple system output 
                    break;
                }
            }
            return MAC;
        }

        /// <summary>
        /// Maps UGPSettings.serverType to one locale. SANDBOX and any unlisted value fall back
        /// to en_US, so the result is never empty.
        /// </summary>
        public static string GetLocale()
        {
            string locale = "";

            switch (UGPSettings.serverType)
            {
                case BELVETRAConsts.ServerType.CN:
                    locale = BELVETRAConsts.LOCALE_ZH_CN;
                    break;
                case BELVETRAConsts.ServerType.TW:
                    locale = BELVETRAConsts.LOCALE_ZH_TW;
                    break;
                case BELVETRAConsts.ServerType.KR:
                    locale = BELVETRAConsts.LOCALE_KO_KR;
                    break;
                case BELVETRAConsts.ServerType.JP:
                    locale = BELVETRAConsts.LOCALE_JA_JP;
                    break;
                case BELVETRAConsts.ServerType.US:
                    locale = BELVETRAConsts.LOCALE_EN_US;
                    break;
                case BELVETRAConsts.ServerType.RU:
                    locale = BELVETRAConsts.LOCALE_RU_RU;
                    break;
                case BELVETRAConsts.ServerType.TH:
                    locale = BELVETRAConsts.LOCALE_TH_TH;
                    break;
                case BELVETRAConsts.ServerType.VN:
                    locale = BELVETRAConsts.LOCALE_VI_VN;
                    break;
                case BELVETRAConsts.ServerType.ID:
                    locale = BELVETRAConsts.LOCALE_ID_ID;
                    break;
                default:
                    locale = BELVETRAConsts.LOCALE_EN_US;
                    break;
            }

            return locale;
        }
    }
}
