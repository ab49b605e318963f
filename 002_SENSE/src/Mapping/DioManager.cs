/*
 * Exposes the reader's digital I/O settings as string properties: four debounce times, four
 * trigger inputs plus an all-ports trigger, per-port alarm logic levels and alarm timeouts, and
 * four outputs plus an all-ports output. Each property forwards to an inner Welrivio mapping
 * manager, which is built from a SENSE DataManager's Data object. The getter returns the inner
 * value, or null when there is no inner manager. The setter passes the string through unchanged
 * and turns failures into this library's exception types. Nothing is parsed, validated or cached
 * here, and LastErrorMessage with ClearErrorMessage lets a caller read and reset the local errors
 * the inner manager records.
 */
using System;
using WelrivioMapping = Welrivio.Mapping;

namespace SENSE.Mapping
{
  /// <summary>
  /// Used to manage setup data for the digital I/O (DIO) connections on the reader.
  /// </summary>
  public class DioManager
  {
    #region DIO Manager (Private)

    /// <summary>
    /// The only state in the wrapper: the constructor assigns it and every member reads it. All
    /// port settings therefore live in the inner manager rather than in fields here.
    /// </summary>
    private WelrivioMapping.DioManager m_dioManager;

    #endregion DIO Manager (Private)
    /// <summary>
    /// Return the last error message for the manager.  This is not 
    /// communications errors, but local errors discovered by the manager.
    /// </summary>
    public string LastErrorMessage
    {
      // Reports errors the inner manager records locally. Call ClearErrorMessage before a group of
      // writes, then read this afterwards, to tell whether those writes produced a message.
      get
      {
        // Null is returned both when there is no inner manager and when the inner manager itself
        // reports null, so a null result alone does not tell which case occurred.
        string value = null;
        if (m_dioManager != null)
        {
          value = m_dioManager.LastErrorMessage;
        }
        return (value);
      }
    }
    /// <summary>
    /// Get/Set Debounce time in milliseconds for external DIO port 1.
    /// </summary>
    public string Debounce1
    {
      // Getters never throw for a missing inner manager; they return null, while the matching
      // setter throws. A successful read therefore says nothing about whether a write will
      // succeed.
      get
      {
        string value = null;
        if (m_dioManager != null)
        {
          // The value comes back as a string in whatever form the inner manager reports it; no
          // conversion to a millisecond count happens in this layer.
          value = m_dioManager.Debounce1;
        }
        return (value);
      }
      set
      {
        // This guard sits outside the try block, so its ConnectionException reaches the caller
        // directly instead of being caught and rewrapped by the catch clauses below.
        if (m_dioManager == null)
        {
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid " +
            "DioManager object");
        }
        // The catch order is required: the inner ReaderException clause has to come before catch
        // (Exception), because C# rejects a catch clause that follows a more general one covering
        // the same type.
        try
        {
          // The string goes to the inner manager as given; whether a null or malformed value is
          // accepted is decided there, not here.
          m_dioManager.Debounce1 = value;
        }
        catch (WelrivioMapping.ReaderException re)
        {
          // Only the message is passed on. SENSE.Mapping.ReaderException builds a new inner
          // Welrivio exception from that text, so its ErrorMessage and ErrorDescription come from
          // the rebuilt object rather than from re, and re's stack trace is not attached.
          throw new ReaderException(re.Message);
        }
        catch (Exception e)
        {
          // Any other failure reaches the caller as a ConnectionException carrying only the
          // original message. The caller loses the original exception's type and stack.
          throw new SENSE.Driver.ConnectionException(e.Message);
        }
      }
    }
    /// <summary>
    /// Get/Set Debounce time in milliseconds for external DIO port 2.
    /// </summary>
    public string Debounce2
    {
      get
      {
        string value = null;
        if (m_dioManager != null)
        {
          value = m_dioManager.Debounce2;
        }
        return (value);
      }
      set
      {
        if (m_dioManager == null)
        {
          throw new SENSE.Driver.ConnectionException("Attempt to use an " +
            "invalid DioManager object");
        }
        try
        {
          // Port 2 has its own inner property, so writing it does not change Debounce1, Debounce3
          // or Debounce4 anywhere in this wrapper.
          m_dioManager.Debounce2 = value;
        }
        catch (WelrivioMapping.ReaderException re)
        {
          throw new ReaderException(re.Message);
        }
        catch (Exception e)
        {
          throw new SENSE.Driver.ConnectionException(e.Message);
        }
      }
    }
    /// <summary>
    /// Get/Set Debounce time in milliseconds for external DIO port 3.
    /// </summary>
    public string Debounce3
    {
      get
      {
        string value = null;
        if (m_dioManager != null)
        {
          value = m_dioManager.Debounce3;
        }
        return (value);
      }
      set
      {
        if (m_dioManager == null)
        {
          throw new SENSE.Driver.ConnectionException("Attempt to use an " +
            "invalid DioManager object");
        }
        try
        {
          m_dioManager.Debounce3 = value;
        }
        catch (WelrivioMapping.ReaderException re)
        {
          throw new ReaderException(re.Message);
        }
        catch (Exception e)
        {
          throw new SENSE.Driver.ConnectionException(e.Message);
        }
      }
    }
    /// <summary>
    /// Get/Set Debounce time in milliseconds for external DIO port 4.
    /// </summary>
    public string Debounce4
    {
      get
      {
        string value = null;
        if (m_dioManager != null)
        {
          value = m_dioManager.Debounce4;
        }
        return (value);
      }
      set
      {
        if (m_dioManager == null)
        {
          throw new SENSE.Driver.ConnectionException("Attempt to use an " +
            "invalid DioManager object");
        }
        try
        {
          m_dioManager.Debounce4 = value;
        }
        catch (WelrivioMapping.ReaderException re)
        {
          throw new ReaderException(re.Message);
        }
        catch (Exception e)
        {
          throw new SENSE.Driver.ConnectionException(e.Message);
        }
      }
    }
    /// <summary>
    /// Get/Set DIO Trigger port 1 setting.
    /// </summary>
    public string In1
    {
      get
      {
        string value = null;
        if (m_dioManager != null)
        {
          value = m_dioManager.In1;
        }
        return (value);
      }
      set
      {
        if (m_dioManager == null)
        {
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid " +
            "DioManager object");
        }
        try
        {
          // Trigger settings are passed as strings, and the inner manager decides which values it
          // accepts. A rejection from it comes back through the ReaderException translation below.
          m_dioManager.In1 = value;
        }
        catch (WelrivioMapping.ReaderException re)
        {
          throw new ReaderException(re.Message);
        }
        catch (Exception e)
        {
          throw new SENSE.Driver.ConnectionException(e.Message);
        }
      }
    }
    /// <summary>
    /// Get/Set DIO Trigger port 2 setting.
    /// </summary>
    public string In2
    {
      get
      {
        string value = null;
        if (m_dioManager != null)
        {
          value = m_dioManager.In2;
        }
        return (value);
      }
      set
      {
        if (m_dioManager == null)
        {
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid " +
            "DioManager object");
        }
        try
        {
          m_dioManager.In2 = value;
        }
        catch (WelrivioMapping.ReaderException re)
        {
          throw new ReaderException(re.Message);
        }
        catch (Exception e)
        {
          throw new SENSE.Driver.ConnectionException(e.Message);
        }
      }
    }
    /// <summary>
    /// Get/Set DIO Trigger port 3 setting.
    /// </summary>
    public string In3
    {
      get
      {
        string value = null;
        if (m_dioManager != null)
        {
          value = m_dioManager.In3;
        }
        return (value);
      }
      set
      {
        if (m_dioManager == null)
        {
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid " +
            "DioManager object");
        }
        try
        {
          m_dioManager.In3 = value;
        }
        catch (WelrivioMapping.ReaderException re)
        {
          throw new ReaderException(re.Message);
        }
        catch (Exception e)
        {
          throw new SENSE.Driver.ConnectionException(e.Message);
        }
      }
    }
    /// <summary>
    /// Get/Set DIO Trigger port 4 setting.
    /// </summary>
    public string In4
    {
      get
      {
        string value = null;
        if (m_dioManager != null)
        {
          value = m_dioManager.In4;
        }
        return (value);
      }
      set
      {
        if (m_dioManager == null)
        {
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid " +
            "DioManager object");
        }
        try
        {
          m_dioManager.In4 = value;
        }
        catch (WelrivioMapping.ReaderException re)
        {
          throw new ReaderException(re.Message);
        }
        catch (Exception e)
        {
          throw new SENSE.Driver.ConnectionException(e.Message);
        }
      }
    }
    /// <summary>
    /// Get/Set DIO Trigger setting for all DIO ports.
    /// </summary>
    public string InAll
    {
      // Read directly from the inner manager's InAll property; nothing here combines the four
      // per-port values to produce it.
      get
      {
        string value = null;
        if (m_dioManager != null)
        {
          value = m_dioManager.InAll;
        }
        return (value);
      }
      set
      {
        if (m_dioManager == null)
        {
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid " +
            "DioManager object");
        }
        try
        {
          // Writes the all-ports trigger in a single call to the inner manager. In1 to In4 then
          // read back whatever the inner manager holds afterwards.
          m_dioManager.InAll = value;
        }
        catch (WelrivioMapping.ReaderException re)
        {
          throw new ReaderException(re.Message);
        }
        catch (Exception e)
        {
          throw new SENSE.Driver.ConnectionException(e.Message);
        }
      }
    }
    /// <summary>
    /// Get/Set Low/High state which triggers alarm on port 1.
    /// </summary>
    public string InAlarmLogicLevel1
    {
      get
      {
        string value = null;
        if (m_dioManager != null)
        {
          value = m_dioManager.InAlarmLogicLevel1;
        }
        return (value);
      }
      set
      {
        if (m_dioManager == null)
        {
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid " +
            "DioManager object");
        }
        try
        {
          // Logic level text is forwarded exactly as given, with no trimming or change of letter
          // case in this wrapper.
          m_dioManager.InAlarmLogicLevel1 = value;
        }
        catch (WelrivioMapping.ReaderException re)
        {
          throw new ReaderException(re.Message);
        }
        catch (Exception e)
        {
          throw new SENSE.Driver.ConnectionException(e.Message);
        }
      }
    }
    /// <summary>
    /// Get/Set Low/High state which triggers alarm on port 2.
    /// </summary>
    public string InAlarmLogicLevel2
    {
      get
      {
        string value = null;
        if (m_dioManager != null)
        {
          value = m_dioManager.InAlarmLogicLevel2;
        }
        return (value);
      }
      set
      {
        if (m_dioManager == null)
        {
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid " +
            "DioManager object");
        }
        try
        {
          m_dioManager.InAlarmLogicLevel2 = value;
        }
        catch (WelrivioMapping.ReaderException re)
        {
          throw new ReaderException(re.Message);
        }
        catch (Exception e)
        {
          throw new SENSE.Driver.ConnectionException(e.Message);
        }
      }
    }
    /// <summary>
    /// Get/Set Low/High state which triggers alarm on port 3.
    /// </summary>
    public string InAlarmLogicLevel3
    {
      get
      {
        string value = null;
        if (m_dioManager != null)
        {
          value = m_dioManager.InAlarmLogicLevel3;
        }
        return (value);
      }
      set
      {
        if (m_dioManager == null)
        {
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid " +
            "DioManager object");
        }
        try
        {
          m_dioManager.InAlarmLogicLevel3 = value;
        }
        catch (WelrivioMapping.ReaderException re)
        {
          throw new ReaderException(re.Message);
        }
        catch (Exception e)
        {
          throw new SENSE.Driver.ConnectionException(e.Message);
        }
      }
    }
    /// <summary>
    /// Get/Set Low/High state which triggers alarm on port 4.
    /// </summary>
    public string InAlarmLogicLevel4
    {
      get
      {
        string value = null;
        if (m_dioManager != null)
        {
          value = m_dioManager.InAlarmLogicLevel4;
        }
        return (value);
      }
      set
      {
        if (m_dioManager == null)
        {
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid " +
            "DioManager object");
        }
        try
        {
          m_dioManager.InAlarmLogicLevel4 = value;
        }
        catch (WelrivioMapping.ReaderException re)
        {
          throw new ReaderException(re.Message);
        }
        catch (Exception e)
        {
          throw new SENSE.Driver.ConnectionException(e.Message);
        }
      }
    }
    /// <summary>
    /// Get/Set number of milliseconds for active alarm setting on port 1.
    /// </summary>
    public string InAlarmTimeout1
    {
      get
      {
        string value = null;
        if (m_dioManager != null)
        {
          // Like the debounce values, timeouts travel as strings, so a caller holding a number
          // must format it, for example 250 as "250", before assigning.
          value = m_dioManager.InAlarmTimeout1;
        }
        return (value);
      }
      set
      {
        if (m_dioManager == null)
        {
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid " +
            "DioManager object");
        }
        try
        {
          m_dioManager.InAlarmTimeout1 = value;
        }
        catch (WelrivioMapping.ReaderException re)
        {
          throw new ReaderException(re.Message);
        }
        catch (Exception e)
        {
          throw new SENSE.Driver.ConnectionException(e.Message);
        }
      }
    }
    /// <summary>
    /// Get/Set number of milliseconds for active alarm setting on port 2.
    /// </summary>
    public string InAlarmTimeout2
    {
      get
      {
        string value = null;
        if (m_dioManager != null)
        {
          value = m_dioManager.InAlarmTimeout2;
        }
        return (value);
      }
      set
      {
        if (m_dioManager == null)
        {
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid " +
            "DioManager object");
        }
        try
        {
          m_dioManager.InAlarmTimeout2 = value;
        }
        catch (WelrivioMapping.ReaderException re)
        {
          throw new ReaderException(re.Message);
        }
        catch (Exception e)
        {
          throw new SENSE.Driver.ConnectionException(e.Message);
        }
      }
    }
    /// <summary>
    /// Get/Set number of milliseconds for active alarm setting on port 3.
    /// </summary>
    public string InAlarmTimeout3
    {
      get
      {
        string value = null;
        if (m_dioManager != null)
        {
          value = m_dioManager.InAlarmTimeout3;
        }
        return (value);
      }
      set
      {
        if (m_dioManager == null)
        {
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid " +
            "DioManager object");
        }
        try
        {
          m_dioManager.InAlarmTimeout3 = value;
        }
        catch (WelrivioMapping.ReaderException re)
        {
          throw new ReaderException(re.Message);
        }
        catch (Exception e)
        {
          throw new SENSE.Driver.ConnectionException(e.Message);
        }
      }
    }
    /// <summary>
    /// Get/Set number of milliseconds for active alarm setting on port 4.
    /// </summary>
    public string InAlarmTimeout4
    {
      get
      {
        string value = null;
        if (m_dioManager != null)
        {
          value = m_dioManager.InAlarmTimeout4;
        }
        return (value);
      }
      set
      {
        if (m_dioManager == null)
        {
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid " +
            "DioManager object");
        }
        try
        {
          m_dioManager.InAlarmTimeout4 = value;
        }
        catch (WelrivioMapping.ReaderException re)
        {
          throw new ReaderException(re.Message);
        }
        catch (Exception e)
        {
          throw new SENSE.Driver.ConnectionException(e.Message);
        }
      }
    }
    /// <summary>
    /// Get/Set DIO Out1 setting.
    /// </summary>
    public string Out1
    {
      get
      {
        string value = null;
        if (m_dioManager != null)
        {
          value = m_dioManager.Out1;
        }
        return (value);
      }
      set
      {
        if (m_dioManager == null)
        {
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid " +
            "DioManager object");
        }
        try
        {
          // Each output property makes a separate call with no rollback. If a write to Out1 fails,
          // writes already made to Out2 to Out4 stay as they were.
          m_dioManager.Out1 = value;
        }
        catch (WelrivioMapping.ReaderException re)
        {
          throw new ReaderException(re.Message);
        }
        catch (Exception e)
        {
          throw new SENSE.Driver.ConnectionException(e.Message);
        }
      }
    }
    /// <summary>
    /// Get/Set DIO Out2 setting.
    /// </summary>
    public string Out2
    {
      get
      {
        string value = null;
        if (m_dioManager != null)
        {
          value = m_dioManager.Out2;
        }
        return (value);
      }
      set
      {
        if (m_dioManager == null)
        {
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid " +
            "DioManager object");
        }
        try
        {
          m_dioManager.Out2 = value;
        }
        catch (WelrivioMapping.ReaderException re)
        {
          throw new ReaderException(re.Message);
        }
        catch (Exception e)
        {
          throw new SENSE.Driver.ConnectionException(e.Message);
        }
      }
    }
    /// <summary>
    /// Get/Set DIO Out3 setting.
    /// </summary>
    public string Out3
    {
      get
      {
        string value = null;
        if (m_dioManager != null)
        {
          value = m_dioManager.Out3;
        }
        return (value);
      }
      set
      {
        if (m_dioManager == null)
        {
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid " +
            "DioManager object");
        }
        try
        {
          m_dioManager.Out3 = value;
        }
        catch (WelrivioMapping.ReaderException re)
        {
          throw new ReaderException(re.Message);
        }
        catch (Exception e)
        {
          throw new SENSE.Driver.ConnectionException(e.Message);
        }
      }
    }
    /// <summary>
    /// Get/Set DIO Out4 setting.
    /// </summary>
    public string Out4
    {
      get
      {
        string value = null;
        if (m_dioManager != null)
        {
          value = m_dioManager.Out4;
        }
        return (value);
      }
      set
      {
        if (m_dioManager == null)
        {
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid " +
            "DioManager object");
        }
        try
        {
          m_dioManager.Out4 = value;
        }
        catch (WelrivioMapping.ReaderException re)
        {
          throw new ReaderException(re.Message);
        }
        catch (Exception e)
        {
          throw new SENSE.Driver.ConnectionException(e.Message);
        }
      }
    }
    /// <summary>
    /// Get/Set DIO Out setting for all DIO ports.
    /// </summary>
    public string OutAll
    {
      get
      {
        string value = null;
        if (m_dioManager != null)
        {
          value = m_dioManager.OutAll;
        }
        return (value);
      }
      set
      {
        if (m_dioManager == null)
        {
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid " +
            "DioManager object");
        }
        try
        {
          // Like InAll for inputs, this is one call covering every output port, not four per-port
          // writes made by this wrapper.
          m_dioManager.OutAll = value;
        }
        catch (WelrivioMapping.ReaderException re)
        {
          throw new ReaderException(re.Message);
        }
        catch (Exception e)
        {
          throw new SENSE.Driver.ConnectionException(e.Message);
        }
      }
    }
    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="dataManager">A connection to the reader.</param>
    public DioManager(SENSE.Data.DataManager dataManager)
    {
      // The DataManager's Data object must be a Welrivio.Data.DataManager, or the cast throws
      // InvalidCastException. A null dataManager throws NullReferenceException before the inner
      // manager is created, so either failure leaves no DioManager.
      m_dioManager = new WelrivioMapping.DioManager((Welrivio.Data.DataManager)
        dataManager.Data);
    }
    /// <summary>
    /// (Private use) Clear the most recent error message reported by the manager.
    /// </summary>
    public void ClearErrorMessage()
    {
      // This throws rather than returning quietly, matching the setters rather than the getters
      // when the inner manager is missing.
      if (m_dioManager == null)
      {
        throw new SENSE.Driver.ConnectionException("Attempt to use an " +
          "invalid DioManager object");
      }
      // Unlike the setters, this call has no try block. Any exception from the inner
      // ClearErrorMessage reaches the caller with its own type instead of being wrapped in a
      // ConnectionException.
      m_dioManager.ClearErrorMessage();
    }
  }
}
