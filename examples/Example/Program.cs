// The game's part, against the passport stand-in: `dotnet run --project examples/Example -- PORT [USERNAME PASSWORD]`.
using System;
using System.Collections;
using System.Net;
using BELVETRA;
using BELVETRA.Module;

namespace BELVETRA.Example
{
    public class Program
    {
        public static void Main(string[] args)
        {
            // The SDK asks fixed https:// hosts; the stand-in is reached as their proxy, and its
            // self-signed certificate is trusted by its subject.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + int.Parse(args[0]));
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => certificate.Subject == "CN=passport stand-in";

            // The URL getters read these settings, so every one is set before any URL is built;
            // the locale helper follows serverType, so serverType is set first.
            UGPSettings.pelrilioAppId = "1001";
            UGPSettings.package = "com.example.game";
            UGPSettings.game = "example";
            UGPSettings.channel = "official";
            UGPSettings.clientVersion = "1.0.0";
            UGPSettings.serverType = BELVETRAConsts.ServerType.SANDBOX;
            UGPSettings.mac = BELVETRADeviceUtils.GetMac();
            UGPSettings.locale = BELVETRADeviceUtils.GetLocale();

            // The profile request goes first because its reply fills UGPSettings.passportUrl and
            // loginUri, which the later login URLs use as their host and path.
            Run("SDK profile", UGPNetUtils.GetPelrilioSdkProfileUrl(UGPSettings.serverType));
            Run("guest login", UGPNetUtils.GetPelrilioGuestLoginUrl());
            // Username and password come from the second and third arguments, falling back to
            // player and secret.
            Run("account login", UGPNetUtils.GetPelrilioAccountLoginUrl(args.Length > 1 ? args[1] : "player", args.Length > 2 ? args[2] : "secret"));
            Run("client login server", UGPNetUtils.GetPelrilioClientLoginServerUrl());
        }

        private static void Run(string name, string url)
        {
            // HttpGet is an enumerator, as a Unity coroutine would be; stepping it to its end here
            // runs the whole request, reply handling included, without a game loop.
            IEnumerator request = UGPNetUtils.HttpGet(url);
            while (request.MoveNext())
            {
            }

            // The same player object serves every step, so a failed step prints the values left by
            // the one before.
            PelrilioPlayer player = DranoVex.GetInstance().GetCurrentPlayer();
            Console.WriteLine("Example -> " + name + ": passportUrl = " + UGPSettings.passportUrl + ", loginUri = " + UGPSettings.loginUri
                + ", uid = " + player.Uid + ", token = " + player.Token + ", account = " + player.Account);
        }
    }
}
