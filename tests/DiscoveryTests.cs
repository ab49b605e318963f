using System.Collections.Generic;
using System.Threading;
using SENSE.Driver;
using Xunit;

/// <summary>Jobs 5 and 6: discovery of the stand-in, and network updates sent through it.</summary>
[Collection("reader")]
public class DiscoveryTests
{
    static ConnectionInfoArgs Find()
    {
        ConnectionDiscovery discovery = new ConnectionDiscovery();
        discovery.FindConnections("127.0.0.1");
        ConnectionInfoArgsList list = discovery.ReaderList;
        // Replies arrive asynchronously, so this waits up to 50 times 100 ms and stops as soon as
        // one reader is listed.
        for (int i = 0; i < 50 && list.Count == 0; i++)
        {
            Thread.Sleep(100);
            list = discovery.ReaderList;
        }
        // The discovery is disposed before the count is asserted, so a failing count still
        // releases it.
        discovery.Dispose();
        Assert.Equal(1, list.Count);
        return list[0];
    }

    [Fact]
    public void FindConnectionsHearsTheReader()
    {
        ConnectionInfoArgs reader = Find();
        Assert.Equal("00:17:9E:00:00:01", reader.MacAddress);
        Assert.Equal("127.0.0.1", reader.IpAddress);
        Assert.Equal("R-100", reader.Model);

        // with a handler attached the reply goes to the handler, not to ReaderList
        List<ConnectionInfoArgs> found = new List<ConnectionInfoArgs>();
        // The handler runs on another thread, so it signals this event and the test waits on it
        // for up to five seconds.
        ManualResetEvent heard = new ManualResetEvent(false);
        ConnectionDiscovery discovery = new ConnectionDiscovery();
        discovery.ConnectionFoundEvent += (sender, e) => { found.Add(e); heard.Set(); };
        discovery.FindConnections("127.0.0.1");
        Assert.True(heard.WaitOne(5000));
        discovery.Stop();
        Assert.Equal(reader.Hostname, found[0].Hostname);
        Assert.Equal(0, discovery.ReaderList.Count);
    }

    [Fact]
    public void UpdatesChangeTheReaderOnlyWithItsPassword()
    {
        ConnectionInfoArgs reader = Find();
        string hostname = reader.Hostname;
        ConnectionDiscovery discovery = new ConnectionDiscovery();
        try
        {
            reader.Login = "admin";
            reader.Password = "wrong";
            reader.Hostname = "plain-update";
            // Update returns true although the password is wrong, so its result does not show
            // whether the reader accepted the change; the rediscovery does.
            Assert.True(discovery.Update(reader, "127.0.0.1"));
            // Gives the reader time to apply or refuse the change before it is rediscovered.
            Thread.Sleep(500);
            Assert.Equal(hostname, Find().Hostname);

            reader.Password = "readerpass";
            Assert.True(discovery.Update(reader, "127.0.0.1"));
            Thread.Sleep(500);
            Assert.Equal("plain-update", Find().Hostname);

            reader.Hostname = "encrypted-update";
            Assert.True(discovery.EncryptUpdate(reader, "127.0.0.1"));
            // The encrypted update gets a longer pause than the plain ones before the check.
            Thread.Sleep(1500);
            Assert.Equal("encrypted-update", Find().Hostname);
        }
        finally
        {
            // The reader object still holds the admin login and correct password, so this update
            // restores the original host name.
            reader.Hostname = hostname;
            discovery.Update(reader, "127.0.0.1");
            discovery.Dispose();
        }
    }
}
