using System;
using System.ServiceModel;
namespace UsingWCFService
{
    class Program

    {
        static void Main(string[] args)
        {
            //Client Code
            BasicHttpBinding binding = new BasicHttpBinding();
            // This must equal the host's base address plus the endpoint's relative address.
            EndpointAddress endpoint = new EndpointAddress("http://localhost:8080/MYFirstWCFService");
            ChannelFactory<IFirstWCFService> factory = new ChannelFactory<IFirstWCFService>(binding, endpoint);
            //Create Proxt for communication between client and server
            IFirstWCFService channel = factory.CreateChannel();
            //Proxy will contact server and give result to client 
            //this way initializes client and executes the computation on server to shift the load of the clientsimilarly like networking model

            Console.WriteLine("Result of Add() : " + channel.Add(2, 3));
            // Prints "WCF program  : First Program", with two spaces after "program".
            Console.WriteLine(channel.Hello("First Program"));
            //(Closes Connection)
            ((ICommunicationObject)channel).Close();
            Console.ReadKey();
        }
    }
    //Client Communicates to the WCF Server through Proxies
    //SERVICE Contract defines the operations(offered by Service), we have to define an interface for Contract //Declare the interface and add attribute above
    [ServiceContract]
    public interface IFirstWCFService
    {
        /// <summary>
        /// This copy of the contract must keep the service's interface name, operation names and
        /// parameter types, since calls are matched by these rather than by the CLR type.
        /// </summary>
        [OperationContract]
        //Service contract is used to attract which services are exposed to the outside world 
        //You Can Choose Either property or Method that is to be exposed to the outside world
        //This is why to provide the attribute on the Methods that are exposed to the outside world//This is Operation contract
        int Add(int x, int y);
        [OperationContract]
        string Hello(string strName);
    }
}
