/*
 * Tests a service host and client by running their entry points in-process and checking console
 * output and the published WSDL. The steps in the first test depend on order: the host runs first,
 * then the client, then a second host.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using WCFService;
using Xunit;

public class JobTests
{
    /// <summary>
    /// Runs the named assembly's entry point with empty arguments and returns its console output;
    /// the finally block restores the console even when Main throws.
    /// </summary>
    static string RunMain(string program)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try { Assembly.Load(program).EntryPoint.Invoke(null, new object[] { new string[0] }); }
        finally { Console.SetOut(console); }
        return output.ToString();
    }

    [Fact]
    public void HostServesMetadataAndClientAndRefusesSecondHost()
    {
        Assert.Contains("http://localhost:8080/MYFirstWCFService", RunMain("HostService"));

        string wsdl = new WebClient().DownloadString("http://localhost:8080/?wsdl");
        Assert.Contains("\"Add\"", wsdl);
        Assert.Contains("\"Hello\"", wsdl);
        Assert.DoesNotContain("Multiplication", wsdl);

        string client = RunMain("UsingWCFService");
        Assert.Contains("Result of Add() : 5", client);
        Assert.Contains("WCF program  : First Program", client);

        // This second host run must come after the first one, and its output is expected to begin
        // with "Exception : ".
        Assert.StartsWith("Exception : ", RunMain("HostService"));
    }

    [Fact]
    public void MultiplicationIsLocal()
    {
        // Calls the class directly rather than through the service, because Multiplication is
        // absent from the WSDL.
        Assert.Equal(12, new FirstWCFService().Multiplication(3, 4));
    }
}
