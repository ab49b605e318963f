/*
 * Client side of a TLS-wrapped TCP command channel. Init takes the address and timeout from a
 * parameter collection, and Open connects to the fixed command port and runs the TLS handshake.
 * Send writes one CRLF-terminated ASCII command and reads text back up to a blank line, and Close
 * or Destroy release the stream and the socket. Open must come before Send, because Send uses the
 * stream that Open creates. Failures in Open, Send, Close and SetTimeout are logged and rethrown
 * as ConnectionException carrying the original message.
 */
using System;
using System.Net.Sockets;
using System.Net.Security;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Welrivio.Log;
using System.Collections.Specialized;

namespace Welrivio.Driver.Socket
{
    class SslConnection
        : IConnection
    {
        /// <summary>
        /// The command port is kept as a string and parsed in Open. The separate event channel uses
        /// CONST_EVENT_PORT instead.
        /// </summary>
        const String CONST_PORT = "50002";
        const Int32 CONST_EVENT_PORT = 50003;

        private string m_ipAddress;
        private TcpClient m_tcpClient = null;
        private SslStream m_sslStream = null;
        /// <summary>
        /// Timeout in milliseconds, applied to both send and receive. It stays 0 until Init or
        /// SetTimeout sets it, and a TcpClient timeout of 0 means no timeout.
        /// </summary>
        private Int32 m_nTimeout;

        public SslConnection()
        {
            Logger.LogMessage("RAPID", "SslConnection() - Constructor");
            m_ipAddress = "127.0.0.1";
            m_tcpClient = null;
            m_sslStream = null;
        }

        public void Init(NameValueCollection parameters)
        {
            Logger.LogMessage("RAPID", "SslConnection:Init(NameValueCollection) - Initializing");
            m_ipAddress = (String)parameters["ipaddress"];
            
            String timeout = (String) parameters["timeout"];
            if (timeout != null && timeout.Length > 0)
            {
                // A value that does not parse as an Int32, such as "10s", is ignored and the
                // previous timeout is kept.
                try
                {
                    Int32 time = Int32.Parse(timeout);
                    m_nTimeout = time;
                }
                catch (Exception)
                { }
            }
        }

        public void Open()
        {
            try
            {
                Logger.LogMessage("RAPID", "SslConnection:Open() - Opening socket connection " + this.m_ipAddress);
                // The TcpClient constructor connects synchronously, so this call blocks until the
                // connection succeeds or fails.
                m_tcpClient = new TcpClient(m_ipAddress, Int32.Parse(CONST_PORT));

                m_tcpClient.ReceiveTimeout = m_nTimeout;
                m_tcpClient.SendTimeout = m_nTimeout;
                RemoteCertificateValidationCallback myCallback = new RemoteCertificateValidationCallback(OnCertificateValidation);

                // Passing false for leaveInnerStreamOpen means that closing the SslStream also
                // closes the network stream beneath it.
                m_sslStream = new SslStream(m_tcpClient.GetStream(), false, myCallback);

                // The address doubles as the target host name that the server certificate is
                // checked against. OnCertificateValidation then decides whether the handshake
                // succeeds.
                m_sslStream.AuthenticateAsClient(m_ipAddress);
            }
            catch (Exception exc)
            {
                Logger.LogMessage("RAPID", "SslConnection:Open() - Caught Exception in opening ssl socket "
                                                    + this.m_ipAddress + "exc = " + exc.Message);
                throw new ConnectionException(exc.Message);
            }
        }

        public String Send(String command)
        {
            try
            {
                Logger.LogMessage("RAPID", "SslConnection:Send(" + command + ") - sending command " 
                                                                + this.m_ipAddress);

                // Every command is sent with a trailing CRLF. A command that already ends with
                // CRLF is not given a second one.
                if (!command.EndsWith("\r\n"))
                {
                    command += "\r\n";
                }

                // ASCII encoding turns any non-ASCII character in the command into '?'.
                Byte[] buffer = System.Text.Encoding.ASCII.GetBytes(command);
                m_sslStream.Write(buffer);
                Logger.LogMessage("RAPID", "SslConnection:Send(" + command + ") - Receiving Response"
                                                               + this.m_ipAddress);
                Int32 count;
                buffer = new Byte[1024];
                count = -1;
                StringBuilder strBldr = new StringBuilder();
                String data;
                // Reads in chunks of up to 1024 bytes and accumulates them, because a single Read
                // may return only part of the reply. The loop stops once CRLFCRLF has arrived, or
                // when Read returns 0 at the end of the stream.
                do
                {
                    count = m_sslStream.Read(buffer, 0, buffer.Length);
                    if (count == 1024)
                    {
                        data = Encoding.ASCII.GetString(buffer, 0, count);
                    }
                    else
                    {
                        data = Encoding.ASCII.GetString(buffer, 0, count);
                    }
                    strBldr.Append(data);
                }
                while (((strBldr.ToString().IndexOf("\r\n\r\n") == -1) && (count != 0)));
                Logger.LogMessage("RAPID", "SslConnection:Send(" + command + ") - Parsing Response"
                                                                + this.m_ipAddress);
                String requestData = String.Empty;
                data = strBldr.ToString();
                // Only the text before the first CRLFCRLF is returned; "ok\r\n\r\n" gives "ok",
                // and any bytes after the terminator are dropped. If the stream ended before a
                // terminator arrived, the result stays an empty string.
                count = data.IndexOf("\r\n\r\n");
                if (count != -1)
                {
                    requestData = data.Substring(0, count);
                }

                Logger.LogMessage("RAPID", "SslConnection:Send(" + command + ") - Response Parsed"
                                                                + this.m_ipAddress);
                return requestData;
            }
            catch (Exception exc)
            {
                Logger.LogMessage("RAPID", "SslConnection:Send(" + command + ") - Caught Exception in sending "
                                                               + this.m_ipAddress + "exc = " + exc.Message);
                throw new ConnectionException(exc.Message);
            }
        }

        /// <summary>
        /// Close sets both fields to null. A second Close or a later Send therefore fails with a
        /// null reference, which surfaces as ConnectionException, and Open must run again before
        /// the connection is reused.
        /// </summary>
        public void Close()
        {
            try
            {
                Logger.LogMessage("RAPID", "SslConnection:Close() - Closing secured connection " + this.m_ipAddress);
                m_sslStream.Close();
                m_sslStream = null;
                m_tcpClient.Close();
                m_tcpClient = null;
                Logger.LogMessage("RAPID", "SslConnection:Close() - Socket secured closed" + this.m_ipAddress);
            }
            catch (Exception exc)
            {
                Logger.LogMessage("RAPID", "SslConnection:Close() - Caught Exception on closing "
                                                                    + this.m_ipAddress + "exc = " + exc.Message);
                throw new ConnectionException(exc.Message);
            }
        }

        /// <summary>
        /// Unlike Close, Destroy skips any field that is null, wraps nothing in
        /// ConnectionException, and leaves the fields set.
        /// </summary>
        public void Destroy()
        {
            // Release resources
            if (m_sslStream != null)
            {
                m_sslStream.Close();
            }

            if (m_tcpClient != null)
            {
                m_tcpClient.Close();
            }
        }

        /// <summary>
        /// The event channel is a separate SslEvent built from the same address and port 50003. It
        /// does not use this connection's stream.
        /// </summary>
        public IEvent CreateEventChannel()
        {
            Logger.LogMessage("RAPID", "SslConnection:CreateEventChannel() - Creating event channel "
                                                                + this.m_ipAddress);
            SslEvent e = new SslEvent(m_ipAddress, CONST_EVENT_PORT);
            Logger.LogMessage("RAPID", "SslConnection:CreateEventChannel() - Event channel created "
                                                                + this.m_ipAddress + " id = " + e.GetID());
            return e;
        }

        public void SetTimeout(Int32 timeout)
        {
            // A value of -1 passes. Only values below -1 are rejected, and the check runs before
            // anything changes.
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
                // The value is stored even when no socket exists yet, so Open applies it later.
                // For example, SetTimeout(5000) followed by Open gives 5000 ms send and receive
                // timeouts.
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

        /// <summary>
        /// Accepts the server certificate only when the platform reported no policy errors. A name
        /// mismatch or an untrusted chain makes AuthenticateAsClient throw, which Open reports as
        /// ConnectionException.
        /// </summary>
        private static bool OnCertificateValidation(Object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        #endregion
    }
}
