using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Library.Properties;
using Xunit;

// The tests share the Library's settings and the server's state, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the server's stand-in on a free loopback port, fresh from its data file, and points
/// the Library's settings at it as the login dialog would.
/// </summary>
public class ServerFixture : IDisposable
{
    private readonly ServiceHost host;

    public ServerFixture()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        string url = "http://127.0.0.1:" + port + "/ProjectService";
        host = Server.ServerHost.Start(url, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml"));
        LogIn("pm", "secret");
    }

    public void LogIn(string username, string password)
    {
        Settings.Default.URL = host.BaseAddresses[0].ToString();
        Settings.Default.OrganizationCode = "EXORG";
        Settings.Default.Username = username;
        Settings.Default.Password = password;
        Library.ProjectCommunication.SetupCommunication();
    }

    public void Dispose()
    {
        host.Close();
    }
}

[CollectionDefinition("Server")]
public class ServerCollection : ICollectionFixture<ServerFixture> { }
