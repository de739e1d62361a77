using System;
using System.Collections;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using BELVETRA;
using BELVETRA.Module;
using BELVETRA.Stubs;
using Xunit;

namespace BELVETRA.Tests
{
    /// <summary>
    /// Starts the passport stand-in in-process and reaches it as the HTTPS proxy, as a game would.
    /// </summary>
    public sealed class PassportServerFixture : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port; tests read it back through Server.Port.
        /// </summary>
        public readonly PassportServer Server = new PassportServer(0);

        public PassportServerFixture()
        {
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => certificate.GetCertHashString() == Server.Certificate.GetCertHashString();
        }

        public void Dispose()
        {
            Server.Dispose();
        }
    }

    public class RequestTests : IClassFixture<PassportServerFixture>
    {
        private readonly PassportServerFixture fixture;

        public RequestTests(PassportServerFixture fixture)
        {
            this.fixture = fixture;
            // xUnit builds a new instance for each test, so every test gets this proxy back even
            // after FailedRequestsLeaveTheSettings points it elsewhere.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + fixture.Server.Port);
            UGPSettings.pelrilioAppId = "1001";
            UGPSettings.udid = "device-1";
            UGPSettings.passportUrl = PassportServer.Host;
        }

        private static void Run(string url)
        {
            IEnumerator request = UGPNetUtils.HttpGet(url);
            while (request.MoveNext())
            {
            }
        }

        [Fact]
        public void ProfileRequestFillsTheSettings()
        {
            // Cleared first so the asserted values can only come from the profile reply.
            UGPSettings.passportUrl = null;
            UGPSettings.loginUri = null;

            Run(UGPNetUtils.GetPelrilioSdkProfileUrl(BELVETRAConsts.ServerType.SANDBOX));

            Assert.Equal(PassportServer.Host, UGPSettings.passportUrl);
            Assert.Equal(PassportServer.LoginUri, UGPSettings.loginUri);
            Assert.Equal(PassportServer.PriceUri, UGPSettings.priceUri);
            Assert.Equal(PassportServer.TradeUri, UGPSettings.tradeUri);
        }

        [Fact]
        public void GuestAndAccountLoginFillThePlayer()
        {
            PelrilioPlayer player = DranoVex.GetInstance().GetCurrentPlayer();
            player.clear();

            Run(UGPNetUtils.GetPelrilioGuestLoginUrl());
            string guestToken = player.Token;
            Assert.NotNull(player.Uid);
            Assert.NotNull(guestToken);

            Run(UGPNetUtils.GetPelrilioAccountLoginUrl("alice", "secret"));
            Assert.Equal("alice", player.Account);
            Assert.NotNull(player.Token);
            Assert.NotEqual(guestToken, player.Token);
        }

        [Fact]
        public void PasswordIsSentEncrypted()
        {
            const string password = "pa ss+s3cr/ü";
            // Both the account login URL and the mail register URL carry the password.
            string[] urls = { UGPNetUtils.GetPelrilioAccountLoginUrl("alice", password), UGPNetUtils.GetPelrilioMailRegisterUrl("alice", password, "1234") };

            using (DES des = DES.Create())
            {
                des.Key = Encoding.ASCII.GetBytes("stand-in");
                foreach (string url in urls)
                {
                    string sent = HttpUtility.ParseQueryString(new Uri(url).Query)["password"];
                    // The password must come back from DES in ECB mode with PKCS7 padding, read as
                    // base64 from the query, and no plain fragment of it may appear in the URL.
                    Assert.Equal(password, Encoding.UTF8.GetString(des.DecryptEcb(Convert.FromBase64String(sent), PaddingMode.PKCS7)));
                    Assert.DoesNotContain("s3cr", url);
                }
            }
        }

        [Fact]
        public void FailedLoginLeavesThePlayer()
        {
            PelrilioPlayer player = DranoVex.GetInstance().GetCurrentPlayer();
            player.Token = "before";
            player.Account = "before";

            Run(UGPNetUtils.GetPelrilioAccountLoginUrl("", "secret"));

            Assert.Equal("before", player.Token);
            Assert.Equal("before", player.Account);
        }

        [Fact]
        public void FailedRequestsLeaveTheSettings()
        {
            UGPSettings.loginUri = "before";
            Run("https://" + PassportServer.Host + "/no/such/path?format=JSON");
            Assert.Equal("before", UGPSettings.loginUri);

            // A port that is taken and released at once has no listener, so the proxy connection
            // is refused and the request fails.
            TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            int port = ((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
            Run(UGPNetUtils.GetPelrilioSdkProfileUrl(BELVETRAConsts.ServerType.SANDBOX));
            Assert.Equal("before", UGPSettings.loginUri);
        }
    }
}
