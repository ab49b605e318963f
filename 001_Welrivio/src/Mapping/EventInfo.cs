/*
 * Turns one event message from a reader into a name and parameters for handlers, and maps names
 * and error ids onto the EventTypes and ErrorCodes enums. Type finds Name in s_eventNames and
 * casts its position to EventTypes; GetEventName does the reverse lookup, so the array and the
 * enum must stay in step. SslEvent's receive loop creates an EventInfo, sets Data and IPAddress,
 * and passes it to the handlers.
 */
using System;
using System.Collections.Specialized;

namespace Welrivio.Mapping
{
    /// <summary>
    /// One event packet from the reader: the event's name followed by its parameters, as in
    /// "event.tag.report tag_id=0x3000, antenna=1".
    /// </summary>
    public class EventInfo
    {
        private string m_data;
        private string m_name;
        private string m_ipAddress;
        /// <summary>
        /// Replaced on every Data assignment, so parameters never carry over from an earlier
        /// message.
        /// </summary>
        private NameValueCollection m_parameters;

        public EventInfo()
        {
            m_data = "";
            m_name = "";
            m_ipAddress = "";
            // Start values are empty rather than null, so Name and IPAddress read as empty strings
            // on an object whose Data was never set.
            m_parameters = new NameValueCollection();
        }

        /// <summary>
        /// The raw event text. Setting it parses the name (the first word) and the parameters
        /// (the comma-separated key=value pairs after it).
        /// </summary>
        public string Data
        {
            // Returns the text exactly as assigned, untrimmed; Name and Parameters come from the
            // trimmed copy.
            get { return m_data; }
            set
            {
                m_data = value;
                m_parameters = new NameValueCollection();
                // A null value stores null in Data but parses as empty text, giving an empty Name
                // and no parameters.
                string text = (value == null) ? "" : value.Trim();
                // Only the first space or tab splits off the name; later spaces stay in the
                // parameter text and are removed by the Trim calls. Example: "event.error.hw
                // id=MDM_OVERTEMP_FAULT, x = 2" gives Name "event.error.hw", id
                // "MDM_OVERTEMP_FAULT" and x "2".
                int index = text.IndexOfAny(" \t".ToCharArray());
                m_name = (index == -1) ? text : text.Substring(0, index);
                if (index == -1)
                    return;
                foreach (string pair in text.Substring(index + 1).Split(",".ToCharArray()))
                {
                    int eq = pair.IndexOf("=");
                    // Pieces without '=' or starting with it are skipped, and a key given twice
                    // keeps its last value because the indexer replaces it.
                    if (eq > 0)
                    {
                        m_parameters[pair.Substring(0, eq).Trim()] = pair.Substring(eq + 1).Trim();
                    }
                }
            }
        }

        public string IPAddress
        {
            get { return m_ipAddress; }
            // Set by the channel that received the message; it is not parsed from Data.
            set { m_ipAddress = value; }
        }

        public string Name
        {
            get { return m_name; }
        }

        /// <summary>
        /// The type named by the event's name, INVALID when the name is none of EventTypes.
        /// </summary>
        public EventTypes Type
        {
            get
            {
                // Array.IndexOf compares names exactly, including case, and the found position is
                // cast straight to EventTypes. That is why s_eventNames must list names in enum
                // order.
                int index = Array.IndexOf(s_eventNames, m_name);
                return (index == -1) ? EventTypes.INVALID : (EventTypes)index;
            }
        }

        public NameValueCollection Parameters
        {
            get { return m_parameters; }
        }

        public bool IsParameters
        {
            // False for a message with no key=value pairs, such as a bare event name.
            get { return m_parameters.Count > 0; }
        }

        /// <summary>
        /// The collection compares keys regardless of case, so GetParameter("ID") finds "id"; a
        /// missing key returns null.
        /// </summary>
        public string GetParameter(string name)
        {
            return m_parameters[name];
        }

        /// <summary>
        /// The error code that an error or warning event names in its id parameter:
        /// NO_ERROR_CODE for other events or without an id, INVALID for an unknown id.
        /// </summary>
        public ErrorCodes GetErrorCode()
        {
            string id = m_parameters["id"];
            // A message whose name is not under event.error. or event.warning. yields
            // NO_ERROR_CODE even if it carries an id.
            if (id == null || !(m_name.StartsWith("event.error.") || m_name.StartsWith("event.warning.")))
                return ErrorCodes.NO_ERROR_CODE;
            ErrorCodes code;
            // TryParse ignores case and also accepts numbers: "mdm_overtemp_fault" and "19" both
            // give MDM_OVERTEMP_FAULT. "500" parses but fails IsDefined and yields INVALID, as
            // does any unknown name.
            if (Enum.TryParse<ErrorCodes>(id.Trim(), true, out code) && Enum.IsDefined(typeof(ErrorCodes), code))
                return code;
            return ErrorCodes.INVALID;
        }

        /// <summary>
        /// The reader's name for an event type; null for INVALID or a value outside the enum.
        /// </summary>
        public static string GetEventName(EventTypes type)
        {
            int index = (int)type;
            // INVALID is 51, one past the last of the 51 names, so it falls outside the array like
            // any number cast from out of range.
            if (index < 0 || index >= s_eventNames.Length)
                return null;
            return s_eventNames[index];
        }

        /// <summary>
        /// Kept in the order of EventTypes, which SENSE's EventTypes mirrors.
        /// </summary>
        public enum EventTypes
        {
            /// <summary>
            /// Each value's number is its index in s_eventNames, starting with CONNECTION at 0 for
            /// "event.connection".
            /// </summary>
            CONNECTION,
            INFO,
            CONFIGURATION_CHANGE,
            DEBUG_TRACE_IOP,
            DEBUG_TRACE_MODEM,
            DIO_ALL,
            DIO_IN_1,
            DIO_IN_2,
            DIO_IN_3,
            DIO_IN_4,
            DIO_IN_ALARM_TIMEOUT_1,
            DIO_IN_ALARM_TIMEOUT_2,
            DIO_IN_ALARM_TIMEOUT_3,
            DIO_IN_ALARM_TIMEOUT_4,
            DIO_OUT_1,
            DIO_OUT_2,
            DIO_OUT_3,
            DIO_OUT_4,
            ERROR_ANTENNA,
            ERROR_COMMUNICATION,
            ERROR_CONFIGURATION,
            ERROR_ENVIRONMENTAL,
            ERROR_FILE_HANDLING,
            ERROR_HW,
            ERROR_RADIO,
            ERROR_SW,
            STATUS_ANTENNA_STATE_CHANGE,
            STATUS_ANTENNA_TRANSITION,
            STATUS_CHANNEL_POWER_REPORT,
            STATUS_CHANNEL_STATE,
            STATUS_CHANNEL_TRANSITION,
            STATUS_INVENTORY_END,
            STATUS_INVENTORY_ROUNDS_COMPLETE,
            STATUS_INVENTORY_START,
            STATUS_MODEM_HALTED,
            STATUS_MODEM_READY,
            STATUS_TAG_COLLISION,
            STATUS_TAG_LOSS_OF_SIGNAL,
            STATUS_TAG_NO_EPC,
            STATUS_TAG_READ_BAD_CRC,
            STATUS_TX_ACTIVE,
            TAG_ALARM,
            TAG_ARRIVE,
            TAG_DEPART,
            TAG_RAW,
            TAG_REPORT,
            TAG_SCAN_TAGS_COMPLETE,
            WARNING_ANTENNA,
            WARNING_HW,
            WARNING_NETWORK,
            WARNING_RADIO,
            /// <summary>
            /// Must stay last: Type and GetEventName rely on it lying beyond every index of
            /// s_eventNames.
            /// </summary>
            INVALID
        }

        /// <summary>
        /// Kept in the order of SENSE's ErrorCodes, which casts these values.
        /// </summary>
        public enum ErrorCodes
        {
            /// <summary>
            /// Numbered from 0 in this order, and GetErrorCode matches a numeric id against these
            /// numbers.
            /// </summary>
            NO_ERROR_CODE,
            MDM_ANTENNA_FAILURE,
            MDM_RC_NO_ANTENNA,
            IOP_SOCKET_CREATE_FAILURE,
            IOP_IPRC_TIMEOUT,
            IOP_IPRC_CRC_ERROR,
            IOP_IPRC_TRY_AGAIN,
            IOP_CONMGR_INVALID_CMDRESP_FD,
            IOP_CONMGR_INVALID_EVENT_FD,
            IOP_EVENT_INVALID_FORMAT,
            IOP_SPI_NO_ANSWER,
            IOP_SPI_BAD_VERIFY,
            MDM_L1_TX_PACKET_TIMEOUT,
            MDM_IPRC_CRC_ERROR,
            MDM_IPRC_TRY_AGAIN,
            MDM_IPRC_OVERFLOW,
            SYMBOL_TABLE_FAILED_TO_SAVE,
            SYMBOL_TABLE_FAILED_TO_RESTORE,
            MDM_LOW_VOLTAGE_FAULT,
            MDM_OVERTEMP_FAULT,
            IOP_SPI_BAD_FILE,
            IOP_SPI_INVALID_FILE_FORMAT,
            IOP_FILE_TRANSFER_ERROR,
            IOP_CONFIG_FILE_LOAD_ERROR,
            IOP_CONFIG_FILE_CORRUPT,
            SEEPROM_UNABLE_TO_WRITE,
            IOP_HB_MODEM_NOT_RESPONDING,
            MDM_FPGA_LOAD_FAILURE,
            MDM_FPGA_IMAGE_ERROR,
            MDM_FPGA_TIMEOUT_WARNING,
            MDM_FPGA_TIMEOUT_FAILURE,
            MDM_FPGA_RESET_FAILURE,
            MDM_FPGA_RAMTEST_FAILURE,
            MDM_PPI_DEVICE_FAILURE,
            MDM_TEMPERATURE_SENSOR_FAIL,
            MDM_RF_VOLTAGE_FAULT,
            MDM_CALIBRATION_DATA_MISSING,
            MDM_RESET_COMPLETE_MDM_DOWN,
            MDM_RECEIVER_FAILED_SELFTEST,
            MDM_POWERMEASURE_CLIPPED,
            MDM_CLOSED_LOOP_POWER_CTL_FAIL,
            MDM_RC_NO_AVAILABLE_FREQUENCIES,
            MDM_RC_CANT_SET_FREQUENCY,
            MDM_CNR_CLOSED_LOOP_FAILED,
            MDM_LBT_CHANNEL_IS_OCCUPIED,
            MDM_SYNTHESIZER_LOCK_FAIL,
            INDEX_OUT_OF_BOUNDS,
            NULL_POINTER,
            MALLOC_FAIL,
            INVALID_ARGUMENT,
            SPARSE_ARRAY_NULL,
            SPARSE_ARRAY_BOUNDS_CHECK,
            SYMBOL_TABLE_WRONG_TYPE,
            SYMBOL_TABLE_OVER_REGISTRATION,
            SYMBOL_TABLE_DEFAULT_INVALID,
            MODULE_NOT_INITIALIZED,
            KERNEL_FN_FAILURE,
            OUT_OF_MEMORY,
            ITEM_NOT_FOUND,
            IOP_TMR_NO_EVENTS_PENDING,
            IOP_TMR_NO_MORE_TIMERS,
            IOP_TMR_NOT_ACTIVE,
            DEVICE_NOT_INITIALIZED,
            DEVICE_ALREADY_OPEN,
            DEVICE_OPEN_FAILURE,
            DEVICE_INIT_FAILURE,
            CHUNK_NOT_FOUND,
            CHUNK_TOO_LARGE,
            CHUNK_INVALID,
            SEEPROM_INVALID_SIZE,
            IOP_TAG_DB_OVERFLOW,
            READER_INIT_FAILURE,
            NO_AVAILABLE_CONNECTIONS,
            MDM_UNKNOWN_TX_WAVEFORM_TYPE,
            MDM_UNKNOWN_TX_TEST_MODE,
            MDM_UNKNOWN_TX_INTERP_RATE,
            MDM_CNR_STATE_UNINITIALIZED,
            MDM_CNR_UPDATE_WITH_TXOFF,
            MDM_INVALID_RX_Q_CHANNEL_COEFS,
            MDM_INVALID_RX_COMB_LENGTH,
            MDM_MINIMUM_GAIN_LIMIT,
            INVALID
        }

        /// <summary>
        /// One name per EventTypes value in the same order, 51 in all; adding or removing an entry
        /// without the matching enum change shifts every later Type result.
        /// </summary>
        private static readonly string[] s_eventNames = new string[]
        {
            "event.connection",
            "event.info",
            "event.configuration.change",
            "event.debug.trace_iop",
            "event.debug.trace_modem",
            "event.dio.all",
            "event.dio.in.1",
            "event.dio.in.2",
            "event.dio.in.3",
            "event.dio.in.4",
            "event.dio.in.alarm.timeout.1",
            "event.dio.in.alarm.timeout.2",
            "event.dio.in.alarm.timeout.3",
            "event.dio.in.alarm.timeout.4",
            "event.dio.out.1",
            "event.dio.out.2",
            "event.dio.out.3",
            "event.dio.out.4",
            "event.error.antenna",
            "event.error.communication",
            "event.error.configuration",
            "event.error.environmental",
            "event.error.file_handling",
            "event.error.hw",
            "event.error.radio",
            "event.error.sw",
            "event.status.antenna_state_change",
            "event.status.antenna_transition",
            "event.status.channel_power_report",
            "event.status.channel_state",
            "event.status.channel_transition",
            "event.status.inventory_end",
            "event.status.inventory_rounds_complete",
            "event.status.inventory_start",
            "event.status.modem_halted",
            "event.status.modem_ready",
            "event.status.tag_collision",
            "event.status.tag_loss_of_signal",
            "event.status.tag_no_epc",
            "event.status.tag_read_bad_crc",
            "event.status.tx_active",
            "event.tag.alarm",
            "event.tag.arrive",
            "event.tag.depart",
            "event.tag.raw",
            "event.tag.report",
            "event.tag.scan_tags_complete",
            "event.warning.antenna",
            "event.warning.hw",
            "event.warning.network",
            "event.warning.radio"
        };
    }
}
