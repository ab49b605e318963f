/*
 * Tests event channels: GetEventChannel opens a channel and returns its id, RegisterEvent and
 * UnregisterEvent bind event names to it, and triggered events reach the handler given for that
 * channel as EventInfo objects. Inbox is the shared sink: handlers append under a lock from
 * another thread while the test blocks in Wait until the nth event has arrived. One test runs its
 * own TCP listener that writes a connection id and two events in a single write to check how the
 * client splits messages. Another starts the reader fixture with --old-firmware and restores the
 * default start in its finally block.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using SENSE.Data;
using SENSE.Mapping;
using Xunit;

/// <summary>Job 4: event channels, registration and delivery.</summary>
[Collection("reader")]
public class EventTests
{
    /// <summary>
    /// Supplied through the constructor by xUnit from the reader collection's fixture.
    /// </summary>
    readonly StandIn m_standIn;
    public EventTests(StandIn standIn) { m_standIn = standIn; }

    /// <summary>Collects the events of one channel.</summary>
    class Inbox
    {
        public readonly List<EventInfo> Events = new List<EventInfo>();
        /// <summary>
        /// PulseAll wakes every waiter so each one rechecks its own count.
        /// </summary>
        public void Add(object sender, EventInfo e) { lock (Events) { Events.Add(e); Monitor.PulseAll(Events); } }
        public EventInfo Wait(int count)
        {
            lock (Events)
            {
                // Loops because a pulse can come for an event that still leaves fewer than count;
                // each wait restarts the five-second limit, and a wait that times out returns
                // null.
                while (Events.Count < count)
                    if (!Monitor.Wait(Events, 5000)) return null;
                // count is 1-based: Wait(2) returns the second event received.
                return Events[count - 1];
            }
        }
    }

    [Fact]
    public void EventsReachTheirChannel()
    {
        DataManager dm = new DataManager(DataManager.ConnectionTypes.SOCKET, "127.0.0.1", 5000);
        dm.OpenConnection();
        ReaderManager rm = new ReaderManager(dm);
        Inbox tags = new Inbox(), errors = new Inbox();
        string tagChannel = dm.GetEventChannel(tags.Add);
        string errorChannel = dm.GetEventChannel(errors.Add);
        Assert.NotNull(tagChannel);
        Assert.NotEqual(tagChannel, errorChannel);

        // Tag reports are bound by raw name through DataManager and errors by type through
        // ReaderManager, so both registration paths are covered.
        dm.RegisterEvent(tagChannel, "event.tag.report");
        Assert.True(rm.RegisterEvent(errorChannel, EventInfo.EventTypes.ERROR_ANTENNA));
        Assert.True(rm.TriggerEvent("'event.tag.report tag_id=0x3000AB, antenna=2'"));
        NameValueCollection parms = new NameValueCollection();
        parms["id"] = "MDM_RC_NO_ANTENNA";
        parms["text"] = "antenna 2 missing";
        Assert.True(rm.EventsTrigger(EventInfo.EventTypes.ERROR_ANTENNA, parms));

        EventInfo tag = tags.Wait(1);
        Assert.Equal("event.tag.report", tag.Name);
        Assert.Equal(EventInfo.EventTypes.TAG_REPORT, tag.Type);
        Assert.Equal("0x3000AB", tag.GetParameter(EventInfo.EventTagReportParams.TagId));
        Assert.Equal("2", tag.Parameters["antenna"]);
        Assert.Equal("127.0.0.1", tag.IPAddress);
        EventInfo error = errors.Wait(1);
        // GetErrorCode turns the id parameter into the ErrorCodes member of the same name.
        Assert.Equal(EventInfo.ErrorCodes.MDM_RC_NO_ANTENNA, error.GetErrorCode());
        Assert.Equal("antenna 2 missing", error.GetParameter("text"));

        // after unregistering, the next trigger reaches only the channel still registered
        Assert.True(rm.UnregisterEvent(tagChannel, EventInfo.EventTypes.TAG_REPORT));
        // errorChannel now also takes tag reports, so the next tag report is its second event.
        dm.RegisterEvent(errorChannel, "event.tag.report");
        rm.TriggerEvent("event.tag.report tag_id=0x3000AC");
        Assert.Equal("0x3000AC", errors.Wait(2).GetParameter("tag_id"));
        // The tag inbox still holds only the first report.
        Assert.Single(tags.Events);
        dm.Dispose();
    }

    [Fact]
    public void EventsRightAfterTheIdAndOverSeveralLinesArriveWhole()
    {
        // a reader on another loopback address that sends its id line, then two events, at once
        TcpListener reader = new TcpListener(IPAddress.Parse("127.0.0.2"), 50008);
        reader.Start();
        TcpClient client = null;
        Thread serve = new Thread(() =>
        {
            client = reader.AcceptTcpClient();
            // The id line and both events, each ended by a blank line, go out in one write, so the
            // client must split what it reads into three messages; the second event breaks after
            // its comma onto a new line yet must parse as one event with antenna=3.
            byte[] bytes = Encoding.ASCII.GetBytes("event.connection id=7\r\n\r\n" +
                "event.tag.report tag_id=0x3000AD\r\n\r\nevent.tag.report tag_id=0x3000AE,\r\nantenna=3\r\n\r\n");
            client.GetStream().Write(bytes, 0, bytes.Length);
        });
        serve.Start();
        DataManager dm = new DataManager(DataManager.ConnectionTypes.SOCKET, "127.0.0.2", 5000);
        Inbox inbox = new Inbox();
        // No OpenConnection is called here; the channel id returned is the one the listener sent.
        Assert.Equal("7", dm.GetEventChannel(inbox.Add));
        Assert.Equal("0x3000AD", inbox.Wait(1).GetParameter("tag_id"));
        Assert.Equal("3", inbox.Wait(2).GetParameter("antenna"));
        serve.Join();
        client.Close();
        reader.Stop();
    }

    [Fact]
    public void RegistrationFallsBackOnOldFirmware()
    {
        m_standIn.Start("--old-firmware");
        try
        {
            DataManager dm = new DataManager(DataManager.ConnectionTypes.SOCKET, "127.0.0.1", 5000);
            dm.OpenConnection();
            Inbox inbox = new Inbox();
            string channel = dm.GetEventChannel(inbox.Add);
            dm.RegisterEvent(channel, "event.dio.in.1");
            dm.Exec("reader.trigger_event", "name='event.dio.in.1 state=1'");
            Assert.Equal(EventInfo.EventTypes.DIO_IN_1, inbox.Wait(1).Type);
            dm.UnregisterEvent(channel, "event.dio.in.1");
            // A second unregister of the same name is rejected with ReaderException.
            Assert.Throws<ReaderException>(() => dm.UnregisterEvent(channel, "event.dio.in.1"));
            dm.Dispose();
        }
        finally
        {
            // Starting again with no arguments in finally gives later tests in the collection the
            // default behaviour even if this test fails.
            m_standIn.Start("");
        }
    }
}
