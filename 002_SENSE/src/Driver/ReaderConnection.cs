using System;

namespace SENSE.Driver
{
    /// <summary>
    /// Delegate for the notification of a new connection.  This is the property called when a new connection has connected.
    /// </summary>
    /// <param name="sender">The reader used for the connection.</param>
    /// <param name="e">Parameters found in the status message.  These can be read on the event.</param>
    public delegate void ConnectionFound(object sender, ConnectionInfoArgs e);
}
