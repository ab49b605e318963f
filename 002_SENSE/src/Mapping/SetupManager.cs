using System;
using WelrivioMapping = Welrivio.Mapping;

namespace SENSE.Mapping
{
  /// <summary>
  /// Used to manage setup data for a reader connection.
  /// </summary>
  public class SetupManager
  {
    /// <summary>
    /// Enumerate possible operating modes.
    /// </summary>
    public enum OperatingModeTypes
    {
      /// <summary>
      /// Autonomous mode lets the reader continously model tags.
      /// This mode works best if the DataManager BLOCKS and waits 
      /// for data, that is, the DataManager should block for an amount 
      /// of time that is long compared to the time between writing 
      /// commands with the CommandManager.
      /// </summary>
      AUTONOMOUS,
      /// <summary>
      /// Polled mode is a methodical mode that requires the client 
      /// to write Modeling Cycle Commands using the CommandMager. 
      /// When these commands are performed and the reader collects 
      /// enough data, the reader produces and publishes tag data 
      /// models to the driver.
      /// This mode works best if the DataManager uses shorter blocking
      /// times in combination with CommandManager Modeling Cycle commands.
      /// </summary>
      POLLED,
      /// <summary>
      /// Standby mode does not model, even when commanded by the 
      /// CommandManager to perform Modeling Cycle commands.
      /// </summary>
      STANDBY,
      /// <summary>
      /// Active mode configures the reader to model continuously in background
      /// while allowing every other capability of reader to run simultaneously.
      /// </summary>
      ACTIVE,
      /// <summary>
      /// Returned when there is no inner manager. Casts between this enum and the inner one rely on
      /// both having the same member order.
      /// </summary>
      INVALID
    }
    /// <summary>
    /// Enumerate possible tag volume ranges.
    /// </summary>
    public enum TagVolumeTypes
    {
      /// <summary>
      /// Member order must match the inner TagVolumeTypes, because values are cast by number in
      /// both directions.
      /// </summary>
      T1,
      T1_4,
      T4_8,
      T8_16,
      T16_32,
      T32_64,
      T64_128,
      T128_256,
      T256_512,
      T512_1024,
      INVALID
    }
    /// <summary>
    /// Enumerate possible protocols.
    /// </summary>
    [Flags]
    public enum ProtocolsTypes : int
    {
      /// <summary>
      /// Bit values must match the inner ProtocolsTypes for the flag casts. For example, ISOB |
      /// SUPERTAG = 0x05.
      /// </summary>
      NONE = 0x00,
      ISOB = 0x01,
      ISOC = 0x02,
      SUPERTAG = 0x04,
      EASALARM = 0x08
    }
    #region Setup Manager (Private)

    /// <summary>
    /// Inner setup manager. Getters return null or INVALID/NONE when it is null, while setters
    /// throw.
    /// </summary>
    private WelrivioMapping.SetupManager m_setupManager;

    #endregion Setup Manager (Private)
    /// <summary>
    /// Return the error message from whatever just used these APIs (if any). 
    /// These errors are not communications errors, but configuration errors 
    /// discovered by the manager.
    /// </summary>
    public string LastErrorMessage
    {
      get 
      {
        string value = null;
        if (m_setupManager != null)
        {
          value = m_setupManager.LastErrorMessage;
        }
        return (value);
      }
    }
    /// <summary>
    /// Gets/Sets Default user access login level.
    /// </summary>
    public string DefaultLoginLevel
    {
      get 
      {
        string value = null;
        if (m_setupManager != null)
        {
          value = m_setupManager.DefaultLoginLevel;
        }
        return (value);
      }
      set 
      {
        if (m_setupManager == null)
        {
          throw new SENSE.Driver.ConnectionException("Attempt to use " +
            "an invalid SetupManager object");
        }
        try
        {
          // Inner ReaderException maps to the outer ReaderException, and every other failure maps
          // to ConnectionException.
          m_setupManager.DefaultLoginLevel = value;
        }
        catch (WelrivioMapping.ReaderException re)
        {
          // Only the message is carried over. ErrorDescription on the new exception comes from a
          // fresh inner exception built from that message.
          throw new ReaderException(re.Message);
        }
        catch (Exception e)
        {
          throw new SENSE.Driver.ConnectionException(e.Message);
        }
      }
    }
    /// <summary>
    /// Gets/Sets Install type.
    /// </summary>
    public string InstallType
    {
      get 
      {
        string value = null;
        if (m_setupManager != null)
        {
          value = m_setupManager.InstallType;
        }
        return (value);
      }
      set 
      {
        if (m_setupManager == null)
        {
          throw new SENSE.Driver.ConnectionException("Attempt to use " +
            "an invalid SetupManager object");
        }
        try
        {
          m_setupManager.InstallType = value;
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
    /// Gets/Sets Radio region.
    /// </summary>
    public string Region
    {
      get 
      {
        string value = null;
        if (m_setupManager != null)
        {
          value = m_setupManager.Region;
        }
        return (value);
      }
      set 
      {
        if (m_setupManager == null)
        {
          throw new SENSE.Driver.ConnectionException("Attempt to use " +
            "an invalid SetupManager object");
        }
        try
        {
          m_setupManager.Region = value;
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
    /// Gets/Sets Radio sub-region.
    /// </summary>
    public string SubRegion
    {
      get 
      {
        string value = null;
        if (m_setupManager != null)
        {
          value = m_setupManager.SubRegion;
        }
        return (value);
      }
      set 
      {
        if (m_setupManager == null)
        {
          throw new SENSE.Driver.ConnectionException("Attempt to use " +
            "an invalid SetupManager object");
        }
        try
        {
          m_setupManager.SubRegion = value;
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
    /// Return the class of sub-region (ex. multiple, hopping, dwell).
    /// </summary>
    public string SubRegionClass
    {
      get 
      {
        string value = null;
        if (m_setupManager != null)
        {
          value = m_setupManager.SubRegionClass;
        }
        return (value);
      }
    }
    /// <summary>
    /// Returns all available radio region options.
    /// </summary>
    public string ValidRegions
    {
      get 
      {
        string value = null;
        if (m_setupManager != null)
        {
          value = m_setupManager.ValidRegions;
        }
        return (value);
      }
    }
    /// <summary>
    /// Returns all available radio sub-region options.
    /// </summary>
    public string ValidSubRegions
    {
      get 
      {
        string value = null;
        if (m_setupManager != null)
        {
          value = m_setupManager.ValidSubRegions;
        }
        return (value);
      }
    }
    /// <summary>
    /// Gets/Sets Comma delimited list of frequencies that the reader uses first.
    /// </summary>
    public string AdvancedPreferredFrequencies
    {
      get 
      {
        string value = null;
        if (m_setupManager != null)
        {
          value = m_setupManager.AdvancedPreferredFrequencies;
        }
        return (value);
      }
      set
      {
        if (m_setupManager == null)
        {
          throw new SENSE.Driver.ConnectionException("Attempt to use " +
            "an invalid SetupManager object");
        }
        try
        {
          m_setupManager.AdvancedPreferredFrequencies = value;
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
    /// Parsing is done by the inner class. The result is cast by number, so it depends on matching
    /// member order.
    /// </summary>
    public static OperatingModeTypes ConvertToOperatingModeTypes(string value)
    {
      // Call the inner class for processing
      return ((OperatingModeTypes)WelrivioMapping.SetupManager.ConvertToOperatingModeTypes(value));
    }
    /// <summary>
    /// Gets/Sets Operating mode
    /// </summary>
    public OperatingModeTypes OperatingMode
    {
      get 
      {
        OperatingModeTypes value = OperatingModeTypes.INVALID;
        if (m_setupManager != null)
        {
          // A numeric cast. An inner value with no outer member would give an unnamed enum value,
          // not INVALID.
          value = (OperatingModeTypes)m_setupManager.OperatingMode;
        }
        return (value);
      }
      set 
      {
        if (m_setupManager == null)
        {
          throw new SENSE.Driver.ConnectionException("Attempt to use " +
            "an invalid SetupManager object");
        }
        try
        {
          // INVALID is passed through as is. Whether it is rejected is decided by the inner
          // manager.
          m_setupManager.OperatingMode = (WelrivioMapping.SetupManager.OperatingModeTypes)value;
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
    /// Parsing is done by the inner class, with the result cast by number.
    /// </summary>
    public static TagVolumeTypes ConvertToTagVolumeTypes(string value)
    {
      // Call the inner class to do the work
      return ((TagVolumeTypes)WelrivioMapping.SetupManager.ConvertToTagVolumeTypes(value));
    }
    /// <summary>
    /// Gets/Sets Tag density (the expected number of tags per reader in the wild).
    /// </summary>
    public TagVolumeTypes TagVolume
    {
      get 
      {
        TagVolumeTypes value = TagVolumeTypes.INVALID;
        if (m_setupManager != null)
        {
          value = (TagVolumeTypes)m_setupManager.TagVolume;
        }
        return (value);
      }
      set 
      {
        if (m_setupManager == null)
        {
          throw new SENSE.Driver.ConnectionException("Attempt to use an" +
            " invalid SetupManager object");
        }
        try
        {
          m_setupManager.TagVolume = (WelrivioMapping.SetupManager.TagVolumeTypes)value;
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
    /// Parsing is done by the inner class. Combined flags survive the cast because the bit values
    /// match.
    /// </summary>
    public static ProtocolsTypes ConvertToProtocolsTypes(string value)
    {
      return ((ProtocolsTypes)WelrivioMapping.SetupManager.ConvertToProtocolsTypes(value));
    }
    /// <summary>
    /// Gets/Sets Current protocols loaded in reader.
    /// </summary>
    public ProtocolsTypes Protocols
    {
      get 
      {
        // NONE is also what a reader with no protocols would report, so it cannot show a missing
        // manager.
        ProtocolsTypes value = ProtocolsTypes.NONE;
        if (m_setupManager != null)
        {
          value = (ProtocolsTypes)m_setupManager.Protocols;
        }
        return (value);
      }
      set 
      {
        if (m_setupManager == null)
        {
          throw new SENSE.Driver.ConnectionException("Attempt to use " +
            "an invalid SetupManager object");
        }
        try
        {
          m_setupManager.Protocols = (WelrivioMapping.SetupManager.ProtocolsTypes)value;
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
    /// Gets Valid protocols supported by reader hardware.
    /// </summary>
    public ProtocolsTypes ValidProtocols
    {
      get 
      {
        ProtocolsTypes value = ProtocolsTypes.NONE;
        if (m_setupManager != null)
        {
          value = (ProtocolsTypes)m_setupManager.ValidProtocols;
        }
        return (value);
      }
    }
    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="dataManager">Connection for this setup manager.</param>
    public SetupManager(SENSE.Data.DataManager dataManager)
    {
      // A null dataManager throws NullReferenceException here. It is not wrapped, unlike the
      // errors from other members.
      m_setupManager = new WelrivioMapping.SetupManager((Welrivio.Data.DataManager)
        dataManager.Data);
    }
    /// <summary>
    /// Clear the most recent error message (only used internally).
    /// </summary>
    public void ClearErrorMessage()
    {
      if (m_setupManager == null)
      {
        throw new SENSE.Driver.ConnectionException("Attempt to use an " +
          "invalid SetupManager object");
      }
      // Not wrapped in try/catch, so inner exceptions pass through unchanged.
      m_setupManager.ClearErrorMessage();
    }
  }
}
