/*
 * Exposes the antenna settings kept in a DataManager as string properties. Each property reads or
 * writes one dotted key through the inherited m_dataManager. Antennas 1 to 4 each get the same
 * group of properties, and there are also global and listen-before-talk entries. Reads catch any
 * exception, keep its message in m_lastErrorMessage and return null (or INVALID for CheckType).
 * Writes let exceptions from Set reach the caller. The check type is stored as a lowercase name
 * and turned to and from the CheckTypeTypes enum by its position in _checkTypeNames.
 */
using System;
using Welrivio.Data;
using Welrivio.Driver;
namespace Welrivio.Mapping
{
  public class AntennasManager : BaseManager
  {
    /// <summary>
    /// Keys passed to DataManager.Get and Set. They are public static but not readonly, so
    /// assigning a new string to one changes the key that its property reads and writes everywhere
    /// in the process.
    /// </summary>
    public static string detected = "antennas.detected";
    public static string muxSequence = "antennas.mux_sequence";
    public static string portCount = "antennas.port_count";
    /// <summary>
    /// Antennas 1 to 4 repeat the same five keys, differing only in the index after "antennas.", so
    /// a fifth antenna would need six new keys and properties copied in the same pattern.
    /// </summary>
    public static string conductedPower1 = "antennas.1.conducted_power";
    public static string advancedAttenuation1 = "antennas.1.advanced.attenuation";
    public static string advancedCableLoss1 = "antennas.1.advanced.cable_loss";
    /// <summary>
    /// Only a getter uses this key; no property in this class writes the computed value, so it is
    /// read here and set elsewhere.
    /// </summary>
    public static string advancedComputedConductedPower1 = "antennas.1.advanced.computed_conducted_power";
    public static string advancedGain1 = "antennas.1.advanced.gain";
    public static string advancedGainUnits1 = "antennas.1.advanced.gain_units";
    public static string conductedPower2 = "antennas.2.conducted_power";
    public static string advancedAttenuation2 = "antennas.2.advanced.attenuation";
    public static string advancedCableLoss2 = "antennas.2.advanced.cable_loss";
    public static string advancedComputedConductedPower2 = "antennas.2.advanced.computed_conducted_power";
    public static string advancedGain2 = "antennas.2.advanced.gain";
    public static string advancedGainUnits2 = "antennas.2.advanced.gain_units";
    public static string conductedPower3 = "antennas.3.conducted_power";
    public static string advancedAttenuation3 = "antennas.3.advanced.attenuation";
    public static string advancedCableLoss3 = "antennas.3.advanced.cable_loss";
    public static string advancedComputedConductedPower3 = "antennas.3.advanced.computed_conducted_power";
    public static string advancedGain3 = "antennas.3.advanced.gain";
    public static string advancedGainUnits3 = "antennas.3.advanced.gain_units";
    public static string conductedPower4 = "antennas.4.conducted_power";
    public static string advancedAttenuation4 = "antennas.4.advanced.attenuation";
    public static string advancedCableLoss4 = "antennas.4.advanced.cable_loss";
    public static string advancedComputedConductedPower4 = "antennas.4.advanced.computed_conducted_power";
    public static string advancedGain4 = "antennas.4.advanced.gain";
    public static string advancedGainUnits4 = "antennas.4.advanced.gain_units";
    /// <summary>
    /// These two keys are used below. CheckTime is plain text, while checkType holds one of the
    /// names in _checkTypeNames.
    /// </summary>
    public static string checkTime = "antennas.check.time";
    /// <summary>
    /// The listen-before-talk group has a listen port, cable loss, gain and gain units, but no
    /// conducted power or attenuation keys.
    /// </summary>
    public static string lbtListenPort = "antennas.lbt.listen_port";
    public static string lbtAdvancedCableLoss = "antennas.lbt.advanced.cable_loss";
    public static string lbtAdvancedGain = "antennas.lbt.advanced.gain";
    public static string lbtAdvancedGainUnits = "antennas.lbt.advanced.gain_units";
    public static string checkType = "antennas.check.type";

    /// <summary>
    /// Enum values and the name array are matched by index. The first three members must keep their
    /// order and stay at 0, 1 and 2 to line up with _checkTypeNames.
    /// </summary>
    public enum CheckTypeTypes
    {
      FIRST_TIME_ONLY,
      TIMED,
      ALWAYS,
      /// <summary>
      /// INVALID has no entry in _checkTypeNames. It is returned when conversion or reading fails,
      /// and the CheckType setter rejects it.
      /// </summary>
      INVALID
    }

    /// <summary>
    /// Position i holds the stored name for enum value i. A new enum member placed before INVALID
    /// needs its name inserted at the same index, or conversion in both directions goes wrong.
    /// </summary>
    private static string[] _checkTypeNames = new string[]
    {
      "first_time_only",                      // FIRST_TIME_ONLY
      "timed",                                // TIMED
      "always"                                // ALWAYS
    };


    /// <summary>
    /// Holds no state of its own; all values live in the DataManager passed to the base class.
    /// </summary>
    public AntennasManager(DataManager dataManager) : base(dataManager)
    {
    }
    /// <summary>
    /// Read-only, with no setter. A null result may mean the read failed, and the reason is then in
    /// m_lastErrorMessage.
    /// </summary>
    public string Detected
    {
      get
      {
        // Every getter in this class follows this pattern: any exception from Get is caught and
        // replaced by null, so callers see no exception and must check m_lastErrorMessage to learn
        // why.
        try
        {
          return m_dataManager.Get(detected);
        }
        catch (Exception e)
        {
          // The message overwrites any earlier one, so it only describes the most recent failed
          // read.
          m_lastErrorMessage = e.Message;
          return null;
        }
      }
    }
    /// <summary>
    /// Readable and writable. The getter keeps errors; the setter does not.
    /// </summary>
    public string MuxSequence
    {
      get
      {
        try
        {
          return m_dataManager.Get(muxSequence);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          return null;
        }
      }

      // Not wrapped in try/catch, so any exception from Set goes straight to the caller and
      // m_lastErrorMessage is left unchanged. The value is passed on without checks.
      set
      {
        m_dataManager.Set(muxSequence, value);
      }
    }
    /// <summary>
    /// Read-only string, returned exactly as stored; nothing here parses it as a number.
    /// </summary>
    public string PortCount
    {
      get
      {
        try
        {
          return m_dataManager.Get(portCount);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          return null;
        }
      }
    }
    /// <summary>
    /// Start of antenna 1's group. The conducted power, attenuation, cable loss, gain and gain
    /// units can all be set, while the computed conducted power can only be read.
    /// </summary>
    public string ConductedPower1
    {
      get
      {
        try
        {
          return m_dataManager.Get(conductedPower1);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          return null;
        }
      }

      set
      {
        m_dataManager.Set(conductedPower1, value);
      }
    }
    public string AdvancedAttenuation1
    {
      get
      {
        try
        {
          return m_dataManager.Get(advancedAttenuation1);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          return null;
        }
      }

      set
      {
        m_dataManager.Set(advancedAttenuation1, value);
      }
    }
    public string AdvancedCableLoss1
    {
      get
      {
        try
        {
          return m_dataManager.Get(advancedCableLoss1);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          return null;
        }
      }

      set
      {
        m_dataManager.Set(advancedCableLoss1, value);
      }
    }
    /// <summary>
    /// Getter only, like each AdvancedComputedConductedPowerN, so it cannot be assigned through
    /// this class.
    /// </summary>
    public string AdvancedComputedConductedPower1
    {
      get
      {
        try
        {
          return m_dataManager.Get(advancedComputedConductedPower1);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          return null;
        }
      }
    }
    public string AdvancedGain1
    {
      get
      {
        try
        {
          return m_dataManager.Get(advancedGain1);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          return null;
        }
      }

      set
      {
        m_dataManager.Set(advancedGain1, value);
      }
    }
    /// <summary>
    /// Gain units is a separate string from the gain value. Nothing here links the two, so a caller
    /// that changes one must set the other itself.
    /// </summary>
    public string AdvancedGainUnits1
    {
      get
      {
        try
        {
          return m_dataManager.Get(advancedGainUnits1);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          return null;
        }
      }

      set
      {
        m_dataManager.Set(advancedGainUnits1, value);
      }
    }
    /// <summary>
    /// Antenna 2's group, keyed with "antennas.2."; the behaviour is the same as antenna 1.
    /// </summary>
    public string ConductedPower2
    {
      get
      {
        try
        {
          return m_dataManager.Get(conductedPower2);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          return null;
        }
      }

      set
      {
        m_dataManager.Set(conductedPower2, value);
      }
    }
    public string AdvancedAttenuation2
    {
      get
      {
        try
        {
          return m_dataManager.Get(advancedAttenuation2);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          return null;
        }
      }

      set
      {
        m_dataManager.Set(advancedAttenuation2, value);
      }
    }
    public string AdvancedCableLoss2
    {
      get
      {
        try
        {
          return m_dataManager.Get(advancedCableLoss2);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          return null;
        }
      }

      set
      {
        m_dataManager.Set(advancedCableLoss2, value);
      }
    }
    /// <summary>
    /// Read-only, like the computed value for antenna 1.
    /// </summary>
    public string AdvancedComputedConductedPower2
    {
      get
      {
        try
        {
          return m_dataManager.Get(advancedComputedConductedPower2);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          return null;
        }
      }
    }
    public string AdvancedGain2
    {
      get
      {
        try
        {
          return m_dataManager.Get(advancedGain2);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          return null;
        }
      }

      set
      {
        m_dataManager.Set(advancedGain2, value);
      }
    }
    public string AdvancedGainUnits2
    {
      get
      {
        try
        {
          return m_dataManager.Get(advancedGainUnits2);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          return null;
        }
      }

      set
      {
        m_dataManager.Set(advancedGainUnits2, value);
      }
    }
    /// <summary>
    /// Antenna 3's group, keyed with "antennas.3.".
    /// </summary>
    public string ConductedPower3
    {
      get
      {
        try
        {
          return m_dataManager.Get(conductedPower3);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          return null;
        }
      }

      set
      {
        m_dataManager.Set(conductedPower3, value);
      }
    }
    public string AdvancedAttenuation3
    {
      get
      {
        try
        {
          return m_dataManager.Get(advancedAttenuation3);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          return null;
        }
      }

      set
      {
        m_dataManager.Set(advancedAttenuation3, value);
      }
    }
    public string AdvancedCableLoss3
    {
      get
      {
        try
        {
          return m_dataManager.Get(advancedCableLoss3);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          return null;
        }
      }

      set
      {
        m_dataManager.Set(advancedCableLoss3, value);
      }
    }
    /// <summary>
    /// Read-only computed value for antenna 3.
    /// </summary>
    public string AdvancedComputedConductedPower3
    {
      get
      {
        try
        {
          return m_dataManager.Get(advancedComputedConductedPower3);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          return null;
        }
      }
    }
    public string AdvancedGain3
    {
      get
      {
        try
        {
          return m_dataManager.Get(advancedGain3);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          return null;
        }
      }

      set
      {
        m_dataManager.Set(advancedGain3, value);
      }
    }
    public string AdvancedGainUnits3
    {
      get
      {
        try
        {
          return m_dataManager.Get(advancedGainUnits3);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          return null;
        }
      }

      set
      {
        m_dataManager.Set(advancedGainUnits3, value);
      }
    }
    /// <summary>
    /// Antenna 4's group, keyed with "antennas.4.", the last antenna index this class covers.
    /// </summary>
    public string ConductedPower4
    {
      get
      {
        try
        {
          return m_dataManager.Get(conductedPower4);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          return null;
        }
      }

      set
      {
        m_dataManager.Set(conductedPower4, value);
      }
    }
    public string AdvancedAttenuation4
    {
      get
      {
        try
        {
          return m_dataManager.Get(advancedAttenuation4);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          return null;
        }
      }

      set
      {
        m_dataManager.Set(advancedAttenuation4, value);
      }
    }
    public string AdvancedCableLoss4
    {
      get
      {
        try
        {
          return m_dataManager.Get(advancedCableLoss4);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          return null;
        }
      }

      set
      {
        m_dataManager.Set(advancedCableLoss4, value);
      }
    }
    /// <summary>
    /// Read-only computed value for antenna 4.
    /// </summary>
    public string AdvancedComputedConductedPower4
    {
      get
      {
        try
        {
          return m_dataManager.Get(advancedComputedConductedPower4);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          return null;
        }
      }
    }
    public string AdvancedGain4
    {
      get
      {
        try
        {
          return m_dataManager.Get(advancedGain4);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          return null;
        }
      }

      set
      {
        m_dataManager.Set(advancedGain4, value);
      }
    }
    public string AdvancedGainUnits4
    {
      get
      {
        try
        {
          return m_dataManager.Get(advancedGainUnits4);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          return null;
        }
      }

      set
      {
        m_dataManager.Set(advancedGainUnits4, value);
      }
    }
    /// <summary>
    /// Plain string read and write. Nothing here ties it to CheckType or parses it as a time.
    /// </summary>
    public string CheckTime
    {
      get
      {
        try
        {
          return m_dataManager.Get(checkTime);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          return null;
        }
      }
      set
      {
        m_dataManager.Set(checkTime, value);
      }
    }
    /// <summary>
    /// Listen port for listen-before-talk, stored as text. The setter sends the value to Set
    /// without checking its range.
    /// </summary>
    public string LbtListenPort
    {
      get
      {
        try
        {
          return m_dataManager.Get(lbtListenPort);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          return null;
        }
      }

      set
      {
        m_dataManager.Set(lbtListenPort, value);
      }
    }
    /// <summary>
    /// Cable loss for the listen-before-talk path, stored separately from each antenna's cable
    /// loss.
    /// </summary>
    public string LbtAdvancedCableLoss
    {
      get
      {
        try
        {
          return m_dataManager.Get(lbtAdvancedCableLoss);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          return null;
        }
      }

      set
      {
        m_dataManager.Set(lbtAdvancedCableLoss, value);
      }
    }
    /// <summary>
    /// Gain for the listen-before-talk path; its units live under lbtAdvancedGainUnits.
    /// </summary>
    public string LbtAdvancedGain
    {
      get
      {
        try
        {
          return m_dataManager.Get(lbtAdvancedGain);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          return null;
        }
      }

      set
      {
        m_dataManager.Set(lbtAdvancedGain, value);
      }
    }
    public string LbtAdvancedGainUnits
    {
      get
      {
        try
        {
          return m_dataManager.Get(lbtAdvancedGainUnits);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          return null;
        }
      }

      set
      {
        m_dataManager.Set(lbtAdvancedGainUnits, value);
      }
    }

    /// <summary>
    /// Searches the name array in order and casts the index of the first match to the enum. For
    /// example, "timed" matches at i = 1 and gives TIMED.
    /// </summary>
    public static CheckTypeTypes ConvertToCheckTypeTypes(string value)
    {
      for (int i = 0; i < _checkTypeNames.Length; ++i)
      {
        // string == compares exactly and is case-sensitive, so "Timed" or " timed" match nothing.
        // A null value also matches nothing.
        if (value == _checkTypeNames[i])
        {
          return (CheckTypeTypes)i;
        }
      }

      // Reached for null, empty or unknown names. It is returned as a value, not thrown.
      return CheckTypeTypes.INVALID;
    }

    /// <summary>
    /// Maps between the stored name and the enum in both directions, so a stored name that is not
    /// in _checkTypeNames reads back as INVALID.
    /// </summary>
    public CheckTypeTypes CheckType
    {
      get
      {
        try
        {
          string getValue = m_dataManager.Get(checkType);
          // A successful Get that returns an unknown name also yields INVALID, without setting
          // m_lastErrorMessage. INVALID alone does not show whether the read failed.
          return ConvertToCheckTypeTypes(getValue);
        }
        catch (Exception e)
        {
          m_lastErrorMessage = e.Message;
          // The error path gives the same INVALID value as an unrecognised name; only
          // m_lastErrorMessage tells them apart.
          return CheckTypeTypes.INVALID;
        }
      }

      set
      {
        // Accepts only the first three enum values. INVALID (3) and any other integer cast to the
        // enum fail this check, which keeps the array index below in range.
        if (((int)value >= (int)CheckTypeTypes.FIRST_TIME_ONLY) && ((int)value <= (int)CheckTypeTypes.ALWAYS))
        {
          // The enum's integer is the array index; for example, ALWAYS (2) writes "always".
          m_dataManager.Set(checkType, _checkTypeNames[(int)value]);
        }
        else
        {
          // Rejected values throw before anything is written, so the stored check type stays as it
          // was.
          ConnectionException connectionEx = new ConnectionException("Invalid check type specified");
          throw connectionEx;
        }
      }
    }
  }
}
