// Stands in for the platform's passport and pay servers: `dotnet run --project stubs/PassportServer -- PORT`.
using System;
using System.Threading;

namespace BELVETRA.Stubs
{
    public class Program
    {
        public static void Main(string[] args)
        {
            using (PassportServer server = new PassportServer(int.Parse(args[0])))
            {
                Console.WriteLine("PassportServer -> listening on 127.0.0.1:" + server.Port + " as an HTTPS proxy");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
