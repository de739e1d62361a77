/*
 * Feeds reply bodies straight into the DranoVex singleton's result handler, with no network, and
 * checks what it writes into the static UGPSettings and the current player. A reply with code 0
 * and a 200 state fills settings from profile fields and the player from login fields. Fields the
 * reply lacks keep their earlier values. A non-zero code, an empty body or a non-200 state leave
 * both untouched.
 */
using BELVETRA;
using BELVETRA.Module;
using Xunit;

namespace BELVETRA.Tests
{
    public class DranoVexTests
    {
        /// <summary>
        /// The state is set before the body is handled; the 404 case below shows that the handler
        /// takes it into account when judging the body.
        /// </summary>
        private static void Handle(int state, string body)
        {
            DranoVex.GetInstance().SetHttpState(state);
            DranoVex.GetInstance().HandlePlatformResult(body);
        }

        [Fact]
        public void ProfileReplyFillsTheSettings()
        {
            // notice is absent from the reply, so it must stay kept; maintain starts false, so
            // true can only come from the reply.
            UGPSettings.notice = "kept";
            UGPSettings.maintain = false;

            Handle(200, "{\"code\":0,\"message\":\"ok\",\"data\":{\"passporturl\":\"pp.test\",\"loginURI\":\"/login\",\"priceURI\":\"/price\","
                + "\"tradeURI\":\"/trade\",\"checkurl\":\"c.test\",\"maintain\":true,\"vendorType\":\"SELF\"}}");

            Assert.Equal("pp.test", UGPSettings.passportUrl);
            Assert.Equal("/login", UGPSettings.loginUri);
            Assert.Equal("/price", UGPSettings.priceUri);
            Assert.Equal("/trade", UGPSettings.tradeUri);
            Assert.Equal("c.test", UGPSettings.checkUrl);
            Assert.True(UGPSettings.maintain);
            Assert.Equal("SELF", UGPSettings.vendorType);
            Assert.Equal("kept", UGPSettings.notice);
        }

        [Fact]
        public void LoginReplyFillsThePlayer()
        {
            PelrilioPlayer player = DranoVex.GetInstance().GetCurrentPlayer();
            // Cleared first so that each asserted value can only come from the reply.
            player.clear();

            Handle(200, "{\"code\":0,\"message\":\"ok\",\"data\":{\"passport\":\"pass\",\"uid\":\"u9\",\"token\":\"t9\",\"isNew\":\"1\",\"account\":\"a9\"}}");

            Assert.Equal("pass", player.Passport);
            Assert.Equal("u9", player.Uid);
            Assert.Equal("t9", player.Token);
            Assert.Equal("1", player.IsNew);
            Assert.Equal("a9", player.Account);
        }

        [Theory]
        [InlineData(200, "{\"code\":3,\"message\":\"login failed\",\"data\":{\"token\":\"new\",\"passporturl\":\"new\"}}")]
        [InlineData(200, "")]
        [InlineData(404, "{\"code\":0,\"message\":\"ok\",\"data\":{\"token\":\"new\",\"passporturl\":\"new\"}}")]
        public void OtherRepliesChangeNothing(int state, string body)
        {
            // Both data-carrying replies hold new for these fields, so any write would show.
            UGPSettings.passportUrl = "old";
            DranoVex.GetInstance().GetCurrentPlayer().Token = "old";

            Handle(state, body);

            Assert.Equal("old", UGPSettings.passportUrl);
            Assert.Equal("old", DranoVex.GetInstance().GetCurrentPlayer().Token);
        }
    }
}
