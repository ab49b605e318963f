/*
 * These tests parse text with no reader involved. EventInfo splits an event line into a name, a
 * type and trimmed parameters, and maps between types and names in both directions. It also takes
 * an error code from the id parameter of error and warning events. ConnectionInfoArgs parses a
 * discovery reply and builds an update string that carries only the fields changed since parsing.
 * The DataManager constructor that takes a NameValueCollection is checked to reject a missing or
 * unknown type.
 */
using System.Collections.Specialized;
using SENSE.Driver;
using SENSE.Mapping;
using Xunit;

/// <summary>
/// The rules of the event text, the discovery replies and the connection factory.
/// </summary>
public class ParsingTests
{
    [Fact]
    public void EventTextGivesNameTypeAndTrimmedParameters()
    {
        // The name ends at the first space. The rest splits on commas into key=value pairs, and
        // spaces around each value are dropped, so " antenna=2 " gives "2".
        EventInfo ev = new EventInfo("event.tag.report tag_id=0x3000AB, antenna=2 ,type=ISOC");
        Assert.Equal("event.tag.report", ev.Name);
        Assert.Equal(EventInfo.EventTypes.TAG_REPORT, ev.Type);
        Assert.True(ev.IsParameters);
        Assert.Equal("0x3000AB", ev.GetParameter("tag_id"));
        Assert.Equal("2", ev.Parameters["antenna"]);
        // The parameter enum resolves to the same "type" key as the string form.
        Assert.Equal("ISOC", ev.GetParameter(EventInfo.EventTagReportParams.Type));

        EventInfo bare = new EventInfo("event.status.modem_ready");
        Assert.False(bare.IsParameters);
        Assert.Equal(EventInfo.EventTypes.STATUS_MODEM_READY, bare.Type);
        // An unknown name gives INVALID even when parameters follow it.
        Assert.Equal(EventInfo.EventTypes.INVALID, new EventInfo("event.no.such thing=1").Type);
    }

    [Fact]
    public void EventNamesFollowTheReaderScheme()
    {
        Assert.Equal("event.dio.in.alarm.timeout.1", EventInfo.GetEventName(EventInfo.EventTypes.DIO_IN_ALARM_TIMEOUT_1));
        Assert.Equal("event.status.inventory_rounds_complete", EventInfo.GetEventName(EventInfo.EventTypes.STATUS_INVENTORY_ROUNDS_COMPLETE));
        Assert.Equal("event.connection", EventInfo.GetEventName(EventInfo.EventTypes.CONNECTION));
        // INVALID has no name and returns null.
        Assert.Null(EventInfo.GetEventName(EventInfo.EventTypes.INVALID));
        // every name parses back to its own type
        for (EventInfo.EventTypes t = EventInfo.EventTypes.CONNECTION; t < EventInfo.EventTypes.INVALID; t++)
            Assert.Equal(t, new EventInfo(EventInfo.GetEventName(t) + " id=1").Type);
    }

    [Fact]
    public void ErrorCodeComesFromTheIdOfErrorAndWarningEvents()
    {
        // The code is matched from the id value. The next case passes it in lower case and still
        // matches.
        Assert.Equal(EventInfo.ErrorCodes.MDM_ANTENNA_FAILURE,
            new EventInfo("event.error.antenna id=MDM_ANTENNA_FAILURE, time=1, text=no antenna").GetErrorCode());
        Assert.Equal(EventInfo.ErrorCodes.MDM_LBT_CHANNEL_IS_OCCUPIED,
            new EventInfo("event.warning.radio id=mdm_lbt_channel_is_occupied").GetErrorCode());
        // An unknown id gives INVALID, while a missing id gives NO_ERROR_CODE.
        Assert.Equal(EventInfo.ErrorCodes.INVALID, new EventInfo("event.error.hw id=NOT_A_CODE").GetErrorCode());
        Assert.Equal(EventInfo.ErrorCodes.NO_ERROR_CODE, new EventInfo("event.error.hw time=1").GetErrorCode());
        // An event that is neither error nor warning gives NO_ERROR_CODE, even with a valid id.
        Assert.Equal(EventInfo.ErrorCodes.NO_ERROR_CODE, new EventInfo("event.info id=MDM_ANTENNA_FAILURE").GetErrorCode());
    }

    /// <summary>
    /// A reply is "Saturn" followed by comma-separated key=value fields.
    /// </summary>
    const string Reply = "Saturn,version=1,method=info,status=success,mac=00:17:9E:00:00:01,serial=S1,ip=127.0.0.1," +
        "subnet=255.0.0.0,gateway=127.0.0.254,dhcp=off,hostname=dock1,port=50007,firmware=3.2.1,name=Dock,model=R1";

    [Fact]
    public void SaturnReplyIsParsed()
    {
        ConnectionInfoArgs info = new ConnectionInfoArgs(Reply);
        Assert.Equal("info", info.Operation);
        Assert.Equal("success", info.Status);
        Assert.Equal("00:17:9E:00:00:01", info.MacAddress);
        Assert.Equal("127.0.0.1", info.IpAddress);
        Assert.Equal("dock1", info.Hostname);
        Assert.Equal("3.2.1", info.Version);
        Assert.Equal("R1", info.Model);
        // A reply whose first token is not "Saturn" throws ConnectionException.
        Assert.Throws<ConnectionException>(() => new ConnectionInfoArgs("Venus,method=info"));
    }

    [Fact]
    public void UpdateStringCarriesOnlyChangesUnderUpdate()
    {
        ConnectionInfoArgs info = new ConnectionInfoArgs(Reply);
        info.Login = "admin";
        info.Password = "secret";
        // With no other field changed, the method stays "info". Login and password follow the mac.
        Assert.Equal("Saturn,version=1,method=info,mac=00:17:9E:00:00:01,login=admin,password=secret", info.GetUpdateString());

        info.Hostname = "dock2";
        // Once a field changes, the method becomes "update" and the changed field is appended
        // after the credentials.
        Assert.Equal("Saturn,version=1,method=update,mac=00:17:9E:00:00:01,login=admin,password=secret,hostname=dock2",
            info.GetUpdateString());

        ConnectionInfoArgs fresh = new ConnectionInfoArgs();
        fresh.MacAddress = "00:17:9E:00:00:02";
        fresh.Dhcp = "on";
        // On an empty instance, only the fields set appear, and no credentials.
        Assert.Equal("Saturn,version=1,method=update,mac=00:17:9E:00:00:02,dhcp=on", fresh.GetUpdateString());
    }

    [Fact]
    public void FactoryRefusesAnUnknownOrMissingType()
    {
        NameValueCollection nvc = new NameValueCollection();
        nvc["type"] = "carrier_pigeon";
        // The constructor throws both for an unknown type and for a missing one.
        Assert.Throws<ConnectionException>(() => new SENSE.Data.DataManager(nvc));
        Assert.Throws<ConnectionException>(() => new SENSE.Data.DataManager(new NameValueCollection()));
    }
}
