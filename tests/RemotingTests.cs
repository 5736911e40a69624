/*
 * Runs end-to-end tests against the remoting server. An xUnit class fixture starts HelloServer.exe
 * under mono, waits for its startup line, and registers a TCP client channel before any test runs.
 * Tests then reach server objects through proxies built from their ObjectURIs, or run
 * HelloClient.exe and compare its whole output. Disposing the fixture sends the Enter line that
 * ends the server's Main.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Text;
using ixmedex.RemoteObjects;
using Xunit;
using HelloData = ixmedex.RemoteHello.HelloData;

// Starts HelloServer.exe once for the tests below and stops it with its Enter line.
public class ServerFixture : IDisposable
{
    public readonly Process Server = Start("HelloServer.exe");

    public ServerFixture()
    {
        // Blocks until the server has registered its objects, so no test connects before they
        // exist.
        Server.StandardOutput.ReadLine(); // printed once the objects are registered
        ChannelServices.RegisterChannel(new TcpClientChannel(), false);
    }

    public static Process Start(string exe)
    {
        var info = new ProcessStartInfo("mono", exe)
        {
            UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true,
            StandardOutputEncoding = Encoding.UTF8, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
        };
        // The UTF-8 locale and output decoding keep the Chinese text intact for the string
        // comparisons.
        info.EnvironmentVariables["LANG"] = "C.UTF-8";
        return Process.Start(info);
    }

    public void Dispose()
    {
        Server.StandardInput.WriteLine();
        Server.WaitForExit();
    }
}

public class RemotingTests : IClassFixture<ServerFixture>
{
    /// <summary>
    /// The port and path match the server's TCP channel and registered ObjectURIs.
    /// </summary>
    static T Remote<T>(string uri) => (T)Activator.GetObject(typeof(T), "tcp://localhost:8086/" + uri);

    [Fact]
    public void ClientGreetsJordanFiveTimesThroughTheServer()
    {
        var client = ServerFixture.Start("HelloClient.exe");
        string output = client.StandardOutput.ReadToEnd();
        client.WaitForExit();
        Assert.Equal(string.Concat(Enumerable.Repeat("您好!Jordan\n", 5)), output);
    }

    [Fact]
    public void OnlineListReturnsTheThreeUsers()
    {
        DataTable table = Remote<CommonService>(CommonService.ObjectURI).GetOnlineList();
        Assert.Equal("UserID", table.Columns.Cast<DataColumn>().Single().ColumnName);
        Assert.Equal(new[] { "张三", "李四", "王五" }, table.Rows.Cast<DataRow>().Select(r => (string)r["UserID"]));
    }

    [Fact]
    public void NullNameGivesOnlyTheGreeting()
    {
        Assert.Equal("您好!", Remote<HelloData>(HelloData.ObjectURI).Greeting(null));
    }
}
