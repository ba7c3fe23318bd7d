// Stand-in start: serves the data file given on the command line (see StandInServer) until stopped.
using System;
using System.IO;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace StandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: StandIn.exe <data.json>");
                return 2;
            }
            using (StandInServer server = StandInServer.Start(JObject.Parse(File.ReadAllText(args[0])), Console.WriteLine))
            {
                Console.WriteLine("StandIn ready: PWA " + server.PwaUrl + ", token " + server.TokenUrl + ", pool service " + server.PoolServiceUrl + ", SMTP port " + server.SmtpPort);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
