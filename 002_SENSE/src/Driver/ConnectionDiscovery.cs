using System;
using WelrivioDriver = Welrivio.Driver;

namespace SENSE.Driver
{
  /// <summary>
  /// Handler for the connection found event
  /// </summary>
  /// <param name="sender">The connection discovery sending this event</param>
  /// <param name="e">About the connection found</param>
  public delegate void ConnectionFound(object sender, ConnectionInfoArgs e);
  /// <summary>
  /// Used to search for available connections on the network.
  /// </summary>
  public class ConnectionDiscovery : IDisposable
  {
    /// <summary>
    /// IP address that connections respond to.
    /// </summary>
    public const string CONST_IPADDRESS = "239.192.1.100";
    #region Connection Discovery (Private)

    /// <summary>
    /// Port paired with CONST_IPADDRESS, the group readers respond to.
    /// </summary>
    private const int CONST_PORT = 50000;
    /// <summary>
    /// Multicast address that the driver listens to for information about available connections.
    /// </summary>
    public const string CONST_LISTEN_ADDRESS = "239.192.1.101";
    /// <summary>
    /// Port paired with CONST_LISTEN_ADDRESS, the group the driver listens on.
    /// </summary>
    private const int CONST_LISTEN_PORT = 50001;
    #endregion Connection Discovery (Private)
    /// <summary>
    /// Inner discovery engine. Its event is forwarded through ConnectionFoundHandler.
    /// </summary>
    private WelrivioDriver.ConnectionDiscovery m_connectionDiscovery;

    /// <summary>
    /// Keep track of how many bytes were received in the last attempt 
    /// to find a connection.
    /// </summary>
    public double BytesReceived
    {
      get 
      {
        // Returns 0.0 when there is no inner engine.
        double value = 0.0;
        if (m_connectionDiscovery != null)
        {
          value = m_connectionDiscovery.BytesReceived;
        }
        return (value); 
      }
    }
    /// <summary>
    /// Keep track of how many bytes were sent in the last attempt 
    /// to find a connection.
    /// </summary>
    public double BytesSent
    {
      get 
      {
        double value = 0.0;
        if (m_connectionDiscovery != null)
        {
          value = m_connectionDiscovery.BytesSent;
        }
        return (value);
      }
    }
    /// <summary>
    /// Returns a list of connection information objects for all available 
    /// connections. This list is for informational purposes, and does not 
    /// currently include connection states.
    /// </summary>
    public ConnectionInfoArgsList ReaderList
    {
      get 
      {
        ConnectionInfoArgsList readerList = null;
        if (m_connectionDiscovery != null)
        {
          // A new outer list is built on every read, so changes to it never reach the inner
          // engine's list.
          readerList = new ConnectionInfoArgsList();
          WelrivioDriver.ConnectionInfoArgsList connectionInfoList =
            m_connectionDiscovery.ReaderList;
          // Copies one by one, wrapping each inner entry so callers see only the outer types.
          for (int index = 0; index < connectionInfoList.Count; ++index)
          {
            ConnectionInfoArgs cia = new ConnectionInfoArgs();
            cia.Data = connectionInfoList[index];
            readerList.Add(cia);
          }
        }
        return (readerList);
      } 
    }
    /// <summary>
    /// Returns the IP address being used to listen for available connections.
    /// </summary>
    public string ListenIpAddress
    {
      get 
      {
        string listenIpAddress = null;
        if (m_connectionDiscovery != null)
        {
          listenIpAddress = m_connectionDiscovery.ListenIpAddress;
        }
        return (listenIpAddress);
      } 
    }
    /// <summary>
    /// Delegate used to handle connection found events.
    /// </summary>
    public event ConnectionFound ConnectionFoundEvent;
    /// <summary>
    /// Constructor
    /// </summary>
    public ConnectionDiscovery()
    {
      // Set before the inner engine is built, likely so its logger reads this file. Both
      // constructors must keep this order.
      Welrivio.Log.Logger.s_iniFile = "OEM_log.ini";
      m_connectionDiscovery = new WelrivioDriver.ConnectionDiscovery();
      // Subscribed here so found readers can either be raised to callers or stored in the inner
      // list.
      m_connectionDiscovery.ConnectionFoundEvent +=
        new WelrivioDriver.ConnectionFound(ConnectionFoundHandler);
    }
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="listenIpAddress">Local IP address that the 
    /// driver will listen to. If it is set to null then the driver will 
    /// listen to all available ports for a response.</param>
    public ConnectionDiscovery(string listenIpAddress)
    {
      Welrivio.Log.Logger.s_iniFile = "OEM_log.ini";
      // A null address is passed straight through. The doc comment says the driver then listens on
      // all available ports.
      m_connectionDiscovery =
        new WelrivioDriver.ConnectionDiscovery(listenIpAddress);
      m_connectionDiscovery.ConnectionFoundEvent +=
        new WelrivioDriver.ConnectionFound(ConnectionFoundHandler);
    }
    /// <summary>
    /// Search for any available connections or refresh status if already 
    /// some explicit connections already made.
    /// </summary>
    public void FindConnections()
    {
      // Uses the default response group CONST_IPADDRESS.
      FindConnections(CONST_IPADDRESS);
    }
    /// <summary>
    /// Search for any available connections or refresh status if already 
    /// some explicit connections already made.
    /// </summary>
    /// <param name="multicastIpAddress">Any connection within the multicast group 
    /// associated with this address will be recognized.</param>
    public void FindConnections(string multicastIpAddress)
    {
      if (m_connectionDiscovery == null)
      {
        throw new ConnectionException("Attempt to use an invalid " +
          "ConnectionDiscovery object");
      }
      try
      {
        // Each inner failure is turned into ConnectionException with only its message kept.
        m_connectionDiscovery.FindConnections(multicastIpAddress);
      }
      catch (Exception e)
      {
        throw new ConnectionException(e.Message);
      }
    }
    /// <summary>
    /// Perform an update by connecting to the target device in Software Update State
    /// and send a software update command.  It is assumed the ConnectionDevice object
    /// passed in has already been found during FindConnections() sequence and is
    /// securely connected.
    /// </summary>
    /// <param name="connectioninfo">Connection Info of reader that 
    /// firmware update should be sent to</param>
    /// <returns>true if update cmd was able to be sent.</returns>
    public bool Update(ConnectionInfoArgs connectioninfo)
    {
      // Defaults to the CONST_IPADDRESS multicast group.
      return Update(connectioninfo, CONST_IPADDRESS);
    }
    /// <summary>
    /// Perform an update by connecting to the target device in Software Update State.
    /// and send a software update command.  It is assumed the ConnectionDevice object
    /// passed in has already been found during FindConnections() sequence and is
    /// securely connected.
    /// </summary>
    /// <param name="connectioninfo">Connection Info of reader that 
    /// firmware update should be sent to</param>
    /// <param name="multicastIpAddress">Any connection within the multicast group 
    /// associated with this address will be recognized.</param>
    /// <returns>true if update was successful</returns>
    public bool Update(ConnectionInfoArgs connectioninfo, string multicastIpAddress)
    {
      if (m_connectionDiscovery == null)
      {
        throw new ConnectionException("Attempt to use an invalid " +
          "ConnectionDiscovery object");
      }
      try
      {
        // A null connectioninfo throws NullReferenceException here, which is caught and rethrown
        // as ConnectionException.
        return (m_connectionDiscovery.Update((WelrivioDriver.ConnectionInfoArgs)
          connectioninfo.Data, multicastIpAddress));
      }
      catch (Exception e)
      {
        throw new ConnectionException(e.Message);
      }
    }
    /// <summary>
    /// Perform an Encrypted update by connecting to the target device in Software Update State.
    /// and send a software update command.  It is assumed the ConnectionDevice object
    /// passed in has already been found during FindConnections() sequence and is
    /// securely connected.
    /// </summary>
    /// <param name="connectioninfo">Connection Info of reader that 
    /// firmware update should be sent to</param>
    /// <returns>true if update was successful.</returns>
    public bool EncryptUpdate(ConnectionInfoArgs connectioninfo)
    {
      return EncryptUpdate(connectioninfo, CONST_IPADDRESS);
    }
    /// <summary>
    /// Perform an Encrypted update by connecting to the target device in Software Update State.
    /// and send a software update command.  It is assumed the ConnectionDevice object
    /// passed in has already been found during FindConnections() sequence and is
    /// securely connected.
    /// </summary>
    /// <param name="connectioninfo">Connection Info of reader that 
    /// firmware update should be sent to</param>
    /// <param name="multicastIpAddress">Any connection within the multicast group 
    /// associated with this address will be recognized.</param>
    /// <returns>true if update was successful</returns>
    public bool EncryptUpdate(ConnectionInfoArgs connectioninfo, string multicastIpAddress)
    {
      if (m_connectionDiscovery == null)
      {
        throw new ConnectionException("Attempt to use an invalid " +
          "ConnectionDiscovery object");
      }
      try
      {
        // Same wrapping as Update. A false return is passed back unchanged, while exceptions
        // become ConnectionException.
        return (m_connectionDiscovery.EncryptUpdate((WelrivioDriver.ConnectionInfoArgs)
          connectioninfo.Data, multicastIpAddress));
      }
      catch (Exception e)
      {
        throw new ConnectionException(e.Message);
      }
    }
    /// <summary>
    /// Stop the connection discovery (typically only necessary when 
    /// trying to exit an application)
    /// </summary>
    public void Stop()
    {
      if (m_connectionDiscovery == null)
      {
        throw new ConnectionException("Attempt to use an invalid " +
          "ConnectionDiscovery object");
      }
      try
      {
        m_connectionDiscovery.Stop();
      }
      catch (Exception e)
      {
        throw new ConnectionException(e.Message);
      }
    }
    #region IDisposable Members

    /// <summary>
    /// Dispose of the connection discovery.
    /// </summary>
    public void Dispose()
    {
      try
      {
        // Dispose swallows every error, including the null-engine ConnectionException, so it never
        // throws.
        Stop();
      }
      catch (Exception)
      {
      }
    }

    #endregion
    /// <summary>
    /// (Private) Handler for connection found events.
    /// </summary>
    /// <param name="sender">Object reporting connection found event.</param>
    /// <param name="e">Structure with information about connection found event.</param>
    public void ConnectionFoundHandler(Object sender, WelrivioDriver.ConnectionInfoArgs e)
    {
      // A subscriber receives the reader instead of it being added to the inner list. ReaderList
      // then holds only readers found while nobody was subscribed.
      if (ConnectionFoundEvent != null)
      {
        ConnectionInfoArgs cia = new ConnectionInfoArgs();
        cia.Data = e;
        // The sender is this wrapper, not the inner engine.
        ConnectionFoundEvent(this, cia);
      }
      else
      {
        if (m_connectionDiscovery != null)
        {
          // With no subscriber, the reader is kept in the inner engine for later ReaderList reads.
          m_connectionDiscovery.AddReader(e);
        }
      }
    }
  }
}
