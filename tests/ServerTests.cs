/*
 * Runs the WCF service in-process on a free local port and drives it through the generated
 * event-based async client. Each test gets its own host and client from the constructor and
 * Dispose, and Completed turns an async call into a blocking one. The tests cover the port list, a
 * put/get round trip, a failed start followed by a stop, the console program exiting after a
 * failed start, and the policy file.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using ArduinoSLApp.ArduinoService;
using Xunit;

public class ServerTests : IDisposable
{
    readonly Uri baseAddress;
    readonly ServiceHost host;
    readonly ArduinoWCFClient client;

    static Uri FreeAddress()
    {
        // Binding to port 0 makes the OS choose a free port; the listener is stopped at once so
        // the host can bind that port.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var address = new Uri("http://localhost:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/");
        listener.Stop();
        return address;
    }

    public ServerTests()
    {
        baseAddress = FreeAddress();
        host = ArduinoServerCenter.Program.CreateHost(baseAddress);
        host.Open();
        // The address matches the relative "ArduinoWCF" endpoint that CreateHost adds on
        // BasicHttpBinding.
        client = new ArduinoWCFClient(new BasicHttpBinding(), new EndpointAddress(baseAddress + "ArduinoWCF"));
    }

    public void Dispose()
    {
        // Abort is used instead of Close so that a channel left faulted by a test does not throw
        // during cleanup.
        client.Abort();
        host.Close();
    }

    static T Completed<T>(Action<EventHandler<T>> subscribe, Action call) where T : AsyncCompletedEventArgs
    {
        T args = null;
        var done = new ManualResetEvent(false);
        // The handler is attached before the call starts so the completion event cannot be missed;
        // it stores the args and signals the wait.
        subscribe((sender, e) => { args = e; done.Set(); });
        call();
        // Fails if no completion arrives within 20 seconds; Error is left for the caller to check,
        // and reading Result rethrows it.
        Assert.True(done.WaitOne(20000));
        return args;
    }

    [Fact]
    public void PortsComeBackAsTheMachineListsThem()
    {
        var e = Completed<GetSerialPortCompletedEventArgs>(h => client.GetSerialPortCompleted += h, () => client.GetSerialPortAsync());
        // The list must equal what SerialPort.GetPortNames returns on this machine, in the same
        // order.
        Assert.Equal(SerialPort.GetPortNames(), e.Result.ToArray());
    }

    [Fact]
    public void PutDataThenGetDataReturnsThatReading()
    {
        DateTime time = new DateTime(2024, 1, 1, 12, 0, 0);
        Assert.True(Completed<PutDataCompletedEventArgs>(h => client.PutDataCompleted += h, () => client.PutDataAsync(time, 23.5f)).Result);
        var e = Completed<GetDataCompletedEventArgs>(h => client.GetDataCompleted += h, () => client.GetDataAsync());
        Assert.Equal(time, e.Result.dt);
        Assert.Equal(23.5f, e.Result.v);
    }

    [Fact]
    public void MissingPortFaultsAndStopEndsTheReader()
    {
        // A port that does not exist must come back as a SOAP fault in Error, not as a timeout;
        // StopMonitoring afterwards must still succeed and return true.
        var start = Completed<StartMonitoringCompletedEventArgs>(h => client.StartMonitoringCompleted += h, () => client.StartMonitoringAsync("/dev/no-such-port"));
        Assert.IsAssignableFrom<FaultException>(start.Error);
        var stop = Completed<StopMonitoringCompletedEventArgs>(h => client.StopMonitoringCompleted += h, () => client.StopMonitoringAsync());
        Assert.Null(stop.Error);
        Assert.True(stop.Result);
    }

    [Fact]
    public void ProgramEndsOnEnterAfterAStartThatFailed()
    {
        Uri address = FreeAddress();
        var start = new ProcessStartInfo("mono", "ArduinoServerCenter.exe " + address)
        {
            UseShellExecute = false,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
        };
        using (Process program = Process.Start(start))
        {
            // Waits for the first console line, which Main prints after host.Open, so the service
            // is listening before the client calls it.
            program.StandardOutput.ReadLine();
            var remote = new ArduinoWCFClient(new BasicHttpBinding(), new EndpointAddress(address + "ArduinoWCF"));
            Completed<StartMonitoringCompletedEventArgs>(h => remote.StartMonitoringCompleted += h, () => remote.StartMonitoringAsync("/dev/no-such-port"));
            // An empty line satisfies Console.ReadLine in Main, which then closes the host; the
            // process is killed if it has not exited within 20 seconds.
            program.StandardInput.WriteLine();
            bool ended = program.WaitForExit(20000);
            if (!ended)
                program.Kill();
            Assert.True(ended);
        }
    }

    [Fact]
    public void PolicyFileIsServedAtTheBaseAddress()
    {
        string policy = new WebClient().DownloadString(baseAddress + "ClientAccessPolicy.xml");
        // Passes for any policy that contains a domain element whose uri is "*".
        Assert.Contains("<domain uri=\"*\"", policy);
    }
}
