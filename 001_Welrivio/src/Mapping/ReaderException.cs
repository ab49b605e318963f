/*
 * Carries an error string from the reader as an exception and can translate it into readable text.
 * The constructor stores the string as the exception message and also in its own field.
 * ErrorDescription looks that string up in a static table, which the static constructor fills once
 * before the type is first used. Known codes map to a sentence, and any other string gives a null
 * description.
 */
namespace Welrivio.Mapping
{

    using System;
    using System.Collections.Specialized;

    /// <summary> Exception thrown for all Driver Exceptions sent back from Reader</summary>
    public class ReaderException : Exception
    {
        /// <summary>
        /// Shared by all instances and filled only in the static constructor; the parameterless
        /// NameValueCollection compares keys case-insensitively, so "OK" finds the same entry as
        /// "ok".
        /// </summary>
        private static NameValueCollection s_errorList;

        /// <summary>
        /// Kept separately from Exception.Message, which substitutes default text for a null
        /// message; this field stays null in that case.
        /// </summary>
        private string m_errorMessage;

        public ReaderException(string errorMessage)
            : base(errorMessage)
        {
            m_errorMessage = errorMessage;
        }

        /// <summary>
        /// Returns the string exactly as it was passed to the constructor, which is also the key
        /// ErrorDescription uses for its lookup.
        /// </summary>
        public string ErrorMessage
        {
            get { return m_errorMessage; }
        }
        /// <summary>
        /// Example: for new ReaderException("error.modem.timeout") this returns "No modem
        /// response."; for a string not in the table, or for a null message, the indexer yields
        /// null.
        /// </summary>
        public string ErrorDescription
        {
            get
            {
                try
                {
                    return s_errorList[m_errorMessage];
                }
                catch (System.Exception) { return null; }
            }
        }

        /// <summary>
        /// Runs once per application domain, before the first instance is created or any static
        /// member is used, so the table is complete before any lookup.
        /// </summary>
        static ReaderException()
        {
            s_errorList = new NameValueCollection();

            // Add appends rather than replaces: if a key were added twice, the indexer would
            // return both descriptions joined by a comma, so each code should appear only once.
            s_errorList.Add("bypass", "Internal use only.");
            // The table also holds ok and bypass, so ErrorDescription returns text even for a
            // status that is not a failure.
            s_errorList.Add("ok", "Command completed successfully.");
            s_errorList.Add("error.app.delete_failure", "Attempt to delete an app failed.");
            s_errorList.Add("error.app.list_failure",
                            "Attempt to list running apps failed.");
            s_errorList.Add("error.app.not_running", "Attempt to stop an application that is not running.");
            s_errorList.Add("error.app.start_failure", "Attempt to start an application failed.");
            s_errorList.Add("error.app.stop_failure", "Attempt to stop an application failed.");
            s_errorList.Add("error.file.close_failure", "Closing a file on the reader failed.");
            s_errorList.Add("error.file.delete_failure", "Deleting a file from the reader failed.");
            s_errorList.Add("error.file.link_failure", "Linking a file on the reader failed.");
            s_errorList.Add("error.file.open_failure", "Opening a file on the reader failed.");
            s_errorList.Add("error.file.stat_failure", "Stat on a file on the reader failed.");
            s_errorList.Add("error.file.too_many_profiles", "The maximum number of profiles has been exceeded.");
            s_errorList.Add("error.flash.read_failure", "Operation failed because reader could not read flash memory.");
            s_errorList.Add("error.flash.write_failure", "Operation failed because reader could not write flash memory.");
            s_errorList.Add("error.fwupdate.processing_error", "Error occured durring firmware change.");
            s_errorList.Add("error.internal.out_of_memory", "Operation failed due to lack out of memory.");
            s_errorList.Add("error.internal.processing_error", "Operation failed due to an internal processing error.");
            s_errorList.Add("error.mode.command_in_invalid_mode", "Command rejected because incorrect reader mode.");
            s_errorList.Add("error.modem.calibration_failed", "The calibration has failed.");
            s_errorList.Add("error.modem.invalid_frequency_table", "Invalid frequency hop table specified.");
            s_errorList.Add("error.modem.invalid_response", "Invalid modem response.");
            s_errorList.Add("error.modem.radio_control_failure", "Modemradio control problem.");
            s_errorList.Add("error.modem.rf_memory_failure", "The memory on the RF board has failed.");
            s_errorList.Add("error.modem.timeout", "No modem response.");
            s_errorList.Add("error.network.address_not_reachable", "Reader could not ping a network address.");
            s_errorList.Add("error.network.failed_to_configure", "Command to configure the network settings failed.");
            s_errorList.Add("error.parser.command_too_long", "Command too long to be processed.");
            s_errorList.Add("error.parser.illegal_parameter", "Set of supplied parameters is illegal.");
            s_errorList.Add("error.parser.illegal_parameter_type", "Command uses an invalid parameter type.");
            s_errorList.Add("error.parser.illegal_value", "Illegal value in command.");
            s_errorList.Add("error.parser.malformed_command", "Command not presented in correct format.");
            s_errorList.Add("error.parser.missing_parameter", "Command parameter missing.");
            s_errorList.Add("error.parser.permission_failure", "You don't sufficient permissions for this operation.");
            s_errorList.Add("error.parser.processing_error", "Error encountered during processing..");
            s_errorList.Add("error.parser.response_too_long", "Not enough memory to return full reponse.");
            s_errorList.Add("error.parser.set_failure", "The 'namespace.set()' function failed.");
            s_errorList.Add("error.parser.unknown_command", "Command was not recognized.");
            s_errorList.Add("error.parser.unknown_parameter", "Command contained an unknown parameter.");
            s_errorList.Add("error.parser.unknown_variable", "Command contained an unknown variable.");
            s_errorList.Add("error.parser.value_out_of_range", "Command value out of range.");
            s_errorList.Add("error.serial_port.failed_to_configure", "Command to configure the serial port failed.");
            s_errorList.Add("error.tag.access_denied", "Tag operation not allowed because of tag locks.");
            s_errorList.Add("error.tag.buffer_overflow", "The tag response overflows the receive buffer.");
            s_errorList.Add("error.tag.no_tag_in_field", "Tag operation failed because no tag was found.");
            s_errorList.Add("error.tag.not_responding", "Tag operation failed because tag not responding.");
            s_errorList.Add("error.tag.tag_not_writable", "Tag operation failed because tag not writable.");
            s_errorList.Add("error.tag.unsupported_command",
                            "Tag operation failed because the command is not supported by the tag.");
            s_errorList.Add("error.tag.verify_failed", "Tag verify operation failed.");
            // Codes are grouped by dotted prefix, but the lookup matches the whole string exactly,
            // so an unlisted error.tag.protocol.isoc code does not fall back to a shorter
            // error.tag entry.
            s_errorList.Add("error.tag.protocol.isoc.insufficient_power", "ISO-C  tag operation failed because of insufficient power.");
            s_errorList.Add("error.tag.protocol.isoc.memory_locked", "ISO-C tag operation failed because memory is locked.");
            s_errorList.Add("error.tag.protocol.isoc.memory_overrun", "ISO-C tag operation failed due to no memory.");
            s_errorList.Add("error.tag.protocol.isoc.non_specific", "ISO-C tag does not support error-specific codes.");
            s_errorList.Add("error.tag.protocol.isoc.other_error", "ISO-C tag operation failed.");
        }
    }
}
