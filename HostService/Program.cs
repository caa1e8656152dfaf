/*
 * Hosts the FirstWCFService over basic HTTP on localhost:8080, with the service contract and
 * metadata exchange as endpoints and metadata also served by HTTP GET. Main prints the first
 * endpoint's address and waits for a key, and it reports any setup failure as a message.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using WCFService;

namespace HostService
{
    class Program
    {
        static void Main(string[] args)
        {
            try 
            {
              Uri httpBaseAddress = new Uri("http://localhost:8080");
              Type serviceType = typeof(FirstWCFService);

              ServiceHost serviceHost = new ServiceHost(serviceType, new Uri[] { httpBaseAddress });
              ServiceMetadataBehavior serviceMetadataBehavior = new ServiceMetadataBehavior { HttpGetEnabled = true };

              serviceHost.Description.Behaviors.Add(serviceMetadataBehavior);
              BasicHttpBinding httpBinding = new BasicHttpBinding();

              serviceHost.AddServiceEndpoint(typeof(IFirstWCFService), httpBinding, "MYFirstWCFService");
              serviceHost.AddServiceEndpoint(typeof(IMetadataExchange), httpBinding, "MEX");

              serviceHost.Open();
              
              Console.WriteLine(serviceHost.Description.Endpoints[0].Address);
              // The host keeps serving only while Main is blocked here.
              Console.ReadKey();
            }
            catch(Exception ex)
            {
               Console.WriteLine("Exception : " + ex.Message);
            } 
        }
    }
}
