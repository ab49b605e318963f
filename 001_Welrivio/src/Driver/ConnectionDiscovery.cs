using System;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Collections;

namespace Welrivio.Driver
{
	/// <summary>
	/// A delegate place holder for the ConnectionFoundEvent.
	/// </summary>
    public delegate void ConnectionFound(Object sender, ConnectionInfoArgs e);

	/// <summary>
	/// This class defines the object that sends requests to the readers on the network
	/// to announce their availability to the reader application.
	/// </summary>
    public class ConnectionDiscovery
    {
        #region Constants

        /// <summary>
        /// Discovery requests are sent to this group on CONST_PORT; readers answer to the listen
        /// group on CONST_LISTEN_PORT, so the two address and port pairs must stay distinct.
        /// </summary>
        public const string CONST_IPADDRESS = "239.192.1.100";
        private const int CONST_PORT = 50000;
        public const string CONST_LISTEN_ADDRESS = "239.192.1.101";
        private const int CONST_LISTEN_PORT = 50001;

        #endregion

        #region Members

        /// <summary>
        /// Only the thread calling SendRequest adds to this, so it has no lock, unlike the received
        /// total, which every receive thread updates.
        /// </summary>
        private double m_bytesSent;
        private double m_bytesReceived;
        private object m_bytesReceivedLock;
        private ArrayList m_udpSockets;
        private ArrayList m_threadReceives;
        private ConnectionInfoArgsList m_readerList;
        private String m_listenIpAddress;

        #endregion

        #region Public Accessors

        /// <summary>
        /// A running total number of bytes received by the server discovery
        /// </summary>
        public double BytesReceived
        {
            // Read under the same lock the receive threads use when adding, so a caller never sees
            // a half-updated double.
            get { double ret; lock (m_bytesReceivedLock) {ret = this.m_bytesReceived;} return ret;}
        }
        /// <summary>
        /// A running total number of bytes sent by the server discovery
        /// </summary>
        public double BytesSent
        {
            get { return this.m_bytesSent; }
        }
        /// <summary>
        /// Returns the list of readers discovered by the server discovery application
        /// </summary>
        public ConnectionInfoArgsList ReaderList
        {
            get
            {
                // Returns a copy taken under the list lock, so callers can iterate while receive
                // threads keep adding readers.
                ConnectionInfoArgsList infoList = new ConnectionInfoArgsList();
                lock (m_readerList)
                {
                    for (int i = 0; i < m_readerList.Count; i++)
                    {
                        infoList.Add(m_readerList[i]);
                    }
                }
                return infoList;
            }
        }
        /// <summary>
        /// The ip address that the server discovery is adding a listener to for announcement 
        /// packets from radio readers on teh network
        /// </summary>
        public String ListenIpAddress
        {
            get { return this.m_listenIpAddress; }
        }

        #endregion

        #region Public Event

        /// <summary>
        /// Event occurs when a reader is found on the network
        /// </summary>
        public event ConnectionFound ConnectionFoundEvent;

        #endregion

        #region Constructors

        /// <summary>
        /// This is the default constructor for the connection discovery class.  It initializes the iplisten
        /// address to the standard value of "239.192.1.101".
        /// </summary>
        public ConnectionDiscovery()
        {
            this.m_bytesSent = 0;
            this.m_bytesReceived = 0;
            this.m_udpSockets = new ArrayList();
            this.m_threadReceives = new ArrayList();
            this.m_readerList = new ConnectionInfoArgsList();
            this.m_bytesReceivedLock = new object();
            this.m_listenIpAddress = CONST_LISTEN_ADDRESS;

            Log.Logger.Configure("RAPID");
            Log.Logger.LogMessage("RAPID", "ConnectionDiscovery()");
        }
        /// <summary>
        /// This constructor creates a connection discovery object with its listen address initialized to 
        /// the parameter specified.
        /// </summary>
        /// <param name="listenIpAddress">IP Address to listen for reader responses (should be the IPAddress of the discoverer)</param>
        public ConnectionDiscovery(String listenIpAddress)
        {
            this.m_bytesSent = 0;
            this.m_bytesReceived = 0;
            this.m_udpSockets = new ArrayList();
            this.m_threadReceives = new ArrayList();
            this.m_readerList = new ConnectionInfoArgsList();
            this.m_bytesReceivedLock = new object();
            // A null or empty address falls back to the standard listen group rather than failing
            // later in IPAddress.Parse.
            if (listenIpAddress == null || listenIpAddress.Length == 0)
            {
                this.m_listenIpAddress = CONST_LISTEN_ADDRESS;
            }
            else
            {
                this.m_listenIpAddress = listenIpAddress;
            }

            Log.Logger.Configure("RAPID");
            Log.Logger.LogMessage("RAPID", "ConnectionDiscovery(" + listenIpAddress + ")");
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// This method broadcasts a message ("Saturn,version=1,method=info") on the default Ip Address
        /// for radio readers on the network.  Readers receiving the message respond with a connection information
        /// response string that is parsed and a connection information parameter object is added to the connection 
        /// to the reader list.  The list of readers is returned by calling ReaderList
        /// </summary>
        public void FindConnections()
        {
            this.FindConnections(CONST_IPADDRESS);
        }
        /// <summary>
        /// This method broadcasts a message ("Saturn,version=1,method=info") on the multicast Ip Address
        /// specified for radio readers on the network.  Readers receiving the message respond with a connection information
        /// response string that is parsed and a connection information parameter object is added to the connection 
        /// to the reader list.  The list of readers is returned by calling ReaderList
        /// </summary>
        /// <param name="multicastIpAddress">IP Address to broadcast the discovery message on for radio readers (excluding the listen ip address)</param>
        public void FindConnections(String multicastIpAddress)
        {
            Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:FindConnections(" + multicastIpAddress + ")");
            // Stop must run first: it aborts the old receive threads and closes their sockets,
            // otherwise the new sockets could not bind the listen port on the same addresses and
            // replies would be counted twice.
            this.Stop();
            lock (this.m_readerList)
            {
                this.m_readerList.Clear();
            }

            lock(m_bytesReceivedLock)
            {
                // Restarting discovery resets the received total; the sent total keeps running
                // across calls.
                this.m_bytesReceived = 0;
            }
            String hostName = Dns.GetHostName();
            // One listening socket and thread are made per local IPv4 address, so replies arriving
            // on any interface are heard.
            foreach (IPAddress ipAddr in Dns.GetHostEntry(hostName).AddressList)
            {
                String thisIP = ipAddr.ToString();
                // IPv6 addresses are skipped, because the sockets here are InterNetwork only.
                if (ipAddr.AddressFamily != AddressFamily.InterNetwork)
                {
                    // v6, ignore
                    Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:FindConnections(" + multicastIpAddress + ") - Invalid IP Address " + thisIP);
                    continue;
                }
                System.Net.Sockets.Socket socket = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                this.SetupConnection(ref socket, ipAddr);
                this.m_udpSockets.Add(socket);
                Thread thread = new Thread(new ParameterizedThreadStart(this.ReceiveConnections));
                this.m_threadReceives.Add(thread);
                // Listeners are started before the request is sent, so replies that arrive quickly
                // are not lost.
                thread.Start(socket);
            }
            String fInfoStr = "Saturn,version=1,method=info";
            // The default is applied only after the listeners are up; a null address reaching
            // SendRequest would make IPAddress.Parse throw.
            if (multicastIpAddress == null || multicastIpAddress.Length == 0)
            {
                multicastIpAddress = CONST_IPADDRESS;
            }
            this.SendRequest(fInfoStr, multicastIpAddress);
        }
        /// <summary>
        /// This method performs an update and changes the action of a reader using a specialized connection information parameter object created by calling GetUpdateString().
        /// The parameters specified in the method are then converted to its string representation and sent as a command to the discovery application.  This is accomplished by broadcasting
        /// a message on the ip address "239.192.1.100".
        /// </summary>
        /// <param name="connectioninfo">a connection information argument object created by calling GetUpdateString()</param>
        /// <returns>returns true if update was successful, otherwise returns false</returns>
        public bool Update(ConnectionInfoArgs connectioninfo)
        {
            Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:Update(" + connectioninfo.IpAddress + ")");
            return this.Update(connectioninfo, CONST_IPADDRESS);
        }
        /// <summary>
        /// This method performs an update and changes the action of a reader using a specialized connection information parameter object created by calling GetUpdateString().
        /// The parameters specified in the method are then converted to its string representation and sent as a command to the discovery application.  This is accomplished by broadcasting
        /// a message on the ip address as defined in the parameter multicastIpAddress.  If left blank, this ip address is defaulted to "239.192.1.100"
        /// </summary>
        /// <param name="connectioninfo">a connection information argument object created by calling GetUpdateString()</param>
        /// <param name="multicastIpAddress">IP Address to send the request from for updating the remote reader (other than the listening ip address)</param>
        /// <returns>returns true if update was successful, otherwise returns false</returns>
        public bool Update(ConnectionInfoArgs connectioninfo, String multicastIpAddress)
        {
            // connectioninfo is dereferenced before the try, so a null argument throws
            // NullReferenceException instead of returning false.
            Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:Update(" + connectioninfo.IpAddress + ", " + multicastIpAddress + ")");
            bool isSuccessful;
            try
            {
                if (multicastIpAddress == null || multicastIpAddress.Length == 0)
                {
                    multicastIpAddress = CONST_IPADDRESS;
                }
                // True means only that the datagram was handed to every local interface; UDP gives
                // no reply or acknowledgement that the reader applied it.
                this.SendRequest(connectioninfo.GetUpdateString(), multicastIpAddress);
                isSuccessful = true;
            }
            catch (Exception e)
            {
                Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:Update(" + connectioninfo.IpAddress + ", " + multicastIpAddress + "): e = " + e.Message);
                isSuccessful = false;
            }
            return isSuccessful;
        }
        /// <summary>
        /// This method performs encrypted update.  It first converts the specialized connection information parameter object to it string representation, then it transfers this string
        /// to the GnuPgWrapper to encrypt the string, then it sends the encrypted string as a message on the Ip Address "239.192.1.100"
        /// </summary>
        /// <param name="connectioninfo">a connection information argument object created by calling GetUpdateString()</param>
        /// <returns>returns true if encrypted update was successful, otherwise returns false</returns>
        public bool EncryptUpdate(ConnectionInfoArgs connectioninfo)
        {
            Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:EncryptUpdate(" + connectioninfo.IpAddress + ")");
            return this.EncryptUpdate(connectioninfo, CONST_IPADDRESS);
        }
        /// <summary>
        /// This method performs encrypted update.  It first converts the specialized connection information parameter object to it string representation, then it transfers this string
        /// to the GnuPgWrapper to encrypt the string, then it sends the encrypted string as a message on the Ip Address specified by the parameter multicastIpAddress.  If the string is empty
        /// it will be defaulted to "239.192.1.100"
        /// </summary>
        /// <param name="connectioninfo">a connection information argument object created by calling GetUpdateString()</param>
        /// <param name="multicastIpAddress">IP Address to send the request from for updating the remote reader (other than the listening ip address)</param>
        /// <returns>returns true if encrypted update was successful, otherwise returns false</returns>
        public bool EncryptUpdate(ConnectionInfoArgs connectioninfo, String multicastIpAddress)
        {
            Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:EncryptUpdate(" + connectioninfo.IpAddress + ", " + multicastIpAddress + ")");
            bool isSuccessful;
            try
            {
                if (multicastIpAddress == null || multicastIpAddress.Length == 0)
                {
                    multicastIpAddress = CONST_IPADDRESS;
                }
                String updateStr = connectioninfo.GetUpdateString();
                // Any failure in encryption or sending is caught below and reported only as false,
                // with the message written to the log.
                GnuPgWrapper gpg = new GnuPgWrapper();
                String encryptString = gpg.EncryptMessage(updateStr);
                this.SendRequest(encryptString, multicastIpAddress);
                isSuccessful = true;
            }
            catch (Exception e)
            {
                Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:EncryptUpdate(" + connectioninfo.IpAddress + ", " + multicastIpAddress + "): e = " + e.Message);
                isSuccessful = false;
            }
            return isSuccessful;
        }
        /// <summary>
        /// This method stops the listening sockets for the reader response packets and clears the UDP sockets and Threads objects that have already been created as defined by the constructor.
        /// </summary>
        public void Stop()
        {
            Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:Stop()");
            try
            {
                foreach (Thread thread in this.m_threadReceives)
                {
                    // Each receive thread catches the abort and calls ResetAbort, so it ends
                    // quietly instead of raising the abort further.
                    thread.Abort();
                }
                this.m_threadReceives.Clear();
                foreach (System.Net.Sockets.Socket sock in this.m_udpSockets)
                {
                    sock.Close();
                }
                this.m_udpSockets.Clear();
            }
            catch (Exception e)
            {
                Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:Stop(): e = " + e.Message);
            }
        }
        /// <summary>
        /// This method simply calls the Stop() method to stop the listening thread and release open UDP sockets
        /// </summary>
        public void Dispose()
        {
            this.Stop();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// This method adds a new connection information parameter object to the list of readers found by the discoverer.
        /// If a reader with the same MAC address is already in the list, the new entry is ignored.  Otherwise, it is appended
        /// to the list.
        /// </summary>
        /// <param name="connectionInfo"></param>
        public void AddReader(ConnectionInfoArgs connectionInfo)
        {
            // if the reader already exists, skip it
            lock (this.m_readerList)
            {
                bool bFound = false;
                for (int i = 0; i < this.m_readerList.Count; i++)
                {
                    ConnectionInfoArgs readerInfo = this.m_readerList[i];
                    if (readerInfo.MacAddress == connectionInfo.MacAddress)
                    {
                        bFound = true;
                        break;
                    }
                }
                if (!bFound)
                {
                    this.m_readerList.Add(connectionInfo);
                }
            }
        }
        /// <summary>
        /// This method listens for UDP response packets from readers via a thread on the socket passed to it.
        /// </summary>
        /// <param name="obj"></param>
        public void ReceiveConnections(object obj)
        {
            Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:ReceiveConnections()");
            System.Net.Sockets.Socket sock = (System.Net.Sockets.Socket)obj;
            // The buffer holds the largest UDP datagram, so no reply is truncated or rejected by
            // ReceiveFrom.
            IPAddress multiAddr = IPAddress.Parse(this.m_listenIpAddress);
            Byte[] receiveBytes = new Byte[65536];
            IPEndPoint multiEndPt = new IPEndPoint(multiAddr, CONST_LISTEN_PORT);
            EndPoint remoteEndPt = new IPEndPoint(IPAddress.Any, 0);
            try
            {
                // Runs until Stop aborts the thread or closes the socket; the close makes
                // ReceiveFrom throw, which the general catch below logs.
                while (true)
                {
                    int bytesReceived = sock.ReceiveFrom(receiveBytes, ref remoteEndPt);
                    lock (m_bytesReceivedLock) {this.m_bytesReceived += bytesReceived;}
                    String responseString = System.Text.Encoding.ASCII.GetString(receiveBytes, 0, bytesReceived);
                    responseString = responseString.Trim();
                    // Only the first line is kept, and any text after a NUL is dropped, before the
                    // reply is parsed.
                    if (responseString.IndexOf("\r\n") > -1)
                    {
                        responseString = responseString.Substring(0, responseString.IndexOf("\r\n"));
                    }
                    if (responseString.IndexOf("\0") > -1)
                    {
                        responseString = responseString.Substring(0, responseString.IndexOf("\0"));
                    }
                    if (responseString.StartsWith("Saturn"))
                    {
                        ConnectionInfoArgs info = new ConnectionInfoArgs(responseString.Trim());
                        // Only successful "info" replies count as discovered readers; every other
                        // Saturn message is ignored.
                        if (info.Status.Equals("success"))
                        {
                            if (info.Operation.Equals("info"))
                            {
                                Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:ReceiveConnections() - Discovery Found:" + info.IpAddress);
                                // When a handler is attached, the reply goes to it and is not
                                // added to ReaderList, so ReaderList stays empty. The handler runs
                                // on the receive thread.
                                if (this.ConnectionFoundEvent != null)
                                {
                                    this.ConnectionFoundEvent(this, info);
                                }
                                else
                                {
                                    this.AddReader(info);
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Threading.ThreadAbortException tae)
            {
                Thread.ResetAbort();
                Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:ReceiveConnections(): tae = " + tae.Message);
            }
            catch (Exception e)
            {
                Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:ReceiveConnections(): e = " + e.Message);
            }
        }
        /// <summary>
        /// This method sends the requests and stores the number of bytes sent in a running count.
        /// It throws an exception if there is a problem.
        /// </summary>
        /// <param name="fInfoStr"></param>
        /// <param name="dest"></param>
        private void SendRequest(String fInfoStr, String dest)
        {
            Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:SendRequest(" + fInfoStr + ", " + dest + ")");
            Byte[] sendBytes = Encoding.ASCII.GetBytes(fInfoStr.ToCharArray());
            IPAddress destination = IPAddress.Parse(dest);
            IPEndPoint destEp = new IPEndPoint(destination, CONST_PORT);

            String hostName = Dns.GetHostName();
            // The request goes out once from each local IPv4 address, so every interface's network
            // hears it; BytesSent grows by the message length per interface.
            foreach(IPAddress ipAddr in Dns.GetHostEntry(hostName).AddressList) 
            {
                String thisIP = ipAddr.ToString();
                if (ipAddr.AddressFamily != AddressFamily.InterNetwork) 
                {
                    // v6, ignore
                    Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:SendRequest(" + fInfoStr + ", " + dest + ") - Invalid IP Address " + thisIP);
                    continue;
                }
                IPEndPoint localEp = new IPEndPoint(ipAddr, 0);
                System.Net.Sockets.Socket socket = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                try
                {
                    socket.Bind(localEp);
                    socket.Connect(destEp);
                    // Connect on a UDP socket only sets the default destination. If Connected were
                    // false, the socket would be closed without sending.
                    if (socket.Connected)
                    {
                        int bytesSent = socket.Send(sendBytes);
                        this.m_bytesSent += bytesSent;
                    }
                }
                catch (Exception e)
                {
                    Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:SendRequest(" + fInfoStr + ", " + dest + "): e = " + e.Message);
                    // The first interface that fails stops the loop, so interfaces later in the
                    // address list get no request.
                    ConnectionException ce = new ConnectionException(e.Message);
                    throw ce;
                }
                finally
                {
                    socket.Close();
                }
            }
        }
        /// <summary>
        /// This methods sets up the socket with multicasting, a local ip address, and a reuse option
        /// </summary>
        /// <param name="sock"></param>
        /// <param name="ipAddr"></param>
        private void SetupConnection(ref System.Net.Sockets.Socket sock, IPAddress ipAddr)
        {
            Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:SetupConnection(socket, ipaddress)");
            try
            {
                EndPoint localEP = new IPEndPoint(ipAddr, CONST_LISTEN_PORT);
                IPAddress mcastIPAddr = IPAddress.Parse(this.m_listenIpAddress);
                // ReuseAddress lets several sockets bind the shared listen port, so a restart or
                // another listener does not fail with address-in-use.
                sock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, 1);

                sock.Bind(localEP);
                // A time-to-live of 0 affects only multicast this socket sends; it does not limit
                // what it receives.
                sock.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastTimeToLive, 0);
                // Joins the listen group on this interface only, so each per-interface socket
                // hears replies arriving on its own network.
                sock.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.AddMembership, new MulticastOption(mcastIPAddr, ipAddr));
            }
            catch (Exception e)
            {
                Log.Logger.LogMessage("RAPID", "ConnectionDiscovery:SetupConnection(socket, ipaddress): e = " + e.Message);
            }
        }
        #endregion
    }
}
