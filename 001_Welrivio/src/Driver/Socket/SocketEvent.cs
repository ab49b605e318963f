/*
 * Opens a TCP connection to a reader at a given address and port, reads a one-line greeting to
 * learn the channel id, and then receives event text asynchronously until the connection ends. The
 * constructor connects and parses the id synchronously, then calls Receive, which starts a
 * BeginReceive chain. Each ReceiveCallback decodes the bytes, splits complete responses at blank
 * lines and raises EventFoundEvent once per response before it issues the next receive. One
 * StateObject travels through the whole chain and holds the buffer and any unfinished response
 * text between callbacks. Socket errors during receiving reach subscribers as events rather than
 * as thrown exceptions.
 */
namespace Welrivio.Driver.Socket
{
    using System;
    using System.IO;
    using System.Net;
    using System.Net.Security;
    using System.Net.Sockets;
    using System.Text;
    using System.Security.Cryptography.X509Certificates;
    using Welrivio.Log;
    using Welrivio.Mapping;

    /// <summary>
    /// Receive state passed as the AsyncState of each BeginReceive; ReceiveCallback re-arms with
    /// the same instance, so one object serves the whole chain of callbacks.
    /// </summary>
    internal class StateObject
    {
        public Socket m_workSocket;
        public SslStream m_workSsl;
        /// <summary>
        /// Each callback receives at most BUFFERSIZE bytes, so a response longer than this arrives
        /// over several callbacks and is joined through m_sb.
        /// </summary>
        public byte[] m_buffer;
        public const int BUFFERSIZE = 1024;
        /// <summary>
        /// Holds the text after the last complete response seen so far; ReceiveCallback prepends it
        /// to the next chunk and replaces it on every pass.
        /// </summary>
        public StringBuilder m_sb;

        public StateObject()
        {
            this.m_workSocket = null;
            this.m_workSsl = null;
            this.m_buffer = new byte[StateObject.BUFFERSIZE];
            this.m_sb = new StringBuilder();
        }
    }

    internal class SocketEvent : IEvent, IDisposable
    {
        private EventFound m_eventFound;
        private string m_id;
        private Socket m_clientSocket;
        private string m_ipAddress;
        private int m_ipPort;

        /// <summary>
        /// Handlers are added and removed while locked on this instance, so concurrent
        /// subscriptions do not lose a handler; ReceiveCallback invokes them on whatever thread
        /// runs the callback.
        /// </summary>
        public event EventFound EventFoundEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.m_eventFound += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.m_eventFound -= value;
            }
        }

        /// <summary>
        /// Connects synchronously, so construction blocks until the connect succeeds or fails;
        /// every failure, including the not-connected branch below, closes the socket and is
        /// rethrown as ConnectionException carrying the inner message.
        /// </summary>
        public SocketEvent(string ipaddress, int port)
        {
            this.m_id = "";
            this.m_clientSocket = null;
            this.m_ipAddress = ipaddress;
            this.m_ipPort = port;
            try
            {
                Logger.LogMessage("RAPID" , "SocketEvent(" + ipaddress + ", " + port + ") - Creating event channel " + ChanId());
                IPEndPoint remoteEP = new IPEndPoint(IPAddress.Parse(ipaddress), port);
                this.m_clientSocket = new Socket(remoteEP.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                // Sets a 30000 millisecond limit on blocking sends only; it does not bound the
                // Connect call or the greeting read.
                this.m_clientSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendTimeout, 30000);
                this.m_clientSocket.Connect(remoteEP);
                if (this.m_clientSocket.Connected)
                {
                    Logger.LogMessage("RAPID" , "SocketEvent(" + ipaddress + ", " + port + ") - Connected event channel " + ChanId());
                    Stream stream = new NetworkStream(this.m_clientSocket);
                    // The line is read byte by byte, so what the reader sends right after it stays
                    // on the socket for the receive loop.
                    StringBuilder lineBuilder = new StringBuilder();
                    int next;
                    while ((next = stream.ReadByte()) != -1 && next != '\n')
                    {
                        lineBuilder.Append((char)next);
                    }
                        string line = (next == -1 && lineBuilder.Length == 0) ? null : lineBuilder.ToString().TrimEnd('\r');
                        // The greeting is treated as key=value: for "id=7" the id becomes "7", and
                        // if there is more than one '=' only the text between the first two is
                        // kept. A line with no '=' leaves the id empty.
                        string[] kvpair = line.Split("=".ToCharArray());
                        if (kvpair.Length >= 2)
                        {
                            this.m_id = kvpair[1].Trim();
                            Logger.LogMessage("RAPID" , "SocketEvent(" + ipaddress + ", " + port + ") - Got Id for event channel " + ChanId());
                        }
                }
                else
                {
                    Logger.LogMessage("RAPID" , "SocketEvent(" + ipaddress + ", " + port + ") - Failed to connect event channel " + ChanId());
                    throw new Welrivio.Driver.ConnectionException("Cannot connect to the Reader.");
                }
            }
            catch (Exception e)
            {
      			Logger.LogMessage("RAPID" , "SocketEvent(" + ipaddress + ", " + port + ") - Caught exception creating event channel " + ChanId() + "exc = " + e.Message);
                if (this.m_clientSocket != null) this.m_clientSocket.Close();
                throw new Welrivio.Driver.ConnectionException(e.Message);
            }
            // Receiving starts only after the greeting line has been consumed, so the first
            // callback sees event data and not the id line.
            this.Receive();
        }

        public string GetID()
        {
            return (this.m_id);
        }

        public void Close()
        {
            // Closing the socket ends the receive chain, because the pending receive then fails
            // inside ReceiveCallback, where the exception is caught.
            this.m_clientSocket.Close();
            Logger.LogMessage("RAPID" , "SocketEvent:Close() - Closed event channel " + ChanId());
            this.m_id = "";
        }

        private void Receive()
        {
            try
            {
              StateObject state = new StateObject();
              state.m_workSocket = this.m_clientSocket;
              this.m_clientSocket.BeginReceive(
                state.m_buffer,
                0,
                StateObject.BUFFERSIZE,
                SocketFlags.None,
                new AsyncCallback(this.ReceiveCallback),
                state);
        	  Logger.LogMessage("RAPID" , "SocketEvent:Receive() - Started asynchronous receiving " + ChanId());
            }
            catch (Exception e)
            {
              Logger.LogMessage("RAPID" , "SocketEvent:Receive() - Caught exception in event channel " + ChanId() + "e = " + e.Message);
            }
        }

        /// <summary>
        /// Builds the tag used in every log line, in the form (address:port id: value); the id part
        /// is empty until the greeting is parsed, and again after Close.
        /// </summary>
        private string ChanId()
        {
          return "(" + m_ipAddress + ":" + m_ipPort + " id: " + m_id + ")";
        }
        public void ReceiveCallback(IAsyncResult ar)
        {
          string content = "";
          string cont = "";
          string remaining = "";
          StateObject state = (StateObject)ar.AsyncState;
          Socket client = state.m_workSocket;
          int read;
          try
          {
            read = client.EndReceive(ar);
            Logger.LogMessage("RAPID" , "SocketEvent:ReceiveCallback() - Read " + read + " bytes, " + ChanId());
            // A read of zero bytes means the peer closed the connection; only the positive branch
            // issues another BeginReceive, so receiving stops there.
            if (read > 0)
            {
              // Each chunk is decoded as ASCII, one byte per character, so a chunk boundary cannot
              // split a character.
              cont = Encoding.ASCII.GetString(state.m_buffer, 0, read);
              content = state.m_sb.ToString() + cont;

              if (content.EndsWith("\r\n\r\n"))
              {
                // There are no partial responses to keep around
                state.m_sb = new StringBuilder();
              }
              else
              {
                // The last response is partial
                int lastEnd = content.LastIndexOf("\r\n\r\n");
                if (lastEnd != -1)
                {
                  remaining = content.Substring(lastEnd+4);
                  state.m_sb = new StringBuilder(remaining);
                  content = content.Substring(0, lastEnd);
                }
                else
                {
                  // No responses to dispatch yet
                  state.m_sb = new StringBuilder(content);
                  content = "";
                }
              }

              // When content ends with the separator, the split yields a trailing empty string,
              // and empty content yields a single empty string; the blank check below skips both.
              string[] responses = content.Split(new string[] { "\r\n\r\n" }, StringSplitOptions.None);
              foreach (string resp in responses)
              {
                // The delegate is copied once, so the null check and the call use the same handler
                // list even if a handler is removed in between.
                EventFound eventFound = m_eventFound;
                if (eventFound != null && resp != null && resp.Trim().Length > 0)
                {
                  EventInfo ev = new EventInfo();
                  ev.Data = resp;
                  ev.IPAddress = m_ipAddress;
                  eventFound(this, ev);
                }
              }

              // Re-arming with the same state keeps any partial response in m_sb so it can be
              // joined with the next chunk.
              client.BeginReceive(
                state.m_buffer,
                0,
                StateObject.BUFFERSIZE,
                SocketFlags.None,
                new AsyncCallback(this.ReceiveCallback),
                state);
            }
            else if (state.m_sb.Length > 1)
            {
              content = state.m_sb.ToString();
            }
          }
          catch (SocketException e)
          {
            Logger.LogMessage("RAPID" , "SocketEvent:ReceiveCallback() - Caught SocketException in event channel" + ChanId() + "exc = " + e.Message);
            // A socket error is handed to subscribers as an event whose Data holds the error text
            // and code, and no further receive is started.
            if (m_eventFound != null)
            {
              SocketError errCode = e.SocketErrorCode;
              EventInfo ev = new EventInfo();
              ev.IPAddress = m_ipAddress;
              ev.Data = e.Message + ": Socket Error Code:" + errCode.ToString();
              m_eventFound(this, ev);
            }
          }
          catch (Exception e)
          {
            Logger.LogMessage("RAPID" , "SocketEvent:ReceiveCallback() - Caught exception in event channel" + ChanId() + "e = " + e.Message);
          }
        }

        public void Dispose()
        {
        }
    }
}
