using System;
using System.Configuration;
using System.Threading;

namespace PELNEVIK.SMS.Services.Host
{
    static class Program
    {
        static void Main()
        {
            int port = int.Parse(ConfigurationManager.AppSettings["ServicePort"]);
            SmsServiceHost.Start(port);
            System.Console.WriteLine("SMS services stand-in listening on http://127.0.0.1:{0}/", port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
