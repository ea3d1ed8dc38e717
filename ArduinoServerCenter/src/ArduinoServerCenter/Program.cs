using System;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace ArduinoServerCenter
{
    public class Program
    {
        /// <summary>
        /// Hosts ArduinoWCF under baseAddress: the service on BasicHttpBinding at "ArduinoWCF", and
        /// ClientAccessPolicy.xml at the base address for the Silverlight client.
        /// </summary>
        public static ServiceHost CreateHost(Uri baseAddress)
        {
            ServiceHost host = new ServiceHost(typeof(ArduinoWcf.ArduinoWCF), baseAddress);
            host.AddServiceEndpoint(typeof(ArduinoWcf.IArduinoWCF), new BasicHttpBinding(), "ArduinoWCF");
            host.AddServiceEndpoint(typeof(ArduinoWcf.ICrossDomainService), new WebHttpBinding(), "").Behaviors.Add(new WebHttpBehavior());
            return host;
        }

        static void Main(string[] args)
        {
            Uri baseAddress = new Uri(args.Length > 0 ? args[0] : "http://localhost:8732/");
            ServiceHost host = CreateHost(baseAddress);
            host.Open();
            Console.WriteLine("ArduinoWCF at " + baseAddress + "ArduinoWCF; press Enter to stop.");
            Console.ReadLine();
            host.Close();
        }
    }
}
