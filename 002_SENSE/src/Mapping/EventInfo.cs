namespace SENSE.Mapping
{
    /// <summary>
    /// Wraps a vendor EventInfo. The nested *Params classes hold the parameter names accepted by
    /// GetParameter and the keys found in Parameters for each event type.
    /// </summary>
    public class EventInfo
    {
        private Welrivio.Mapping.EventInfo m_eventInfo;

        /// <summary>
        /// Gets the raw data of the event.
        /// </summary>
        /// <returns>A string containing the data of the event.</returns>
        public string Data
        {
            // Every member reads through m_eventInfo with no null check. This is only sound
            // because the sole constructor always assigns it.
            get { return (m_eventInfo.Data); }
        }

        /// <summary>
        /// Gets the name of the event the EventInfo event pertains to
        /// </summary>
        /// <returns>A string containing the name of the event.</returns>
        public string Name
        {
            get { return (m_eventInfo.Name); }
        }

        /// <summary>
        /// Gets the enumerated type of the event to determine the built in events
        /// supported in the SenseMapper class.
        /// </summary>
        /// <returns>An EventTypes object containing the enumerated event type.</returns>
        public EventTypes Type
        {
            // This is a plain cast of the vendor enum's numeric value. EventTypes must keep the
            // same members in the same order as the vendor enum; inserting or reordering a member
            // silently maps events to the wrong type.
            get { return ((EventTypes) m_eventInfo.Type); }
        }

        /// <summary>
        /// Gets the name-value-collection of the parameters passed to the event handler.
        /// </summary>
        /// <returns>A NameValueCollection containing the event parameters.</returns>
        public System.Collections.Specialized.NameValueCollection Parameters
        {
            // Returns the vendor's collection without copying it. Look up keys with the *Params
            // constants below, for example EventTagReportParams.Rssi, which maps to "rssi".
            get { return (m_eventInfo.Parameters); }
        }

        /// <summary>
        /// Indicates whether or not the event has parameters associated with it.
        /// </summary>
        /// <returns>Boolean true if event contains parameter, otherwise false.</returns>
        public bool IsParameters
        {
            get { return (m_eventInfo.IsParameters); }
        }

        /// <summary>
        /// Gets or sets the IP Address for the sensor
        /// </summary>
        /// <returns>The IP address for the sensor</returns>
        public string IPAddress
        {
            // The setter writes straight into the vendor object, so the wrapper keeps no separate
            // state.
            get { return m_eventInfo.IPAddress; }
            set { m_eventInfo.IPAddress = value; }
        }

        /// <summary>
        /// These fields are static but not readonly, so any caller can reassign them process-wide.
        /// Treat them as constants and never assign them.
        /// </summary>
        public static class EventConnectionParams
        {
            /// <summary>
            /// Gets the id value for the event.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string Id = "id";
        }

        /// <summary>
        /// Id, Time and Text recur under the same keys in the error and warning parameter classes
        /// below. Keep them consistent if any key changes.
        /// </summary>
        public static class EventInfoParams
        {
            /// <summary>
            /// Gets the id value for the event.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string Id = "id";

            /// <summary>
            /// Gets the time value for the event as a unix timestamp.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string Time = "time";

            /// <summary>
            /// Gets the text value for the event.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string Text = "text";
        }

        public static class EventConfigurationChangeParams
        {
            /// <summary>
            /// Gets the configuration paramater name of the event.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string Name = "name";

            /// <summary>
            /// Gets the new value for the configuration paramater the event.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string Newvalue = "newvalue";

            /// <summary>
            /// Gets the old value of the configuration paramater for the event.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string Oldvalue = "oldvalue";
        }

        /// <summary>
        /// These keys must match the names the reader sends. Renaming a constant's value breaks
        /// lookups without any compile-time error.
        /// </summary>
        public static class EventDebugTraceIopParams
        {
            /// <summary>
            /// Gets the source file of the trace event.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string File = "file";

            /// <summary>
            /// Gets the line in the source file of the trace event.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string Line = "line";

            /// <summary>
            /// Gets the timestamp of the debug trace event.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string Time = "time";

            /// <summary>
            /// Gets the debugging information contained in the event.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string Data = "data";
        }

        /// <summary>
        /// This differs from the IOP trace in one respect: it carries "modem_ms" where the IOP
        /// trace carries "time".
        /// </summary>
        public static class EventDebugTraceModemParams
        {
            /// <summary>
            /// Gets the source file of the trace event.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string File = "file";

            /// <summary>
            /// Gets the line in the source file of the trace event.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string Line = "line";

            /// <summary>
            /// Gets the timestamp of the debug trace for the modem event.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string ModemMs = "modem_ms";

            /// <summary>
            /// Gets the debugging information contained in the event.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string Data = "data";
        }

        /// <summary>
        /// A single event reports the state of every line together. The per-line DIO classes below
        /// each report one "value".
        /// </summary>
        public static class EventDioAllParams
        {
            /// <summary>
            /// Gets the parameter containing the state of all digital input lines.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string In = "in";

            /// <summary>
            /// Gets the parameter containing the state of all digital output lines.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string Out = "out";
        }

        /// <summary>
        /// DioIn1 to DioIn4 and DioOut1 to DioOut4 all use the same "value" key. The line number is
        /// carried only by EventTypes, not by the parameter name.
        /// </summary>
        public static class EventDioIn1Params
        {
            /// <summary>
            /// Gets the parameter containing the current state of the digital input line for the event.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string Value = "value";
        }

        public static class EventDioIn2Params
        {
            /// <summary>
            /// Gets the parameter containing the current state of the digital input line for the event.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string Value = "value";
        }

        public static class EventDioIn3Params
        {
            /// <summary>
            /// Gets the parameter containing the current state of the digital input line for the event.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string Value = "value";
        }

        public static class EventDioIn4Params
        {
            /// <summary>
            /// Gets the parameter containing the current state of the digital input line for the event.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string Value = "value";
        }

        /// <summary>
        /// The four alarm-timeout classes share identical keys, and only the event type tells them
        /// apart.
        /// </summary>
        public static class EventDioInAlarmTimeout1Params
        {
            /// <summary>
            /// Gets the parameter containing the current state of the digital input line for the event.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string Value = "value";

            /// <summary>
            /// Gets the logic level of the digital input line triggering the alarm timeout.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string LogicLevel = "logic_level";

            /// <summary>
            /// Gets the technical specified timeout for the alarm.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string Timeout = "timeout";
        }

        public static class EventDioInAlarmTimeout2Params
        {
            /// <summary>
            /// Gets the parameter containing the current state of the digital input line for the event.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string Value = "value";

            /// <summary>
            /// Gets the logic level of the digital input line triggering the alarm timeout.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string LogicLevel = "logic_level";

            /// <summary>
            /// Gets the technical specified timeout for the alarm.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string Timeout = "timeout";
        }

        public static class EventDioInAlarmTimeout3Params
        {
            /// <summary>
            /// Gets the parameter containing the current state of the digital input line for the event.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string Value = "value";

            /// <summary>
            /// Gets the logic level of the digital input line triggering the alarm timeout.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string LogicLevel = "logic_level";

            /// <summary>
            /// Gets the technical specified timeout for the alarm.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string Timeout = "timeout";
        }

        public static class EventDioInAlarmTimeout4Params
        {
            /// <summary>
            /// Gets the parameter containing the current state of the digital input line for the event.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string Value = "value";

            /// <summary>
            /// Gets the logic level of the digital input line triggering the alarm timeout.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string LogicLevel = "logic_level";

            /// <summary>
            /// Gets the technical specified timeout for the alarm.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string Timeout = "timeout";
        }

        public static class EventDioOut1Params
        {
            /// <summary>
            /// Gets the parameter containing the current state of the digital output line for the event.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string Value = "value";
        }

        public static class EventDioOut2Params
        {
            /// <summary>
            /// Gets the parameter containing the current state of the digital output line for the event.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string Value = "value";
        }

        public static class EventDioOut3Params
        {
            /// <summary>
            /// Gets the parameter containing the current state of the digital output line for the event.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string Value = "value";
        }

        public static class EventDioOut4Params
        {
            /// <summary>
            /// Gets the parameter containing the current state of the digital output line for the event.
            /// </summary>
            /// <returns>A string containing the value for the event.</returns>
            public static string Value = "value";
        }

        /// <summary>
        /// GetErrorCode casts the vendor integer into this enum, so member order must match the
        /// vendor's numbering exactly. NO_ERROR_CODE is 0, so a default ErrorCodes value reads as
        /// no error. Do not insert members, and add new ones only at the end, before INVALID,
        /// together with the vendor change.
        /// </summary>
        public enum ErrorCodes
        {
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
            /// <summary>
            /// This is the last member. A vendor value outside the declared range still casts
            /// without error, so it becomes an undeclared ErrorCodes value rather than INVALID.
            /// </summary>
            INVALID
        }

        /// <summary>
        /// The error and warning parameter classes all share "id", "time" and "text". Use
        /// GetErrorCode for the enumerated code rather than parsing "id".
        /// </summary>
        public static class EventErrorAntennaParams
        {
            /// <summary>
            /// Gets the message for the start error event.
            /// </summary>
            /// <returns>A string containing the message indicated by the event.</returns>
            public static string Id = "id";

            /// <summary>
            /// Gets the unix timestamp for the event message.
            /// </summary>
            /// <returns>A string containing the unix formatted timestamp for the event.</returns>
            public static string Time = "time";

            /// <summary>
            /// Gets the message for the error event.
            /// </summary>
            /// <returns>A string containing the message indicated by the event.</returns>
            public static string Text = "text";
        }

        public static class EventErrorCommunicationParams
        {
            /// <summary>
            /// Gets the message for the start error event.
            /// </summary>
            /// <returns>A string containing the message indicated by the event.</returns>
            public static string Id = "id";

            /// <summary>
            /// Gets the unix timestamp for the event message.
            /// </summary>
            /// <returns>A string containing the unix formatted timestamp for the event.</returns>
            public static string Time = "time";

            /// <summary>
            /// Gets the message for the error event.
            /// </summary>
            /// <returns>A string containing the message indicated by the event.</returns>
            public static string Text = "text";
        }

        public static class EventErrorConfigurationParams
        {
            /// <summary>
            /// Gets the message for the start error event.
            /// </summary>
            /// <returns>A string containing the message indicated by the event.</returns>
            public static string Id = "id";

            /// <summary>
            /// Gets the unix timestamp for the event message.
            /// </summary>
            /// <returns>A string containing the unix formatted timestamp for the event.</returns>
            public static string Time = "time";

            /// <summary>
            /// Gets the message for the error event.
            /// </summary>
            /// <returns>A string containing the message indicated by the event.</returns>
            public static string Text = "text";
        }

        public static class EventErrorEnvironmentalParams
        {
            /// <summary>
            /// Gets the message for the start error event.
            /// </summary>
            /// <returns>A string containing the message indicated by the event.</returns>
            public static string Id = "id";

            /// <summary>
            /// Gets the unix timestamp for the event message.
            /// </summary>
            /// <returns>A string containing the unix formatted timestamp for the event.</returns>
            public static string Time = "time";

            /// <summary>
            /// Gets the message for the error event.
            /// </summary>
            /// <returns>A string containing the message indicated by the event.</returns>
            public static string Text = "text";
        }

        public static class EventErrorFileHandlingParams
        {
            /// <summary>
            /// Gets the message from the error event.
            /// </summary>
            /// <returns>A string containing the text of the error event.</returns>
            public static string Id = "id";

            /// <summary>
            /// Gets the timestamp of the error event
            /// </summary>
            /// <returns>A string containing the time of the error event.</returns>
            public static string Time = "time";

            /// <summary>
            /// Gets the text of the error event.
            /// </summary>
            /// <returns>A string containing the time of the error event.</returns>
            public static string Text = "text";
        }

        public static class EventErrorHwParams
        {
            /// <summary>
            /// Gets the message for the start error event.
            /// </summary>
            /// <returns>A string containing the message indicated by the event.</returns>
            public static string Id = "id";

            /// <summary>
            /// Gets the unix timestamp for the event message.
            /// </summary>
            /// <returns>A string containing the unix formatted timestamp for the event.</returns>
            public static string Time = "time";

            /// <summary>
            /// Gets the message for the error event.
            /// </summary>
            /// <returns>A string containing the message indicated by the event.</returns>
            public static string Text = "text";
        }

        public static class EventErrorRadioParams
        {
            /// <summary>
            /// Gets the message for the start error event.
            /// </summary>
            /// <returns>A string containing the message indicated by the event.</returns>
            public static string Id = "id";

            /// <summary>
            /// Gets the unix timestamp for the event message.
            /// </summary>
            /// <returns>A string containing the unix formatted timestamp for the event.</returns>
            public static string Time = "time";

            /// <summary>
            /// Gets the message for the error event.
            /// </summary>
            /// <returns>A string containing the message indicated by the event.</returns>
            public static string Text = "text";
        }

        public static class EventErrorSwParams
        {
            /// <summary>
            /// Gets the message for the start error event.
            /// </summary>
            /// <returns>A string containing the message indicated by the event.</returns>
            public static string Id = "id";

            /// <summary>
            /// Gets the unix timestamp for the event message.
            /// </summary>
            /// <returns>A string containing the unix formatted timestamp for the event.</returns>
            public static string Time = "time";

            /// <summary>
            /// Gets the message for the error event.
            /// </summary>
            /// <returns>A string containing the message indicated by the event.</returns>
            public static string Text = "text";
        }

        /// <summary>
        /// These keys contain a space ("previous state", "current state"), unlike the underscored
        /// keys elsewhere. Keep them exactly as written for lookups to succeed.
        /// </summary>
        public static class EventStatusAntennaStateChangeParams
        {
            /// <summary>
            /// Gets the antenna port associated with the antenna state change event.
            /// </summary>
            /// <returns>A string containing the antenna port number associated with the event.</returns>
            public static string Antenna = "antenna";

            /// <summary>
            /// Gets the previous state of the indicated antenna port.
            /// </summary>
            /// <returns>A string containing the state of the antenna port.</returns>
            public static string PreviousState = "previous state";

            /// <summary>
            /// Gets the current state of the indicated antenna port.
            /// </summary>
            /// <returns>A string containing the state of the antenna port.</returns>
            public static string CurrentState = "current state";
        }

        public static class EventStatusAntennaTransitionParams
        {
            /// <summary>
            /// Gets the antenna port associated with the antenna event (previous).
            /// </summary>
            /// <returns>A string containing the antenna port number associated with the event.</returns>
            public static string PrevAntenna = "prev_antenna";

            /// <summary>
            /// Gets the antenna port associated with the antenna event (new).
            /// </summary>
            /// <returns>A string containing the antenna port number associated with the event.</returns>
            public static string NewAntenna = "new_antenna";

            /// <summary>
            /// Gets the timestamp when the event occured.
            /// </summary>
            /// <returns>A string containing the antenna port number associated with the event.</returns>
            public static string Time = "time";
        }

        public static class EventStatusChannelPowerReportParams
        {
            /// <summary>
            /// Gets the frequency associated with the event.
            /// </summary>
            /// <returns>A string containing the frequency associated with the event.</returns>
            public static string Frequency = "frequency";

            /// <summary>
            /// Gets the power of the channel exceeding the power threshold for the event.
            /// </summary>
            /// <returns>A string containing the power associated with the event.</returns>
            public static string Power = "power";

            /// <summary>
            /// Gets the timestamp when the event occured.
            /// </summary>
            /// <returns>A string containing the frequency associated with the event.</returns>
            public static string Time = "time";
        }

        /// <summary>
        /// The time key here is "t", not "time" as in the other status events.
        /// </summary>
        public static class EventStatusChannelStateParams
        {
            /// <summary>
            /// Gets the new frequency of the state change for the event.
            /// </summary>
            /// <returns>A string containing the new frequency for the event.</returns>
            public static string NewFrequency = "new_frequency";

            /// <summary>
            /// Gets the old state for the channel for the event.
            /// </summary>
            /// <returns>A string containing the state for the event.</returns>
            public static string OldState = "old_state";

            /// <summary>
            /// Gets the new state for the channel for the event.
            /// </summary>
            /// <returns>A string containing the new state for the event.</returns>
            public static string NewState = "new_state";

            /// <summary>
            /// Gets the time of the event.
            /// </summary>
            /// <returns>A string containing the time for the event.</returns>
            public static string T = "t";
        }

        public static class EventStatusChannelTransitionParams
        {
            /// <summary>
            /// Gets the old frequency associated with the event.
            /// </summary>
            /// <returns>A string containing the frequency for the event.</returns>
            public static string PrevFrequency = "prev_frequency";

            /// <summary>
            /// Gets the new frequency associated with the event.
            /// </summary>
            /// <returns>A string containing the frequency for the event.</returns>
            public static string NewFrequency = "new_frequency";

            /// <summary>
            /// Gets the time of the event.
            /// </summary>
            /// <returns>A string containing the time for the event.</returns>
            public static string Time = "time";
        }

        public static class EventStatusInventoryEndParams
        {
            /// <summary>
            /// Gets the type of tag used in the inventory completion event.
            /// </summary>
            /// <returns>A string containing the tag type.</returns>
            public static string TagType = "tag_type";

            /// <summary>
            /// Gets the total slots of the finished event.
            /// </summary>
            /// <returns>A string containing the total slots.</returns>
            public static string TotalSlots = "total_slots";

            /// <summary>
            /// Gets the empty slots of the finished event.
            /// </summary>
            /// <returns>A string containing the number of empty slots.</returns>
            public static string EmptySlots = "empty_slots";
        }

        public static class EventStatusInventoryStartParams
        {
            /// <summary>
            /// Gets the type of tag used in the event.
            /// </summary>
            /// <returns>A string containing the tag type.</returns>
            public static string TagType = "tag_type";
        }

        public static class EventStatusTagCollisionParams
        {
            /// <summary>
            /// Gets the tag type associated with the collision event.
            /// </summary>
            /// <returns>A string containing the tag type.</returns>
            public static string TagType = "tag_type";
        }

        /// <summary>
        /// LossOfSignal, NoEpc and ReadBadCrc share the same ten keys. Their summaries mention
        /// "loss of signal" even in the NoEpc and ReadBadCrc classes.
        /// </summary>
        public static class EventStatusTagLossOfSignalParams
        {
            /// <summary>
            /// Gets the raw data of the tag event.
            /// </summary>
            /// <returns>A string containing the raw tag data.</returns>
            public static string RawData = "raw_data";

            /// <summary>
            /// Gets the type of tag for the loss of signal event.
            /// </summary>
            /// <returns>A string containing the type information.</returns>
            public static string Type = "type";

            /// <summary>
            /// Gets the antenna port of the loss of signal event.
            /// </summary>
            /// <returns>A string containing the antenna port.</returns>
            public static string Antenna = "antenna";

            /// <summary>
            /// Gets the ending clock offset of the tag event.
            /// </summary>
            /// <returns>A string containing the ending clock offset of the event.</returns>
            public static string EndingClockOffset = "ending_clock_offset";

            /// <summary>
            /// Gets the frequency of the loss of signal event.
            /// </summary>
            /// <returns>A string containing the frequency of the event.</returns>
            public static string Frequency = "frequency";

            /// <summary>
            /// Gets the initial clock offset of the tag event.
            /// </summary>
            /// <returns>A string containing the initial clock offset of the event.</returns>
            public static string InitialClockOffset = "initial_clock_offset";

            /// <summary>
            /// Gets the RSSI (Received signal strength indicator) of the tag event.
            /// </summary>
            /// <returns>A string containing the RSSI for the event.</returns>
            public static string Rssi = "rssi";

            /// <summary>
            /// Gets the demodulation result attempt for the tag event.
            /// </summary>
            /// <returns>A string containing the demodulation result of the event.</returns>
            public static string DemodResult = "demod_result";

            /// <summary>
            /// Gets the tx power at which the antenna was sending out energy for the event.
            /// </summary>
            /// <returns>A string containing the tx power of the event.</returns>
            public static string TxPower = "tx_power";

            /// <summary>
            /// Gets the quality metric of the tag event.
            /// </summary>
            /// <returns>A string containing the quality metric of the event.</returns>
            public static string QualityMetric = "quality_metric";
        }

        public static class EventStatusTagNoEpcParams
        {
            /// <summary>
            /// Gets the raw data of the tag event.
            /// </summary>
            /// <returns>A string containing the raw tag data.</returns>
            public static string RawData = "raw_data";

            /// <summary>
            /// Gets the type of tag for the loss of signal event.
            /// </summary>
            /// <returns>A string containing the type information.</returns>
            public static string Type = "type";

            /// <summary>
            /// Gets the antenna port of the loss of signal event.
            /// </summary>
            /// <returns>A string containing the antenna port.</returns>
            public static string Antenna = "antenna";

            /// <summary>
            /// Gets the ending clock offset of the tag event.
            /// </summary>
            /// <returns>A string containing the ending clock offset of the event.</returns>
            public static string EndingClockOffset = "ending_clock_offset";

            /// <summary>
            /// Gets the frequency of the loss of signal event.
            /// </summary>
            /// <returns>A string containing the frequency of the event.</returns>
            public static string Frequency = "frequency";

            /// <summary>
            /// Gets the initial clock offset of the tag event.
            /// </summary>
            /// <returns>A string containing the initial clock offset of the event.</returns>
            public static string InitialClockOffset = "initial_clock_offset";

            /// <summary>
            /// Gets the RSSI (Received signal strength indicator) of the tag event.
            /// </summary>
            /// <returns>A string containing the RSSI for the event.</returns>
            public static string Rssi = "rssi";

            /// <summary>
            /// Gets the demodulation result attempt for the tag event.
            /// </summary>
            /// <returns>A string containing the demodulation result of the event.</returns>
            public static string DemodResult = "demod_result";

            /// <summary>
            /// Gets the tx power at which the antenna was sending out energy for the event.
            /// </summary>
            /// <returns>A string containing the tx power of the event.</returns>
            public static string TxPower = "tx_power";

            /// <summary>
            /// Gets the quality metric of the tag event.
            /// </summary>
            /// <returns>A string containing the quality metric of the event.</returns>
            public static string QualityMetric = "quality_metric";
        }

        public static class EventStatusTagReadBadCrcParams
        {
            /// <summary>
            /// Gets the raw data of the tag event.
            /// </summary>
            /// <returns>A string containing the raw tag data.</returns>
            public static string RawData = "raw_data";

            /// <summary>
            /// Gets the type of tag for the loss of signal event.
            /// </summary>
            /// <returns>A string containing the type information.</returns>
            public static string Type = "type";

            /// <summary>
            /// Gets the antenna port of the loss of signal event.
            /// </summary>
            /// <returns>A string containing the antenna port.</returns>
            public static string Antenna = "antenna";

            /// <summary>
            /// Gets the ending clock offset of the tag event.
            /// </summary>
            /// <returns>A string containing the ending clock offset of the event.</returns>
            public static string EndingClockOffset = "ending_clock_offset";

            /// <summary>
            /// Gets the frequency of the loss of signal event.
            /// </summary>
            /// <returns>A string containing the frequency of the event.</returns>
            public static string Frequency = "frequency";

            /// <summary>
            /// Gets the initial clock offset of the tag event.
            /// </summary>
            /// <returns>A string containing the initial clock offset of the event.</returns>
            public static string InitialClockOffset = "initial_clock_offset";

            /// <summary>
            /// Gets the RSSI (Received signal strength indicator) of the tag event.
            /// </summary>
            /// <returns>A string containing the RSSI for the event.</returns>
            public static string Rssi = "rssi";

            /// <summary>
            /// Gets the demodulation result attempt for the tag event.
            /// </summary>
            /// <returns>A string containing the demodulation result of the event.</returns>
            public static string DemodResult = "demod_result";

            /// <summary>
            /// Gets the tx power at which the antenna was sending out energy for the event.
            /// </summary>
            /// <returns>A string containing the tx power of the event.</returns>
            public static string TxPower = "tx_power";

            /// <summary>
            /// Gets the quality metric of the tag event.
            /// </summary>
            /// <returns>A string containing the quality metric of the event.</returns>
            public static string QualityMetric = "quality_metric";        
        }

        public static class EventStatusTxActiveParams
        {
            /// <summary>
            /// Gets the active state (boolean value) indicating if transmitting or not.
            /// </summary>
            /// <returns>A string containing the state. </returns>
            public static string Active = "active";
        }

        public static class EventTagAlarmParams
        {
            /// <summary>
            /// Gets the tag id for the alarm event causing the tag to be armed.
            /// </summary>
            /// <returns>A string containing the tag id.</returns>
            public static string TagId = "tag_id";

            /// <summary>
            /// Gets the type of alarm for the alarm event.
            /// </summary>
            /// <returns>A string containing the type information.</returns>
            public static string Type = "type";

            /// <summary>
            /// Gets the timestamp for the alarm event.
            /// </summary>
            /// <returns>A string containing the timestamp information.</returns>
            public static string Time = "time";

            /// <summary>
            /// Gets the antenna port for the alarm event.
            /// </summary>
            /// <returns>A string containing the antenna port information.</returns>
            public static string Antenna = "antenna";
        }

        public static class EventTagArriveParams
        {
            /// <summary>
            /// Gets the tag id associated with the the arrive event.
            /// </summary>
            /// <returns>A string containing the tag id.</returns>
            public static string TagId = "tag_id";

            /// <summary>
            /// Gets the tid (tag identifier) associated with the the arrive event.
            /// </summary>
            /// <returns>A string containing the tag id.</returns>
            public static string Tid = "tid";

            /// <summary>
            /// Gets the user data associated with the the arrive event.
            /// </summary>
            /// <returns>A string containing the tag id.</returns>
            public static string UserData = "user_data";

            /// <summary>
            /// Gets the type of the tag associated with the the arrive event.
            /// </summary>
            /// <returns>A string containing the tag id.</returns>
            public static string Type = "type";

            /// <summary>
            /// Gets the time of the the arrive event.
            /// </summary>
            /// <returns>A string containing the tag id.</returns>
            public static string Time = "time";

            /// <summary>
            /// Gets the antenna port associated with the the arrive event.
            /// </summary>
            /// <returns>A string containing the tag id.</returns>
            public static string Antenna = "antenna";
        }

        public static class EventTagDepartParams
        {
            /// <summary>
            /// Gets the tag id of the tag causing the depart event.
            /// </summary>
            /// <returns>A string containing the tag id of the tag.</returns>
            public static string TagId = "tag_id";

            /// <summary>
            /// Gets the type of the tag causing the depart event.
            /// </summary>
            /// <returns>A string containing the type of the tag.</returns>
            public static string Type = "type";

            /// <summary>
            /// Gets the antenna at which the tag was last seen when the departure event fired.
            /// </summary>
            /// <returns>A string containing the antenna number the tag was last seen.</returns>
            public static string Antenna = "antenna";

            /// <summary>
            /// Gets the tid information of the tag causing the depart event.
            /// </summary>
            /// <returns>A string containing the tid information of the tag.</returns>
            public static string Tid = "tid";

            /// <summary>
            /// Gets the user data associated with the tag causing the depart event.
            /// </summary>
            /// <returns>A string containing the user data of the tag.</returns>
            public static string UserData = "user_data";

            /// <summary>
            /// Gets the time of the last read of the tag causing the depart event.
            /// </summary>
            /// <returns>A string containing the time of the last read of the tag.</returns>
            public static string Time = "time";

            /// <summary>
            /// Gets the repeat count of the tag causing the depart event.
            /// </summary>
            /// <returns>A string containing the repeat count of the tag.</returns>
            public static string Repeat = "repeat";
        }

        /// <summary>
        /// This event has no "tx_power" key, unlike the tag status events above.
        /// </summary>
        public static class EventTagRawParams
        {
            /// <summary>
            /// Gets the raw data for the tag event.
            /// </summary>
            /// <returns>A string containing the tag's raw data.</returns>
            public static string RawData = "raw_data";

            /// <summary>
            /// Gets the tag type for the tag event.
            /// </summary>
            /// <returns>A string containing the type.</returns>
            public static string Type = "type";

            /// <summary>
            /// Gets the antenna that generated the tag event.
            /// </summary>
            /// <returns>A string containing the antenna number.</returns>
            public static string Antenna = "antenna";

            /// <summary>
            /// Gets the ending clock offset for the tag event.
            /// </summary>
            /// <returns>A string containing the value.</returns>
            public static string EndingClockOffset = "ending_clock_offset";

            /// <summary>
            /// Gets the frequency for the tag event.
            /// </summary>
            /// <returns>A string containing the frequency.</returns>
            public static string Frequency = "frequency";

            /// <summary>
            /// Gets the initial clock offset for the tag event.
            /// </summary>
            /// <returns>A string containing the value.</returns>
            public static string InitialClockOffset = "initial_clock_offset";

            /// <summary>
            /// Gets the rssi for the tag event.
            /// </summary>
            /// <returns>A string containing the rssi.</returns>
            public static string Rssi = "rssi";

            /// <summary>
            /// Gets the quality metric for the tag event.
            /// </summary>
            /// <returns>A string containing the quality metric.</returns>
            public static string QualityMetric = "quality_metric";

            /// <summary>
            /// Gets the result of the demodulation for the tag.
            /// </summary>
            /// <returns>A string containing the result.</returns>
            public static string DemodResult = "demod_result";
        }

        /// <summary>
        /// This event uses "freq" and "init_clock_offset", whereas TagRaw and the status events use
        /// "frequency" and "initial_clock_offset". Do not mix the two sets.
        /// </summary>
        public static class EventTagReportParams
        {
            /// <summary>
            /// Gets the tag id for the report event.
            /// </summary>
            /// <returns>A string containing the raw tag data.</returns>
            public static string TagId = "tag_id";

            /// <summary>
            /// Gets the tid (tag identifier) for the report event.
            /// </summary>
            /// <returns>A string containing the tid.</returns>
            public static string Tid = "tid";

            /// <summary>
            /// Gets the associated user data for the tag for the report event.
            /// </summary>
            /// <returns>A string containing the user data.</returns>
            public static string UserData = "user_data";

            /// <summary>
            /// Gets the type of the tag for the report event.
            /// </summary>
            /// <returns>A string containing the type.</returns>
            public static string Type = "type";

            /// <summary>
            /// Gets the time of the event for the report event.
            /// </summary>
            /// <returns>A string containing the time of the event.</returns>
            public static string Time = "time";

            /// <summary>
            /// Gets the antenna port for the report event.
            /// </summary>
            /// <returns>A string containing the antenna port number.</returns>
            public static string Antenna = "antenna";

            /// <summary>
            /// Gets the frequency at which the tag was seen for the report event.
            /// </summary>
            /// <returns>A string containing the frequency.</returns>
            public static string Freq = "freq";

            /// <summary>
            /// Gets the rssi for the report event.
            /// </summary>
            /// <returns>A string containing the rssi.</returns>
            public static string Rssi = "rssi";

            /// <summary>
            /// Gets the tx power at which the reader was transmitting for the report event.
            /// </summary>
            /// <returns>A string containing the tx power.</returns>
            public static string TxPower = "tx_power";

            /// <summary>
            /// Gets the init clock offset which the reader was transmitting for the report event.
            /// </summary>
            /// <returns>A string containing the init clock offset.</returns>
            public static string InitClockOffset = "init_clock_offset";

            /// <summary>
            /// Gets the ending clock offset for the report event.
            /// </summary>
            /// <returns>A string containing the ending clock offset.</returns>
            public static string EndingClockOffset = "ending_clock_offset";

            /// <summary>
            /// Gets the quality metric of the read for the report event.
            /// </summary>
            /// <returns>A string containing the quality metric.</returns>
            public static string QualityMetric = "quality_metric";
        }

        public static class EventWarningAntennaParams
        {
            /// <summary>
            /// Gets the message for the start warning event.
            /// </summary>
            /// <returns>A string containing the message indicated by the event.</returns>
            public static string Id = "id";

            /// <summary>
            /// Gets the unix timestamp for the event message.
            /// </summary>
            /// <returns>A string containing the unix formatted timestamp for the event.</returns>
            public static string Time = "time";

            /// <summary>
            /// Gets the message for the warning event.
            /// </summary>
            /// <returns>A string containing the message indicated by the event.</returns>
            public static string Text = "text";
        }

        public static class EventWarningHwParams
        {
            /// <summary>
            /// Gets the message for the start warning event.
            /// </summary>
            /// <returns>A string containing the message indicated by the event.</returns>
            public static string Id = "id";

            /// <summary>
            /// Gets the unix timestamp for the event message.
            /// </summary>
            /// <returns>A string containing the unix formatted timestamp for the event.</returns>
            public static string Time = "time";

            /// <summary>
            /// Gets the message for the warning event.
            /// </summary>
            /// <returns>A string containing the message indicated by the event.</returns>
            public static string Text = "text";
        }

        public static class EventWarningNetworkParams
        {
            /// <summary>
            /// Gets the message for the start warning event.
            /// </summary>
            /// <returns>A string containing the message indicated by the event.</returns>
            public static string Id = "id";

            /// <summary>
            /// Gets the unix timestamp for the event message.
            /// </summary>
            /// <returns>A string containing the unix formatted timestamp for the event.</returns>
            public static string Time = "time";

            /// <summary>
            /// Gets the message for the warning event.
            /// </summary>
            /// <returns>A string containing the message indicated by the event.</returns>
            public static string Text = "text";
        }

        public static class EventWarningRadioParams
        {
            /// <summary>
            /// Gets the message for the start warning event.
            /// </summary>
            /// <returns>A string containing the message indicated by the event.</returns>
            public static string Id = "id";

            /// <summary>
            /// Gets the unix timestamp for the event message.
            /// </summary>
            /// <returns>A string containing the unix formatted timestamp for the event.</returns>
            public static string Time = "time";

            /// <summary>
            /// Gets the message for the warning event.
            /// </summary>
            /// <returns>A string containing the message indicated by the event.</returns>
            public static string Text = "text";
        }

        /// <summary>
        /// This enum is cast both ways against the vendor EventTypes, in the Type property and in
        /// GetEventName. Its order must stay identical to the vendor's; a mismatch returns the
        /// wrong type or name without any error.
        /// </summary>
        public enum EventTypes
        {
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
            /// This is the last member, so adding a member anywhere other than just before it
            /// shifts INVALID's numeric value.
            /// </summary>
            INVALID
        }

        /// <summary>
        /// A null data argument leaves Data at whatever the vendor object starts with, and no
        /// parsing is triggered. Any non-null value, including an empty string, is passed to the
        /// vendor setter.
        /// </summary>
        public EventInfo(string data)
        {
            m_eventInfo = new Welrivio.Mapping.EventInfo();
            if (data != null)
            {
                m_eventInfo.Data = data;
            }
        }

        /// <summary>
        /// Gets the value of the parameter for the specified event.
        /// </summary>
        /// <param name="param">String containing the parameter for which the value is retrieved.</param>
        public string GetParameter(string param)
        {
            // The param argument is passed through unchanged. Use the *Params constants so the key
            // matches the event's exact spelling.
            return m_eventInfo.GetParameter(param);
        }

        /// <summary>
        /// Gets the the enumerated error code for ERROR and WARNING events.
        /// </summary>
        /// <returns>EventInfo.ErrorCodes enumerated object containing the error code.</returns>
        public ErrorCodes GetErrorCode()
        {
            // This is an unchecked cast, so any integer the vendor returns becomes an ErrorCodes
            // value, named or not. The summary limits meaningful use to ERROR and WARNING events.
            return (ErrorCodes) m_eventInfo.GetErrorCode();
        }

        /// <summary>
        /// Gets the string name for the specified event.
        /// </summary>
        /// <param name="evt">EventInfo.EventTypes containing the event for which the name is retrieved.</param>
        public static string GetEventName(EventTypes evt)
        {
            // The cast relies on the same member order in both enums. Passing an undefined value
            // forwards that number to the vendor unchanged.
            return Welrivio.Mapping.EventInfo.GetEventName((Welrivio.Mapping.EventInfo.EventTypes) evt);
        }
    }
}
