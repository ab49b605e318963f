/*
 * Tests firmware and app uploads and the configuration over HTTP while logged in as admin. Admin
 * opens a socket connection and logs in, and the managers in each test share that connection. The
 * upload test writes a seeded 70000-byte random image and a short script under a local upload
 * folder, upgrades the firmware, and checks the bytes that reached Uploads, the new version and
 * the rollback version, then uploads an app. The configuration test reads the configuration three
 * times, edits two properties, saves and reloads them, checks that a guest is refused, then resets
 * the reader to factory defaults.
 */
using System;
using System.IO;
using SENSE.Data;
using SENSE.Mapping;
using Xunit;

/// <summary>Jobs 7 and 8: firmware and app uploads, and the configuration, over HTTP.</summary>
[Collection("reader")]
public class HttpTests
{
    /// <summary>
    /// Folder in the temp directory where the uploaded firmware image is expected to land.
    /// </summary>
    static readonly string Uploads = Path.Combine(Path.GetTempPath(), "reader-standin");

    static DataManager Admin()
    {
        DataManager dm = new DataManager(DataManager.ConnectionTypes.SOCKET, "127.0.0.1", 5000);
        dm.OpenConnection();
        Assert.True(new ReaderManager(dm).Login("admin", "readerpass"));
        return dm;
    }

    [Fact]
    public void FirmwareAndAppsAreUploaded()
    {
        Directory.CreateDirectory("upload");
        byte[] image = new byte[70000];
        // A fixed seed gives the same image bytes on every run.
        new Random(7).NextBytes(image);
        // the library keeps the name after the last backslash for the reader's /tmp
        File.WriteAllBytes(@"upload\fw-3.3.0.bin", image);
        File.WriteAllText(@"upload\counter.py", "print('counting')\n");

        DataManager dm = Admin();
        ReaderManager rm = new ReaderManager(dm);
        VersionManager vm = new VersionManager(dm);
        string before = vm.Sw;
        Assert.True(rm.UpgradeFirmware(@"upload\fw-3.3.0.bin"));
        // The bytes stored under the file's name must equal the image exactly.
        Assert.Equal(image, File.ReadAllBytes(Path.Combine(Uploads, "fw-3.3.0.bin")));
        Assert.Equal("fw-3.3.0", vm.Sw);
        // After the upgrade Rollback reports the version Sw reported before it.
        Assert.Equal(before, vm.Rollback);

        dm.UploadApp(@"upload\counter.py");
        Assert.Contains("counter.py", rm.AppsList());

        // A missing file makes UpgradeFirmware return false and leave a message in
        // LastErrorMessage instead of throwing.
        Assert.False(rm.UpgradeFirmware(@"upload\missing.bin"));
        Assert.False(string.IsNullOrEmpty(rm.LastErrorMessage));
        rm.RollbackFirmware();
        dm.Close();
    }

    [Fact]
    public void ConfigurationIsReadSavedAndLoaded()
    {
        DataManager dm = Admin();
        ConfigurationManager cm = new ConfigurationManager(dm);
        Assert.True(cm.GetConfigurationFromReader());
        // each request gives its connection back: a third one does not wait for a free one
        Assert.True(cm.GetConfigurationFromReader());
        Assert.True(cm.GetConfigurationFromReader());
        Assert.Equal("DockDoor1", cm.GetProperty("info.name"));
        Assert.Equal("R-100", cm.ConfigurationProperties["info.model"]);

        cm.SetProperty("info.location", "Gate <7> & yard");
        cm.SetProperty("com.serial.set", "(baudrate=57600,databits=7)");
        cm.SaveConfigurationToFile("reader.suds");
        // Saving escapes <, > and & in attribute values as XML entities, and the line is matched
        // exactly, including the space before />.
        Assert.Contains("<property name=\"info.location\" value=\"Gate &lt;7&gt; &amp; yard\" />", File.ReadAllText("reader.suds"));

        // Loading unescapes the location, and the parenthesised com.serial.set list sets the value
        // read back as com.serial.baudrate.
        cm.LoadConfiguration("reader.suds");
        Assert.Equal("Gate <7> & yard", dm.Get("info.location"));
        Assert.Equal("57600", dm.Get("com.serial.baudrate"));

        // a guest may not load a configuration
        new ReaderManager(dm).Logout();
        // After Logout the load is refused with a ConnectionException, not a ReaderException.
        Assert.Throws<SENSE.Driver.ConnectionException>(() => cm.LoadConfiguration("reader.suds"));
        // Logs back in as admin through Exec before the factory reset.
        dm.Exec("reader.login", "login=admin,pwd=readerpass");
        dm.Exec("reader.profile.reset_factory_default", (string)null);
        dm.Close();
    }
}
