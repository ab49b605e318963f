/*
 * Converts reader setup values between their stored string forms and typed enums, and exposes them
 * as properties that read and write through the DataManager held by BaseManager. Operating mode
 * and tag volume are single names whose position in a private name array equals the enum value.
 * Protocols are a space-separated list mapped to bit flags, one bit per array position. The static
 * ConvertTo methods parse stored strings and are also used by the getters, while the setters turn
 * enum values back into names and throw ConnectionException for values that have no name. Plain
 * string settings pass through unchanged, and failed reads store the exception message and return
 * null, INVALID or NONE.
 */
namespace Welrivio.Mapping
{
    using System;

    public class SetupManager : BaseManager
    {
        public static string defaultLoginLevel = "setup.default_login_level";
        public static string installType = "setup.install_type";
        public static string region = "setup.region";
        public static string subRegion = "setup.sub_region";
        public static string subRegionClass = "setup.sub_region_class";
        public static string validRegions = "setup.valid_regions";
        public static string validSubRegions = "setup.valid_sub_regions";
        public static string advancedPreferredFrequencies = "setup.advanced.preferred_frequencies";
        public static string operatingMode = "setup.operating_mode";
        /// <summary>
        /// The index of each name is its OperatingModeTypes value, so the array and the enum have
        /// to stay in the same order, with INVALID one past the last index.
        /// </summary>
        private static string[] _operatingModeNames = new string[] { "autonomous", "polled", "standby", "active" };

        public enum OperatingModeTypes
        {
            AUTONOMOUS = 0,
            POLLED = 1,
            STANDBY = 2,
            ACTIVE = 3,
            INVALID = 4
        }

        /// <summary>
        /// Uses an exact, case-sensitive match: "polled" gives POLLED (1), while "Polled", null or
        /// an unknown name gives INVALID.
        /// </summary>
        public static SetupManager.OperatingModeTypes ConvertToOperatingModeTypes(string value)
        {
            for (int i = 0; i < _operatingModeNames.Length; i++)
            {

                if (value == _operatingModeNames[i])
                {
                    return (OperatingModeTypes) i;
                }

            }
            return OperatingModeTypes.INVALID;
        }
        public static string tagVolume = "setup.tag_volume";
        /// <summary>
        /// Same index-to-enum rule as operating mode: "4_8" sits at index 2 and maps to T4_8, and
        /// INVALID (10) is one past the last name.
        /// </summary>
        private static string[] _tagVolumeNames = new string[] { "1", "1_4", "4_8", "8_16", "16_32", "32_64", "64_128", "128_256", "256_512", "512_1024" };
        public enum TagVolumeTypes
        {
            T1 = 0,
            T1_4 = 1,
            T4_8 = 2,
            T8_16 = 3,
            T16_32 = 4,
            T32_64 = 5,
            T64_128 = 6,
            T128_256 = 7,
            T256_512 = 8,
            T512_1024 = 9,
            INVALID = 10
        }
        /// <summary>
        /// Returns INVALID for null or any string not exactly equal to one of the ten names.
        /// </summary>
        public static SetupManager.TagVolumeTypes ConvertToTagVolumeTypes(string value)
        {
            for (int i = 0; i < _tagVolumeNames.Length; i++)
            {

                if (value == _tagVolumeNames[i])
                {
                    return (TagVolumeTypes)i;
                }

            }
            return TagVolumeTypes.INVALID;
        }

        public static string protocols = "setup.protocols";

        /// <summary>
        /// The position j of a name is bit 2^j of ProtocolsTypes: isob is 1, isoc 2, supertag 4 and
        /// easalarm 8.
        /// </summary>
        private static string[] _protocolsNames = new string[] { "isob", "isoc", "supertag", "easalarm" };

        [Flags]
        public enum ProtocolsTypes
        {
            NONE = 0,
            ISOB = 1,
            ISOC = 2,
            SUPERTAG = 4,
            EASALARM = 8
        }

        /// <summary>
        /// Splits on single spaces and ORs together the bit of each known name, so "isob easalarm"
        /// gives 1|8 = 9. Unknown names and the empty pieces left by doubled spaces are ignored,
        /// and null or a list with no known name gives NONE.
        /// </summary>
        public static SetupManager.ProtocolsTypes ConvertToProtocolsTypes(string value)
        {
            ProtocolsTypes retVal = ProtocolsTypes.NONE;
            string[] prots;

            if (value != null)
            {
                prots = value.Split(" ".ToCharArray());
                for (int i = 0; i < prots.Length; i++)
                {
                    for (int j = 0; j < _protocolsNames.Length; j++)
                    {

                        if (prots[i] == _protocolsNames[j])
                        {
                            // Math.Pow returns a double, which for j from 0 to 3 is exactly 1, 2,
                            // 4 or 8 before the cast.
                            retVal |= (ProtocolsTypes)System.Math.Pow(2, j);
                            break;
                        }

                    }
                }
            }
            return retVal;
        }
        public static string validProtocols = "setup.valid_protocols";

        /// <summary>
        /// Only hands the DataManager to BaseManager for use by every property below.
        /// </summary>
        public SetupManager(Welrivio.Data.DataManager dataManager) : base(dataManager)
        {
        }

        /// <summary>
        /// Plain string setting: a failed read returns null with the message stored, and a failed
        /// write throws.
        /// </summary>
        public string DefaultLoginLevel
        {
            get
            {

                try
                {
                    return m_dataManager.Get(defaultLoginLevel);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }

            }
            set
            {
                m_dataManager.Set(defaultLoginLevel, value);
            }
        }

        public string InstallType
        {
            get
            {

                try
                {
                    return m_dataManager.Get(installType);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }

            }
            set
            {
                m_dataManager.Set(installType, value);
            }
        }

        /// <summary>
        /// Region and SubRegion are separate keys, each readable and writable; nothing here checks
        /// them against ValidRegions or ValidSubRegions.
        /// </summary>
        public string Region
        {
            get
            {

                try
                {
                    return m_dataManager.Get(region);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }

            }
            set
            {
                m_dataManager.Set(region, value);
            }
        }

        public string SubRegion
        {
            get
            {

                try
                {
                    return m_dataManager.Get(subRegion);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }

            }
            set
            {
                m_dataManager.Set(subRegion, value);
            }
        }

        /// <summary>
        /// Read-only here; there is no setter for the sub-region class.
        /// </summary>
        public string SubRegionClass
        {
            get
            {

                try
                {
                    return m_dataManager.Get(subRegionClass);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }

            }
        }

        /// <summary>
        /// Read-only list of regions, returned as one unparsed string.
        /// </summary>
        public string ValidRegions
        {
            get
            {

                try
                {
                    return m_dataManager.Get(validRegions);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }

            }
        }

        public string ValidSubRegions
        {
            get
            {

                try
                {
                    return m_dataManager.Get(validSubRegions);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }

            }
        }

        /// <summary>
        /// Passed through as one string in both directions; no frequency parsing is done here.
        /// </summary>
        public string AdvancedPreferredFrequencies
        {
            get
            {
                try
                {
                    return m_dataManager.Get(advancedPreferredFrequencies);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }

            set
            {
                m_dataManager.Set(advancedPreferredFrequencies, value);
            }
        }

        /// <summary>
        /// INVALID comes back both when the stored name is unknown and when the read throws; only
        /// the second case sets m_lastErrorMessage.
        /// </summary>
        public OperatingModeTypes OperatingMode
        {
            get
            {
                try
                {
                    string mode = m_dataManager.Get(operatingMode);
                    return ConvertToOperatingModeTypes(mode);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return OperatingModeTypes.INVALID;
                }
            }

            set
            {
                // The range 0 to 3 covers the four names; INVALID, or any integer cast to the enum
                // outside this range, throws instead of writing.
                if ((int)value >= 0 && (int)value < 4)
                {
                    m_dataManager.Set(operatingMode, _operatingModeNames[(int) value]);
                }
                else
                {
                    Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid operating mode specified");
                    throw e;
                }

            }
        }

        public TagVolumeTypes TagVolume
        {
            get
            {
                try
                {
                    string volume = m_dataManager.Get(tagVolume);
                    return ConvertToTagVolumeTypes(volume);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return TagVolumeTypes.INVALID;
                }
            }

            set
            {
                // The bounds match the ten names in _tagVolumeNames, so INVALID (10) and any
                // out-of-range cast throw.
                if ((int)value >= 0 && (int)value < 10)
                {
                    m_dataManager.Set(tagVolume, _tagVolumeNames[(int)value]);
                }
                else
                {
                    Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid tag volume specified");
                    throw e;
                }

            }
        }

        /// <summary>
        /// NONE is returned both when no known protocol is stored and when the read throws;
        /// m_lastErrorMessage tells the two apart.
        /// </summary>
        public ProtocolsTypes Protocols
        {
            get
            {
                try
                {
                    string prots = m_dataManager.Get(protocols);
                    return ConvertToProtocolsTypes(prots);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return ProtocolsTypes.NONE;
                }
            }

            // Walks bits 1, 2, 4 and 8 and prepends the name for each set bit, so the stored list
            // is in reverse bit order: ISOB|SUPERTAG (5) is written as "supertag isob". Bits above
            // 8 are ignored, and a value with none of the four bits, such as NONE, throws
            // ConnectionException.
            set
            {
                int val, i;
                string sprots = "";

                for (i = 0; i < _protocolsNames.Length; i++)
                {
                    val = (int)System.Math.Pow(2, i);
                    if ((((int)value) & val) != 0)
                    {
                        if (sprots.Length == 0)
                        {
                            sprots = _protocolsNames[i];
                        }
                        else
                        {
                            sprots = _protocolsNames[i] + " " + sprots;
                        }
                    }
                }
                if (sprots.Length > 0)
                {
                    m_dataManager.Set(protocols, sprots);
                }
                else
                {
                    Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocols specified");
                    throw e;
                }
            }
        }

        /// <summary>
        /// Read-only, and parsed with the same converter as Protocols, so both use the same bit
        /// layout and can be compared with bitwise operators.
        /// </summary>
        public ProtocolsTypes ValidProtocols
        {
            get
            {
                try
                {
                    string prots = m_dataManager.Get(validProtocols);
                    return ConvertToProtocolsTypes(prots);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return ProtocolsTypes.NONE;
                }
            }
        }

    }
}
