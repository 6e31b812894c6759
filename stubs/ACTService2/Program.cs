// Stand-in for the ACTService2 configuration service: hosts ConfigService2 at the address in
// App.config over the SQLite database named there (beside the executable), until Enter is pressed or the process is stopped.
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.Threading;

namespace ACTService2
{
    static class Program
    {
        static void Main()
        {
            string address = ConfigurationManager.AppSettings["address"];
            ServiceHost host = ConfigService2.start(address, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["database"]));
            Console.WriteLine("ACTService2 (stand-in): " + address + ", database " + ConfigService2.database);

            // Без консоли (в фоне) работает до остановки процесса
            if (Console.IsInputRedirected) Thread.Sleep(Timeout.Infinite);
            Console.ReadLine();
            host.Close();
        }
    }
}
