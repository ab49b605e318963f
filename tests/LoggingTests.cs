/*
 * Tests that a log file is written beside the library assembly only when an OEM_log.ini there
 * turns it on. RunWith saves any existing ini and log, writes the ini asked for, runs Session
 * inside a fresh AppDomain that is unloaded afterwards, and returns the log text or null if no log
 * was written. The finally block deletes both files and writes the saved copies back, so the
 * folder ends as it began.
 */
using System;
using System.IO;
using SENSE.Data;
using Xunit;

/// <summary>Job 19: OEM_log.ini beside the assembly switches the RAPID log on.</summary>
[Collection("reader")]
public class LoggingTests
{
    /// <summary>Runs in an AppDomain of its own, so the Logger reads the ini file afresh.</summary>
    public class Session : MarshalByRefObject
    {
        public void Run()
        {
            DataManager dm = new DataManager(DataManager.ConnectionTypes.SOCKET, "127.0.0.1", 5000);
            dm.OpenConnection();
            dm.Get("info.name");
            dm.Close();
        }
    }

    static string RunWith(string ini)
    {
        // The folder of the assembly holding Logger, where the ini and log live; it is also the
        // new domain's ApplicationBase.
        string dir = Path.GetDirectoryName(typeof(Welrivio.Log.Logger).Assembly.Location);
        string iniPath = Path.Combine(dir, "OEM_log.ini"), logPath = Path.Combine(dir, "RAPID.log");
        string oldIni = File.Exists(iniPath) ? File.ReadAllText(iniPath) : null;
        string oldLog = File.Exists(logPath) ? File.ReadAllText(logPath) : null;
        // Both files are deleted first, so an old log cannot make a null check pass falsely and
        // the no-ini case really has no ini.
        File.Delete(iniPath);
        File.Delete(logPath);
        try
        {
            if (ini != null)
                File.WriteAllText(iniPath, ini);
            AppDomain domain = AppDomain.CreateDomain("logging", null, new AppDomainSetup { ApplicationBase = dir });
            ((Session)domain.CreateInstanceAndUnwrap(typeof(Session).Assembly.FullName, typeof(Session).FullName)).Run();
            AppDomain.Unload(domain);
            return File.Exists(logPath) ? File.ReadAllText(logPath) : null;
        }
        finally
        {
            File.Delete(iniPath);
            File.Delete(logPath);
            if (oldIni != null) File.WriteAllText(iniPath, oldIni);
            if (oldLog != null) File.WriteAllText(logPath, oldLog);
        }
    }

    [Fact]
    public void TheIniFileSwitchesTheLog()
    {
        string log = RunWith("RAPID 1\n");
        // With RAPID 1 the log holds lines for both OpenConnection and the Get call.
        Assert.Contains(": DataManager:Get(info.name) - getting configuration variable", log);
        Assert.Contains("DataManager:OpenConnection() - connection open", log);
        // RAPID 0 and no ini at all both leave no log file.
        Assert.Null(RunWith("RAPID 0\n"));
        Assert.Null(RunWith(null));
    }
}
