using System.Collections;
using System.Collections.Specialized;
using SENSE.Data;
using SENSE.Mapping;
using Xunit;

/// <summary>Jobs 9 to 17: each manager writes and reads back a property and makes a call.</summary>
[Collection("reader")]
public class ManagerTests
{
    /// <summary>
    /// Opens a socket connection; with admin set it also logs in, asserting success, before any
    /// manager that needs write rights is used.
    /// </summary>
    static DataManager Open(bool admin)
    {
        DataManager dm = new DataManager(DataManager.ConnectionTypes.SOCKET, "127.0.0.1", 5000);
        dm.OpenConnection();
        if (admin)
            Assert.True(new ReaderManager(dm).Login("admin", "readerpass"));
        return dm;
    }

    /// <summary>
    /// The factory reset travels over the open connection, so it has to run before Close.
    /// </summary>
    static void Reset(DataManager dm)
    {
        dm.Exec("reader.profile.reset_factory_default", (string)null);
        dm.Close();
    }

    [Fact]
    public void ReaderControl()
    {
        DataManager dm = Open(false);
        ReaderManager rm = new ReaderManager(dm);
        // A fresh connection starts as guest.
        Assert.Equal("guest", rm.WhoAmI());
        Assert.False(rm.Login("admin", "wrong"));
        // A failed call reports its reason through LastErrorMessage, as a dotted error key.
        Assert.Equal("error.parser.permission_failure", rm.LastErrorMessage);
        Assert.True(rm.Login("admin", "readerpass"));
        Assert.Equal("admin", rm.WhoAmI());
        Assert.True(rm.IsAlive());

        // SetPwd takes the old and new password. The test restores the old one at the end of the
        // block so later tests can still log in with it.
        Assert.True(rm.SetPwd("admin", "readerpass", "newpass"));
        Assert.True(rm.Logout());
        Assert.False(rm.Login("admin", "readerpass"));
        Assert.True(rm.Login("admin", "newpass"));
        Assert.True(rm.SetPwd("admin", "newpass", "readerpass"));

        Assert.True(rm.StopService("snmp", "false"));
        // CheckService returns a keyed table, with the state under "state".
        Assert.Equal("stopped", rm.CheckService("snmp")["state"]);
        Assert.True(rm.StartService("snmp", "true"));
        Assert.Contains("running", rm.CheckStatus().GetValues("state"));

        // a profile saved, changed and loaded back
        InfoManager info = new InfoManager(dm);
        // The save happens before the name is changed. Loading "before" then brings back the saved
        // name, and after the profile is deleted, loading it fails.
        Assert.True(rm.ProfileSave("before"));
        info.Name = "Changed";
        Assert.Contains("before", rm.ProfileList());
        Assert.True(rm.ProfileLoad("before"));
        Assert.Equal("DockDoor1", info.Name);
        Assert.True(rm.ProfileDelete("before"));
        Assert.False(rm.ProfileLoad("before"));

        Assert.True(rm.FlashLed("status", "500"));
        Hashtable log = rm.ViewLog("system");
        // The log table is read under the key equal to its Count. With keys 1 to 3, for example,
        // log[3] is the newest entry, which holds the flash just made.
        Assert.Contains("led status flashed for 500 ms", (string)((Hashtable)log[log.Count])["text"]);
        // The running config is keyed by the full dotted property name.
        Assert.Equal("DockDoor1", rm.ProfileShowRunningConfig()["info.name"]);
        Reset(dm);
    }

    [Fact]
    public void Apps()
    {
        DataManager dm = Open(true);
        ReaderManager rm = new ReaderManager(dm);
        System.IO.File.WriteAllText("blink.py", "print('blink')\n");
        // The script is written to the working directory and uploaded by that file name.
        // AppsStartPython returns a process id.
        dm.UploadApp("blink.py");
        string pid = rm.AppsStartPython("blink.py", "fast", "false");
        // Running apps are listed as "pid:file".
        Assert.Contains(pid + ":blink.py", rm.AppsListRunning());
        Assert.Contains("fast", rm.AppsViewLog(pid));
        Assert.True(rm.AppsStop(pid));
        // Stopping an app that has already stopped returns false.
        Assert.False(rm.AppsStop(pid));
        Assert.True(rm.AppsDelete("blink.py"));
        Assert.DoesNotContain("blink.py", rm.AppsList());
        Reset(dm);
    }

    [Fact]
    public void Info()
    {
        DataManager dm = Open(true);
        InfoManager info = new InfoManager(dm);
        info.Location = "North gate";
        Assert.Equal("North gate", info.Location);
        Assert.Equal("R-100", info.Model);
        // Zones matching the prefix come back as one space-separated string.
        Assert.Equal("Europe/Berlin Europe/Paris", info.ListTimeZones("Europe"));
        Reset(dm);
    }

    [Fact]
    public void Communication()
    {
        DataManager dm = Open(true);
        ComManager com = new ComManager(dm);
        com.NetworkHostname = "dock-7";
        Assert.Equal("dock-7", com.NetworkHostname);
        // NetworkSet takes mode, address, subnet mask and gateway. The subnet mask property then
        // reads back what was set.
        Assert.True(com.NetworkSet("static", "127.0.0.1", "255.255.0.0", "127.0.0.1"));
        Assert.Equal("255.255.0.0", com.NetworkSubnetMask);
        Assert.True(com.SerialSet("57600", "8", "1", "none", "off", "on"));
        Assert.Equal("57600", com.SerialBaudrate);
        Assert.True(com.NetworkPing("127.0.0.1"));
        // The test expects this address to be unreachable, which leaves the reason in
        // LastErrorMessage.
        Assert.False(com.NetworkPing("192.0.2.1"));
        Assert.Equal("error.network.address_not_reachable", com.LastErrorMessage);
        Hashtable table = com.NetworkConnectionTable();
        // The connection table may be keyed by row number, starting at 1, or may hold a single row
        // flat. The expression reads the "local" field from whichever shape came back.
        Assert.Contains("127.0.0.1:50007", (string)(table.ContainsKey(1) ? ((Hashtable)table[1])["local"] : table["local"]));
        Reset(dm);
    }

    [Fact]
    public void DigitalIo()
    {
        DataManager dm = Open(true);
        DioManager dio = new DioManager(dm);
        // Digital I/O values are plain strings, indexed by the number in the property name.
        dio.Out2 = "1";
        dio.Debounce3 = "40";
        Assert.Equal("1", dio.Out2);
        Assert.Equal("40", dio.Debounce3);
        dio.InAlarmTimeout1 = "250";
        Assert.Equal("250", dio.InAlarmTimeout1);
        Reset(dm);
    }

    [Fact]
    public void Antennas()
    {
        DataManager dm = Open(true);
        AntennasManager antennas = new AntennasManager(dm);
        antennas.CheckType = AntennasManager.CheckTypeTypes.ALWAYS;
        Assert.Equal(AntennasManager.CheckTypeTypes.ALWAYS, antennas.CheckType);
        antennas.AdvancedCableLoss2 = "3";
        Assert.Equal("3", antennas.AdvancedCableLoss2);
        // The check runs through ModemManager. Afterwards, Detected on AntennasManager lists only
        // the ports reported as connected, here 1 and 2.
        Assert.Equal("1:connected 2:connected 3:not_connected 4:not_connected", new ModemManager(dm).AntennasPerformCheck());
        Assert.Equal("1 2", antennas.Detected);
        Reset(dm);
    }

    [Fact]
    public void Modem()
    {
        DataManager dm = Open(true);
        ModemManager modem = new ModemManager(dm);
        modem.ProtocolIsocControlSessionId = ModemManager.ProtocolIsocControlSessionIdTypes.SESSION_2;
        Assert.Equal(ModemManager.ProtocolIsocControlSessionIdTypes.SESSION_2, modem.ProtocolIsocControlSessionId);
        // Enum arithmetic picks the member just below INVALID, so the test checks that the last
        // ordinary member also round-trips.
        modem.RadioLbtType = ModemManager.RadioLbtTypeTypes.INVALID - 1;
        Assert.Equal(ModemManager.RadioLbtTypeTypes.INVALID - 1, modem.RadioLbtType);
        Assert.True(modem.ProtocolIsocPhysicalSet("25", "2.0", "250", "dense", "true", "miller_4", "pr_ask", "90"));
        Assert.Equal("25", modem.ProtocolIsocPhysicalTari);
        Assert.Equal("2.0", modem.ProtocolIsocPhysicalDataLength);
        NameValueCollection survey = modem.RadioRfSurvey("500", "2000", "false", "915000", "0");
        // The survey returns five frequencies 500 apart, centred on 915000 and spanning 2000.
        Assert.Equal(new[] { "914000", "914500", "915000", "915500", "916000" }, survey.GetValues("freq"));
        Assert.True(modem.ControlInventoryPerformRounds("2", "true"));
        Assert.Equal("41", modem.DiagCurrentTemperature);
        Assert.True(modem.ProtocolIsocConfTest("query", "2"));
        Hashtable log = new ReaderManager(dm).ViewLog("system");
        // The newest system log entry confirms the conf test ran on antenna 2. The same call on
        // antenna 5 is rejected as out of range.
        Assert.Contains("conf test query on antenna 2", (string)((Hashtable)log[log.Count])["text"]);
        Assert.False(modem.ProtocolIsocConfTest("query", "5"));
        Assert.Equal("error.parser.value_out_of_range", modem.LastErrorMessage);
        Reset(dm);
    }

    [Fact]
    public void Setup()
    {
        DataManager dm = Open(true);
        SetupManager setup = new SetupManager(dm);
        setup.OperatingMode = SetupManager.OperatingModeTypes.POLLED;
        Assert.Equal(SetupManager.OperatingModeTypes.POLLED, setup.OperatingMode);
        setup.TagVolume = SetupManager.TagVolumeTypes.INVALID - 1;
        Assert.Equal(SetupManager.TagVolumeTypes.INVALID - 1, setup.TagVolume);
        // Protocols is a flags enum, so two members OR-ed together round-trip as one value.
        setup.Protocols = SetupManager.ProtocolsTypes.ISOC | SetupManager.ProtocolsTypes.EASALARM;
        Assert.Equal(SetupManager.ProtocolsTypes.ISOC | SetupManager.ProtocolsTypes.EASALARM, setup.Protocols);
        // On the wire, the combined value is lower-case names separated by spaces, here listed as
        // "easalarm isoc".
        Assert.Equal("easalarm isoc", dm.Get("setup.protocols"));
        Reset(dm);
    }

    [Fact]
    public void UserVariablesAndVersions()
    {
        DataManager dm = Open(true);
        UserManager user = new UserManager(dm);
        user.Var64 = "last";
        user.Var17 = "seventeen";
        Assert.Equal("last", user.Var64);
        // UserManager properties map onto the "user.varN" keys, so a raw Get sees the same value.
        Assert.Equal("seventeen", dm.Get("user.var17"));

        VersionManager version = new VersionManager(dm);
        ReaderManager rm = new ReaderManager(dm);
        Assert.Equal("3.2.1", version.Sw);
        Assert.Equal("rev B, 2 antenna ports", version.HwDetail);
        // After the rollback, Sw and Rollback swap: the running version becomes 3.1.0 and 3.2.1 is
        // kept as the rollback.
        Assert.True(rm.RollbackFirmware());
        Assert.Equal("3.1.0", version.Sw);
        Assert.Equal("3.2.1", version.Rollback);
        Reset(dm);
    }
}
