/*
 * Checks the exact URLs UGPNetUtils builds from UGPSettings and the current player, without
 * sending them. Setup gives every setting and player field a distinct value, some needing escapes
 * such as u d, app+1 and tok/1, so each parameter's place and encoding show in the expected
 * strings. Profile URLs go to a host chosen by server type, passport URLs go to passportUrl, and
 * pay URLs carry the player's purchase fields. The assembly attribute turns off parallel tests,
 * since every test class shares these statics.
 */
using BELVETRA;
using BELVETRA.Module;
using Xunit;

// The tests share the static UGPSettings and the one DranoVex, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BELVETRA.Tests
{
    public class UGPNetUtilsTests
    {
        /// <summary>
        /// These are the common query parameters in the order the SDK writes them; escapes use
        /// lowercase hex, and a space becomes %20, as u%20d shows.
        /// </summary>
        private const string PublicParams = "package=com.game&game=g1&channel=ch&clientVersion=1.0&sdkVersion=" + BELVETRAConsts.SDK_VERSION
            + "&mac=AABB&udid=u%20d&device=dev&brand=br&chip=chip&platform=linux&platformVersion=6&platformIsRoot=False&wifi=True&locale=en_US&adid=ad";

        private static void Setup()
        {
            UGPSettings.package = "com.game";
            UGPSettings.game = "g1";
            UGPSettings.channel = "ch";
            UGPSettings.clientVersion = "1.0";
            UGPSettings.mac = "AABB";
            UGPSettings.udid = "u d";
            UGPSettings.device = "dev";
            UGPSettings.brand = "br";
            UGPSettings.chip = "chip";
            UGPSettings.platform = "linux";
            UGPSettings.platformVersion = "6";
            UGPSettings.platformIsRoot = false;
            UGPSettings.wifi = true;
            UGPSettings.locale = "en_US";
            UGPSettings.adid = "ad";
            UGPSettings.pelrilioAppId = "app+1";
            UGPSettings.passportUrl = "passport.test";
            UGPSettings.loginUri = "/client/login";
            UGPSettings.priceUri = "/pay/price";
            UGPSettings.tradeUri = "/pay/trade";
            UGPSettings.format = "JSON";

            PelrilioPlayer player = DranoVex.GetInstance().GetCurrentPlayer();
            // clear runs first so that fields this setup leaves alone carry nothing over from
            // other tests.
            player.clear();
            player.Token = "tok/1";
            player.Account = "acc";
            player.Uid = "42";
            player.ServerId = "s1";
            player.RoleId = "r1";
            player.RoleLevel = 7;
            player.VipLevel = 2;
            player.ProductCost = "9.99";
            player.ProductId = "p1";
            player.PurchaseOrder = "o1";
        }

        [Fact]
        public void ProfileUrlsGoToTheRegionHost()
        {
            Setup();

            // The host follows the server type, KR to krpassport and SANDBOX to sandbox, and appId
            // is escaped, with + becoming %2b.
            Assert.Equal("https://krpassport.gameportal.example/passport/pelrilio/sdk/profile?" + PublicParams + "&appId=app%2b1&format=JSON",
                UGPNetUtils.GetPelrilioSdkProfileUrl(BELVETRAConsts.ServerType.KR));
            Assert.Equal("https://sandbox.gameportal.example/passport/pelrilio/client/profile?" + PublicParams + "&appId=app%2b1&format=JSON",
                UGPNetUtils.GetPelrilioClientProfileUrl(BELVETRAConsts.ServerType.SANDBOX));
        }

        [Fact]
        public void PassportUrlsGoToThePassportHost()
        {
            Setup();

            Assert.Equal("https://passport.test/passport/pelrilio/guest/login?" + PublicParams + "&oldMAC=&from=&format=JSON",
                UGPNetUtils.GetPelrilioGuestLoginUrl());
            // Asking for a register code sends an empty ticket; the other mail code request below
            // sends the player's token, with / escaped as %2f.
            Assert.Equal("https://passport.test/passport/pelrilio/mail/verify?" + PublicParams + "&ticket=&receiver=a%40b.c&format=JSON",
                UGPNetUtils.GetPelrilioMailVerifyUrl("a@b.c", BELVETRAConsts.Request.SDK_SEND_MAIL_REGISTER_AUTH_CODE));
            Assert.Equal("https://passport.test/passport/pelrilio/mail/verify?" + PublicParams + "&ticket=tok%2f1&receiver=a%40b.c&format=JSON",
                UGPNetUtils.GetPelrilioMailVerifyUrl("a@b.c", BELVETRAConsts.Request.SDK_SEND_MAIL_AUTH_CODE));
            // The & in the ticket is escaped as %26 so it cannot start a new parameter.
            Assert.Equal("https://passport.test/passport/pelrilio/steam/auth?" + PublicParams + "&appId=9&ticket=t%26x&uid=7&from=&format=JSON",
                UGPNetUtils.GetChannelAuthUrl(BELVETRAConsts.Request.SDK_AUTH_STEAM, "9", "t&x", "7", ""));
            // The path comes from loginUri rather than a fixed passport path.
            Assert.Equal("https://passport.test/client/login?" + PublicParams + "&ticket=tok%2f1&format=JSON",
                UGPNetUtils.GetPelrilioClientLoginServerUrl());
        }

        [Fact]
        public void PayUrlsSendThePlayersPurchase()
        {
            Setup();
            // Pay parameters use a different order and names: subgame is ServerId, level is
            // RoleLevel, amount is ProductCost, priceCode is ProductId and cpOrder is
            // PurchaseOrder; package and adid are left out.
            const string payParams = "account=acc&appId=app%2b1&subgame=s1&roleId=r1&level=7&vipLevel=2&amount=9.99&priceCode=p1&game=g1&channel=ch&clientVersion=1.0&sdkVersion="
                + BELVETRAConsts.SDK_VERSION + "&mac=AABB&udid=u%20d&device=dev&brand=br&chip=chip&platform=linux&platformVersion=6&platformIsRoot=False&wifi=True&locale=en_US&uid=42&cpOrder=o1";

            Assert.Equal("https://passport.test/pay/price?" + payParams + "&format=JSON", UGPNetUtils.GetPelrilioClientPayBuildChannelUrl());
            // The trade URL ends without the format parameter that the price URL adds.
            Assert.Equal("https://passport.test/pay/trade?" + payParams, UGPNetUtils.GetPelrilioClientPayTradeUrl());
        }
    }
}
