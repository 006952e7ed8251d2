using System;
using System.ServiceModel.Web;
using System.Threading;

namespace BinaryOptionsAPI
{
    public class Program
    {
        public static void Main(string[] args)
        {
            String sBaseAddress = args.Length > 0 ? args[0] : "http://127.0.0.1:8090/";
            WebServiceHost oHost = new WebServiceHost(new BinaryOptionsALL(), new Uri(sBaseAddress));
            oHost.Open();
            Console.WriteLine("BinaryOptionsAPI listening on " + sBaseAddress);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
