/*
 * Runs the command channel to a reader over TCP. Init takes the address and an optional timeout,
 * and Open connects to the fixed command port and applies that timeout. Send writes one command
 * line and returns the reply text before the first blank line. Close or Destroy release the stream
 * and the client. CreateEventChannel builds a SocketEvent for the same address on the next port
 * number. Socket failures in Open, Send and Close are logged and rethrown as ConnectionException.
 */
using System;
using System.Net.Sockets;
using System.Text;
using Welrivio.Log;
using System.Collections.Specialized;

namespace Welrivio.Driver.Socket
{
    /// <summary>
    /// The plain TCP command channel: one command a line, each reply ended by a blank line.
    /// </summary>
    class SocketConnection
        : IConnection
    {
        const Int32 CONST_PORT = 50007;
        const Int32 CONST_EVENT_PORT = 50008;

        private string m_ipAddress;
        private TcpClient m_tcpClient = null;
        private NetworkStream m_stream = null;
        private Int32 m_nTimeout;

        public SocketConnection()
        {
            Logger.LogMessage("RAPID", "SocketConnection() - Constructor");
            // The loopback address is only a default; Init replaces it with the "ipaddress"
            // parameter even when that is null.
            m_ipAddress = "127.0.0.1";
            m_tcpClient = null;
            m_stream = null;
        }

        public void Init(NameValueCollection parameters)
        {
            Logger.LogMessage("RAPID", "SocketConnection:Init(NameValueCollection) - Initializing");
            m_ipAddress = (String)parameters["ipaddress"];

            // An empty or non-numeric timeout is ignored and leaves m_nTimeout unchanged, which is
            // 0 for a new object; TcpClient treats 0 as no timeout.
            String timeout = (String)parameters["timeout"];
            if (timeout != null && timeout.Length > 0)
            {
                try
                {
                    m_nTimeout = Int32.Parse(timeout);
                }
                catch (Exception)
                { }
            }
        }

        public void Open()
        {
            try
            {
                Logger.LogMessage("RAPID", "SocketConnection:Open() - Opening socket connection " + this.m_ipAddress);
                m_tcpClient = new TcpClient(m_ipAddress, CONST_PORT);
                // The timeout stored by Init or SetTimeout is applied here, which is why it can be
                // set before Open.
                m_tcpClient.ReceiveTimeout = m_nTimeout;
                m_tcpClient.SendTimeout = m_nTimeout;
                m_stream = m_tcpClient.GetStream();
            }
            catch (Exception exc)
            {
                Logger.LogMessage("RAPID", "SocketConnection:Open() - Caught Exception in opening socket "
                                                    + this.m_ipAddress + "exc = " + exc.Message);
                throw new ConnectionException(exc.Message);
            }
        }

        public String Send(String command)
        {
            try
            {
                Logger.LogMessage("RAPID", "SocketConnection:Send(" + command + ") - sending command "
                                                                + this.m_ipAddress);
                // A command that already ends in CRLF is sent unchanged; any other gets CRLF
                // appended, so callers may pass bare commands.
                if (!command.EndsWith("\r\n"))
                {
                    command += "\r\n";
                }

                Byte[] buffer = Encoding.ASCII.GetBytes(command);
                m_stream.Write(buffer, 0, buffer.Length);
                buffer = new Byte[1024];
                StringBuilder strBldr = new StringBuilder();
                Int32 count;
                // Reads 1024-byte chunks until the accumulated text contains a blank line, or
                // until Read returns 0 because the reader closed the connection. With no timeout
                // set, a reply that never ends blocks here.
                do
                {
                    count = m_stream.Read(buffer, 0, buffer.Length);
                    strBldr.Append(Encoding.ASCII.GetString(buffer, 0, count));
                }
                while ((strBldr.ToString().IndexOf("\r\n\r\n") == -1) && (count != 0));

                String data = strBldr.ToString();
                String requestData = String.Empty;
                count = data.IndexOf("\r\n\r\n");
                // If the connection closed before a blank line arrived, the result is an empty
                // string. Text after the first blank line is dropped, so "ok\r\n\r\nmore" returns
                // "ok".
                if (count != -1)
                {
                    requestData = data.Substring(0, count);
                }
                Logger.LogMessage("RAPID", "SocketConnection:Send(" + command + ") - Response Parsed"
                                                                + this.m_ipAddress);
                return requestData;
            }
            catch (Exception exc)
            {
                Logger.LogMessage("RAPID", "SocketConnection:Send(" + command + ") - Caught Exception in sending "
                                                               + this.m_ipAddress + "exc = " + exc.Message);
                throw new ConnectionException(exc.Message);
            }
        }

        public void Close()
        {
            try
            {
                Logger.LogMessage("RAPID", "SocketConnection:Close() - Closing connection " + this.m_ipAddress);
                // Closing when nothing is open hits the null stream and is reported as
                // ConnectionException.
                m_stream.Close();
                m_stream = null;
                m_tcpClient.Close();
                m_tcpClient = null;
            }
            catch (Exception exc)
            {
                Logger.LogMessage("RAPID", "SocketConnection:Close() - Caught Exception on closing "
                                                                    + this.m_ipAddress + "exc = " + exc.Message);
                throw new ConnectionException(exc.Message);
            }
        }

        public void Destroy()
        {
            // Tolerates a connection that never opened and raises nothing, but leaves both fields
            // set.
            if (m_stream != null)
            {
                m_stream.Close();
            }

            if (m_tcpClient != null)
            {
                m_tcpClient.Close();
            }
        }

        public IEvent CreateEventChannel()
        {
            Logger.LogMessage("RAPID", "SocketConnection:CreateEventChannel() - Creating event channel "
                                                                + this.m_ipAddress);
            // SocketEvent gets the address and the event port. This object keeps no reference to
            // it, so Close and Destroy leave it open for the caller to close.
            SocketEvent e = new SocketEvent(m_ipAddress, CONST_EVENT_PORT);
            Logger.LogMessage("RAPID", "SocketConnection:CreateEventChannel() - Event channel created "
                                                                + this.m_ipAddress + " id = " + e.GetID());
            return e;
        }

        public void SetTimeout(Int32 timeout)
        {
            if (timeout < -1)
            {
                throw new ConnectionException("Unable to set the timeout value: " +
                                                "The value specified for a set operation is less than -1");
            }
            try
            {
                if (m_tcpClient != null)
                {
                    m_tcpClient.ReceiveTimeout = timeout;
                    m_tcpClient.SendTimeout = timeout;
                }
                // Stored even before Open so that Open applies it; for TcpClient both -1 and 0
                // mean no timeout.
                m_nTimeout = timeout;
            }
            catch (Exception e)
            {
                throw new ConnectionException("Unable to set the timeout value: " + e.Message);
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            Destroy();
        }

        #endregion
    }
}
