/*
 * socat creates a pty and joins it to the reader's TCP port 50007. The test then opens a SERIAL
 * DataManager on the pty path and runs get, set and exec over it. An event channel over this link
 * is expected to be null.
 */
using System.Diagnostics;
using System.IO;
using System.Threading;
using SENSE.Data;
using Xunit;

/// <summary>Job 3: the command channel over a serial line, a socat pty joined to the stand-in.</summary>
[Collection("reader")]
public class SerialTests
{
    [Fact]
    public void CommandsOverSerial()
    {
        // The process id makes the link path unique for each test run.
        string link = Path.Combine(Path.GetTempPath(), "reader-serial-" + Process.GetCurrentProcess().Id);
        Process socat = Process.Start("socat", "pty,raw,echo=0,link=" + link + " TCP:127.0.0.1:50007");
        try
        {
            // Waits up to 50 × 100 ms, 5 s in all, for socat to create the link.
            for (int i = 0; i < 50 && !File.Exists(link); i++)
                Thread.Sleep(100);
            DataManager dm = new DataManager(DataManager.ConnectionTypes.SERIAL, link, 115200);
            dm.OpenConnection();
            dm.SetTimeout(5000);
            Assert.Equal("R-100", dm.Get("info.model"));
            dm.Set("user.var3", "over the line");
            Assert.Equal("over the line", dm.Get("user.var3"));
            Assert.Equal("guest", dm.Exec("reader.who_am_i", (string)null)["value"]);
            Assert.Null(dm.GetEventChannel((sender, e) => { }));
            dm.Close();
        }
        finally
        {
            socat.Kill();
            socat.WaitForExit();
        }
    }
}
