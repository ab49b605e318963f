/*
 * Opens a TLS connection to a reader's event port, reads a header block to learn the channel id,
 * then reads asynchronously and raises EventFoundEvent for each message, with messages separated
 * by blank lines. The constructor connects, authenticates, reads the header and starts receiving,
 * so a new object is already listening. ReceiveCallback starts the next read after every read that
 * returns data. Text split across reads is carried between calls in the state object. Close ends
 * the connection.
 */
namespace Welrivio.Driver.Socket
{
    using System;

    /// <summary> Class receiving inventories from reader </summary>
    internal class SslEvent : Driver.IEvent, System.IDisposable
    {
        /// <summary>
        /// The add and remove accessors of EventFoundEvent lock this instance, and ReceiveCallback
        /// copies this handler list to a local before invoking it.
        /// </summary>
        private EventFound m_eventFound;
        private string m_id;

        private System.Net.Sockets.TcpClient m_tcpClient;
        private System.Net.Security.SslStream m_sslStream;
        private string m_ipAddress;
        private int m_ipPort;
        /// <summary>
        /// Text that arrived in the same read as the header, after its blank line. Receive seeds
        /// the receive buffer with it so that an event sent straight after the header is not lost.
        /// </summary>
        private string m_afterHeader = "";

        public event Driver.EventFound EventFoundEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                m_eventFound += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                m_eventFound -= value;
            }
        }

        public SslEvent(string ipaddress, int port)
        {
            m_id = string.Empty;
            m_tcpClient = null;
            m_sslStream = null;
            m_ipAddress = ipaddress;
            m_ipPort = port;

            try
            {
                Welrivio.Log.Logger.LogMessage("RAPID", "SslEvent(" + ipaddress + ", " + port + ") - Creating event channel " + ChanId());

                m_tcpClient = new System.Net.Sockets.TcpClient(m_ipAddress, m_ipPort);

                // The server certificate is accepted only when validation reports no policy
                // errors, and AuthenticateAsClient checks it against the address used as the
                // target host name.
                System.Net.Security.RemoteCertificateValidationCallback serverValidation = new System.Net.Security.RemoteCertificateValidationCallback(OnCertificateValidation);
                m_sslStream = new System.Net.Security.SslStream(m_tcpClient.GetStream(), false, serverValidation);
                m_sslStream.AuthenticateAsClient(m_ipAddress);

                Welrivio.Log.Logger.LogMessage("RAPID", "SslEvent(" + ipaddress + ", " + port + ") - Connected event channel " + ChanId());

                byte[] rcvBuf = new byte[1024];
                int rcvLen = -1;
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                string data;

                do
                {
                    rcvLen = m_sslStream.Read(rcvBuf, 0, rcvBuf.Length);
                    data = System.Text.Encoding.ASCII.GetString(rcvBuf, 0, rcvLen);
                    sb.Append(data);
                } while ((sb.ToString().IndexOf("\r\n\r\n") == -1) && (rcvLen != 0));

                data = sb.ToString();

                //remove response header; what followed it in the same read waits for the receive loop
                rcvLen = data.IndexOf("\r\n\r\n");
                if (rcvLen != -1)
                {
                    m_afterHeader = data.Substring(rcvLen + 4);
                    data = data.Substring(0, rcvLen);
                }

                // The id is whatever follows the first '=' of the header, up to a second '=' if
                // there is one: "x=42" gives "42". With no '=' the id stays empty.
                String[] parts = data.Split("=".ToCharArray());

                if (parts.Length >= 2)
                {
                    m_id = parts[1].Trim();
                    Welrivio.Log.Logger.LogMessage("RAPID", "SslEvent(" + ipaddress + ", " + port + ") - Got Id for event channel " + ChanId());
                }
            }
            catch (System.Exception e)
            {
                Welrivio.Log.Logger.LogMessage("RAPID", "SslEvent(" + ipaddress + ", " + port + ") - Caught exception creating event channel " + ChanId() + "exc = " + e.Message);
                // The client is closed before the exception is rethrown, so a failed constructor
                // does not hand back an open connection.
                if (m_tcpClient != null) m_tcpClient.Close();
                throw new Welrivio.Driver.ConnectionException(e.Message);
            }

            // Reached only after setup succeeded; a failure to start reading is logged, not
            // thrown, so the object can exist without receiving.
            Receive();
        }

        public string GetID()
        {
            return m_id;
        }

        public void Close()
        {
            m_sslStream.Close();
            m_tcpClient.Close();
            Welrivio.Log.Logger.LogMessage("RAPID", "SslEvent:Close() - Closed event channel " + ChanId());
            // Clearing the id after closing makes ChanId log an empty id for this channel from
            // then on.
            m_id = "";
        }

        public void Dispose()
        {
        }

        /// <summary> Perform receiving setup </summary>
        private void Receive()
        {
            try
            {
                // The state object carries the stream, the read buffer and any text not yet ended
                // by a blank line from one callback to the next.
                StateObject so = new StateObject();
                so.m_workSsl = m_sslStream;
                so.m_sb.Append(m_afterHeader);
                m_sslStream.BeginRead(so.m_buffer, 0, StateObject.BUFFERSIZE, new AsyncCallback(this.ReceiveCallback), so);
                Welrivio.Log.Logger.LogMessage("RAPID", "SslEvent:Receive() - Started asynchronous receiving " + ChanId());
            }
            catch (Exception e)
            {
                Welrivio.Log.Logger.LogMessage("RAPID", "SslEvent:Receive() - Caught exception in event channel " + ChanId() + "e = " + e.Message);
            }
        }

        private string ChanId()
        {
            return "(" + m_ipAddress + ":" + m_ipPort + " id: " + m_id + ")";
        }

        /// <summary> Perform read from reader, update data, and restart receive </summary>
        public void ReceiveCallback(IAsyncResult ar)
        {
            StateObject so = (StateObject)ar.AsyncState;
            System.Net.Security.SslStream sslStream = so.m_workSsl;
            string temp = "";
            string data = "";
            string extra = "";
            try
            {
                int read = sslStream.EndRead(ar);
                Welrivio.Log.Logger.LogMessage("RAPID", "SslEvent:ReceiveCallback() - Read " + read + " bytes, " + ChanId());
                // A read of 0 bytes means the reader closed the connection; that branch starts no
                // new read, so receiving ends there.
                if (read > 0)
                {

                    data = System.Text.Encoding.ASCII.GetString(so.m_buffer, 0,
                               read);
                    // Pending text from earlier reads is joined with the new chunk before
                    // splitting, so a message split across reads is reassembled.
                    temp = so.m_sb.ToString() + data;

                    // Example: pending "" and a read of "A\r\n\r\nB" give temp "A" and pending
                    // "B". A following read of "C\r\n\r\n" ends with the separator, so temp is
                    // "BC\r\n\r\n", pending is cleared and "BC" is raised.
                    if (!temp.EndsWith("\r\n\r\n"))
                    {
                        int i = temp.LastIndexOf("\r\n\r\n");
                        if (i != -1)
                        {
                            extra = temp.Substring(i + 4);
                            so.m_sb = new System.Text.StringBuilder(extra);
                            temp = temp.Substring(0, i);
                        }
                        else
                        {
                            so.m_sb = new System.Text.StringBuilder(temp);
                            temp = "";
                        }
                    }
                    else
                    {
                        so.m_sb = new System.Text.StringBuilder();
                    }

                    // A temp ending in the separator yields a trailing empty piece, and an empty
                    // temp yields one empty piece; the blank check below skips both.
                    string[] messages = temp.Split(new string[] { "\r\n\r\n" }, StringSplitOptions.None);

                    foreach (string message in messages)
                    {
                        // Copied so that a handler removed on another thread between the null
                        // check and the call cannot cause a null invocation.
                        EventFound eventFound = m_eventFound;
                        if ((eventFound != null) && (message != null) && (message.Trim().Length > 0))
                        {
                            Welrivio.Mapping.EventInfo eventInfo = new Welrivio.Mapping.EventInfo();

                            eventInfo.Data = message;
                            eventInfo.IPAddress = m_ipAddress;
                            // Handlers run on the thread that completes the read, and the next
                            // read starts only after all of them return.
                            eventFound(this, eventInfo);
                        }
                    }

                    //restart receive
                    sslStream.BeginRead(so.m_buffer, 0, StateObject.BUFFERSIZE, new AsyncCallback(this.ReceiveCallback), so);
                }
                else
                {
                    //no bytes received
                    if (so.m_sb.Length > 1)
                    {
                        data = so.m_sb.ToString();
                    }
                }
            }
            catch (System.Net.Sockets.SocketException se)
            {
                Welrivio.Log.Logger.LogMessage("RAPID", "SslEvent:ReceiveCallback() - Caught SocketException in event channel" + ChanId() + "exc = " + se.Message);
                // A socket error reaches handlers as an ordinary event whose Data is the message
                // plus the error code; no new read is started afterwards.
                if (m_eventFound != null)
                {
                    System.Net.Sockets.SocketError sockErrCode;

                    sockErrCode = se.SocketErrorCode;

                    Welrivio.Mapping.EventInfo eventInfo = new Welrivio.Mapping.EventInfo();
                    eventInfo.IPAddress = m_ipAddress;
                    eventInfo.Data = se.Message + ": Socket Error Code:" + sockErrCode.ToString();
                    m_eventFound(this, eventInfo);
                }
            }
            catch (Exception e)
            {
                // Any other failure is only logged, and receiving stops because no new read is
                // started.
                Welrivio.Log.Logger.LogMessage("RAPID", "SslEvent:ReceiveCallback() - Caught exception in event channel" + ChanId() + "e = " + e.Message);
            }
        }
        private static bool OnCertificateValidation(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            // A name mismatch, a chain error or a missing certificate rejects it, which makes
            // AuthenticateAsClient in the constructor throw.
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }
    }
}
