/*
 * Exposes a modem's settings, counters and commands as typed members over a shared data manager.
 * Each setting is addressed by a dotted key string, such as modem.radio.lbt.enabled, held in the
 * static fields near the end. String properties pass text straight to m_dataManager.Get and Set.
 * Enum properties translate between enum members and lowercase names through a static ConvertTo
 * method and a parallel private name array, and that array's order fixes each member's numeric
 * value. Command methods pack their arguments into a NameValueCollection under snake_case names
 * and call m_dataManager.Exec. Reads and commands catch exceptions, record the message in
 * m_lastErrorMessage and return null, false or INVALID, while setters let failures reach the
 * caller.
 */
using System;
using System.Collections.Specialized;

namespace Welrivio.Mapping
{
    /// <summary>
    /// Declares no instance fields of its own: every member works through m_dataManager and
    /// m_lastErrorMessage, which come from BaseManager. One instance therefore keeps a single error
    /// slot that each failure overwrites. Nothing in this class clears it after a success, so a
    /// message can be left over from an earlier call.
    /// </summary>
    public class ModemManager : BaseManager
    {
    	//------ Public Get Attribute Methods ------//
		public string DebugDb0
        {
            // Reads the value stored under modem.debug.db0 by passing the static key field to the
            // data manager. The other string getters below repeat this shape and differ only in
            // the key field they pass.
            get
            {
				// The try turns any exception from the lookup into a null result, so reading this
				// property never throws. A caller who needs to tell a failed read from a null that
				// Get itself returned must inspect m_lastErrorMessage.
				try
				{
					// The key comes from the public static field debugDb0 at call time, so any
					// reassignment of that field changes what this property reads for every
					// instance.
					return m_dataManager.Get(debugDb0);
				}
				catch(Exception e)
				{
					// Only the message text is kept. The exception type and stack trace are
					// dropped, and the text replaces whatever earlier failure was recorded on this
					// instance.
					m_lastErrorMessage = e.Message;
					// In this class null stands for a failed read, so code that parses or
					// concatenates the result has to test for it first.
					return null;
				}
            }
        }

        public string DebugDb1
        {
            // Slot db1 of the debug block, read through modem.debug.db1. There is no setter, so
            // assigning DebugDb1 is a compile error, not a runtime failure.
            get
            {
				try
				{
					return m_dataManager.Get(debugDb1);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }
        }

        public string DebugDb2
        {
            // Reads modem.debug.db2 with the same null-on-failure contract as DebugDb0.
            get
            {
				try
				{
					return m_dataManager.Get(debugDb2);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }
        }

        public string DebugDb3
        {
            // Reads modem.debug.db3. The debug slots are independent keys, and nothing here reads
            // them as a group or in any order.
            get
            {
				try
				{
					return m_dataManager.Get(debugDb3);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }
        }

        public string DebugDb4
        {
            // Read-only view of modem.debug.db4.
            get
            {
				try
				{
					return m_dataManager.Get(debugDb4);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }
        }

        public string DebugDb5
        {
            // Read-only view of modem.debug.db5, returned as raw text without parsing.
            get
            {
				try
				{
					return m_dataManager.Get(debugDb5);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }
        }

        public string DebugDb6
        {
            // Read-only view of modem.debug.db6.
            get
            {
				try
				{
					return m_dataManager.Get(debugDb6);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }
        }

        public string DebugDb7
        {
            // Read-only view of modem.debug.db7.
            get
            {
				try
				{
					return m_dataManager.Get(debugDb7);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }
        }

        public string DebugDb8
        {
            // Read-only view of modem.debug.db8.
            get
            {
				try
				{
					return m_dataManager.Get(debugDb8);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }
        }

        public string DebugDb9
        {
            // Read-only view of modem.debug.db9, the last of the ten debug slots, db0 through db9.
            get
            {
				try
				{
					return m_dataManager.Get(debugDb9);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }
        }

        public string DiagCurrentTemperature
        {
            // Returns modem.diag.current_temperature as the text the data manager supplies. This
            // code fixes no unit or number format, so callers parse it themselves and must allow
            // for null.
            get
            {
				try
				{
					return m_dataManager.Get(diagCurrentTemperature);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }
        }

        /// <summary>
        /// The first property here that can also be written. Reads and writes use the same key,
        /// modem.diag.error_handler.period.
        /// </summary>
        public string DiagErrorHandlerPeriod
        {
            get
            {
				try
				{
					return m_dataManager.Get(diagErrorHandlerPeriod);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            // Unlike the getter, the setter has no try, so any exception from Set reaches the
            // caller and m_lastErrorMessage is left unchanged. Code that wraps reads and writes
            // the same way has to handle the two paths differently.
            set
            {
				// The value goes to Set exactly as given. This class does no range or format
				// check, so null or malformed text is only rejected if the data manager or device
				// rejects it.
				m_dataManager.Set(diagErrorHandlerPeriod, value);
            }
        }

        /// <summary>
        /// Backed by modem.protocol.cmd_retries, which is a separate key from the per-protocol
        /// cmd_retries keys of ProtocolIsobControlCmdRetries and ProtocolIsocControlCmdRetries.
        /// Writing one does not touch the others here.
        /// </summary>
        public string ProtocolCmdRetries
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolCmdRetries);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				// Passes the retry count as text, for example "3". Converting numbers to strings
				// is left to the caller.
				m_dataManager.Set(protocolCmdRetries, value);
            }
        }

        public string ProtocolIsobControlAutoQuiet
        {
            // Reads modem.protocol.isob.control.auto_quiet, a read-write flag kept as text.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobControlAutoQuiet);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobControlAutoQuiet, value);
            }
        }

        public string ProtocolIsobControlCmdRetries
        {
            // Reads the isob-specific retry key modem.protocol.isob.control.cmd_retries, distinct
            // from the general modem.protocol.cmd_retries.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobControlCmdRetries);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobControlCmdRetries, value);
            }
        }

        public string ProtocolIsobControlUcodeEpcModeEnable
        {
            // The enable flag for ucode EPC mode lives under the same key prefix as the
            // enum-backed ProtocolIsobControlUcodeEpcModeLength. The two are read and written
            // independently, and nothing here orders them.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobControlUcodeEpcModeEnable);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobControlUcodeEpcModeEnable, value);
            }
        }

        public string ProtocolIsobFilter1Address
        {
            // Slot 1 of the eight isob filter slots. Each slot has Address, Data, Enabled and Mask
            // text keys under modem.protocol.isob.filter.N., plus an enum Opcode property defined
            // further down.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter1Address);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				// Writes the slot 1 address text. Setting address, data, mask and opcode are
				// separate Set calls with no grouping, so a slot passes through intermediate
				// combinations while its keys are updated one at a time.
				m_dataManager.Set(protocolIsobFilter1Address, value);
            }
        }

        public string ProtocolIsobFilter1Data
        {
            // Data value of isob filter slot 1, key modem.protocol.isob.filter.1.data.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter1Data);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilter1Data, value);
            }
        }

        public string ProtocolIsobFilter1Enabled
        {
            // Per-slot enable text for isob filter slot 1. It is stored apart from the global
            // switch read by ProtocolIsobFilteringEnabled, and this class never combines the two.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter1Enabled);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilter1Enabled, value);
            }
        }

        public string ProtocolIsobFilter1Mask
        {
            // Mask value of isob filter slot 1, key modem.protocol.isob.filter.1.mask.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter1Mask);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilter1Mask, value);
            }
        }

        public string ProtocolIsobFilter2Address
        {
            // Isob filter slot 2, keys under modem.protocol.isob.filter.2.; its fields mirror slot
            // 1.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter2Address);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilter2Address, value);
            }
        }

        public string ProtocolIsobFilter2Data
        {
            // Data key of isob slot 2.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter2Data);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilter2Data, value);
            }
        }

        public string ProtocolIsobFilter2Enabled
        {
            // Per-slot enable key of isob slot 2.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter2Enabled);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilter2Enabled, value);
            }
        }

        public string ProtocolIsobFilter2Mask
        {
            // Mask key of isob slot 2.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter2Mask);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilter2Mask, value);
            }
        }

        public string ProtocolIsobFilter3Address
        {
            // Isob filter slot 3, keys under modem.protocol.isob.filter.3.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter3Address);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilter3Address, value);
            }
        }

        public string ProtocolIsobFilter3Data
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter3Data);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilter3Data, value);
            }
        }

        public string ProtocolIsobFilter3Enabled
        {
            // Per-slot enable key of isob slot 3.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter3Enabled);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilter3Enabled, value);
            }
        }

        public string ProtocolIsobFilter3Mask
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter3Mask);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilter3Mask, value);
            }
        }

        public string ProtocolIsobFilter4Address
        {
            // Isob filter slot 4, keys under modem.protocol.isob.filter.4.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter4Address);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilter4Address, value);
            }
        }

        public string ProtocolIsobFilter4Data
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter4Data);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilter4Data, value);
            }
        }

        public string ProtocolIsobFilter4Enabled
        {
            // Per-slot enable key of isob slot 4.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter4Enabled);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilter4Enabled, value);
            }
        }

        public string ProtocolIsobFilter4Mask
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter4Mask);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilter4Mask, value);
            }
        }

        public string ProtocolIsobFilter5Address
        {
            // Isob filter slot 5, keys under modem.protocol.isob.filter.5.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter5Address);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilter5Address, value);
            }
        }

        public string ProtocolIsobFilter5Data
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter5Data);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilter5Data, value);
            }
        }

        public string ProtocolIsobFilter5Enabled
        {
            // Per-slot enable key of isob slot 5.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter5Enabled);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilter5Enabled, value);
            }
        }

        public string ProtocolIsobFilter5Mask
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter5Mask);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilter5Mask, value);
            }
        }

        public string ProtocolIsobFilter6Address
        {
            // Isob filter slot 6, keys under modem.protocol.isob.filter.6.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter6Address);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilter6Address, value);
            }
        }

        public string ProtocolIsobFilter6Data
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter6Data);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilter6Data, value);
            }
        }

        public string ProtocolIsobFilter6Enabled
        {
            // Per-slot enable key of isob slot 6.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter6Enabled);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilter6Enabled, value);
            }
        }

        public string ProtocolIsobFilter6Mask
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter6Mask);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilter6Mask, value);
            }
        }

        public string ProtocolIsobFilter7Address
        {
            // Isob filter slot 7, keys under modem.protocol.isob.filter.7.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter7Address);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilter7Address, value);
            }
        }

        public string ProtocolIsobFilter7Data
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter7Data);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilter7Data, value);
            }
        }

        public string ProtocolIsobFilter7Enabled
        {
            // Per-slot enable key of isob slot 7.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter7Enabled);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilter7Enabled, value);
            }
        }

        public string ProtocolIsobFilter7Mask
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter7Mask);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilter7Mask, value);
            }
        }

        public string ProtocolIsobFilter8Address
        {
            // Isob filter slot 8, the last slot, keys under modem.protocol.isob.filter.8.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter8Address);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilter8Address, value);
            }
        }

        public string ProtocolIsobFilter8Data
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter8Data);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilter8Data, value);
            }
        }

        public string ProtocolIsobFilter8Enabled
        {
            // Per-slot enable key of isob slot 8.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter8Enabled);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilter8Enabled, value);
            }
        }

        public string ProtocolIsobFilter8Mask
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilter8Mask);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilter8Mask, value);
            }
        }

        public string ProtocolIsobFilteringEnabled
        {
            // Global isob filtering switch, key modem.protocol.isob.filtering.enabled. It is
            // written separately from the eight per-slot enabled keys.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobFilteringEnabled);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobFilteringEnabled, value);
            }
        }

        public string ProtocolIsobPhysicalModulationDepth
        {
            // Modulation depth for isob is plain text and writable. The isob return link
            // frequency, by contrast, goes through an enum property.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsobPhysicalModulationDepth);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsobPhysicalModulationDepth, value);
            }
        }

        public string ProtocolIsocControlCmdRetries
        {
            // Isoc-specific command retry key, modem.protocol.isoc.control.cmd_retries.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocControlCmdRetries);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocControlCmdRetries, value);
            }
        }

        public string ProtocolIsocControlCrcRetries
        {
            // CRC retry key for isoc, a separate setting from the command retry key above.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocControlCrcRetries);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocControlCrcRetries, value);
            }
        }

        public string ProtocolIsocControlDisplayTagCrc
        {
            // Isoc display_tag_crc flag. The supertag protocol has its own key of the same last
            // name, and setting one leaves the other as it was.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocControlDisplayTagCrc);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocControlDisplayTagCrc, value);
            }
        }

        public string ProtocolIsocControlEnablePerAntenna
        {
            // Reads modem.protocol.isoc.control.enable_per_antenna. The per-antenna session ids
            // themselves are the enum properties ProtocolIsocControlAntenna1SessionId through
            // ProtocolIsocControlAntenna4SessionId, written independently of this flag.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocControlEnablePerAntenna);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocControlEnablePerAntenna, value);
            }
        }

        public string ProtocolIsocControlIncludeAlllockBits
        {
            // Key modem.protocol.isoc.control.include_alllock_bits, used with its spelling as it
            // stands.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocControlIncludeAlllockBits);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocControlIncludeAlllockBits, value);
            }
        }

        public string ProtocolIsocControlIncludePermalockBit
        {
            // Key modem.protocol.isoc.control.include_permalock_bit.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocControlIncludePermalockBit);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocControlIncludePermalockBit, value);
            }
        }

        public string ProtocolIsocControlInventoryBothTargets
        {
            // Key modem.protocol.isoc.control.inventory_both_targets. The single query target is
            // set through the enum property ProtocolIsocControlQueryTarget.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocControlInventoryBothTargets);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocControlInventoryBothTargets, value);
            }
        }

        public string ProtocolIsocControlMaxIncrSlotsQ
        {
            // Key modem.protocol.isoc.control.max_incr_slots_q, stored as text.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocControlMaxIncrSlotsQ);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocControlMaxIncrSlotsQ, value);
            }
        }

        public string ProtocolIsocControlNumberSlotsQ
        {
            // Key modem.protocol.isoc.control.number_slots_q. It is independent of
            // max_incr_slots_q here, and no consistency between the two is enforced.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocControlNumberSlotsQ);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocControlNumberSlotsQ, value);
            }
        }

        public string ProtocolIsocControlQuerySel
        {
            // Key modem.protocol.isoc.control.query_sel.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocControlQuerySel);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocControlQuerySel, value);
            }
        }

        public string ProtocolIsocControlQuerySession
        {
            // The query_session text key is separate from the enum-backed session_id key behind
            // ProtocolIsocControlSessionId.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocControlQuerySession);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocControlQuerySession, value);
            }
        }

        public string ProtocolIsocControlSelectCmdPeriod
        {
            // Key modem.protocol.isoc.control.select_cmd_period.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocControlSelectCmdPeriod);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocControlSelectCmdPeriod, value);
            }
        }

        public string ProtocolIsocControlUseBlockWrite
        {
            // Key modem.protocol.isoc.control.use_block_write.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocControlUseBlockWrite);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocControlUseBlockWrite, value);
            }
        }

        public string ProtocolIsocControlVerifyWrite
        {
            // Key modem.protocol.isoc.control.verify_write.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocControlVerifyWrite);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocControlVerifyWrite, value);
            }
        }

        public string ProtocolIsocFilter1Enabled
        {
            // Slot 1 of the eight isoc filter slots. Isoc slots carry Enabled, Length, Mask and
            // Offset text keys where isob slots have Address and Data, and their Action and
            // MemBank are enum properties defined further down.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter1Enabled);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter1Enabled, value);
            }
        }

        public string ProtocolIsocFilter1Length
        {
            // Length key of isoc slot 1, given as text.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter1Length);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter1Length, value);
            }
        }

        public string ProtocolIsocFilter1Mask
        {
            // Mask key of isoc slot 1.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter1Mask);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter1Mask, value);
            }
        }

        public string ProtocolIsocFilter1Offset
        {
            // Offset key of isoc slot 1. Offset, length and mask are separate writes, so they are
            // not applied as one unit.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter1Offset);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter1Offset, value);
            }
        }

        public string ProtocolIsocFilter2Enabled
        {
            // Isoc filter slot 2, keys under modem.protocol.isoc.filter.2.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter2Enabled);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter2Enabled, value);
            }
        }

        public string ProtocolIsocFilter2Length
        {
            // Length key of isoc slot 2.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter2Length);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter2Length, value);
            }
        }

        public string ProtocolIsocFilter2Mask
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter2Mask);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter2Mask, value);
            }
        }

        public string ProtocolIsocFilter2Offset
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter2Offset);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter2Offset, value);
            }
        }

        public string ProtocolIsocFilter3Enabled
        {
            // Isoc filter slot 3, keys under modem.protocol.isoc.filter.3.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter3Enabled);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter3Enabled, value);
            }
        }

        public string ProtocolIsocFilter3Length
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter3Length);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter3Length, value);
            }
        }

        public string ProtocolIsocFilter3Mask
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter3Mask);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter3Mask, value);
            }
        }

        public string ProtocolIsocFilter3Offset
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter3Offset);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter3Offset, value);
            }
        }

        public string ProtocolIsocFilter4Enabled
        {
            // Isoc filter slot 4, keys under modem.protocol.isoc.filter.4.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter4Enabled);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter4Enabled, value);
            }
        }

        public string ProtocolIsocFilter4Length
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter4Length);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter4Length, value);
            }
        }

        public string ProtocolIsocFilter4Mask
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter4Mask);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter4Mask, value);
            }
        }

        public string ProtocolIsocFilter4Offset
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter4Offset);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter4Offset, value);
            }
        }

        public string ProtocolIsocFilter5Enabled
        {
            // Isoc filter slot 5, keys under modem.protocol.isoc.filter.5.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter5Enabled);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter5Enabled, value);
            }
        }

        public string ProtocolIsocFilter5Length
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter5Length);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter5Length, value);
            }
        }

        public string ProtocolIsocFilter5Mask
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter5Mask);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter5Mask, value);
            }
        }

        public string ProtocolIsocFilter5Offset
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter5Offset);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter5Offset, value);
            }
        }

        public string ProtocolIsocFilter6Enabled
        {
            // Isoc filter slot 6, keys under modem.protocol.isoc.filter.6.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter6Enabled);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter6Enabled, value);
            }
        }

        public string ProtocolIsocFilter6Length
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter6Length);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter6Length, value);
            }
        }

        public string ProtocolIsocFilter6Mask
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter6Mask);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter6Mask, value);
            }
        }

        public string ProtocolIsocFilter6Offset
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter6Offset);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter6Offset, value);
            }
        }

        public string ProtocolIsocFilter7Enabled
        {
            // Isoc filter slot 7, keys under modem.protocol.isoc.filter.7.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter7Enabled);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter7Enabled, value);
            }
        }

        public string ProtocolIsocFilter7Length
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter7Length);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter7Length, value);
            }
        }

        public string ProtocolIsocFilter7Mask
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter7Mask);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter7Mask, value);
            }
        }

        public string ProtocolIsocFilter7Offset
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter7Offset);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter7Offset, value);
            }
        }

        public string ProtocolIsocFilter8Enabled
        {
            // Isoc filter slot 8, the last, keys under modem.protocol.isoc.filter.8.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter8Enabled);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter8Enabled, value);
            }
        }

        public string ProtocolIsocFilter8Length
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter8Length);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter8Length, value);
            }
        }

        public string ProtocolIsocFilter8Mask
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter8Mask);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter8Mask, value);
            }
        }

        public string ProtocolIsocFilter8Offset
        {
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilter8Offset);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilter8Offset, value);
            }
        }

        public string ProtocolIsocFilteringEnabled
        {
            // Global isoc filtering switch, separate from the per-slot enabled keys of slots 1 to
            // 8.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilteringEnabled);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilteringEnabled, value);
            }
        }

        public string ProtocolIsocFilteringTruncatedEpcResponse
        {
            // Key modem.protocol.isoc.filtering.truncated_epc_response. Its companion length key
            // is exposed by the next property.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilteringTruncatedEpcResponse);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilteringTruncatedEpcResponse, value);
            }
        }

        public string ProtocolIsocFilteringTruncatedTagEpcLength
        {
            // Key modem.protocol.isoc.filtering.truncated_tag_epc_length. It is written
            // independently of truncated_epc_response.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilteringTruncatedTagEpcLength);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilteringTruncatedTagEpcLength, value);
            }
        }

        public string ProtocolIsocFilteringUseSession
        {
            // Key modem.protocol.isoc.filtering.use_session.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocFilteringUseSession);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocFilteringUseSession, value);
            }
        }

        public string ProtocolIsocNxpEasalarmOnCollision
        {
            // Key modem.protocol.isoc.nxp.easalarm_on_collision. The NXP EAS commands themselves
            // are methods further down.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocNxpEasalarmOnCollision);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocNxpEasalarmOnCollision, value);
            }
        }

        public string ProtocolIsocPhysicalDataLength
        {
            // The property name drops the "1", but the key is
            // modem.protocol.isoc.physical.data_1_length. That matches the data_1_length argument
            // of ProtocolIsocPhysicalSet, which is the only way this class writes it.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocPhysicalDataLength);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }
        }

        public string ProtocolIsocPhysicalInterrogatorMode
        {
            // Read-only interrogator mode. To change it, pass interrogator_mode to
            // ProtocolIsocPhysicalSet.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocPhysicalInterrogatorMode);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }
        }

        public string ProtocolIsocPhysicalModulationDepth
        {
            // Modulation depth is the one isoc physical value with its own setter. It can also be
            // sent as the modulation_depth argument of ProtocolIsocPhysicalSet, so the last writer
            // wins.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocPhysicalModulationDepth);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolIsocPhysicalModulationDepth, value);
            }
        }

        public string ProtocolIsocPhysicalPilotTone
        {
            // Read-only pilot tone. It is written through ProtocolIsocPhysicalSet's pilot_tone
            // argument.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocPhysicalPilotTone);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }
        }

        public string ProtocolIsocPhysicalReturnLinkFreq
        {
            // For isoc the return link frequency is plain text, while the isob and supertag
            // versions are enum properties. Only ProtocolIsocPhysicalSet writes this one.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocPhysicalReturnLinkFreq);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }
        }

        public string ProtocolIsocPhysicalRtModulation
        {
            // Read-only rt_modulation, written through ProtocolIsocPhysicalSet.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocPhysicalRtModulation);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }
        }

        public string ProtocolIsocPhysicalSettings
        {
            // Reads modem.protocol.isoc.physical.settings, a key of its own. This code does not
            // derive it from, or relate it to, the individual physical keys.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocPhysicalSettings);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }
        }

        public string ProtocolIsocPhysicalTari
        {
            // Read-only tari, written through ProtocolIsocPhysicalSet's tari argument.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocPhysicalTari);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }
        }

        public string ProtocolIsocPhysicalTrEncoding
        {
            // Read-only tr_encoding, written through ProtocolIsocPhysicalSet.
            get
            {
				try
				{
					return m_dataManager.Get(protocolIsocPhysicalTrEncoding);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }
        }

        public string ProtocolSupertagControlDisplayTagCrc
        {
            // Supertag display_tag_crc flag, independent of the isoc key with the same last name.
            get
            {
				try
				{
					return m_dataManager.Get(protocolSupertagControlDisplayTagCrc);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolSupertagControlDisplayTagCrc, value);
            }
        }

        public string ProtocolSupertagControlDwellTime
        {
            // Key modem.protocol.supertag.control.dwell_time, passed as text with no unit fixed
            // here.
            get
            {
				try
				{
					return m_dataManager.Get(protocolSupertagControlDwellTime);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolSupertagControlDwellTime, value);
            }
        }

        public string ProtocolSupertagControlEnableCrcCheck
        {
            // Key modem.protocol.supertag.control.enable_crc_check.
            get
            {
				try
				{
					return m_dataManager.Get(protocolSupertagControlEnableCrcCheck);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolSupertagControlEnableCrcCheck, value);
            }
        }

        public string ProtocolSupertagPhysicalMaxDemodDist
        {
            // Key modem.protocol.supertag.physical.max_demod_dist. The supertag return link
            // frequency and sensitivity are enum properties.
            get
            {
				try
				{
					return m_dataManager.Get(protocolSupertagPhysicalMaxDemodDist);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(protocolSupertagPhysicalMaxDemodDist, value);
            }
        }

        public string RadioIdleCw
        {
            // Key modem.radio.idle_cw, read-write text.
            get
            {
				try
				{
					return m_dataManager.Get(radioIdleCw);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(radioIdleCw, value);
            }
        }

        public string RadioLbtEnabled
        {
            // The LBT enable flag is writable, while listen time and random time below are
            // read-only here. The LBT listen antenna and type use enum properties.
            get
            {
				try
				{
					return m_dataManager.Get(radioLbtEnabled);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }

            set
            {
				m_dataManager.Set(radioLbtEnabled, value);
            }
        }

        public string RadioLbtListenTime
        {
            // Read-only modem.radio.lbt.listen_time.
            get
            {
				try
				{
					return m_dataManager.Get(radioLbtListenTime);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }
        }

        public string RadioLbtRandomTimeEnabled
        {
            // Read-only modem.radio.lbt.random_time.enabled.
            get
            {
				try
				{
					return m_dataManager.Get(radioLbtRandomTimeEnabled);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }
        }

        public string RadioTxInterlock
        {
            // Read-only modem.radio.tx.interlock.
            get
            {
				try
				{
					return m_dataManager.Get(radioTxInterlock);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }
        }

        public string StatsTagsRead
        {
            // Tag read counter from modem.stats.tags_read, returned as text and not writable
            // through this class.
            get
            {
				try
				{
					return m_dataManager.Get(statsTagsRead);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }
        }

        public string StatsTagsWritten
        {
            // Tag write counter from modem.stats.tags_written.
            get
            {
				try
				{
					return m_dataManager.Get(statsTagsWritten);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }
        }

        public string StatsTime
        {
            // Read-only modem.stats.time.
            get
            {
				try
				{
					return m_dataManager.Get(statsTime);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }
        }

        public string StatsUptime
        {
            // Read-only modem.stats.uptime, the last of the string properties.
            get
            {
				try
				{
					return m_dataManager.Get(statsUptime);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
            }
        }

		//----- Type Conversion Methods -----//
        public static ProtocolIsobControlUcodeEpcModeLengthTypes ConvertToProtocolIsobControlUcodeEpcModeLengthTypes(string value)
        {
            // Scans the name array linearly and compares with string ==, which is ordinal and
            // case-sensitive. For example, "ucode_len_96" matches at i = 1, while "UCODE_LEN_96"
            // matches nothing.
            for(int i = 0; i < _protocolIsobControlUcodeEpcModeLengthNames.Length; ++i)
            {
                if(value == _protocolIsobControlUcodeEpcModeLengthNames[i])
                {
                    // The cast is valid only because the enum members are declared in the same
                    // order as the array, starting at 0, so reordering either one silently changes
                    // the mapping.
                    return (ProtocolIsobControlUcodeEpcModeLengthTypes)i;
                }
            }
            // Unmatched text, including null and differently cased names, falls through to
            // INVALID, whose value 2 equals the array length.
            return ProtocolIsobControlUcodeEpcModeLengthTypes.INVALID;
        }

        /// <summary>
        /// Maps the stored text to an enum member on read and writes the member's lowercase name on
        /// write.
        /// </summary>
        public ProtocolIsobControlUcodeEpcModeLengthTypes ProtocolIsobControlUcodeEpcModeLength
        {
            get
            {
				try
				{
	                // Get may throw, and the converter itself cannot, so the catch below only sees
	                // failures from the lookup.
	                string temp = m_dataManager.Get(protocolIsobControlUcodeEpcModeLength);
	                // Text the device returns that is not in the array yields INVALID here without
	                // any error being recorded.
	                return ConvertToProtocolIsobControlUcodeEpcModeLengthTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					// INVALID therefore means either a failed read or an unknown name. Only
					// m_lastErrorMessage tells the two apart.
					return ProtocolIsobControlUcodeEpcModeLengthTypes.INVALID;
				}
            }

            set
            {
				// The literal 2 equals the length of _protocolIsobControlUcodeEpcModeLengthNames,
				// so INVALID (2) and out-of-range casts such as
				// (ProtocolIsobControlUcodeEpcModeLengthTypes)7 are refused. If the array grows,
				// this bound has to grow with it.
				if((int)value >= 0 && (int)value < 2)
				{
                // Stores the lowercase name, for example UCODE_LEN_64 becomes "ucode_len_64", so a
                // later read converts it back to the same member.
                m_dataManager.Set(protocolIsobControlUcodeEpcModeLength, _protocolIsobControlUcodeEpcModeLengthNames[(int)value]);
				}
				else
				{
					// Rejected values raise Welrivio.Driver.ConnectionException before Set is
					// called, so nothing is written.
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isob control ucode epc mode length specified");
					// This throw reaches the caller directly. The setter never stores the message
					// in m_lastErrorMessage.
					throw e;
				}
            }
        }
        /// <summary>
        /// Shared by all eight isob filter opcode properties. For example, "unselect_ne" matches at
        /// index 5, giving UNSELECT_NE.
        /// </summary>
        public static ProtocolIsobFilterOpcodeTypes ConvertToProtocolIsobFilterOpcodeTypes(string value)
        {
            for(int i = 0; i < _protocolIsobFilterOpcodeNames.Length; ++i)
            {
                if(value == _protocolIsobFilterOpcodeNames[i])
                {
                    // The index-to-member cast relies on ProtocolIsobFilterOpcodeTypes listing its
                    // twelve members in the same order as _protocolIsobFilterOpcodeNames.
                    return (ProtocolIsobFilterOpcodeTypes)i;
                }
            }
            // INVALID has value 12, one past the last name.
            return ProtocolIsobFilterOpcodeTypes.INVALID;
        }

        /// <summary>
        /// Opcode of isob filter slot 1, key modem.protocol.isob.filter.1.opcode.
        /// </summary>
        public ProtocolIsobFilterOpcodeTypes ProtocolIsobFilter1Opcode
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsobFilter1Opcode);
	                // An empty or unknown opcode name from the device becomes INVALID without an
	                // error being recorded.
	                return ConvertToProtocolIsobFilterOpcodeTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsobFilterOpcodeTypes.INVALID;
				}
            }

            set
            {
				// The literal 12 equals the opcode name array's length, which keeps INVALID (12)
				// from being written.
				if((int)value >= 0 && (int)value < 12)
				{
                // For example, SELECT_GT (2) is written as "select_gt".
                m_dataManager.Set(protocolIsobFilter1Opcode, _protocolIsobFilterOpcodeNames[(int)value]);
				}
				else
				{
					// The message names the slot number, the only thing that differs between the
					// eight opcode setters.
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isob filter 1 opcode specified");
					throw e;
				}
            }
        }

        /// <summary>
        /// Opcode of isob filter slot 2.
        /// </summary>
        public ProtocolIsobFilterOpcodeTypes ProtocolIsobFilter2Opcode
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsobFilter2Opcode);
	                return ConvertToProtocolIsobFilterOpcodeTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsobFilterOpcodeTypes.INVALID;
				}
            }

            set
            {
				if((int)value >= 0 && (int)value < 12)
				{
                m_dataManager.Set(protocolIsobFilter2Opcode, _protocolIsobFilterOpcodeNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isob filter 2 opcode specified");
					throw e;
				}
            }
        }

        /// <summary>
        /// Opcode of isob filter slot 3.
        /// </summary>
        public ProtocolIsobFilterOpcodeTypes ProtocolIsobFilter3Opcode
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsobFilter3Opcode);
	                return ConvertToProtocolIsobFilterOpcodeTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsobFilterOpcodeTypes.INVALID;
				}
            }

            set
            {
				if((int)value >= 0 && (int)value < 12)
				{
                m_dataManager.Set(protocolIsobFilter3Opcode, _protocolIsobFilterOpcodeNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isob filter 3 opcode specified");
					throw e;
				}
            }
        }

        /// <summary>
        /// Opcode of isob filter slot 4.
        /// </summary>
        public ProtocolIsobFilterOpcodeTypes ProtocolIsobFilter4Opcode
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsobFilter4Opcode);
	                return ConvertToProtocolIsobFilterOpcodeTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsobFilterOpcodeTypes.INVALID;
				}
            }

            set
            {
				if((int)value >= 0 && (int)value < 12)
				{
                m_dataManager.Set(protocolIsobFilter4Opcode, _protocolIsobFilterOpcodeNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isob filter 4 opcode specified");
					throw e;
				}
            }
        }

        /// <summary>
        /// Opcode of isob filter slot 5.
        /// </summary>
        public ProtocolIsobFilterOpcodeTypes ProtocolIsobFilter5Opcode
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsobFilter5Opcode);
	                return ConvertToProtocolIsobFilterOpcodeTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsobFilterOpcodeTypes.INVALID;
				}
            }

            set
            {
				if((int)value >= 0 && (int)value < 12)
				{
                m_dataManager.Set(protocolIsobFilter5Opcode, _protocolIsobFilterOpcodeNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isob filter 5 opcode specified");
					throw e;
				}
            }
        }

        /// <summary>
        /// Opcode of isob filter slot 6.
        /// </summary>
        public ProtocolIsobFilterOpcodeTypes ProtocolIsobFilter6Opcode
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsobFilter6Opcode);
	                return ConvertToProtocolIsobFilterOpcodeTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsobFilterOpcodeTypes.INVALID;
				}
            }

            set
            {
				if((int)value >= 0 && (int)value < 12)
				{
                m_dataManager.Set(protocolIsobFilter6Opcode, _protocolIsobFilterOpcodeNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isob filter 6 opcode specified");
					throw e;
				}
            }
        }

        /// <summary>
        /// Opcode of isob filter slot 7.
        /// </summary>
        public ProtocolIsobFilterOpcodeTypes ProtocolIsobFilter7Opcode
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsobFilter7Opcode);
	                return ConvertToProtocolIsobFilterOpcodeTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsobFilterOpcodeTypes.INVALID;
				}
            }

            set
            {
				if((int)value >= 0 && (int)value < 12)
				{
                m_dataManager.Set(protocolIsobFilter7Opcode, _protocolIsobFilterOpcodeNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isob filter 7 opcode specified");
					throw e;
				}
            }
        }

        /// <summary>
        /// Opcode of isob filter slot 8.
        /// </summary>
        public ProtocolIsobFilterOpcodeTypes ProtocolIsobFilter8Opcode
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsobFilter8Opcode);
	                return ConvertToProtocolIsobFilterOpcodeTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsobFilterOpcodeTypes.INVALID;
				}
            }

            set
            {
				if((int)value >= 0 && (int)value < 12)
				{
                m_dataManager.Set(protocolIsobFilter8Opcode, _protocolIsobFilterOpcodeNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isob filter 8 opcode specified");
					throw e;
				}
            }
        }
        /// <summary>
        /// The array holds only "lf160", so the result is LF160 for that exact text and INVALID for
        /// anything else.
        /// </summary>
        public static ProtocolIsobPhysicalReturnLinkFreqTypes ConvertToProtocolIsobPhysicalReturnLinkFreqTypes(string value)
        {
            for(int i = 0; i < _protocolIsobPhysicalReturnLinkFreqNames.Length; ++i)
            {
                if(value == _protocolIsobPhysicalReturnLinkFreqNames[i])
                {
                    return (ProtocolIsobPhysicalReturnLinkFreqTypes)i;
                }
            }
            return ProtocolIsobPhysicalReturnLinkFreqTypes.INVALID;
        }

        public ProtocolIsobPhysicalReturnLinkFreqTypes ProtocolIsobPhysicalReturnLinkFreq
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsobPhysicalReturnLinkFreq);
	                return ConvertToProtocolIsobPhysicalReturnLinkFreqTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsobPhysicalReturnLinkFreqTypes.INVALID;
				}
            }

            set
            {
				// The bound 1 admits only LF160 (0). Every other value throws.
				if((int)value >= 0 && (int)value < 1)
				{
                m_dataManager.Set(protocolIsobPhysicalReturnLinkFreq, _protocolIsobPhysicalReturnLinkFreqNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isob physical return link freq specified");
					throw e;
				}
            }
        }
        /// <summary>
        /// Converts using the four names that begin with "membank_rsvd", so MEMBANK_RSVD is 0 and
        /// MEMBANK_EPC is 1.
        /// </summary>
        public static ProtocolIsocControlMemBankForSelectionTypes ConvertToProtocolIsocControlMemBankForSelectionTypes(string value)
        {
            for(int i = 0; i < _protocolIsocControlMemBankForSelectionNames.Length; ++i)
            {
                if(value == _protocolIsocControlMemBankForSelectionNames[i])
                {
                    // These numbers differ from ProtocolIsocFilterMemBankTypes, where MEMBANK_EPC
                    // is 0. Casting between the two enum types by value would pick the wrong bank.
                    return (ProtocolIsocControlMemBankForSelectionTypes)i;
                }
            }
            return ProtocolIsocControlMemBankForSelectionTypes.INVALID;
        }

        /// <summary>
        /// Memory bank used for selection, key modem.protocol.isoc.control.mem_bank_for_selection.
        /// </summary>
        public ProtocolIsocControlMemBankForSelectionTypes ProtocolIsocControlMemBankForSelection
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsocControlMemBankForSelection);
	                return ConvertToProtocolIsocControlMemBankForSelectionTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsocControlMemBankForSelectionTypes.INVALID;
				}
            }

            set
            {
				// The bound 4 matches the four names, so MEMBANK_USER (3) is the highest accepted
				// value.
				if((int)value >= 0 && (int)value < 4)
				{
                m_dataManager.Set(protocolIsocControlMemBankForSelection, _protocolIsocControlMemBankForSelectionNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isoc control mem bank for selection specified");
					throw e;
				}
            }
        }
        /// <summary>
        /// Two names: "tgt_a" maps to TGT_A (0) and "tgt_b" to TGT_B (1).
        /// </summary>
        public static ProtocolIsocControlQueryTargetTypes ConvertToProtocolIsocControlQueryTargetTypes(string value)
        {
            for(int i = 0; i < _protocolIsocControlQueryTargetNames.Length; ++i)
            {
                if(value == _protocolIsocControlQueryTargetNames[i])
                {
                    return (ProtocolIsocControlQueryTargetTypes)i;
                }
            }
            return ProtocolIsocControlQueryTargetTypes.INVALID;
        }

        public ProtocolIsocControlQueryTargetTypes ProtocolIsocControlQueryTarget
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsocControlQueryTarget);
	                return ConvertToProtocolIsocControlQueryTargetTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsocControlQueryTargetTypes.INVALID;
				}
            }

            set
            {
				// Only TGT_A and TGT_B pass. INVALID (2) throws.
				if((int)value >= 0 && (int)value < 2)
				{
                m_dataManager.Set(protocolIsocControlQueryTarget, _protocolIsocControlQueryTargetNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isoc control query target specified");
					throw e;
				}
            }
        }
        /// <summary>
        /// Converts "session_0" through "session_3" to SESSION_0 through SESSION_3, values 0 to 3.
        /// </summary>
        public static ProtocolIsocControlSessionIdTypes ConvertToProtocolIsocControlSessionIdTypes(string value)
        {
            for(int i = 0; i < _protocolIsocControlSessionIdNames.Length; ++i)
            {
                if(value == _protocolIsocControlSessionIdNames[i])
                {
                    return (ProtocolIsocControlSessionIdTypes)i;
                }
            }
            return ProtocolIsocControlSessionIdTypes.INVALID;
        }

        /// <summary>
        /// Global session id, key modem.protocol.isoc.control.session_id. The per-antenna ids are
        /// separate keys.
        /// </summary>
        public ProtocolIsocControlSessionIdTypes ProtocolIsocControlSessionId
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsocControlSessionId);
	                return ConvertToProtocolIsocControlSessionIdTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsocControlSessionIdTypes.INVALID;
				}
            }

            set
            {
				if((int)value >= 0 && (int)value < 4)
				{
                m_dataManager.Set(protocolIsocControlSessionId, _protocolIsocControlSessionIdNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isoc control session id specified");
					throw e;
				}
            }
        }
        /// <summary>
        /// Uses a name array with the same content as the global session id array but returns a
        /// separate enum type. A value from one type needs a cast to be used as the other, and the
        /// cast keeps the meaning because both enums list the same members in the same order.
        /// </summary>
        public static ProtocolIsocControlAntennaSessionIdTypes ConvertToProtocolIsocControlAntennaSessionIdTypes(string value)
        {
            for(int i = 0; i < _protocolIsocControlAntennaSessionIdNames.Length; ++i)
            {
                if(value == _protocolIsocControlAntennaSessionIdNames[i])
                {
                    return (ProtocolIsocControlAntennaSessionIdTypes)i;
                }
            }
            return ProtocolIsocControlAntennaSessionIdTypes.INVALID;
        }

        /// <summary>
        /// Session id of antenna 1, key modem.protocol.isoc.control.antenna.1.session_id.
        /// </summary>
        public ProtocolIsocControlAntennaSessionIdTypes ProtocolIsocControlAntenna1SessionId
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsocControlAntenna1SessionId);
	                return ConvertToProtocolIsocControlAntennaSessionIdTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsocControlAntennaSessionIdTypes.INVALID;
				}
            }

            set
            {
				// The bound 4 admits SESSION_0 to SESSION_3 only.
				if((int)value >= 0 && (int)value < 4)
				{
                m_dataManager.Set(protocolIsocControlAntenna1SessionId, _protocolIsocControlAntennaSessionIdNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isoc control antenna 1 session id specified");
					throw e;
				}
            }
        }

        /// <summary>
        /// Session id of antenna 2.
        /// </summary>
        public ProtocolIsocControlAntennaSessionIdTypes ProtocolIsocControlAntenna2SessionId
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsocControlAntenna2SessionId);
	                return ConvertToProtocolIsocControlAntennaSessionIdTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsocControlAntennaSessionIdTypes.INVALID;
				}
            }

            set
            {
				if((int)value >= 0 && (int)value < 4)
				{
                m_dataManager.Set(protocolIsocControlAntenna2SessionId, _protocolIsocControlAntennaSessionIdNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isoc control antenna 2 session id specified");
					throw e;
				}
            }
        }

        /// <summary>
        /// Session id of antenna 3.
        /// </summary>
        public ProtocolIsocControlAntennaSessionIdTypes ProtocolIsocControlAntenna3SessionId
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsocControlAntenna3SessionId);
	                return ConvertToProtocolIsocControlAntennaSessionIdTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsocControlAntennaSessionIdTypes.INVALID;
				}
            }

            set
            {
				if((int)value >= 0 && (int)value < 4)
				{
                m_dataManager.Set(protocolIsocControlAntenna3SessionId, _protocolIsocControlAntennaSessionIdNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isoc control antenna 3 session id specified");
					throw e;
				}
            }
        }

        /// <summary>
        /// Session id of antenna 4, the last per-antenna key.
        /// </summary>
        public ProtocolIsocControlAntennaSessionIdTypes ProtocolIsocControlAntenna4SessionId
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsocControlAntenna4SessionId);
	                return ConvertToProtocolIsocControlAntennaSessionIdTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsocControlAntennaSessionIdTypes.INVALID;
				}
            }

            set
            {
				if((int)value >= 0 && (int)value < 4)
				{
                m_dataManager.Set(protocolIsocControlAntenna4SessionId, _protocolIsocControlAntennaSessionIdNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isoc control antenna 4 session id specified");
					throw e;
				}
            }
        }
        /// <summary>
        /// Eight action names. For example, "negate_nothing" matches at index 3, giving
        /// NEGATE_NOTHING.
        /// </summary>
        public static ProtocolIsocFilterActionTypes ConvertToProtocolIsocFilterActionTypes(string value)
        {
            for(int i = 0; i < _protocolIsocFilterActionNames.Length; ++i)
            {
                if(value == _protocolIsocFilterActionNames[i])
                {
                    return (ProtocolIsocFilterActionTypes)i;
                }
            }
            return ProtocolIsocFilterActionTypes.INVALID;
        }

        /// <summary>
        /// Action of isoc filter slot 1, key modem.protocol.isoc.filter.1.action. Each slot's
        /// action and memory bank alternate in the members that follow.
        /// </summary>
        public ProtocolIsocFilterActionTypes ProtocolIsocFilter1Action
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsocFilter1Action);
	                return ConvertToProtocolIsocFilterActionTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsocFilterActionTypes.INVALID;
				}
            }

            set
            {
				// The literal 8 is the length of _protocolIsocFilterActionNames. INVALID (8) and
				// anything above it throws.
				if((int)value >= 0 && (int)value < 8)
				{
                m_dataManager.Set(protocolIsocFilter1Action, _protocolIsocFilterActionNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isoc filter 1 action specified");
					throw e;
				}
            }
        }
        /// <summary>
        /// Four names, where "not_used" maps to NOT_USED (3) and counts as a valid value, not as
        /// INVALID.
        /// </summary>
        public static ProtocolIsocFilterMemBankTypes ConvertToProtocolIsocFilterMemBankTypes(string value)
        {
            for(int i = 0; i < _protocolIsocFilterMemBankNames.Length; ++i)
            {
                if(value == _protocolIsocFilterMemBankNames[i])
                {
                    return (ProtocolIsocFilterMemBankTypes)i;
                }
            }
            return ProtocolIsocFilterMemBankTypes.INVALID;
        }

        /// <summary>
        /// Memory bank of isoc filter slot 1, key modem.protocol.isoc.filter.1.mem_bank.
        /// </summary>
        public ProtocolIsocFilterMemBankTypes ProtocolIsocFilter1MemBank
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsocFilter1MemBank);
	                return ConvertToProtocolIsocFilterMemBankTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsocFilterMemBankTypes.INVALID;
				}
            }

            set
            {
				// The bound 4 lets NOT_USED through, so it is written as "not_used" like any other
				// bank.
				if((int)value >= 0 && (int)value < 4)
				{
                m_dataManager.Set(protocolIsocFilter1MemBank, _protocolIsocFilterMemBankNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isoc filter 1 mem bank specified");
					throw e;
				}
            }
        }

        /// <summary>
        /// Action of isoc filter slot 2.
        /// </summary>
        public ProtocolIsocFilterActionTypes ProtocolIsocFilter2Action
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsocFilter2Action);
	                return ConvertToProtocolIsocFilterActionTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsocFilterActionTypes.INVALID;
				}
            }

            set
            {
				if((int)value >= 0 && (int)value < 8)
				{
                m_dataManager.Set(protocolIsocFilter2Action, _protocolIsocFilterActionNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isoc filter 2 action specified");
					throw e;
				}
            }
        }

        /// <summary>
        /// Memory bank of isoc filter slot 2.
        /// </summary>
        public ProtocolIsocFilterMemBankTypes ProtocolIsocFilter2MemBank
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsocFilter2MemBank);
	                return ConvertToProtocolIsocFilterMemBankTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsocFilterMemBankTypes.INVALID;
				}
            }

            set
            {
				if((int)value >= 0 && (int)value < 4)
				{
                m_dataManager.Set(protocolIsocFilter2MemBank, _protocolIsocFilterMemBankNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isoc filter 2 mem bank specified");
					throw e;
				}
            }
        }

        /// <summary>
        /// Action of isoc filter slot 3.
        /// </summary>
        public ProtocolIsocFilterActionTypes ProtocolIsocFilter3Action
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsocFilter3Action);
	                return ConvertToProtocolIsocFilterActionTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsocFilterActionTypes.INVALID;
				}
            }

            set
            {
				if((int)value >= 0 && (int)value < 8)
				{
                m_dataManager.Set(protocolIsocFilter3Action, _protocolIsocFilterActionNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isoc filter 3 action specified");
					throw e;
				}
            }
        }

        /// <summary>
        /// Memory bank of isoc filter slot 3.
        /// </summary>
        public ProtocolIsocFilterMemBankTypes ProtocolIsocFilter3MemBank
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsocFilter3MemBank);
	                return ConvertToProtocolIsocFilterMemBankTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsocFilterMemBankTypes.INVALID;
				}
            }

            set
            {
				if((int)value >= 0 && (int)value < 4)
				{
                m_dataManager.Set(protocolIsocFilter3MemBank, _protocolIsocFilterMemBankNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isoc filter 3 mem bank specified");
					throw e;
				}
            }
        }

        /// <summary>
        /// Action of isoc filter slot 4.
        /// </summary>
        public ProtocolIsocFilterActionTypes ProtocolIsocFilter4Action
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsocFilter4Action);
	                return ConvertToProtocolIsocFilterActionTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsocFilterActionTypes.INVALID;
				}
            }

            set
            {
				if((int)value >= 0 && (int)value < 8)
				{
                m_dataManager.Set(protocolIsocFilter4Action, _protocolIsocFilterActionNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isoc filter 4 action specified");
					throw e;
				}
            }
        }

        /// <summary>
        /// Memory bank of isoc filter slot 4.
        /// </summary>
        public ProtocolIsocFilterMemBankTypes ProtocolIsocFilter4MemBank
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsocFilter4MemBank);
	                return ConvertToProtocolIsocFilterMemBankTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsocFilterMemBankTypes.INVALID;
				}
            }

            set
            {
				if((int)value >= 0 && (int)value < 4)
				{
                m_dataManager.Set(protocolIsocFilter4MemBank, _protocolIsocFilterMemBankNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isoc filter 4 mem bank specified");
					throw e;
				}
            }
        }

        /// <summary>
        /// Action of isoc filter slot 5.
        /// </summary>
        public ProtocolIsocFilterActionTypes ProtocolIsocFilter5Action
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsocFilter5Action);
	                return ConvertToProtocolIsocFilterActionTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsocFilterActionTypes.INVALID;
				}
            }

            set
            {
				if((int)value >= 0 && (int)value < 8)
				{
                m_dataManager.Set(protocolIsocFilter5Action, _protocolIsocFilterActionNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isoc filter 5 action specified");
					throw e;
				}
            }
        }

        /// <summary>
        /// Memory bank of isoc filter slot 5.
        /// </summary>
        public ProtocolIsocFilterMemBankTypes ProtocolIsocFilter5MemBank
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsocFilter5MemBank);
	                return ConvertToProtocolIsocFilterMemBankTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsocFilterMemBankTypes.INVALID;
				}
            }

            set
            {
				if((int)value >= 0 && (int)value < 4)
				{
                m_dataManager.Set(protocolIsocFilter5MemBank, _protocolIsocFilterMemBankNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isoc filter 5 mem bank specified");
					throw e;
				}
            }
        }

        /// <summary>
        /// Action of isoc filter slot 6.
        /// </summary>
        public ProtocolIsocFilterActionTypes ProtocolIsocFilter6Action
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsocFilter6Action);
	                return ConvertToProtocolIsocFilterActionTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsocFilterActionTypes.INVALID;
				}
            }

            set
            {
				if((int)value >= 0 && (int)value < 8)
				{
                m_dataManager.Set(protocolIsocFilter6Action, _protocolIsocFilterActionNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isoc filter 6 action specified");
					throw e;
				}
            }
        }

        /// <summary>
        /// Memory bank of isoc filter slot 6.
        /// </summary>
        public ProtocolIsocFilterMemBankTypes ProtocolIsocFilter6MemBank
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsocFilter6MemBank);
	                return ConvertToProtocolIsocFilterMemBankTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsocFilterMemBankTypes.INVALID;
				}
            }

            set
            {
				if((int)value >= 0 && (int)value < 4)
				{
                m_dataManager.Set(protocolIsocFilter6MemBank, _protocolIsocFilterMemBankNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isoc filter 6 mem bank specified");
					throw e;
				}
            }
        }

        /// <summary>
        /// Action of isoc filter slot 7.
        /// </summary>
        public ProtocolIsocFilterActionTypes ProtocolIsocFilter7Action
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsocFilter7Action);
	                return ConvertToProtocolIsocFilterActionTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsocFilterActionTypes.INVALID;
				}
            }

            set
            {
				if((int)value >= 0 && (int)value < 8)
				{
                m_dataManager.Set(protocolIsocFilter7Action, _protocolIsocFilterActionNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isoc filter 7 action specified");
					throw e;
				}
            }
        }

        /// <summary>
        /// Memory bank of isoc filter slot 7.
        /// </summary>
        public ProtocolIsocFilterMemBankTypes ProtocolIsocFilter7MemBank
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsocFilter7MemBank);
	                return ConvertToProtocolIsocFilterMemBankTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsocFilterMemBankTypes.INVALID;
				}
            }

            set
            {
				if((int)value >= 0 && (int)value < 4)
				{
                m_dataManager.Set(protocolIsocFilter7MemBank, _protocolIsocFilterMemBankNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isoc filter 7 mem bank specified");
					throw e;
				}
            }
        }

        /// <summary>
        /// Action of isoc filter slot 8.
        /// </summary>
        public ProtocolIsocFilterActionTypes ProtocolIsocFilter8Action
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsocFilter8Action);
	                return ConvertToProtocolIsocFilterActionTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsocFilterActionTypes.INVALID;
				}
            }

            set
            {
				if((int)value >= 0 && (int)value < 8)
				{
                m_dataManager.Set(protocolIsocFilter8Action, _protocolIsocFilterActionNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isoc filter 8 action specified");
					throw e;
				}
            }
        }

        /// <summary>
        /// Memory bank of isoc filter slot 8.
        /// </summary>
        public ProtocolIsocFilterMemBankTypes ProtocolIsocFilter8MemBank
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolIsocFilter8MemBank);
	                return ConvertToProtocolIsocFilterMemBankTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolIsocFilterMemBankTypes.INVALID;
				}
            }

            set
            {
				if((int)value >= 0 && (int)value < 4)
				{
                m_dataManager.Set(protocolIsocFilter8MemBank, _protocolIsocFilterMemBankNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol isoc filter 8 mem bank specified");
					throw e;
				}
            }
        }
        /// <summary>
        /// "lf64" maps to LF64 (0) and "lf256" to LF256 (1).
        /// </summary>
        public static ProtocolSupertagPhysicalReturnLinkFreqTypes ConvertToProtocolSupertagPhysicalReturnLinkFreqTypes(string value)
        {
            for(int i = 0; i < _protocolSupertagPhysicalReturnLinkFreqNames.Length; ++i)
            {
                if(value == _protocolSupertagPhysicalReturnLinkFreqNames[i])
                {
                    return (ProtocolSupertagPhysicalReturnLinkFreqTypes)i;
                }
            }
            return ProtocolSupertagPhysicalReturnLinkFreqTypes.INVALID;
        }

        public ProtocolSupertagPhysicalReturnLinkFreqTypes ProtocolSupertagPhysicalReturnLinkFreq
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolSupertagPhysicalReturnLinkFreq);
	                return ConvertToProtocolSupertagPhysicalReturnLinkFreqTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolSupertagPhysicalReturnLinkFreqTypes.INVALID;
				}
            }

            set
            {
				// The bound 2 admits LF64 and LF256 only.
				if((int)value >= 0 && (int)value < 2)
				{
                m_dataManager.Set(protocolSupertagPhysicalReturnLinkFreq, _protocolSupertagPhysicalReturnLinkFreqNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol supertag physical return link freq specified");
					throw e;
				}
            }
        }
        /// <summary>
        /// The order high, mid, low makes HIGH 0 and LOW 2, so numeric comparisons on this enum run
        /// opposite to the word order a reader might expect.
        /// </summary>
        public static ProtocolSupertagPhysicalSensitivityTypes ConvertToProtocolSupertagPhysicalSensitivityTypes(string value)
        {
            for(int i = 0; i < _protocolSupertagPhysicalSensitivityNames.Length; ++i)
            {
                if(value == _protocolSupertagPhysicalSensitivityNames[i])
                {
                    return (ProtocolSupertagPhysicalSensitivityTypes)i;
                }
            }
            return ProtocolSupertagPhysicalSensitivityTypes.INVALID;
        }

        public ProtocolSupertagPhysicalSensitivityTypes ProtocolSupertagPhysicalSensitivity
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(protocolSupertagPhysicalSensitivity);
	                return ConvertToProtocolSupertagPhysicalSensitivityTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return ProtocolSupertagPhysicalSensitivityTypes.INVALID;
				}
            }

            set
            {
				// The bound 3 admits HIGH, MID and LOW.
				if((int)value >= 0 && (int)value < 3)
				{
                m_dataManager.Set(protocolSupertagPhysicalSensitivity, _protocolSupertagPhysicalSensitivityNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid protocol supertag physical sensitivity specified");
					throw e;
				}
            }
        }
        /// <summary>
        /// Six names. For example, "lbt_antenna_all" matches at index 4, giving LBT_ANTENNA_ALL.
        /// </summary>
        public static RadioLbtListenAntennaTypes ConvertToRadioLbtListenAntennaTypes(string value)
        {
            for(int i = 0; i < _radioLbtListenAntennaNames.Length; ++i)
            {
                if(value == _radioLbtListenAntennaNames[i])
                {
                    return (RadioLbtListenAntennaTypes)i;
                }
            }
            return RadioLbtListenAntennaTypes.INVALID;
        }

        public RadioLbtListenAntennaTypes RadioLbtListenAntenna
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(radioLbtListenAntenna);
	                return ConvertToRadioLbtListenAntennaTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return RadioLbtListenAntennaTypes.INVALID;
				}
            }

            set
            {
				// The bound 6 admits the four single antennas, ALL and DEDICATED_ANTENNA.
				if((int)value >= 0 && (int)value < 6)
				{
                m_dataManager.Set(radioLbtListenAntenna, _radioLbtListenAntennaNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid radio lbt listen antenna specified");
					throw e;
				}
            }
        }
        /// <summary>
        /// The array holds only "standard", so every other text converts to INVALID.
        /// </summary>
        public static RadioLbtTypeTypes ConvertToRadioLbtTypeTypes(string value)
        {
            for(int i = 0; i < _radioLbtTypeNames.Length; ++i)
            {
                if(value == _radioLbtTypeNames[i])
                {
                    return (RadioLbtTypeTypes)i;
                }
            }
            return RadioLbtTypeTypes.INVALID;
        }

        public RadioLbtTypeTypes RadioLbtType
        {
            get
            {
				try
				{
	                string temp = m_dataManager.Get(radioLbtType);
	                return ConvertToRadioLbtTypeTypes(temp);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return RadioLbtTypeTypes.INVALID;
				}
            }

            set
            {
				// Only STANDARD (0) passes this check.
				if((int)value >= 0 && (int)value < 1)
				{
                m_dataManager.Set(radioLbtType, _radioLbtTypeNames[(int)value]);
				}
				else
				{
					Welrivio.Driver.ConnectionException e = new Welrivio.Driver.ConnectionException("Invalid radio lbt type specified");
					throw e;
				}
            }
        }

		#region Protocol Isob Control Ucode Epc Mode Length Members
		/// <summary>
		/// Members mirror _protocolIsobControlUcodeEpcModeLengthNames in order, and INVALID is
		/// appended last so its value equals the array length.
		/// </summary>
		public enum ProtocolIsobControlUcodeEpcModeLengthTypes
		{
			UCODE_LEN_64,
			UCODE_LEN_96,
			INVALID
		}
		#endregion

		#region Protocol Isob Filter Opcode Members
		/// <summary>
		/// The first twelve members mirror _protocolIsobFilterOpcodeNames index for index, and
		/// INVALID is 12.
		/// </summary>
		public enum ProtocolIsobFilterOpcodeTypes
		{
			SELECT_EQ,
			SELECT_NE,
			SELECT_GT,
			SELECT_LT,
			UNSELECT_EQ,
			UNSELECT_NE,
			UNSELECT_GT,
			UNSELECT_LT,
			SELECT_EQ_FLAGS,
			SELECT_NE_FLAGS,
			UNSELECT_EQ_FLAGS,
			UNSELECT_NE_FLAGS,
			INVALID
		}
		#endregion

		#region Protocol Isob Physical Return Link Freq Members
		/// <summary>
		/// One real member, LF160 (0), plus INVALID (1).
		/// </summary>
		public enum ProtocolIsobPhysicalReturnLinkFreqTypes
		{
			LF160,
			INVALID
		}
		#endregion

		#region Protocol Isoc Control Mem Bank For Selection Members
		/// <summary>
		/// MEMBANK_RSVD takes 0 here. The filter memory bank enum has no RSVD member, so equal
		/// names do not mean equal values.
		/// </summary>
		public enum ProtocolIsocControlMemBankForSelectionTypes
		{
			MEMBANK_RSVD,
			MEMBANK_EPC,
			MEMBANK_TID,
			MEMBANK_USER,
			INVALID
		}
		#endregion

		#region Protocol Isoc Control Query Target Members
		/// <summary>
		/// TGT_A 0, TGT_B 1, INVALID 2.
		/// </summary>
		public enum ProtocolIsocControlQueryTargetTypes
		{
			TGT_A,
			TGT_B,
			INVALID
		}
		#endregion

		#region Protocol Isoc Control Session Id Members
		/// <summary>
		/// SESSION_0 to SESSION_3 take 0 to 3, the same values as the antenna session id enum.
		/// </summary>
		public enum ProtocolIsocControlSessionIdTypes
		{
			SESSION_0,
			SESSION_1,
			SESSION_2,
			SESSION_3,
			INVALID
		}
		#endregion

		#region Protocol Isoc Control Antenna Session Id Members
		/// <summary>
		/// A separate type from ProtocolIsocControlSessionIdTypes with identical members and
		/// values.
		/// </summary>
		public enum ProtocolIsocControlAntennaSessionIdTypes
		{
			SESSION_0,
			SESSION_1,
			SESSION_2,
			SESSION_3,
			INVALID
		}
		#endregion

		#region Protocol Isoc Filter Action Members
		/// <summary>
		/// Member order must match _protocolIsocFilterActionNames, because the converter and the
		/// setters index by value.
		/// </summary>
		public enum ProtocolIsocFilterActionTypes
		{
			ASSERT_DEASSERT,
			ASSERT_NOTHING,
			NOTHING_DEASSERT,
			NEGATE_NOTHING,
			DEASSERT_ASSERT,
			DEASSERT_NOTHING,
			NOTHING_ASSERT,
			NOTHING_NEGATE,
			INVALID
		}
		#endregion

		#region Protocol Isoc Filter Mem Bank Members
		/// <summary>
		/// NOT_USED is a real setting (3), distinct from INVALID (4).
		/// </summary>
		public enum ProtocolIsocFilterMemBankTypes
		{
			MEMBANK_EPC,
			MEMBANK_TID,
			MEMBANK_USER,
			NOT_USED,
			INVALID
		}
		#endregion

		#region Protocol Supertag Physical Return Link Freq Members
		/// <summary>
		/// LF64 0, LF256 1, INVALID 2.
		/// </summary>
		public enum ProtocolSupertagPhysicalReturnLinkFreqTypes
		{
			LF64,
			LF256,
			INVALID
		}
		#endregion

		#region Protocol Supertag Physical Sensitivity Members
		/// <summary>
		/// HIGH 0, MID 1, LOW 2, INVALID 3.
		/// </summary>
		public enum ProtocolSupertagPhysicalSensitivityTypes
		{
			HIGH,
			MID,
			LOW,
			INVALID
		}
		#endregion

		#region Radio Lbt Listen Antenna Members
		/// <summary>
		/// Six real members mirror _radioLbtListenAntennaNames, and INVALID is 6.
		/// </summary>
		public enum RadioLbtListenAntennaTypes
		{
			LBT_ANTENNA1,
			LBT_ANTENNA2,
			LBT_ANTENNA3,
			LBT_ANTENNA4,
			LBT_ANTENNA_ALL,
			LBT_DEDICATED_ANTENNA,
			INVALID
		}
		#endregion

		#region Radio Lbt Type Members
		/// <summary>
		/// One real member, STANDARD (0), plus INVALID (1).
		/// </summary>
		public enum RadioLbtTypeTypes
		{
			STANDARD,
			INVALID
		}
		#endregion

        //------ Public Constructor ------//
        public ModemManager(Welrivio.Data.DataManager dataManager) : base(dataManager)
        {
        }

       	//------ Public Misc. Methods ------//
        public string AntennasPerformCheck()
        {
			// Any failure, including one raised while extracting the result, ends in the catch and
			// yields null.
			try
			{
				// Capacity 0 is only the starting size. The command takes no arguments, so an
				// empty collection is sent.
				NameValueCollection args = new NameValueCollection(0);
				// Exec takes the command key and the argument collection and returns a Hashtable
				// of results.
				System.Collections.Hashtable response = m_dataManager.Exec(antennasPerformCheck, args);
				// GetFirstValue picks one value from the response. If that value is not a string,
				// the cast throws InvalidCastException, which the catch turns into null.
				return (String)GetFirstValue(response);
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return null;
			}
        }

        public bool ControlInventoryPerformRounds(string rounds, string block)
        {
			// Returns a bool: true when Exec returns without throwing, false with the message
			// recorded otherwise.
			try
			{
				NameValueCollection args = new NameValueCollection(0);
				// The argument names must match what the command expects. Values pass through
				// unchecked as text, so "rounds" is sent as whatever string the caller supplies.
				args["rounds"] = rounds;
				args["block"] = block;
				// The response is discarded, so true only means Exec did not throw. It does not
				// report what the rounds produced.
				m_dataManager.Exec(controlInventoryPerformRounds, args);
				return true;
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
        }

        public bool ProtocolIsobLock(string tag_id, string address, string antenna)
        {
			try
			{
				// Three named arguments, tag_id, address and antenna, make up the isob lock
				// request.
				NameValueCollection args = new NameValueCollection(0);
				args["tag_id"] = tag_id;
				args["address"] = address;
				args["antenna"] = antenna;
				// No result is returned. Use ProtocolIsobQueryLock to read a lock state back.
				m_dataManager.Exec(protocolIsobLock, args);
				return true;
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
        }

        public bool ProtocolIsocBlockErase(string tag_id, string pwd, string mem_bank, string word_ptr, string word_count, string antenna)
        {
			try
			{
				// Six named arguments. word_ptr and word_count pass through as text without range
				// checks in this class.
				NameValueCollection args = new NameValueCollection(0);
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["mem_bank"] = mem_bank;
				args["word_ptr"] = word_ptr;
				args["word_count"] = word_count;
				args["antenna"] = antenna;
				// Only success or failure is reported. The erase result is not read back.
				m_dataManager.Exec(protocolIsocBlockErase, args);
				return true;
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
        }

        public bool ProtocolIsocConfTest(string command, string antenna)
        {
			try
			{
				// Sends command and antenna for the isoc conf_test command, with both values
				// passed through as given.
				NameValueCollection args = new NameValueCollection(0);
				args["command"] = command;
				args["antenna"] = antenna;
				m_dataManager.Exec(protocolIsocConfTest, args);
				return true;
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
        }

        public bool ProtocolIsocNxpChangeEas(string tag_id, string pwd, string command, string antenna)
        {
			try
			{
				// The pwd argument travels as plain text in the collection, like every other
				// argument.
				NameValueCollection args = new NameValueCollection(0);
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["command"] = command;
				args["antenna"] = antenna;
				// Sends the NXP change_eas command. The outcome is only the bool.
				m_dataManager.Exec(protocolIsocNxpChangeEas, args);
				return true;
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
        }

        public bool ProtocolIsocNxpReadProtect(string tag_id, string pwd, string antenna)
        {
			try
			{
				// Argument set for NXP read_protect: tag id, password and antenna.
				NameValueCollection args = new NameValueCollection(0);
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["antenna"] = antenna;
				m_dataManager.Exec(protocolIsocNxpReadProtect, args);
				return true;
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
        }

        public bool ProtocolIsocNxpResetReadProtect(string tag_id, string pwd, string antenna)
        {
			try
			{
				// Same three arguments as ProtocolIsocNxpReadProtect, sent under the
				// reset_read_protect key.
				NameValueCollection args = new NameValueCollection(0);
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["antenna"] = antenna;
				m_dataManager.Exec(protocolIsocNxpResetReadProtect, args);
				return true;
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
        }

        public bool ProtocolIsocPhysicalSet(string tari, string data_1_length, string return_link_freq, string interrogator_mode, string pilot_tone, string tr_encoding, string rt_modulation, string modulation_depth)
        {
			try
			{
				// The eight argument names match the suffixes of the read-only isoc physical keys,
				// for example data_1_length and tr_encoding. This is the only path here that
				// writes most of them, and all eight go in one Exec call.
				NameValueCollection args = new NameValueCollection(0);
				args["tari"] = tari;
				args["data_1_length"] = data_1_length;
				args["return_link_freq"] = return_link_freq;
				args["interrogator_mode"] = interrogator_mode;
				args["pilot_tone"] = pilot_tone;
				args["tr_encoding"] = tr_encoding;
				args["rt_modulation"] = rt_modulation;
				args["modulation_depth"] = modulation_depth;
				// Passing null for one argument still sends its name. What the command does with
				// that is up to the data manager.
				m_dataManager.Exec(protocolIsocPhysicalSet, args);
				return true;
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
        }

        public bool ProtocolIsocWrite(string tag_id, string pwd, string mem_bank, string word_ptr, string data, string antenna)
        {
			try
			{
				// tag_id, pwd, mem_bank, word_ptr, data and antenna are all sent as text, so data
				// must already be formatted as the command expects.
				NameValueCollection args = new NameValueCollection(0);
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["mem_bank"] = mem_bank;
				args["word_ptr"] = word_ptr;
				args["data"] = data;
				args["antenna"] = antenna;
				// Success means only that Exec did not throw. No read-back happens here, even
				// though a verify_write setting exists as its own key.
				m_dataManager.Exec(protocolIsocWrite, args);
				return true;
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
        }

        public string ProtocolIsocRead(string tag_id, string pwd, string mem_bank, string word_ptr, string word_count, string antenna)
        {
			try
			{
				// Uses the same argument names as ProtocolIsocBlockErase, but sends them under the
				// read key.
				NameValueCollection args = new NameValueCollection(0);
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["mem_bank"] = mem_bank;
				args["word_ptr"] = word_ptr;
				args["word_count"] = word_count;
				args["antenna"] = antenna;
				System.Collections.Hashtable response = m_dataManager.Exec(protocolIsocRead, args);
				// Returns the first response value as text. Null means a failure or a non-string
				// value, and m_lastErrorMessage records which error occurred.
				return (String)GetFirstValue(response);
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return null;
			}
        }

        public bool ProtocolIsobWrite(string tag_id, string address, string data, string antenna)
        {
			try
			{
				// The isob write addresses memory by a single address, unlike the isoc write's
				// mem_bank and word_ptr pair.
				NameValueCollection args = new NameValueCollection(0);
				args["tag_id"] = tag_id;
				args["address"] = address;
				args["data"] = data;
				args["antenna"] = antenna;
				// Only the bool reports the outcome.
				m_dataManager.Exec(protocolIsobWrite, args);
				return true;
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
        }

        public string ProtocolIsobRead(string tag_id, string address, string antenna)
        {
			try
			{
				// Builds tag_id, address and antenna for the isob read.
				NameValueCollection args = new NameValueCollection(0);
				args["tag_id"] = tag_id;
				args["address"] = address;
				args["antenna"] = antenna;
				System.Collections.Hashtable response = m_dataManager.Exec(protocolIsobRead, args);
				// Like the other string commands, it returns only the first value of the response.
				return (String)GetFirstValue(response);
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return null;
			}
        }

        public string ProtocolIsobQueryLock(string tag_id, string address, string antenna)
        {
			try
			{
				// Same three arguments as ProtocolIsobLock, sent under the query_lock key.
				NameValueCollection args = new NameValueCollection(0);
				args["tag_id"] = tag_id;
				args["address"] = address;
				args["antenna"] = antenna;
				System.Collections.Hashtable response = m_dataManager.Exec(protocolIsobQueryLock, args);
				// The lock state comes back as the first response value, in whatever text form the
				// command produces.
				return (String)GetFirstValue(response);
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return null;
			}
        }

        public string ProtocolIsocNxpCalibrate(string tag_id, string pwd, string antenna)
        {
			try
			{
				// Tag id, password and antenna for the NXP calibrate command.
				NameValueCollection args = new NameValueCollection(0);
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["antenna"] = antenna;
				System.Collections.Hashtable response = m_dataManager.Exec(protocolIsocNxpCalibrate, args);
				// Returns the first response value, or null if the command failed.
				return (String)GetFirstValue(response);
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return null;
			}
        }

        public string ProtocolIsocNxpEasAlarm(string antenna)
        {
			try
			{
				NameValueCollection args = new NameValueCollection(0);
				// The antenna is the only argument for the NXP eas_alarm command.
				args["antenna"] = antenna;
				System.Collections.Hashtable response = m_dataManager.Exec(protocolIsocNxpEasAlarm, args);
				// A single string result. Other values in the response are ignored.
				return (String)GetFirstValue(response);
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return null;
			}
        }

        public NameValueCollection RadioRfSurvey(string rbw, string span, string coherent, string center_freq, string output_freq)
        {
			// Unlike the other commands, the whole multi-record response is returned, flattened
			// into one NameValueCollection, or null on any failure.
			try
			{
				// Five survey parameters are sent as text under the names rbw, span, coherent,
				// center_freq and output_freq.
				NameValueCollection baseArgs = new NameValueCollection(0);
				baseArgs["rbw"] = rbw;
				baseArgs["span"] = span;
				baseArgs["coherent"] = coherent;
				baseArgs["center_freq"] = center_freq;
				baseArgs["output_freq"] = output_freq;
        		System.Collections.Hashtable response = m_dataManager.Exec(radioRfSurvey, baseArgs);
		        // Collects the result. Because it is built with Add, the same key seen in several
		        // records keeps every value.
		        NameValueCollection returnArgs = new NameValueCollection(0);
        		// Assumes the response is keyed by the integers 1 through Count, one record per
        		// key.
        		for(int i = 0; i < response.Count; ++i)
				{
		        	// If a key in that range is missing, the lookup yields null and reading Keys
		        	// below throws. The catch then makes the whole survey return null, not a
		        	// partial result.
		        	System.Collections.Hashtable args = (System.Collections.Hashtable)response[i + 1];
		            // Each record is itself a Hashtable, and Hashtable enumeration order is not
		            // defined, so keys within a record may come out in any order. Records are
		            // still appended in order 1 to Count.
		            foreach(object o in args.Keys)
		            {
		            	string key = (string)o;
		                // Both keys and values must be strings, or the casts throw and the method
		                // returns null.
		                string value = (string)args[o];
						// NameValueCollection.Add appends to an existing key. For example, records
						// {a:"x"} and {a:"y"} leave returnArgs["a"] as "x,y", while GetValues("a")
						// returns both separately.
						returnArgs.Add(key, value);
		            }
				}
				// The collection is returned without copying. An empty response gives an empty
				// collection, not null.
				return returnArgs;
			}
			catch(Exception e)
			{
		        m_lastErrorMessage = e.Message;
		        // Null here means any failure in the request or in reading the response. The
		        // message is in m_lastErrorMessage.
		        return null;
			}
        }

    	//----- Get/Set Attributes -----//
    	public static string debugDb0 = "modem.debug.db0";
    	/// <summary>
    	/// The setting keys all start with "modem.". They are public static and not readonly, so
    	/// assigning one changes the key used by every ModemManager instance.
    	/// </summary>
    	public static string debugDb1 = "modem.debug.db1";
    	public static string debugDb2 = "modem.debug.db2";
    	public static string debugDb3 = "modem.debug.db3";
    	public static string debugDb4 = "modem.debug.db4";
    	public static string debugDb5 = "modem.debug.db5";
    	public static string debugDb6 = "modem.debug.db6";
    	public static string debugDb7 = "modem.debug.db7";
    	public static string debugDb8 = "modem.debug.db8";
    	public static string debugDb9 = "modem.debug.db9";
    	/// <summary>
    	/// Read-only through this class: only a getter uses this key.
    	/// </summary>
    	public static string diagCurrentTemperature = "modem.diag.current_temperature";
    	/// <summary>
    	/// Both the getter and the setter of DiagErrorHandlerPeriod use this key.
    	/// </summary>
    	public static string diagErrorHandlerPeriod = "modem.diag.error_handler.period";
    	public static string protocolCmdRetries = "modem.protocol.cmd_retries";
    	public static string protocolIsobControlAutoQuiet = "modem.protocol.isob.control.auto_quiet";
    	public static string protocolIsobControlCmdRetries = "modem.protocol.isob.control.cmd_retries";
    	public static string protocolIsobControlUcodeEpcModeEnable = "modem.protocol.isob.control.ucode_epc_mode.enable";
    	/// <summary>
    	/// The isob filter keys follow modem.protocol.isob.filter.N.field, with N from 1 to 8 and
    	/// the fields address, data, enabled and mask.
    	/// </summary>
    	public static string protocolIsobFilter1Address = "modem.protocol.isob.filter.1.address";
    	public static string protocolIsobFilter1Data = "modem.protocol.isob.filter.1.data";
    	public static string protocolIsobFilter1Enabled = "modem.protocol.isob.filter.1.enabled";
    	public static string protocolIsobFilter1Mask = "modem.protocol.isob.filter.1.mask";
    	public static string protocolIsobFilter2Address = "modem.protocol.isob.filter.2.address";
    	public static string protocolIsobFilter2Data = "modem.protocol.isob.filter.2.data";
    	public static string protocolIsobFilter2Enabled = "modem.protocol.isob.filter.2.enabled";
    	public static string protocolIsobFilter2Mask = "modem.protocol.isob.filter.2.mask";
    	public static string protocolIsobFilter3Address = "modem.protocol.isob.filter.3.address";
    	public static string protocolIsobFilter3Data = "modem.protocol.isob.filter.3.data";
    	public static string protocolIsobFilter3Enabled = "modem.protocol.isob.filter.3.enabled";
    	public static string protocolIsobFilter3Mask = "modem.protocol.isob.filter.3.mask";
    	public static string protocolIsobFilter4Address = "modem.protocol.isob.filter.4.address";
    	public static string protocolIsobFilter4Data = "modem.protocol.isob.filter.4.data";
    	public static string protocolIsobFilter4Enabled = "modem.protocol.isob.filter.4.enabled";
    	public static string protocolIsobFilter4Mask = "modem.protocol.isob.filter.4.mask";
    	public static string protocolIsobFilter5Address = "modem.protocol.isob.filter.5.address";
    	public static string protocolIsobFilter5Data = "modem.protocol.isob.filter.5.data";
    	public static string protocolIsobFilter5Enabled = "modem.protocol.isob.filter.5.enabled";
    	public static string protocolIsobFilter5Mask = "modem.protocol.isob.filter.5.mask";
    	public static string protocolIsobFilter6Address = "modem.protocol.isob.filter.6.address";
    	public static string protocolIsobFilter6Data = "modem.protocol.isob.filter.6.data";
    	public static string protocolIsobFilter6Enabled = "modem.protocol.isob.filter.6.enabled";
    	public static string protocolIsobFilter6Mask = "modem.protocol.isob.filter.6.mask";
    	public static string protocolIsobFilter7Address = "modem.protocol.isob.filter.7.address";
    	public static string protocolIsobFilter7Data = "modem.protocol.isob.filter.7.data";
    	public static string protocolIsobFilter7Enabled = "modem.protocol.isob.filter.7.enabled";
    	public static string protocolIsobFilter7Mask = "modem.protocol.isob.filter.7.mask";
    	public static string protocolIsobFilter8Address = "modem.protocol.isob.filter.8.address";
    	public static string protocolIsobFilter8Data = "modem.protocol.isob.filter.8.data";
    	public static string protocolIsobFilter8Enabled = "modem.protocol.isob.filter.8.enabled";
    	public static string protocolIsobFilter8Mask = "modem.protocol.isob.filter.8.mask";
    	/// <summary>
    	/// Global isob filter switch, as opposed to the per-slot .enabled keys above it.
    	/// </summary>
    	public static string protocolIsobFilteringEnabled = "modem.protocol.isob.filtering.enabled";
    	public static string protocolIsobPhysicalModulationDepth = "modem.protocol.isob.physical.modulation_depth";
    	public static string protocolIsocControlCmdRetries = "modem.protocol.isoc.control.cmd_retries";
    	public static string protocolIsocControlCrcRetries = "modem.protocol.isoc.control.crc_retries";
    	public static string protocolIsocControlDisplayTagCrc = "modem.protocol.isoc.control.display_tag_crc";
    	public static string protocolIsocControlEnablePerAntenna = "modem.protocol.isoc.control.enable_per_antenna";
    	public static string protocolIsocControlIncludeAlllockBits = "modem.protocol.isoc.control.include_alllock_bits";
    	public static string protocolIsocControlIncludePermalockBit = "modem.protocol.isoc.control.include_permalock_bit";
    	public static string protocolIsocControlInventoryBothTargets = "modem.protocol.isoc.control.inventory_both_targets";
    	public static string protocolIsocControlMaxIncrSlotsQ = "modem.protocol.isoc.control.max_incr_slots_q";
    	public static string protocolIsocControlNumberSlotsQ = "modem.protocol.isoc.control.number_slots_q";
    	public static string protocolIsocControlQuerySel = "modem.protocol.isoc.control.query_sel";
    	public static string protocolIsocControlQuerySession = "modem.protocol.isoc.control.query_session";
    	public static string protocolIsocControlSelectCmdPeriod = "modem.protocol.isoc.control.select_cmd_period";
    	public static string protocolIsocControlUseBlockWrite = "modem.protocol.isoc.control.use_block_write";
    	public static string protocolIsocControlVerifyWrite = "modem.protocol.isoc.control.verify_write";
    	/// <summary>
    	/// The isoc filter keys follow modem.protocol.isoc.filter.N.field, with the fields enabled,
    	/// length, mask and offset.
    	/// </summary>
    	public static string protocolIsocFilter1Enabled = "modem.protocol.isoc.filter.1.enabled";
    	public static string protocolIsocFilter1Length = "modem.protocol.isoc.filter.1.length";
    	public static string protocolIsocFilter1Mask = "modem.protocol.isoc.filter.1.mask";
    	public static string protocolIsocFilter1Offset = "modem.protocol.isoc.filter.1.offset";
    	public static string protocolIsocFilter2Enabled = "modem.protocol.isoc.filter.2.enabled";
    	public static string protocolIsocFilter2Length = "modem.protocol.isoc.filter.2.length";
    	public static string protocolIsocFilter2Mask = "modem.protocol.isoc.filter.2.mask";
    	public static string protocolIsocFilter2Offset = "modem.protocol.isoc.filter.2.offset";
    	public static string protocolIsocFilter3Enabled = "modem.protocol.isoc.filter.3.enabled";
    	public static string protocolIsocFilter3Length = "modem.protocol.isoc.filter.3.length";
    	public static string protocolIsocFilter3Mask = "modem.protocol.isoc.filter.3.mask";
    	public static string protocolIsocFilter3Offset = "modem.protocol.isoc.filter.3.offset";
    	public static string protocolIsocFilter4Enabled = "modem.protocol.isoc.filter.4.enabled";
    	public static string protocolIsocFilter4Length = "modem.protocol.isoc.filter.4.length";
    	public static string protocolIsocFilter4Mask = "modem.protocol.isoc.filter.4.mask";
    	public static string protocolIsocFilter4Offset = "modem.protocol.isoc.filter.4.offset";
    	public static string protocolIsocFilter5Enabled = "modem.protocol.isoc.filter.5.enabled";
    	public static string protocolIsocFilter5Length = "modem.protocol.isoc.filter.5.length";
    	public static string protocolIsocFilter5Mask = "modem.protocol.isoc.filter.5.mask";
    	public static string protocolIsocFilter5Offset = "modem.protocol.isoc.filter.5.offset";
    	public static string protocolIsocFilter6Enabled = "modem.protocol.isoc.filter.6.enabled";
    	public static string protocolIsocFilter6Length = "modem.protocol.isoc.filter.6.length";
    	public static string protocolIsocFilter6Mask = "modem.protocol.isoc.filter.6.mask";
    	public static string protocolIsocFilter6Offset = "modem.protocol.isoc.filter.6.offset";
    	public static string protocolIsocFilter7Enabled = "modem.protocol.isoc.filter.7.enabled";
    	public static string protocolIsocFilter7Length = "modem.protocol.isoc.filter.7.length";
    	public static string protocolIsocFilter7Mask = "modem.protocol.isoc.filter.7.mask";
    	public static string protocolIsocFilter7Offset = "modem.protocol.isoc.filter.7.offset";
    	public static string protocolIsocFilter8Enabled = "modem.protocol.isoc.filter.8.enabled";
    	public static string protocolIsocFilter8Length = "modem.protocol.isoc.filter.8.length";
    	public static string protocolIsocFilter8Mask = "modem.protocol.isoc.filter.8.mask";
    	public static string protocolIsocFilter8Offset = "modem.protocol.isoc.filter.8.offset";
    	public static string protocolIsocFilteringEnabled = "modem.protocol.isoc.filtering.enabled";
    	public static string protocolIsocFilteringTruncatedEpcResponse = "modem.protocol.isoc.filtering.truncated_epc_response";
    	public static string protocolIsocFilteringTruncatedTagEpcLength = "modem.protocol.isoc.filtering.truncated_tag_epc_length";
    	public static string protocolIsocFilteringUseSession = "modem.protocol.isoc.filtering.use_session";
    	public static string protocolIsocNxpEasalarmOnCollision = "modem.protocol.isoc.nxp.easalarm_on_collision";
    	/// <summary>
    	/// The field name drops "_1_", but the key keeps data_1_length, the same name
    	/// ProtocolIsocPhysicalSet sends.
    	/// </summary>
    	public static string protocolIsocPhysicalDataLength = "modem.protocol.isoc.physical.data_1_length";
    	public static string protocolIsocPhysicalInterrogatorMode = "modem.protocol.isoc.physical.interrogator_mode";
    	public static string protocolIsocPhysicalModulationDepth = "modem.protocol.isoc.physical.modulation_depth";
    	public static string protocolIsocPhysicalPilotTone = "modem.protocol.isoc.physical.pilot_tone";
    	public static string protocolIsocPhysicalReturnLinkFreq = "modem.protocol.isoc.physical.return_link_freq";
    	public static string protocolIsocPhysicalRtModulation = "modem.protocol.isoc.physical.rt_modulation";
    	/// <summary>
    	/// A separate settings key next to the individual physical keys.
    	/// </summary>
    	public static string protocolIsocPhysicalSettings = "modem.protocol.isoc.physical.settings";
    	public static string protocolIsocPhysicalTari = "modem.protocol.isoc.physical.tari";
    	public static string protocolIsocPhysicalTrEncoding = "modem.protocol.isoc.physical.tr_encoding";
    	public static string protocolSupertagControlDisplayTagCrc = "modem.protocol.supertag.control.display_tag_crc";
    	public static string protocolSupertagControlDwellTime = "modem.protocol.supertag.control.dwell_time";
    	public static string protocolSupertagControlEnableCrcCheck = "modem.protocol.supertag.control.enable_crc_check";
    	public static string protocolSupertagPhysicalMaxDemodDist = "modem.protocol.supertag.physical.max_demod_dist";
    	public static string radioIdleCw = "modem.radio.idle_cw";
    	public static string radioLbtEnabled = "modem.radio.lbt.enabled";
    	public static string radioLbtListenTime = "modem.radio.lbt.listen_time";
    	public static string radioLbtRandomTimeEnabled = "modem.radio.lbt.random_time.enabled";
    	public static string radioTxInterlock = "modem.radio.tx.interlock";
    	/// <summary>
    	/// The stats keys are only read here. This class has no setters for them.
    	/// </summary>
    	public static string statsTagsRead = "modem.stats.tags_read";
    	public static string statsTagsWritten = "modem.stats.tags_written";
    	public static string statsTime = "modem.stats.time";
    	public static string statsUptime = "modem.stats.uptime";
    	/// <summary>
    	/// From here on, the keys back the enum properties, and their stored values must be among
    	/// the names in the matching private arrays to convert to anything but INVALID.
    	/// </summary>
    	public static string protocolIsobControlUcodeEpcModeLength = "modem.protocol.isob.control.ucode_epc_mode.length";
    	public static string protocolIsobFilter1Opcode = "modem.protocol.isob.filter.1.opcode";
    	public static string protocolIsobFilter2Opcode = "modem.protocol.isob.filter.2.opcode";
    	public static string protocolIsobFilter3Opcode = "modem.protocol.isob.filter.3.opcode";
    	public static string protocolIsobFilter4Opcode = "modem.protocol.isob.filter.4.opcode";
    	public static string protocolIsobFilter5Opcode = "modem.protocol.isob.filter.5.opcode";
    	public static string protocolIsobFilter6Opcode = "modem.protocol.isob.filter.6.opcode";
    	public static string protocolIsobFilter7Opcode = "modem.protocol.isob.filter.7.opcode";
    	public static string protocolIsobFilter8Opcode = "modem.protocol.isob.filter.8.opcode";
    	public static string protocolIsobPhysicalReturnLinkFreq = "modem.protocol.isob.physical.return_link_freq";
    	public static string protocolIsocControlMemBankForSelection = "modem.protocol.isoc.control.mem_bank_for_selection";
    	public static string protocolIsocControlQueryTarget = "modem.protocol.isoc.control.query_target";
    	public static string protocolIsocControlSessionId = "modem.protocol.isoc.control.session_id";
    	/// <summary>
    	/// The per-antenna session keys insert antenna.N before session_id, for N from 1 to 4.
    	/// </summary>
    	public static string protocolIsocControlAntenna1SessionId = "modem.protocol.isoc.control.antenna.1.session_id";
    	public static string protocolIsocControlAntenna2SessionId = "modem.protocol.isoc.control.antenna.2.session_id";
    	public static string protocolIsocControlAntenna3SessionId = "modem.protocol.isoc.control.antenna.3.session_id";
    	public static string protocolIsocControlAntenna4SessionId = "modem.protocol.isoc.control.antenna.4.session_id";
    	public static string protocolIsocFilter1Action = "modem.protocol.isoc.filter.1.action";
    	public static string protocolIsocFilter1MemBank = "modem.protocol.isoc.filter.1.mem_bank";
    	public static string protocolIsocFilter2Action = "modem.protocol.isoc.filter.2.action";
    	public static string protocolIsocFilter2MemBank = "modem.protocol.isoc.filter.2.mem_bank";
    	public static string protocolIsocFilter3Action = "modem.protocol.isoc.filter.3.action";
    	public static string protocolIsocFilter3MemBank = "modem.protocol.isoc.filter.3.mem_bank";
    	public static string protocolIsocFilter4Action = "modem.protocol.isoc.filter.4.action";
    	public static string protocolIsocFilter4MemBank = "modem.protocol.isoc.filter.4.mem_bank";
    	public static string protocolIsocFilter5Action = "modem.protocol.isoc.filter.5.action";
    	public static string protocolIsocFilter5MemBank = "modem.protocol.isoc.filter.5.mem_bank";
    	public static string protocolIsocFilter6Action = "modem.protocol.isoc.filter.6.action";
    	public static string protocolIsocFilter6MemBank = "modem.protocol.isoc.filter.6.mem_bank";
    	public static string protocolIsocFilter7Action = "modem.protocol.isoc.filter.7.action";
    	public static string protocolIsocFilter7MemBank = "modem.protocol.isoc.filter.7.mem_bank";
    	public static string protocolIsocFilter8Action = "modem.protocol.isoc.filter.8.action";
    	public static string protocolIsocFilter8MemBank = "modem.protocol.isoc.filter.8.mem_bank";
    	public static string protocolSupertagPhysicalReturnLinkFreq = "modem.protocol.supertag.physical.return_link_freq";
    	public static string protocolSupertagPhysicalSensitivity = "modem.protocol.supertag.physical.sensitivity";
    	public static string radioLbtListenAntenna = "modem.radio.lbt.listen_antenna";
    	public static string radioLbtType = "modem.radio.lbt.type";
    	
    	//----- Misc. Methods -----//
    	public static string antennasPerformCheck = "modem.antennas.perform_check";
    	/// <summary>
    	/// The command keys are passed to Exec, not to Get or Set. Like the setting keys, they are
    	/// public static and can be reassigned.
    	/// </summary>
    	public static string controlInventoryPerformRounds = "modem.control.inventory.perform_rounds";
    	public static string protocolIsobLock = "modem.protocol.isob.lock";
    	public static string protocolIsocBlockErase = "modem.protocol.isoc.block_erase";
    	public static string protocolIsocConfTest = "modem.protocol.isoc.conf_test";
    	public static string protocolIsocNxpChangeEas = "modem.protocol.isoc.nxp.change_eas";
    	public static string protocolIsocNxpReadProtect = "modem.protocol.isoc.nxp.read_protect";
    	public static string protocolIsocNxpResetReadProtect = "modem.protocol.isoc.nxp.reset_read_protect";
    	/// <summary>
    	/// Command key for ProtocolIsocPhysicalSet. Its suffix, physical.set, sits under the same
    	/// prefix as the read-only physical setting keys.
    	/// </summary>
    	public static string protocolIsocPhysicalSet = "modem.protocol.isoc.physical.set";
    	public static string protocolIsocWrite = "modem.protocol.isoc.write";
    	public static string protocolIsocRead = "modem.protocol.isoc.read";
    	public static string protocolIsobWrite = "modem.protocol.isob.write";
    	public static string protocolIsobRead = "modem.protocol.isob.read";
    	public static string protocolIsobQueryLock = "modem.protocol.isob.query_lock";
    	public static string protocolIsocNxpCalibrate = "modem.protocol.isoc.nxp.calibrate";
    	public static string protocolIsocNxpEasAlarm = "modem.protocol.isoc.nxp.eas_alarm";
    	/// <summary>
    	/// Command key for the RF survey, the one command whose whole response is flattened and
    	/// returned.
    	/// </summary>
    	public static string radioRfSurvey = "modem.radio.rf_survey";
    	//----- Helper Variables -----//
		private static string[] _protocolIsobControlUcodeEpcModeLengthNames = {"ucode_len_64","ucode_len_96"};
		/// <summary>
		/// Each name array defines its enum's numeric values by position, for example "select_lt"
		/// at index 3 maps to SELECT_LT. Inserting a name in the middle shifts every later member
		/// unless the enum changes the same way.
		/// </summary>
		private static string[] _protocolIsobFilterOpcodeNames = {"select_eq","select_ne","select_gt","select_lt","unselect_eq","unselect_ne","unselect_gt","unselect_lt","select_eq_flags","select_ne_flags","unselect_eq_flags","unselect_ne_flags"};
		/// <summary>
		/// A single element, so LF160 is the only writable value.
		/// </summary>
		private static string[] _protocolIsobPhysicalReturnLinkFreqNames = {"lf160"};
		/// <summary>
		/// Four bank names begin at "membank_rsvd", unlike the filter bank array, which begins at
		/// "membank_epc".
		/// </summary>
		private static string[] _protocolIsocControlMemBankForSelectionNames = {"membank_rsvd","membank_epc","membank_tid","membank_user"};
		private static string[] _protocolIsocControlQueryTargetNames = {"tgt_a","tgt_b"};
		private static string[] _protocolIsocControlSessionIdNames = {"session_0","session_1","session_2","session_3"};
		/// <summary>
		/// Identical content to _protocolIsocControlSessionIdNames, kept as its own array for the
		/// antenna session id type.
		/// </summary>
		private static string[] _protocolIsocControlAntennaSessionIdNames = {"session_0","session_1","session_2","session_3"};
		/// <summary>
		/// Eight action names. Their count matches the bound 8 in the action setters.
		/// </summary>
		private static string[] _protocolIsocFilterActionNames = {"assert_deassert","assert_nothing","nothing_deassert","negate_nothing","deassert_assert","deassert_nothing","nothing_assert","nothing_negate"};
		/// <summary>
		/// Contains "not_used" as a valid fourth name.
		/// </summary>
		private static string[] _protocolIsocFilterMemBankNames = {"membank_epc","membank_tid","membank_user","not_used"};
		private static string[] _protocolSupertagPhysicalReturnLinkFreqNames = {"lf64","lf256"};
		/// <summary>
		/// The order high, mid, low fixes HIGH as 0.
		/// </summary>
		private static string[] _protocolSupertagPhysicalSensitivityNames = {"high","mid","low"};
		/// <summary>
		/// Six names. Their count matches the bound 6 in the RadioLbtListenAntenna setter.
		/// </summary>
		private static string[] _radioLbtListenAntennaNames = {"lbt_antenna1","lbt_antenna2","lbt_antenna3","lbt_antenna4","lbt_antenna_all","lbt_dedicated_antenna"};
		/// <summary>
		/// Holds only "standard", so RadioLbtType can write just one value.
		/// </summary>
		private static string[] _radioLbtTypeNames = {"standard"};
    }
}
