// Stands in for the platform's passport and pay servers. Clients reach it as their HTTPS proxy:
// it answers each CONNECT with 200, speaks TLS on that connection with a self-signed certificate
// made at start, reads one GET, answers with JSON {"code":N,"message":"…","data":{…}} and closes.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using System.Web;

namespace BELVETRA.Stubs
{
    public class PassportServer : IDisposable
    {
        public const string Subject = "CN=passport stand-in";

        // The passport host and the paths that the profile hands out.
        public const string Host = "passport.stand-in.example";
        public const string LoginUri = "/client/login/server";
        public const string PriceUri = "/pay/price";
        public const string TradeUri = "/pay/trade";

        private const int Success = 0;
        private const int Fail = 1;
        private const int LoginFail = 3;
        private const int RegisterFail = 4;

        private readonly TcpListener listener;
        private readonly X509Certificate2 certificate;
        private readonly Dictionary<string, int> uids = new Dictionary<string, int>();

        /// <param name="port">The port on 127.0.0.1; 0 takes a free one.</param>
        public PassportServer(int port)
        {
            using (RSA key = RSA.Create(2048))
            {
                CertificateRequest request = new CertificateRequest(Subject, key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                certificate = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(30));
            }

            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Task.Run(AcceptAll);
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public X509Certificate2 Certificate
        {
            get { return certificate; }
        }

        public void Dispose()
        {
            listener.Stop();
        }

        private async Task AcceptAll()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = await listener.AcceptTcpClientAsync();
                }
                catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
                {
                    return;
                }
                _ = Task.Run(() => Serve(client));
            }
        }

        private async Task Serve(TcpClient client)
        {
            try
            {
                using (client)
                using (NetworkStream network = client.GetStream())
                {
                    if (!ReadHead(network).StartsWith("CONNECT "))
                    {
                        return;
                    }
                    await network.WriteAsync(Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection Established\r\n\r\n"));

                    using (SslStream tls = new SslStream(network))
                    {
                        await tls.AuthenticateAsServerAsync(certificate);
                        string[] requestLine = ReadHead(tls).Split(' ');
                        JsonObject reply = requestLine[0] == "GET" && requestLine.Length > 1 ? Answer(requestLine[1]) : null;
                        await Write(tls, reply == null ? "404 Not Found" : "200 OK", reply == null ? "" : reply.ToJsonString());
                    }
                }
            }
            catch (Exception e) when (e is IOException || e is SocketException || e is AuthenticationException)
            {
                Console.WriteLine("PassportServer -> Serve():e = " + e.Message);
            }
        }

        /// <summary>
        /// The reply to one GET target, or null where the path is not served.
        /// </summary>
        private JsonObject Answer(string target)
        {
            int mark = target.IndexOf('?');
            string path = mark < 0 ? target : target.Substring(0, mark);
            NameValueCollection query = HttpUtility.ParseQueryString(mark < 0 ? "" : target.Substring(mark + 1));

            switch (path)
            {
                case "/passport/pelrilio/sdk/profile":
                case "/passport/pelrilio/client/profile":
                    return string.IsNullOrEmpty(query["appId"]) ? Reply(Fail, "appId is missing", new JsonObject()) : Reply(Success, "ok", Profile(query));
                case "/passport/pelrilio/guest/login":
                    return Reply(Success, "ok", Login("guest:" + query["udid"], "guest" + query["udid"]));
                case "/passport/pelrilio/account/login":
                    return string.IsNullOrEmpty(query["username"]) ? Reply(LoginFail, "username is empty", new JsonObject()) : Reply(Success, "ok", Login(query["username"], query["username"]));
                case "/passport/pelrilio/mail/register":
                    return string.IsNullOrEmpty(query["username"]) ? Reply(RegisterFail, "username is empty", new JsonObject()) : Reply(Success, "ok", Login(query["username"], query["username"]));
                case "/passport/pelrilio/steam/auth":
                    return Reply(Success, "ok", Login("steam:" + query["uid"], "steam" + query["uid"]));
                case "/passport/pelrilio/mail/verify":
                case LoginUri:
                case PriceUri:
                case TradeUri:
                    return Reply(Success, "ok", new JsonObject());
                default:
                    return null;
            }
        }

        private static JsonObject Reply(int code, string message, JsonObject data)
        {
            return new JsonObject { ["code"] = code, ["message"] = message, ["data"] = data };
        }

        private static JsonObject Profile(NameValueCollection query)
        {
            return new JsonObject
            {
                ["checkurl"] = "https://" + Host + "/check",
                ["updateurl"] = "https://" + Host + "/update",
                ["notifyurl"] = "https://" + Host + "/notify",
                ["passporturl"] = Host,
                ["isNeedDownload"] = false,
                ["downloadurl"] = "",
                ["appGame"] = query["game"],
                ["appChannel"] = query["channel"],
                ["helperForce"] = false,
                ["directDown"] = false,
                ["downloadDesc"] = "",
                ["maintain"] = false,
                ["notice"] = "",
                ["dataFormat"] = query["format"],
                ["clientVersionStatus"] = "0",
                ["shareTip"] = "",
                ["loginURI"] = LoginUri,
                ["tradeURI"] = TradeUri,
                ["priceURI"] = PriceUri,
                ["policyURI"] = "/policy",
                ["agreementURI"] = "/agreement",
                ["portalURL"] = "https://" + Host,
                ["vendorType"] = "SELF",
            };
        }

        /// <summary>
        /// Login data for a passport: the same uid each time, a new token each time.
        /// </summary>
        private JsonObject Login(string passport, string account)
        {
            bool isNew;
            int uid;
            lock (uids)
            {
                isNew = !uids.TryGetValue(passport, out uid);
                if (isNew)
                {
                    uid = 10001 + uids.Count;
                    uids[passport] = uid;
                }
            }

            return new JsonObject
            {
                ["passport"] = passport,
                ["uid"] = uid.ToString(),
                ["token"] = Guid.NewGuid().ToString("N"),
                ["isNew"] = isNew ? "1" : "0",
                ["account"] = account,
            };
        }

        /// <summary>
        /// Reads a request's head up to its blank line, a byte at a time so that nothing after it
        /// is taken, and returns its first line.
        /// </summary>
        private static string ReadHead(Stream stream)
        {
            StringBuilder head = new StringBuilder();
            int b;
            while (!head.ToString().EndsWith("\r\n\r\n") && (b = stream.ReadByte()) >= 0)
            {
                head.Append((char)b);
            }
            return head.ToString().Split("\r\n")[0];
        }

        private static async Task Write(Stream stream, string status, string body)
        {
            byte[] content = Encoding.UTF8.GetBytes(body);
            string head = "HTTP/1.1 " + status + "\r\n"
                + "Content-Type: application/json; charset=utf-8\r\nContent-Length: " + content.Length + "\r\nConnection: close\r\n\r\n";
            await stream.WriteAsync(Encoding.ASCII.GetBytes(head));
            await stream.WriteAsync(content);
        }
    }
}
