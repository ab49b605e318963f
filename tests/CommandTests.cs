using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using SENSE.Data;
using Xunit;

/// <summary>Jobs 1 and 2: the command channel over TCP and over TLS.</summary>
[Collection("reader")]
public class CommandTests
{
    static void RoundTrip(DataManager.ConnectionTypes type)
    {
        DataManager dm = new DataManager(type, "127.0.0.1", 5000);
        dm.OpenConnection();
        Assert.True(dm.Live);
        Assert.Equal("DockDoor1", dm.Get("info.name"));
        dm.Set("user.var2", type + " value");
        Assert.Equal(type + " value", dm.Get("user.var2"));
        // a reply longer than one read, its end split across two reads
        string text = new string('x', 1019);
        dm.Set("user.var2", text);
        Assert.Equal(text, dm.Get("user.var2"));

        // Exec with a null argument list returns a Hashtable; for check_status it has three
        // entries, and key 2 holds a nested Hashtable of that item's fields.
        Hashtable status = dm.Exec("reader.check_status", (string)null);
        Assert.Equal(3, status.Count);
        Assert.Equal("http", ((Hashtable)status[2])["program"]);
        NameValueCollection nvc = new NameValueCollection();
        nvc["program"] = "snmp";
        Assert.Equal("running", dm.Exec("reader.check_service", nvc)["state"]);
        Assert.Equal("ok guest", dm.Send("reader.who_am_i()"));
        dm.SetTimeout(2000);

        // An unknown variable becomes a ReaderException whose ErrorMessage is the reader's error
        // code string; the prose text is checked further down through ErrorDescription.
        SENSE.Mapping.ReaderException e = Assert.Throws<SENSE.Mapping.ReaderException>(() => dm.Get("no_such.variable"));
        Assert.Equal("error.parser.unknown_variable", e.ErrorMessage);
        Assert.Throws<SENSE.Mapping.ReaderException>(() => dm.Exec("reader.no_such_call", "(a=1)"));
        dm.Close();
        Assert.False(dm.Live);
    }

    static List<string> Connections(Welrivio.Data.DataManager dm)
    {
        // Splits the connection table at every parenthesis and keeps only the pieces containing
        // remote=, so each string is one connection's field list; for
        // "(remote=a,id=1)(remote=b,id=2)" the split yields "", "remote=a,id=1", "",
        // "remote=b,id=2", "" and the filter keeps the two middle entries.
        return dm.Send("com.network.connection_table()").Split('(', ')').Where(c => c.Contains("remote=")).ToList();
    }

    [Fact]
    public void CommandsOverTcp()
    {
        RoundTrip(DataManager.ConnectionTypes.SOCKET);

        // the vendor core: the same reader error with its description
        Welrivio.Data.DataManager w = new Welrivio.Data.DataManager(Welrivio.Data.DataManager.ConnectionTypes.SOCKET, "127.0.0.1", 5000);
        w.OpenConnection();
        Welrivio.Mapping.ReaderException re = Assert.Throws<Welrivio.Mapping.ReaderException>(() => w.Set("bogus", "1"));
        Assert.Equal("Command contained an unknown variable.", re.ErrorDescription);

        // Dispose releases the connection: the reader's connection table drops it
        List<string> before = Connections(w);
        string entry;
        using (DataManager held = new DataManager(DataManager.ConnectionTypes.SOCKET, "127.0.0.1", 5000))
        {
            held.OpenConnection();
            held.Get("info.name");
            // Single fails if no new connection appeared or if more than one did.
            entry = Assert.Single(Connections(w).Except(before));
        }
        // The reader may drop the entry a little after the socket closes, so this polls up to 50
        // times at 100 ms, about five seconds, before the final assertion.
        for (int i = 0; i < 50 && Connections(w).Contains(entry); i++) Thread.Sleep(100);
        Assert.DoesNotContain(entry, Connections(w));
        w.Close();
    }

    [Fact]
    public void CommandsOverTls()
    {
        RoundTrip(DataManager.ConnectionTypes.SECURED);

        // the reader's certificate is checked: it names 127.0.0.1, not localhost
        DataManager byName = new DataManager(DataManager.ConnectionTypes.SECURED, "localhost", 5000);
        Assert.Throws<SENSE.Driver.ConnectionException>(() => byName.OpenConnection());
        // After the failed open, GetEventChannel returns null rather than throwing.
        Assert.Null(byName.GetEventChannel((sender, e) => { }));
    }
}
