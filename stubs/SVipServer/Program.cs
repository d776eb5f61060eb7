// Stand-in for the vendor's servers and the outside web hosts, which cannot be reached here: the
// SVip WCF service that the program signs in and queries through (SVipService.cs), and the weather,
// carrier-tracking and update pages (WebStandIn.cs), reached as the http_proxy. Its answers are
// computed from each request and the data file data.xml beside it.
using System;
using System.Data;
using System.IO;
using System.ServiceModel;
using System.Threading;

namespace SVipServer
{
    public static class Program
    {
        /// <summary>The address App.config names for contract TaltaRa.ISVip.</summary>
        public const string ServiceAddress = "http://127.0.0.1:8733/SVip";

        /// <summary>The http_proxy that the start command and the tests set.</summary>
        public const string WebProxy = "http://127.0.0.1:8734";

        static void Main(string[] args)
        {
            Start(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml"));
            Console.WriteLine("SVip stand-in at " + ServiceAddress + ", web stand-in at " + WebProxy);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Reads the data file and starts serving.</summary>
        public static void Start(string dataFile)
        {
            DataSet data = new DataSet();
            data.ReadXml(dataFile);
            ServiceHost host = new ServiceHost(new SVipService(data));
            host.AddServiceEndpoint(typeof(ISVip), new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, ServiceAddress);
            host.Open();
            new WebStandIn(data, "http://*:8734/").Start();
        }
    }
}
