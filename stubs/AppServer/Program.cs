// Stand-in for the ERP application server: serves SerialNoAssign on the loopback URL it is given until it is stopped.
using System;
using System.IO;
using System.Threading;

namespace AppServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: AppServer URL [DATA-FILE]   e.g. AppServer http://127.0.0.1:8301/ERP/BO/SerialNoAssign.svc");
                return 2;
            }
            string dataFile = args.Length > 1 ? args[1] : Path.Combine(AppContext.BaseDirectory, "serials.json");
            using (new SoapHost(new Uri(args[0]), new SerialNoAssignService(ServerData.Load(dataFile))))
            {
                Console.WriteLine("SerialNoAssign served at " + args[0] + " from " + dataFile);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
