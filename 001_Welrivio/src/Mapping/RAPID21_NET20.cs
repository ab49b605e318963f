namespace Welrivio.Mapping
{

    using System;
    using System.Collections;

    /// <summary>Mapping for data in Response strings, used for caching data.</summary>
    public class TagResponse
    {
        private string m_killPwd;
        private string m_accessPwd;
        private string m_tagId;
        private string m_tid;
        private string m_userData;
        private string m_first;
        private string m_last;
        private string m_antenna;
        private string m_repeat;
        private string m_type;

        public string KillPwd
        {
            get { return m_killPwd; }
        }
        public string AccessPwd
        {
            get { return m_accessPwd; }
        }
        public string TagId
        {
            get { return m_tagId; }
        }
        public string Tid
        {
            get { return m_tid; }
        }
        public string UserData
        {
            get { return m_userData; }
        }
        public string First
        {
            get { return m_first; }
        }
        public string Last
        {
            get { return m_last; }
        }
        public string Antenna
        {
            get { return m_antenna; }
        }
        public string Repeat
        {
            get { return m_repeat; }
        }
        public string Type
        {
            get { return m_type; }
        }

        /// <summary>Extracts the properties from the set of params.</summary>
        /// <param name="parameter">Tag params.</param>
        public TagResponse(Hashtable parameter)
        {
            try
            {
                m_killPwd = (string) parameter["kill_pwd"];
                m_accessPwd = (string) parameter["access_pwd"];
                m_tagId = (string) parameter["tag_id"];
                m_tid = (string) parameter["tid"];
                m_userData = (string) parameter["user_data"];
                m_first = (string) parameter["first"];
                m_last = (string) parameter["last"];
                m_antenna = (string) parameter["antenna"];
                m_repeat = (string) parameter["repeat"];
                m_type = (string) parameter["type"];
            }
            catch (System.Exception) { }
        }
    }

}
namespace Welrivio.Driver.Socket
{
    using System;

    /// <summary> Class receiving inventories from reader </summary>
    internal class SslEvent : Driver.IEvent, System.IDisposable
    {
        private EventFound m_delegateAsyncOperations;
        private string m_id;

        private System.Net.Sockets.TcpClient m_tcpClient;
        private System.Net.Security.SslStream m_sslStream;
        private string m_ipAddress;
        private int m_ipPort;
        private string m_afterHeader = "";

        public event Driver.EventFound EventFoundEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                m_delegateAsyncOperations += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                m_delegateAsyncOperations -= value;
            }
        }

        public SslEvent(string ipaddress, int port)
        {
            m_id = string.Empty;
            m_tcpClient = null;
            m_sslStream = null;
            m_ipAddress = ipaddress;
            m_ipPort = port;

            try
            {
                Welrivio.Log.Logger.LogMessage("RAPID", "SslEvent(" + ipaddress + ", " + port + ") - Creating event channel " + ChanId());

                m_tcpClient = new System.Net.Sockets.TcpClient(m_ipAddress, m_ipPort);

                System.Net.Security.RemoteCertificateValidationCallback serverValidation = new System.Net.Security.RemoteCertificateValidationCallback(OnCertificateValidation);
                m_sslStream = new System.Net.Security.SslStream(m_tcpClient.GetStream(), false, serverValidation);
                m_sslStream.AuthenticateAsClient(m_ipAddress);

                Welrivio.Log.Logger.LogMessage("RAPID", "SslEvent(" + ipaddress + ", " + port + ") - Connected event channel " + ChanId());

                byte[] rcvBuf = new byte[1024];
                int rcvLen = -1;
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                string data;

                do
                {
                    rcvLen = m_sslStream.Read(rcvBuf, 0, rcvBuf.Length);
                    data = System.Text.Encoding.ASCII.GetString(rcvBuf, 0, rcvLen);
                    sb.Append(data);
                } while ((sb.ToString().IndexOf("\r\n\r\n") == -1) && (rcvLen != 0));

                data = sb.ToString();

                //remove response header; what followed it in the same read waits for the receive loop
                rcvLen = data.IndexOf("\r\n\r\n");
                if (rcvLen != -1)
                {
                    m_afterHeader = data.Substring(rcvLen + 4);
                    data = data.Substring(0, rcvLen);
                }

                String[] parts = data.Split("=".ToCharArray());

                if (parts.Length >= 2)
                {
                    m_id = parts[1].Trim();
                    Welrivio.Log.Logger.LogMessage("RAPID", "SslEvent(" + ipaddress + ", " + port + ") - Got Id for event channel " + ChanId());
                }
            }
            catch (System.Exception e)
            {
                Welrivio.Log.Logger.LogMessage("RAPID", "SslEvent(" + ipaddress + ", " + port + ") - Caught exception creating event channel " + ChanId() + "exc = " + e.Message);
                if (m_tcpClient != null) m_tcpClient.Close();
                throw new Welrivio.Driver.ConnectionException(e.Message);
            }

            Receive();
        }

        public string GetID()
        {
            return m_id;
        }

        public void Close()
        {
            m_sslStream.Close();
            m_tcpClient.Close();
            Welrivio.Log.Logger.LogMessage("RAPID", "SslEvent:Close() - Closed event channel " + ChanId());
            m_id = "";
        }

        public void Dispose()
        {
        }

        /// <summary> Perform receiving setup </summary>
        private void Receive()
        {
            try
            {
                StateObject so = new StateObject();
                so.m_workSsl = m_sslStream;
                so.m_sb.Append(m_afterHeader);
                IAsyncResult ar = m_sslStream.BeginRead(so.m_buffer, 0, 1024, new AsyncCallback(this.ReceiveCallback), so);
                Welrivio.Log.Logger.LogMessage("RAPID", "SslEvent:Receive() - Started asynchronous receiving " + ChanId());
            }
            catch (Exception e)
            {
                Welrivio.Log.Logger.LogMessage("RAPID", "SslEvent:Receive() - Caught exception in event channel " + ChanId() + "e = " + e.Message);
            }
        }

        private string ChanId()
        {
            return "(" + m_ipAddress + ":" + m_ipPort + " id: " + m_id + ")";
        }

        /// <summary> Perform read from reader, update data, and restart receive </summary>
        public void ReceiveCallback(IAsyncResult ar)
        {
            StateObject so = (StateObject)ar.AsyncState;
            System.Net.Security.SslStream sslStream = so.m_workSsl;
            string temp = "";
            string data = "";
            string extra = "";
            try
            {
                int read = sslStream.EndRead(ar);
                Welrivio.Log.Logger.LogMessage("RAPID", "SslEvent:ReceiveCallback() - Read " + read + " bytes, " + ChanId());
                if (read > 0)
                {

                    data = System.Text.Encoding.ASCII.GetString(so.m_buffer, 0,
                               read);
                    temp = so.m_sb.ToString() + data;

                    if (!temp.EndsWith("\r\n\r\n"))
                    {
                        int i = temp.LastIndexOf("\r\n\r\n");
                        if (i != -1)
                        {
                            extra = temp.Substring(i + 4);
                            so.m_sb = new System.Text.StringBuilder(extra);
                            temp = temp.Substring(0, i);
                        }
                        else
                        {
                            so.m_sb = new System.Text.StringBuilder(temp);
                            temp = "";
                        }
                    }
                    else
                    {
                        so.m_sb = new System.Text.StringBuilder();
                    }

                    string[] messages = temp.Split(new string[] { "\r\n\r\n" }, StringSplitOptions.None);

                    foreach (string message in messages)
                    {
                        EventFound delegateAsyncOperations = m_delegateAsyncOperations;
                        if ((delegateAsyncOperations != null) && (message != null) && (message.Trim().Length > 0))
                        {
                            Welrivio.Mapping.EventInfo eventInfo = new Welrivio.Mapping.EventInfo();

                            eventInfo.Data = message;
                            eventInfo.IPAddress = m_ipAddress;
                            delegateAsyncOperations(this, eventInfo);
                        }
                    }

                    //restart receive
                    sslStream.BeginRead(so.m_buffer, 0, 1024, new AsyncCallback(this.ReceiveCallback), so);
                }
                else
                {
                    //no bytes received
                    if (so.m_sb.Length > 1)
                    {
                        data = so.m_sb.ToString();
                    }
                }
            }
            catch (System.Net.Sockets.SocketException se)
            {
                Welrivio.Log.Logger.LogMessage("RAPID", "SslEvent:ReceiveCallback() - Caught SocketException in event channel" + ChanId() + "exc = " + se.Message);
                if (m_delegateAsyncOperations != null)
                {
                    System.Net.Sockets.SocketError sockErrCode;

                    sockErrCode = se.SocketErrorCode;

                    Welrivio.Mapping.EventInfo eventInfo = new Welrivio.Mapping.EventInfo();
                    eventInfo.IPAddress = m_ipAddress;
                    eventInfo.Data = se.Message + ": Socket Error Code:" + sockErrCode.ToString();
                    m_delegateAsyncOperations(this, eventInfo);
                }
            }
            catch (Exception e)
            {
                Welrivio.Log.Logger.LogMessage("RAPID", "SslEvent:ReceiveCallback() - Caught exception in event channel" + ChanId() + "e = " + e.Message);
            }
        }
        private static bool OnCertificateValidation(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }
    }
}
namespace Welrivio.Driver
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Diagnostics;
    /// <summary>GnuPgWrapper class runs GPG file on PC in a new process to encrypt.</summary>
    internal class GnuPgWrapper
    {
        #region Constructors

        /// <summary>Constructs the GnuPgWrapper class and initializes systems.</summary>
        public GnuPgWrapper()
        {
            m_process = null;
            m_output = "";
            m_error = "";
        }
        #endregion

        #region Public Methods

        /// <summary>Encrypt the message.</summary>
        /// <param name="message">String to encrypt.</param>
        /// <returns>The encrypted message as a string.</returns>
        public string EncryptMessage(string message)
        {
            return Execute(message, GNUPG_ENCRYPT_OPTIONS);
        }
        #endregion

        #region Private
        /// <summary>Executes gpg.exe with the message.</summary>
        /// <param name="message">Message to be processed.</param>
        /// <param name="options">Options directing execution.</param>
        /// <returns>Output.</returns>
        private string Execute(string message, string options)
        {
            if ((message == null) || (message.Length == 0)) throw new Welrivio.Driver.ConnectionException("No message specified");

            //Set up the process to start.
            try
            {
                m_output = "";
                m_error = "";
                ProcessStartInfo psi = new ProcessStartInfo(s_dirLocation + "\\gpg.exe", options);
                psi.CreateNoWindow = true;
                psi.UseShellExecute = false;
                psi.RedirectStandardError = true;
                psi.RedirectStandardInput = true;
                psi.RedirectStandardOutput = true;
                //Start up the process and threads to read the standard output and error.
                m_process = Process.Start(psi);
                System.Threading.Thread stdoutThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.StandardOutputReader));
                stdoutThread.Start();
                System.Threading.Thread stderrThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.StandardErrorReader));
                stderrThread.Start();

                //Write the message to standard input.
                m_process.StandardInput.Write(message);
                m_process.StandardInput.Flush();
                m_process.StandardInput.Close();

                //Wait for the process to exit (or time out after 10 seconds).
                if (m_process.WaitForExit(10000))
                {
                    if (!stdoutThread.Join(5000))
                    {
                        stdoutThread.Abort();
                    }
                    if (!stderrThread.Join(5000))
                    {
                        stderrThread.Abort();
                    }
                }
                else
                {
                    m_process.Kill();
                    if (stdoutThread.IsAlive)
                    {
                        stdoutThread.Abort();
                    }
                    if (stderrThread.IsAlive)
                    {
                        stderrThread.Abort();
                    }
                }
                if (m_process.ExitCode != 0)
                {
                    string errmsg = "Processing Error: exit_code=" + m_process.ExitCode + ", Error Message=";
                    if (m_error.Length > 0)
                    {
                        errmsg += m_error;
                    }
                    else
                    {
                        errmsg += "Unknown error";
                    }

                    throw new Welrivio.Driver.ConnectionException(errmsg);
                }

                return m_output;
            }
            catch (Exception e)
            {
                throw new Welrivio.Driver.ConnectionException(e.Message);
            }
            finally
            {
                if (m_process != null) m_process.Close();
            }
        }

        /// <summary>Read the process' standard output.</summary>
        private void StandardOutputReader()
        {
            string tmp = m_process.StandardOutput.ReadToEnd();
            lock (m_output)
            {
                m_output = tmp;
            }
        }

        /// <summary>Read the process' standard error.</summary>
        private void StandardErrorReader()
        {
            string tmp = m_process.StandardError.ReadToEnd();
            lock (m_error)
            {
                m_error = tmp;
            }
        }
        #endregion

        #region Private members
        private Process m_process;
        private string m_output;
        private string m_error;
        #endregion

        #region local static
        private static string s_dirLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        private const string GNUPG_ENCRYPT_OPTIONS = "--homedir . -ea --batch --trust-model always -r Engineer";
        private const string GNUPG_DECRYPT_OPTIONS = "--homedir . -da --batch -r Engineer";
        #endregion
    }
}
namespace Welrivio.Mapping
{

    using System;
    using System.Collections.Specialized;

    /// <summary> Exception thrown for all Driver Exceptions sent back from Reader</summary>
    public class ReaderException : Exception
    {
        private static NameValueCollection s_errorList;

        private string m_errorMessage;

        public ReaderException(string errorMessage)
            : base(errorMessage)
        {
            m_errorMessage = errorMessage;
        }

        public string ErrorMessage
        {
            get { return m_errorMessage; }
        }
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

        static ReaderException()
        {
            s_errorList = new NameValueCollection();

            s_errorList.Add("bypass", "Internal use only.");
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
            s_errorList.Add("error.tag.protocol.isoc.insufficient_power", "ISO-C  tag operation failed because of insufficient power.");
            s_errorList.Add("error.tag.protocol.isoc.memory_locked", "ISO-C tag operation failed because memory is locked.");
            s_errorList.Add("error.tag.protocol.isoc.memory_overrun", "ISO-C tag operation failed due to no memory.");
            s_errorList.Add("error.tag.protocol.isoc.non_specific", "ISO-C tag does not support error-specific codes.");
            s_errorList.Add("error.tag.protocol.isoc.other_error", "ISO-C tag operation failed.");
        }
    }

    /// <summary> Manages Reader infomation and services.</summary>
    /// <remarks> 
    ///		<para>
    ///		Allows setting and retrieval for Reader infomation such as
    ///		Name, Location, Description, Time, TimeZone.
    ///		<list type="bullet">
    ///		<item><description>Retrieve model number.</description></item>
    ///		<item><description>Reader time zone settings.</description></item>
    ///		<item><description>Name, description, and other infomation.</description></item>
    ///		<item><description>Manage time on the reader.</description></item>
    ///		</list>
    ///		</para>
    /// </remarks>
    public class InfoManager : BaseManager
    {
        public static string description = "info.description";
        public static string location = "info.location";
        public static string make = "info.make";
        public static string manufacturer = "info.manufacturer";
        public static string manufacturerDescription = "info.manufacturer_description";
        public static string model = "info.model";
        public static string name = "info.name";
        public static string serialNumber = "info.serial_number";
        public static string time = "info.time";
        public static string timeReporting = "info.time_reporting";
        public static string timeZone = "info.time_zone";
        public static string zone = "info.zone";
        public static string listTimeZones = "info.list_time_zones";

        public string Description
        {
            get
            {
                try
                {
                    return m_dataManager.Get(description);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(description, value);
            }
        }

        public string Location
        {
            get
            {
                try
                {
                    return m_dataManager.Get(location);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(location, value);
            }
        }

        public string Make
        {
            get
            {
                try
                {
                    return m_dataManager.Get(make);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
        }

        public string Manufacturer
        {
            get
            {
                try
                {
                    return m_dataManager.Get(manufacturer);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
        }

        public string ManufacturerDescription
        {
            get
            {
                try
                {
                    return m_dataManager.Get(manufacturerDescription);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
        }

        public string Model
        {
            get
            {
                try
                {
                    return m_dataManager.Get(model);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
         }

        public string Name
        {
            get
            {
                try
                {
                    return m_dataManager.Get(name);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(name, value);
            }
        }

        public string SerialNumber
        {
            get
            {
                try
                {
                    return m_dataManager.Get(serialNumber);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
        }

        public string Time
        {
            get
            {
                try
                {
                    return m_dataManager.Get(time);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(time, value);
            }
        }

        public string TimeReporting
        {
            get
            {
                try
                {
                    return m_dataManager.Get(timeReporting);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(timeReporting, value);
            }
        }

        public string TimeZone
        {
            get
            {
                try
                {
                    return m_dataManager.Get(timeZone);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(timeZone, value);
            }
        }

        public string Zone
        {
            get
            {
                try
                {
                    return m_dataManager.Get(zone);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(zone, value);
            }
        }

        public InfoManager(Data.DataManager dataManager)
            : base(dataManager)
        {
        }

        /// <summary>Returns a list of time zone directories.</summary>
        /// <param name="dir">Directory to return in list.</param>
        public string ListTimeZones(string dir)
        {
            try
            {
                System.Collections.Specialized.NameValueCollection el = new System.Collections.Specialized.NameValueCollection();
                el["dir"] = dir;
                System.Collections.Hashtable ht = m_dataManager.Exec(listTimeZones, el);
                return (string)GetFirstValue(ht);
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return null;
            }
        }

    }
}
