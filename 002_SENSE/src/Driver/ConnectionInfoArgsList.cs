using System;
using Welrivio.Driver;
using WelrivioDriver = Welrivio.Driver;

namespace SENSE.Driver
{
  /// <summary>
  /// A list used to store information about individual connections.
  /// The list is meant to allow access to information about all of 
  /// the available connections, and allow editing of this information 
  /// to the limited extent possible through this API.
  /// </summary>
  public class ConnectionInfoArgsList
  {
    /// <summary>
    /// Wrapped list from the inner driver. Every public member checks it for null before use, so a
    /// null field reads as an empty list rather than failing.
    /// </summary>
    private WelrivioDriver.ConnectionInfoArgsList m_connectionInfoList;
    /// <summary>
    /// The number of connection information objects in the list.
    /// </summary>
    public int Count
    {
      get
      {
        // A null inner list reports a count of zero instead of throwing.
        int count = 0;
        if (m_connectionInfoList != null)
        {
          count = m_connectionInfoList.Count;
        }
        return (count);
      }
    }
    /// <summary>
    /// Indicates whether the list has any connection information 
    /// objects in it.
    /// </summary>
    public bool IsEmpty
    {
      get
      {
        // Starts true so a null inner list reads as empty, in step with Count returning zero.
        bool value = true;
        if ((m_connectionInfoList != null) && (m_connectionInfoList.Count != 0))
        {
          value = false;
        }
        return (value);
      }
    }
    /// <summary>
    /// Constructor
    /// </summary>
    public ConnectionInfoArgsList()
    {
      m_connectionInfoList = new Welrivio.Driver.ConnectionInfoArgsList();
    }
    /// <summary>
    /// Add the specified connection information structure 
    /// to the end of the list.
    /// </summary>
    /// <param name="cia">Connection information 
    /// to be added to the list</param>
    public void Add(ConnectionInfoArgs cia)
    {
      // Mutating calls throw on a null inner list, while the read-only members quietly return
      // defaults.
      if (m_connectionInfoList == null)
      {
        throw new ConnectionException("Attempt to use an invalid " +
          "ConnectionInfoArgsList object");
      }
      try
      {
        // A null argument is skipped without error, so the list length does not change.
        if (cia != null)
        {
          // Only the wrapped inner object is stored. The outer wrapper is rebuilt each time the
          // indexer reads it.
          m_connectionInfoList.Add((Welrivio.Driver.ConnectionInfoArgs)cia.Data);
        }
      }
      catch (Exception ex)
      {
        // Any inner failure is rethrown as ConnectionException with only its message, and the
        // original stack trace is lost.
        throw new ConnectionException(ex.Message);
      }
    }
    /// <summary>
    /// Add the specified connection information string into 
    /// the end of the list.
    /// </summary>
    /// <param name="connectionInfo"></param>
    public void Add(string connectionInfo)
    {
      if (m_connectionInfoList == null)
      {
        throw new ConnectionException("Attempt to use an invalid " +
          "ConnectionInfoArgsList object");
      }
      try
      {
        // The string is handed straight to the inner list, so any parsing or checking of its
        // format happens there.
        m_connectionInfoList.Add(connectionInfo);
      }
      catch (Exception ex)
      {
        throw new ConnectionException(ex.Message);
      }
    }
    /// <summary>
    /// Clear out all of the connection information from the list.
    /// </summary>
    public void Clear()
    {
      if (m_connectionInfoList == null)
      {
        throw new ConnectionException("Attempt to use an invalid " +
          "ConnectionInfoArgsList object");
      }
      try
      {
        m_connectionInfoList.Clear();
      }
      catch (Exception ex)
      {
        throw new ConnectionException(ex.Message);
      }
    }
    /// <summary>
    /// Return the connection information at a specified index in the list.
    /// </summary>
    /// <param name="index">Index of connection info to be returned</param>
    /// <returns> Connection information structure with information about 
    /// a specified reader in the list.</returns>
    public ConnectionInfoArgs this [int index]
    {
      get 
      {
        ConnectionInfoArgs cia = null;
        // The inner indexer is called twice here. Any out-of-range index error comes from the
        // inner list and is not wrapped.
        if ((m_connectionInfoList != null) &&
          (m_connectionInfoList[index] != null))
        {
          // Every read returns a new wrapper, so two reads of one index never give the same
          // object.
          cia = new ConnectionInfoArgs();
          cia.Data = m_connectionInfoList[index];
        }
        return (cia);
      }
    }
  }
}
