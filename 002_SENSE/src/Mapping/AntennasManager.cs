using System;
using SENSE.Driver;

namespace SENSE.Mapping
{
    /// <summary>
    /// This is a thin wrapper over the vendor antennas manager. Every setting is passed through as
    /// a string, unparsed and unchecked, so validation and unit handling happen only in the vendor
    /// layer. Vendor ReaderException is rethrown as this library's ReaderException, and any other
    /// failure as ConnectionException. Only the message is kept, not the inner exception or stack
    /// trace.
    /// </summary>
    public class AntennasManager
    {
        /// <summary>
        /// The member order sets the numeric values that CheckType and ConvertToCheckTypeTypes cast
        /// to and from the vendor enum. Keep it in step with that enum, and keep INVALID last,
        /// because the CheckType getter uses it as its "not connected" result.
        /// </summary>
        public enum CheckTypeTypes
        {
            FIRST_TIME_ONLY,
            TIMED,
            ALWAYS,
            INVALID
        }

        /// <summary>
        /// This is the vendor object that every member delegates to. Getters treat null as "nothing
        /// to report" and return null, or INVALID for CheckType. Setters and ClearErrorMessage
        /// treat null as a broken connection and throw ConnectionException.
        /// </summary>
        private Welrivio.Mapping.AntennasManager m_antennasManager = null;


        /// <summary>
        /// error message assigned if action incomplete
        /// </summary>
        public string LastErrorMessage
        {
            get
            {
                // This returns null, not an empty string, when there is no wrapped object. Callers
                // should treat null as "no message available", not as "no error".
                if (m_antennasManager != null)
                    return m_antennasManager.LastErrorMessage;

                return null;
            }
        }

        /// <summary>
        /// Value of nominal configured settings based on selection made with ConfiguredBy and
        /// Configuration.
        /// If Manual or None, the configured values for Manual are returned.
        /// Value is read only.
        /// </summary>
        public string Detected
        {
            // Detected has no setter and, like every getter here, returns null when there is no
            // wrapped object.
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.Detected;

                return null;
            }
        }

        /// <summary>
        /// Mux sequence to turn each triggered port into an antenna number.
        /// Format is a, b where a = 0, 1, 2 or 3 and b = 0, 1, 2 or 3.
        /// 0, 0 corresponds to port 1.
        /// </summary>
        public string MuxSequence
        {
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.MuxSequence;

                return null;
            }
            set
            {
                // Setters throw rather than ignore the value, so a write is never silently lost
                // when no wrapped object exists.
                if (m_antennasManager == null)
                    throw new ConnectionException("Attempt to use an invalid AntennasManager object");

                try
                {
                    // The string is passed through as given. Per the summary, "0, 0" means port 1;
                    // any format check is left to the vendor.
                    m_antennasManager.MuxSequence = value;
                }
                catch (Welrivio.Mapping.ReaderException rex)
                {
                    throw new ReaderException(rex.Message);
                }
                catch (Exception ex)
                {
                    // Any non-vendor failure, such as a lost link or a null reference in the
                    // vendor layer, is reported as a connection problem. Only the message text
                    // survives.
                    throw new ConnectionException(ex.Message);
                }
            }
        }

        /// <summary>
        /// Port count; not available at this time
        /// </summary>
        public string PortCount
        {
            // PortCount has no setter and, like every getter here, returns null when there is no
            // wrapped object.
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.PortCount;

                return null;
            }
        }


        /// <summary>
        /// Desired conducted power in dBm (eirp if CheckType=FCC EIRP or ETSI EIRP LBT).
        /// This will be compared to the ComputedConductedPower value during the setup check.
        /// Antenna #1 config value.
        /// </summary>
        public string ConductedPower1
        {
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.ConductedPower1;

                return null;
            }
            set
            {
                if (m_antennasManager == null)
                    throw new ConnectionException("Attempt to use an invalid AntennasManager object");

                try
                {
                    // The value is a string in dBm, unparsed here. Whether it means conducted
                    // power or EIRP depends on CheckType, so setting the two in different orders
                    // can change how the vendor reads it.
                    m_antennasManager.ConductedPower1 = value;
                }
                catch (Welrivio.Mapping.ReaderException rex)
                {
                    throw new ReaderException(rex.Message);
                }
                catch (Exception ex)
                {
                    throw new ConnectionException(ex.Message);
                }
            }
        }

        /// <summary>
        /// Attenuation of the attenuatpr if used.
        /// Antenna #1 config value.
        /// </summary>
        public string AdvancedAttenuation1
        {
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.AdvancedAttenuation1;

                return null;
            }
            set
            {
                if (m_antennasManager == null)
                    throw new ConnectionException("Attempt to use an invalid AntennasManager object");

                try
                {
                    m_antennasManager.AdvancedAttenuation1 = value;
                }
                catch (Welrivio.Mapping.ReaderException rex)
                {
                    throw new ReaderException(rex.Message);
                }
                catch (Exception ex)
                {
                    throw new ConnectionException(ex.Message);
                }
            }
        }

        /// <summary>
        /// The total attenuation of cabling between the reader antenna port and the antenna terminals. 
        /// This includes extenders, but does not include the attenuator value.
        /// Antenna #1 config value.
        /// </summary>
        public string AdvancedCableLoss1
        {
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.AdvancedCableLoss1;

                return null;
            }
            set
            {
                if (m_antennasManager == null)
                    throw new ConnectionException("Attempt to use an invalid AntennasManager object");

                try
                {
                    m_antennasManager.AdvancedCableLoss1 = value;
                }
                catch (Welrivio.Mapping.ReaderException rex)
                {
                    throw new ReaderException(rex.Message);
                }
                catch (Exception ex)
                {
                    throw new ConnectionException(ex.Message);
                }
            }
        }

        /// <summary>
        /// Value of the computed conducted power (not including gain) that should be applied based on the 
        /// computed conducted power at the reader as adjusted by the attenuator, pluas the cable loss minus 
        /// the taps (to compute the spliiter output power).
        /// Formula = ComputedConductedPower - AdvancedAttenuation + AdvancedCableLoss
        /// Antenna #1 config value.
        /// </summary>
        public string AdvancedComputedConductedPower1
        {
            // This value is read only because it is derived. For example, with
            // ComputedConductedPower 30, AdvancedAttenuation1 3 and AdvancedCableLoss1 2, the
            // formula above gives 30 - 3 + 2 = 29. Changing attenuation or cable loss changes this
            // value. The result comes back as a string from the vendor, not computed here.
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.AdvancedComputedConductedPower1;

                return null;
            }
        }

        /// <summary>
        /// The total gain to be applied to the antenna in open space to get the desired EIRP.
        /// Antenna value
        /// </summary>
        public string AdvancedGain1
        {
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.AdvancedGain1;

                return null;
            }
            set
            {
                if (m_antennasManager == null)
                    throw new ConnectionException("Attempt to use an invalid AntennasManager object");

                try
                {
                    // The gain is read in the units given by AdvancedGainUnits1. Changing one
                    // without the other changes the meaning of the stored number.
                    m_antennasManager.AdvancedGain1 = value;
                }
                catch (Welrivio.Mapping.ReaderException rex)
                {
                    throw new ReaderException(rex.Message);
                }
                catch (Exception ex)
                {
                    throw new ConnectionException(ex.Message);
                }
            }
        }

        /// <summary>
        /// The units for the advanced gain property; either dB or dBi.
        /// </summary>
        public string AdvancedGainUnits1
        {
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.AdvancedGainUnits1;

                return null;
            }
            set
            {
                if (m_antennasManager == null)
                    throw new ConnectionException("Attempt to use an invalid AntennasManager object");

                try
                {
                    // This takes dB or dBi as text. Any other value is accepted here and left for
                    // the vendor to reject.
                    m_antennasManager.AdvancedGainUnits1 = value;
                }
                catch (Welrivio.Mapping.ReaderException rex)
                {
                    throw new ReaderException(rex.Message);
                }
                catch (Exception ex)
                {
                    throw new ConnectionException(ex.Message);
                }
            }
        }

        /// <summary>
        /// Desired conducted power in dBm (eirp if CheckType=FCC EIRP or ETSI EIRP LBT).
        /// This will be compared to the ComputedConductedPower value during the setup check.
        /// Antenna #2 config value.
        /// </summary>
        public string ConductedPower2
        {
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.ConductedPower2;

                return null;
            }
            set
            {
                if (m_antennasManager == null)
                    throw new ConnectionException("Attempt to use an invalid AntennasManager object");

                try
                {
                    m_antennasManager.ConductedPower2 = value;
                }
                catch (Welrivio.Mapping.ReaderException rex)
                {
                    throw new ReaderException(rex.Message);
                }
                catch (Exception ex)
                {
                    throw new ConnectionException(ex.Message);
                }
            }
        }

        /// <summary>
        /// Attenuation of the attenuatpr if used.
        /// Antenna #2 config value.
        /// </summary>
        public string AdvancedAttenuation2
        {
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.AdvancedAttenuation2;

                return null;
            }
            set
            {
                if (m_antennasManager == null)
                    throw new ConnectionException("Attempt to use an invalid AntennasManager object");

                try
                {
                    m_antennasManager.AdvancedAttenuation2 = value;
                }
                catch (Welrivio.Mapping.ReaderException rex)
                {
                    throw new ReaderException(rex.Message);
                }
                catch (Exception ex)
                {
                    throw new ConnectionException(ex.Message);
                }
            }


        }

        /// <summary>
        /// The total attenuation of cabling between the reader antenna port and the antenna terminals. 
        /// This includes extenders, but does not include the attenuator value.
        /// Antenna #2 config value.
        /// </summary>
        public string AdvancedCableLoss2
        {
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.AdvancedCableLoss2;

                return null;
            }
            set
            {
                if (m_antennasManager == null)
                    throw new ConnectionException("Attempt to use an invalid AntennasManager object");

                try
                {
                    m_antennasManager.AdvancedCableLoss2 = value;
                }
                catch (Welrivio.Mapping.ReaderException rex)
                {
                    throw new ReaderException(rex.Message);
                }
                catch (Exception ex)
                {
                    throw new ConnectionException(ex.Message);
                }
            }
        }

        /// <summary>
        /// Value of the computed conducted power (not including gain) that should be applied based on the 
        /// computed conducted power at the reader as adjusted by the attenuator, pluas the cable loss minus 
        /// the taps (to compute the spliiter output power).
        /// Formula = ComputedConductedPower - AdvancedAttenuation + AdvancedCableLoss
        /// Antenna #2 config value.
        /// </summary>
        public string AdvancedComputedConductedPower2
        {
            // This is derived the same way as for antenna 1 from the antenna 2 values, and it is
            // read only. For example, 27 - 0 + 1.5 = 28.5.
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.AdvancedComputedConductedPower2;

                return null;
            }
        }

        /// <summary>
        /// The total gain to be applied to the antenna in open space to get the desired EIRP.
        /// Antenna #2 config value.
        /// </summary>
        public string AdvancedGain2
        {
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.AdvancedGain2;

                return null;
            }
            set
            {
                if (m_antennasManager == null)
                    throw new ConnectionException("Attempt to use an invalid AntennasManager object");

                try
                {
                    m_antennasManager.AdvancedGain2 = value;
                }
                catch (Welrivio.Mapping.ReaderException rex)
                {
                    throw new ReaderException(rex.Message);
                }
                catch (Exception ex)
                {
                    throw new ConnectionException(ex.Message);
                }
            }
        }

        /// <summary>
        /// The units for the advanced gain property; either dB or dBi.
        /// </summary>
        public string AdvancedGainUnits2
        {
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.AdvancedGainUnits2;

                return null;
            }
            set
            {
                if (m_antennasManager == null)
                    throw new ConnectionException("Attempt to use an invalid AntennasManager object");

                try
                {
                    m_antennasManager.AdvancedGainUnits2 = value;
                }
                catch (Welrivio.Mapping.ReaderException rex)
                {
                    throw new ReaderException(rex.Message);
                }
                catch (Exception ex)
                {
                    throw new ConnectionException(ex.Message);
                }
            }
        }

        /// <summary>
        /// Desired conducted power in dBm (eirp if CheckType=FCC EIRP or ETSI EIRP LBT).
        /// This will be compared to the ComputedConductedPower value during the setup check.
        /// Antenna #3 config value.
        /// </summary>
        public string ConductedPower3
        {
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.ConductedPower3;

                return null;
            }
            set
            {
                if (m_antennasManager == null)
                    throw new ConnectionException("Attempt to use an invalid AntennasManager object");

                try
                {
                    m_antennasManager.ConductedPower3 = value;
                }
                catch (Welrivio.Mapping.ReaderException rex)
                {
                    throw new ReaderException(rex.Message);
                }
                catch (Exception ex)
                {
                    throw new ConnectionException(ex.Message);
                }
            }
        }

        /// <summary>
        /// Attenuation of the attenuatpr if used.
        /// Antenna #3 config value.
        /// </summary>
        public string AdvancedAttenuation3
        {
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.AdvancedAttenuation3;

                return null;
            }
            set
            {
                if (m_antennasManager == null)
                    throw new ConnectionException("Attempt to use an invalid AntennasManager object");

                try
                {
                    m_antennasManager.AdvancedAttenuation3 = value;
                }
                catch (Welrivio.Mapping.ReaderException rex)
                {
                    throw new ReaderException(rex.Message);
                }
                catch (Exception ex)
                {
                    throw new ConnectionException(ex.Message);
                }
            }
        }

        /// <summary>
        /// The total attenuation of cabling between the reader antenna port and the antenna terminals. 
        /// This includes extenders, but does not include the attenuator value.
        /// Antenna #3 config value.
        /// </summary>
        public string AdvancedCableLoss3
        {
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.AdvancedCableLoss3;

                return null;
            }
            set
            {
                if (m_antennasManager == null)
                    throw new ConnectionException("Attempt to use an invalid AntennasManager object");

                try
                {
                    m_antennasManager.AdvancedCableLoss3 = value;
                }
                catch (Welrivio.Mapping.ReaderException rex)
                {
                    throw new ReaderException(rex.Message);
                }
                catch (Exception ex)
                {
                    throw new ConnectionException(ex.Message);
                }
            }
        }

        /// <summary>
        /// Value of the computed conducted power (not including gain) that should be applied based on the 
        /// computed conducted power at the reader as adjusted by the attenuator, pluas the cable loss minus 
        /// the taps (to compute the spliiter output power).
        /// Formula = ComputedConductedPower - AdvancedAttenuation + AdvancedCableLoss
        /// Antenna #3 config value.
        /// </summary>
        public string AdvancedComputedConductedPower3
        {
            // This is derived the same way from the antenna 3 attenuation and cable loss, and it
            // is read only.
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.AdvancedComputedConductedPower3;

                return null;
            }
        }

        /// <summary>
        /// The total gain to be applied to the antenna in open space to get the desired EIRP.
        /// Antenna #3 config value.
        /// </summary>
        public string AdvancedGain3
        {
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.AdvancedGain3;

                return null;
            }
            set
            {
                if (m_antennasManager == null)
                    throw new ConnectionException("Attempt to use an invalid AntennasManager object");

                try
                {
                    m_antennasManager.AdvancedGain3 = value;
                }
                catch (Welrivio.Mapping.ReaderException rex)
                {
                    throw new ReaderException(rex.Message);
                }
                catch (Exception ex)
                {
                    throw new ConnectionException(ex.Message);
                }
            }
        }

        /// <summary>
        /// The units for the advanced gain property; either dB or dBi.
        /// </summary>
        public string AdvancedGainUnits3
        {
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.AdvancedGainUnits3;

                return null;
            }
            set
            {
                if (m_antennasManager == null)
                    throw new ConnectionException("Attempt to use an invalid AntennasManager object");

                try
                {
                    m_antennasManager.AdvancedGainUnits3 = value;
                }
                catch (Welrivio.Mapping.ReaderException rex)
                {
                    throw new ReaderException(rex.Message);
                }
                catch (Exception ex)
                {
                    throw new ConnectionException(ex.Message);
                }
            }
        }

        /// <summary>
        /// Desired conducted power in dBm (eirp if CheckType=FCC EIRP or ETSI EIRP LBT).
        /// This will be compared to the ComputedConductedPower value during the setup check.
        /// Antenna #4 config value.
        /// </summary>
        public string ConductedPower4
        {
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.ConductedPower4;

                return null;
            }
            set
            {
                if (m_antennasManager == null)
                    throw new ConnectionException("Attempt to use an invalid AntennasManager object");

                try
                {
                    m_antennasManager.ConductedPower4 = value;
                }
                catch (Welrivio.Mapping.ReaderException rex)
                {
                    throw new ReaderException(rex.Message);
                }
                catch (Exception ex)
                {
                    throw new ConnectionException(ex.Message);
                }
            }
        }

        /// <summary>
        /// Attenuation of the attenuatpr if used.
        /// Antenna #4 config value.
        /// </summary>
        public string AdvancedAttenuation4
        {
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.AdvancedAttenuation4;

                return null;
            }
            set
            {
                if (m_antennasManager == null)
                    throw new ConnectionException("Attempt to use an invalid AntennasManager object");

                try
                {
                    m_antennasManager.AdvancedAttenuation4 = value;
                }
                catch (Welrivio.Mapping.ReaderException rex)
                {
                    throw new ReaderException(rex.Message);
                }
                catch (Exception ex)
                {
                    throw new ConnectionException(ex.Message);
                }
            }
        }

        /// <summary>
        /// The total attenuation of cabling between the reader antenna port and the antenna terminals. 
        /// This includes extenders, but does not include the attenuator value.
        /// Antenna #4 config value.
        /// </summary>
        public string AdvancedCableLoss4
        {
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.AdvancedCableLoss4;

                return null;
            }
            set
            {
                if (m_antennasManager == null)
                    throw new ConnectionException("Attempt to use an invalid AntennasManager object");

                try
                {
                    m_antennasManager.AdvancedCableLoss4 = value;
                }
                catch (Welrivio.Mapping.ReaderException rex)
                {
                    throw new ReaderException(rex.Message);
                }
                catch (Exception ex)
                {
                    throw new ConnectionException(ex.Message);
                }
            }
        }

        /// <summary>
        /// Value of the computed conducted power (not including gain) that should be applied based on the 
        /// computed conducted power at the reader as adjusted by the attenuator, pluas the cable loss minus 
        /// the taps (to compute the spliiter output power).
        /// Formula = ComputedConductedPower - AdvancedAttenuation + AdvancedCableLoss
        /// Antenna #4 config value.
        /// </summary>
        public string AdvancedComputedConductedPower4
        {
            // This is derived the same way from the antenna 4 attenuation and cable loss, and it
            // is read only.
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.AdvancedComputedConductedPower4;

                return null;
            }
        }

        /// <summary>
        /// The total gain to be applied to the antenna in open space to get the desired EIRP.
        /// Antenna #4 config value.
        /// </summary>
        public string AdvancedGain4
        {
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.AdvancedGain4;

                return null;
            }
            set
            {
                if (m_antennasManager == null)
                    throw new ConnectionException("Attempt to use an invalid AntennasManager object");

                try
                {
                    m_antennasManager.AdvancedGain4 = value;
                }
                catch (Welrivio.Mapping.ReaderException rex)
                {
                    throw new ReaderException(rex.Message);
                }
                catch (Exception ex)
                {
                    throw new ConnectionException(ex.Message);
                }
            }
        }

        /// <summary>
        /// The units for the advanced gain property; either dB or dBi.
        /// </summary>
        public string AdvancedGainUnits4
        {
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.AdvancedGainUnits4;

                return null;
            }
            set
            {
                if (m_antennasManager == null)
                    throw new ConnectionException("Attempt to use an invalid AntennasManager object");

                try
                {
                    m_antennasManager.AdvancedGainUnits4 = value;
                }
                catch (Welrivio.Mapping.ReaderException rex)
                {
                    throw new ReaderException(rex.Message);
                }
                catch (Exception ex)
                {
                    throw new ConnectionException(ex.Message);
                }
            }


        }

        /// <summary>
        /// The time for the daily check.
        /// </summary>
        public string CheckTime
        {
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.CheckTime;

                return null;
            }
            set
            {
                if (m_antennasManager == null)
                    throw new ConnectionException("Attempt to use an invalid AntennasManager object");

                try
                {
                    // The time is passed as a string with no format check here. This presumably
                    // matters only for the TIMED check type.
                    m_antennasManager.CheckTime = value;
                }
                catch (Welrivio.Mapping.ReaderException rex)
                {
                    throw new ReaderException(rex.Message);
                }
                catch (Exception ex)
                {
                    throw new ConnectionException(ex.Message);
                }
            }
        }

        /// <summary>
        /// The port on which to listen for LBT events. May be 1-4 or Auto for any port.
        /// </summary>
        public string LbtListenPort
        {
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.LbtListenPort;

                return null;
            }
            set
            {
                if (m_antennasManager == null)
                    throw new ConnectionException("Attempt to use an invalid AntennasManager object");

                try
                {
                    // This takes 1 to 4 or Auto as text, and the value is not checked here.
                    m_antennasManager.LbtListenPort = value;
                }
                catch (Welrivio.Mapping.ReaderException rex)
                {
                    throw new ReaderException(rex.Message);
                }
                catch (Exception ex)
                {
                    throw new ConnectionException(ex.Message);
                }
            }
        }

        /// <summary>
        /// The total attenuation of cabling between the reader antenna port and the antenna terminals. 
        /// This includes extenders, but does not include the attenuator value.
        /// </summary>
        public string LbtAdvancedCableLoss
        {
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.LbtAdvancedCableLoss;

                return null;
            }
            set
            {
                if (m_antennasManager == null)
                    throw new ConnectionException("Attempt to use an invalid AntennasManager object");

                try
                {
                    // This is the cable loss used for LBT listening. It is separate from the
                    // per-antenna AdvancedCableLoss values, so changing one does not change the
                    // other.
                    m_antennasManager.LbtAdvancedCableLoss = value;
                }
                catch (Welrivio.Mapping.ReaderException rex)
                {
                    throw new ReaderException(rex.Message);
                }
                catch (Exception ex)
                {
                    throw new ConnectionException(ex.Message);
                }
            }
        }

        /// <summary>
        /// The total gain to be applied to the antenna in open space to get the desired EIRP.
        /// </summary>
        public string LbtAdvancedGain
        {
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.LbtAdvancedGain;

                return null;
            }
            set
            {
                if (m_antennasManager == null)
                    throw new ConnectionException("Attempt to use an invalid AntennasManager object");

                try
                {
                    // The LBT gain is read in the units set by LbtAdvancedGainUnits.
                    m_antennasManager.LbtAdvancedGain = value;
                }
                catch (Welrivio.Mapping.ReaderException rex)
                {
                    throw new ReaderException(rex.Message);
                }
                catch (Exception ex)
                {
                    throw new ConnectionException(ex.Message);
                }
            }
        }

        /// <summary>
        /// The units for the LBT advanced gain property; either dB or dBi.
        /// </summary>
        public string LbtAdvancedGainUnits
        {
            get
            {
                if (m_antennasManager != null)
                    return m_antennasManager.LbtAdvancedGainUnits;

                return null;
            }
            set
            {
                if (m_antennasManager == null)
                    throw new ConnectionException("Attempt to use an invalid AntennasManager object");

                try
                {
                    m_antennasManager.LbtAdvancedGainUnits = value;
                }
                catch (Welrivio.Mapping.ReaderException rex)
                {
                    throw new ReaderException(rex.Message);
                }
                catch (Exception ex)
                {
                    throw new ConnectionException(ex.Message);
                }
            }
        }

        /// <summary>
        /// Convert a source string to a check type types enumeration.
        /// </summary>
        /// <param name="value">A source string</param>
        /// <returns>A check type types enumeration</returns>
        public static CheckTypeTypes ConvertToCheckTypeTypes(string value)
        {
            // The cast works only because this enum and the vendor's CheckTypeTypes share the same
            // numeric values in the same order. Adding, removing or reordering a member here
            // without matching the vendor enum would silently map strings to the wrong check type.
            // No range check is done, so a vendor value with no match here comes back as an
            // unnamed number rather than failing.
            return (CheckTypeTypes)Welrivio.Mapping.AntennasManager.ConvertToCheckTypeTypes(value);
        }

        /// <summary>
        /// The type of setup check to do.
        /// </summary>
        public CheckTypeTypes CheckType
        {
            get
            {
                // The cast relies on the same shared numeric values as ConvertToCheckTypeTypes.
                if (m_antennasManager != null)
                    return (CheckTypeTypes)m_antennasManager.CheckType;

                // Returning INVALID keeps this getter from throwing when no wrapped object exists.
                // This matches the string getters, which return null in that case. Callers must
                // test for INVALID rather than expect an exception.
                return CheckTypeTypes.INVALID;
            }
            set
            {
                if (m_antennasManager == null)
                    throw new ConnectionException("Attempt to use an invalid AntennasManager object");

                try
                {
                    // The value is cast straight to the vendor enum with no check. INVALID, or any
                    // number cast into this enum, is handed to the vendor unchanged, so any
                    // rejection has to come from the vendor call and reaches callers through the
                    // catch blocks below.
                    m_antennasManager.CheckType = (Welrivio.Mapping.AntennasManager.CheckTypeTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException rex)
                {
                    throw new ReaderException(rex.Message);
                }
                catch (Exception ex)
                {
                    // As in every setter, only the message text is carried into the
                    // ConnectionException.
                    throw new ConnectionException(ex.Message);
                }
            }
        }

        /// <summary>
        /// Constructor.  Creates a new instance of the antennas manager.
        /// </summary>
        /// <param name="dataManager"></param>
		public AntennasManager(SENSE.Data.DataManager dataManager)
        {
            // The DataManager wrapper's Data must hold the vendor DataManager, or the cast throws
            // InvalidCastException. A null dataManager throws NullReferenceException here, before
            // any field is set. These are not turned into this library's exception types, unlike
            // the failures in the property setters.
            m_antennasManager = new Welrivio.Mapping.AntennasManager((Welrivio.Data.DataManager)dataManager.Data);
        }

        /// <summary>
        /// Clear the error message (if any) from the last action
        /// </summary>
        public void ClearErrorMessage()
        {
            if (m_antennasManager == null)
                throw new ConnectionException("Attempt to use an invalid AntennasManager object");

            // Unlike LastErrorMessage, which returns null when there is no wrapped object, this
            // throws. Clearing is treated as an action that needs a live object.
            m_antennasManager.ClearErrorMessage();
        }
	}
}
