// Stand-in for the ERP application server (not the original): hosts the CalculatedField service over
// BasicHttpBinding until stopped. Arguments: [address] [company].
using System;
using System.Threading;

namespace AppServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var address = new Uri(args.Length > 0 ? args[0] : "http://localhost:8301/Erp/BO/CalculatedField.svc");
            string company = args.Length > 1 ? args[1] : "C001";
            using (var host = CalculatedFieldService.CreateHost(address, company))
            {
                host.Open();
                Console.WriteLine("CalculatedField service of company " + company + " listening on " + address);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
