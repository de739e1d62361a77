/*
 * Checks the device, format and player helpers against fixed inputs and the machine's own network
 * interfaces. The locale follows the static serverType, so the first test leaves SANDBOX set for
 * the tests that run after it.
 */
using System.Linq;
using System.Net.NetworkInformation;
using BELVETRA;
using BELVETRA.Module;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BELVETRA.Tests
{
    public class HelperTests
    {
        [Fact]
        public void LocaleFollowsTheRegion()
        {
            UGPSettings.serverType = BELVETRAConsts.ServerType.KR;
            Assert.Equal(BELVETRAConsts.LOCALE_KO_KR, BELVETRADeviceUtils.GetLocale());

            UGPSettings.serverType = BELVETRAConsts.ServerType.SANDBOX;
            Assert.Equal(BELVETRAConsts.LOCALE_EN_US, BELVETRADeviceUtils.GetLocale());
        }

        [Fact]
        public void MacIsAnInterfaceAddress()
        {
            string mac = BELVETRADeviceUtils.GetMac();

            Assert.NotEqual("", mac);
            // PhysicalAddress.ToString gives hex digits with no separators, so GetMac must return
            // one interface's address in that same form.
            Assert.Contains(mac, NetworkInterface.GetAllNetworkInterfaces().Select(ni => ni.GetPhysicalAddress().ToString()));
        }

        [Fact]
        public void UrlEncodeAndDecodeRoundTrip()
        {
            // The text mixes query delimiters, a space and non-ASCII letters; the encoding must
            // hide all three delimiters and still decode back exactly.
            const string text = "a+b&c d Ünïcødé 中文";

            string encoded = BELVETRAFormatUtils.UrlEncode(text);

            Assert.DoesNotContain("+", encoded);
            Assert.DoesNotContain(" ", encoded);
            Assert.DoesNotContain("&", encoded);
            Assert.Equal(text, BELVETRAFormatUtils.UrlDecode(encoded));
        }

        [Fact]
        public void OptStringFallsBackToTheDefault()
        {
            JObject obj = JObject.Parse("{\"key\":\"value\"}");

            Assert.Equal("value", BELVETRAFormatUtils.OptString(obj, "key", "def"));
            Assert.Equal("def", BELVETRAFormatUtils.OptString(obj, "other", "def"));
            // A null object gives the default instead of throwing.
            Assert.Equal("def", BELVETRAFormatUtils.OptString(null, "key", "def"));
        }

        [Fact]
        public void ClearResetsThePlayer()
        {
            PelrilioPlayer player = new PelrilioPlayer();
            player.Token = "t";
            player.Uid = "u";
            player.RoleLevel = 5;
            player.ProductId = "p";

            // ServerId was never set and is still checked; RoleLevel, an int, goes back to 0.
            player.clear();

            Assert.Null(player.Token);
            Assert.Null(player.Uid);
            Assert.Null(player.ServerId);
            Assert.Equal(0, player.RoleLevel);
            Assert.Null(player.ProductId);
        }
    }
}
