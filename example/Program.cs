// Uses the SENSE API against a reader (the stand-in on 127.0.0.1): logs in, reads the reader's
// name and versions, writes a user variable, and receives one triggered tag event.
using System;
using System.Threading;
using SENSE.Data;
using SENSE.Mapping;

class Example
{
    /// <summary>
    /// All managers share one DataManager, so the connection is opened before any of them is
    /// created and is closed only after the last call.
    /// </summary>
    static void Main()
    {
        DataManager dm = new DataManager(DataManager.ConnectionTypes.SOCKET, "127.0.0.1", 5000);
        dm.OpenConnection();
        ReaderManager reader = new ReaderManager(dm);
        // The program goes on whatever Login returns, so later calls run even if the login failed.
        Console.WriteLine("login: " + reader.Login("admin", "readerpass") + ", level " + reader.WhoAmI());

        InfoManager info = new InfoManager(dm);
        VersionManager version = new VersionManager(dm);
        Console.WriteLine("name: " + info.Name + ", software " + version.Sw + ", hardware " + version.Hw);

        UserManager user = new UserManager(dm);
        user.Var1 = "hello from the example";
        Console.WriteLine("user.var1: " + user.Var1);

        // The handler sets this event so that Main can block until the first event arrives or
        // until 5000 ms pass.
        ManualResetEvent received = new ManualResetEvent(false);
        string channel = dm.GetEventChannel((sender, e) =>
        {
            Console.WriteLine("event: " + e.Name + " (" + e.Type + ")");
            foreach (string key in e.Parameters)
                Console.WriteLine("  " + key + " = " + e.GetParameter(key));
            received.Set();
        });
        // The channel is registered for tag reports before the trigger, so the triggered report
        // can reach the handler.
        reader.RegisterEvent(channel, EventInfo.EventTypes.TAG_REPORT);
        reader.TriggerEvent("'event.tag.report tag_id=0x3000E2001234, antenna=1, rssi=-52'");
        // WaitOne returns false on timeout, and the connection is still closed and disposed in
        // that case.
        if (!received.WaitOne(5000))
            Console.WriteLine("no event arrived");
        dm.Close();
        dm.Dispose();
    }
}
