// Stand-in for the add-in's server: a WCF service (BasicHttpBinding) on a loopback address that
// serves Library.IProjectService (and Library.EntepriseServices.CreateEntepriseUser at the
// sub-address CreateEntepriseUser). Its state lives in memory, loaded at start from data.xml beside
// it; every answer is computed from that state and the request.
using System;
using System.IO;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Server
{
    public static class ServerHost
    {
        /// <summary>Loads the data file and starts serving at the given URL.</summary>
        public static ServiceHost Start(string url, string dataFile)
        {
            using (FileStream stream = File.OpenRead(dataFile))
                ProjectService.Data = (ServerData)new XmlSerializer(typeof(ServerData)).Deserialize(stream);
            ServiceHost host = new ServiceHost(typeof(ProjectService), new Uri(url));
            // Added first: Mono hands a request to the first endpoint whose address starts its URL.
            host.AddServiceEndpoint(typeof(Library.EntepriseServices.CreateEntepriseUser), new BasicHttpBinding(), "CreateEntepriseUser");
            host.AddServiceEndpoint(typeof(Library.IProjectService), new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, "");
            host.Open();
            return host;
        }

        /// <summary>Server.exe URL [data file]: serves until Enter is pressed or stdin closes.</summary>
        public static void Main(string[] args)
        {
            string dataFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml");
            ServiceHost host = Start(args[0], dataFile);
            Console.WriteLine("Serving at " + args[0]);
            if (Console.ReadLine() == null) System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            host.Close();
        }
    }
}
