/*
 * These tests work on the tags in the reader's field through TagManager and ModemManager. The
 * first test runs in order: id write, user data lock and write, a database scan and purge, and a
 * kill. Later steps count on earlier ones, so the kill leaves 2 tags where the scan found 3. The
 * second test writes, reads, erases and locks tag memory through the ISOC and ISOB calls.
 */
using SENSE.Data;
using SENSE.Mapping;
using Xunit;

/// <summary>Job 18: the tags in the stand-in's field.</summary>
[Collection("reader")]
public class TagTests
{
    const string Tag1 = "0x3000AB000000000000000001", Tag2 = "0x3000AB000000000000000002";

    [Fact]
    public void TagsAreReadWrittenLockedKilledAndListed()
    {
        DataManager dm = new DataManager(DataManager.ConnectionTypes.SOCKET, "127.0.0.1", 5000);
        dm.OpenConnection();
        TagManager tags = new TagManager(dm);

        // a new id written, then read back
        Assert.True(tags.WriteId("0x3000AB0000000000000000F1", null, Tag1, null, "1"));
        TagResponse read = tags.Read("false", "0x3000AB0000000000000000F1", null, "1");
        Assert.Equal("0xE2003411", read.Tid);
        Assert.Equal("1", read.Antenna);

        // a locked field refuses a write without the access password
        Assert.True(tags.LockUserData("LOCK", Tag2, "0x0000CCCC", "2"));
        // Once the field is locked, a write with a null access password fails, and one with the
        // lock's password succeeds.
        Assert.False(tags.WriteUserData("0xFFFF0000", null, Tag2, null, "2"));
        Assert.Equal("error.tag.access_denied", tags.LastErrorMessage);
        Assert.True(tags.WriteUserData("0xFFFF0000", null, Tag2, "0x0000CCCC", "2"));
        Assert.Equal("0xFFFF0000", tags.ReadUserData(Tag2, "0x0000CCCC", "2"));

        // the tag database: a scan lists the field, get and purge empties it
        tags.DbGetAndPurge();
        TagResponseList scanned = tags.DbScanTags("100", "true", null);
        Assert.Equal(3, scanned.Count);
        // DbGet filters on one tag id. The entry shows the antenna it was seen on and its repeat
        // count.
        TagResponseList one = tags.DbGet(Tag2, "5");
        Assert.Equal(1, one.Count);
        Assert.Equal(Tag2, one[0].TagId);
        Assert.Equal("2", one[0].Antenna);
        Assert.Equal("1", one[0].Repeat);
        // The purge returns the entries it removed, all 3, and leaves the database empty.
        Assert.Equal(3, tags.DbGetAndPurge().Count);
        Assert.True(tags.DbGet(null, null).IsEmpty);

        // kill needs the kill password and removes the tag
        Assert.False(tags.Kill(Tag2, "0x00000001", "2"));
        Assert.True(tags.Kill(Tag2, "0x0000DDDD", "2"));
        Assert.Null(tags.ReadTid(Tag2, null, "2"));
        Assert.Equal("error.tag.no_tag_in_field", tags.LastErrorMessage);
        Assert.Equal(2, tags.DbScanTags("100", "true", null).Count);
        dm.Close();
    }

    [Fact]
    public void ModemProtocolCallsReachTagMemory()
    {
        DataManager dm = new DataManager(DataManager.ConnectionTypes.SOCKET, "127.0.0.1", 5000);
        dm.OpenConnection();
        ModemManager modem = new ModemManager(dm);
        string isoc = new TagManager(dm).ReadId("1");
        Assert.True(modem.ProtocolIsocWrite(isoc, null, "3", "1", "BEEF", "1"));
        // The write put BEEF one word in, so a two-word read from 0 returns the zero word followed
        // by BEEF.
        Assert.Equal("0x0000BEEF", modem.ProtocolIsocRead(isoc, null, "3", "0", "2", "1"));
        Assert.True(modem.ProtocolIsocBlockErase(isoc, null, "3", "1", "1", "1"));
        Assert.Equal("0x0000", modem.ProtocolIsocRead(isoc, null, "3", "1", "1", "1"));
        // A read of 9 words returns null rather than a partial value.
        Assert.Null(modem.ProtocolIsocRead(isoc, null, "3", "1", "9", "1"));

        const string isob = "0xE00401000000000F";
        Assert.True(modem.ProtocolIsobWrite(isob, "9", "7F", "1"));
        // The second byte of the returned value is 7F, as just written.
        Assert.Equal("0x017F030405060708", modem.ProtocolIsobRead(isob, "8", "1"));
        Assert.True(modem.ProtocolIsobLock(isob, "9", "1"));
        Assert.Equal("locked", modem.ProtocolIsobQueryLock(isob, "9", "1"));
        // After the lock, the same write is refused, with access_denied.
        Assert.False(modem.ProtocolIsobWrite(isob, "9", "00", "1"));
        Assert.Equal("error.tag.access_denied", modem.LastErrorMessage);
        dm.Close();
    }
}
