/*
 * Exposes a reader's network and serial communication settings as string properties, plus a few
 * commands, all routed through the DataManager held by BaseManager. Each property reads or writes
 * one dotted key from the static fields below through Get and Set. Each command fills a
 * NameValueCollection with its named arguments and passes it to Exec together with a command key.
 * Reads and commands catch every exception, store its message in m_lastErrorMessage and return
 * null or false, while writes let exceptions reach the caller. A caller that gets null or false
 * has to read the stored message, since nothing else reports the cause.
 */
namespace Welrivio.Mapping
{
    using System;
    public class ComManager : BaseManager
    {
        /// <summary>
        /// Only hands the DataManager to BaseManager, which keeps it as m_dataManager for every
        /// read, write and command below.
        /// </summary>
        public ComManager(Welrivio.Data.DataManager dataManager) : base(dataManager)
        {
        }

        /// <summary>
        /// Runs the connection table command with an empty argument collection and returns whatever
        /// Hashtable Exec produces; if Exec throws, it returns null and leaves the message in
        /// m_lastErrorMessage.
        /// </summary>
        public System.Collections.Hashtable NetworkConnectionTable()
        {
            try
            {
                System.Collections.Hashtable table;
                System.Collections.Specialized.NameValueCollection args = new System.Collections.Specialized.NameValueCollection();
                table = m_dataManager.Exec(networkConnectionTable , args);
                return table;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return null;
            }
        }

        /// <summary>
        /// A true result means only that Exec returned without throwing; Exec's return value is
        /// discarded, so a failed ping can be reported only through the exception path.
        /// </summary>
        public bool NetworkPing(string ip_address)
        {
            try
            {
                System.Collections.Specialized.NameValueCollection args = new System.Collections.Specialized.NameValueCollection();
                // Argument names are the literal keys Exec receives, so renaming one changes what
                // the command is given.
                args["ip_address"] = ip_address;
                m_dataManager.Exec(networkPing , args);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Sends all four addressing values in one command. NetworkDefaultGateway,
        /// NetworkIpAddress, NetworkMethod and NetworkSubnetMask have no setter, so this is the
        /// member in this class that passes these values on.
        /// </summary>
        public bool NetworkSet(string method , string ip_address , string subnet_mask , string default_gateway)
        {
            try
            {
                System.Collections.Specialized.NameValueCollection args = new System.Collections.Specialized.NameValueCollection();
                args["method"] = method;
                args["ip_address"] = ip_address;
                args["subnet_mask"] = subnet_mask;
                args["default_gateway"] = default_gateway;
                m_dataManager.Exec(networkSet , args);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Passes a single program argument to the serial console command; returns false, with the
        /// message stored, if Exec throws.
        /// </summary>
        public bool SerialConsole(string program)
        {
            try
            {
                System.Collections.Specialized.NameValueCollection args = new System.Collections.Specialized.NameValueCollection();
                args["program"] = program;
                m_dataManager.Exec(serialConsole , args);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// All six serial parameters are passed as strings and sent together. Five of the matching
        /// properties are read-only here; only SerialRawmode can also be set directly.
        /// </summary>
        public bool SerialSet(string baudrate , string databits , string stopbits , string parity , string echo , string rawmode)
        {
            try
            {
                System.Collections.Specialized.NameValueCollection args = new System.Collections.Specialized.NameValueCollection();
                args["baudrate"] = baudrate;
                args["databits"] = databits;
                args["stopbits"] = stopbits;
                args["parity"] = parity;
                args["echo"] = echo;
                args["rawmode"] = rawmode;
                m_dataManager.Exec(serialSet , args);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// The keys are public, non-readonly statics that are read at each call, so assigning one
        /// changes the key that every instance uses from then on.
        /// </summary>
        public static string eventOverflowBackoffTime = "com.event.overflow_backoff_time";
        public static string networkDnsServers = "com.network.dns_servers";
        public static string networkDomainList = "com.network.domain_list";
        public static string networkDomainname = "com.network.domainname";
        public static string networkHostname = "com.network.hostname";
        public static string networkNtpServers = "com.network.ntp_servers";
        public static string networkTcpkeepalive = "com.network.tcpkeepalive";
        public static string networkDefaultGateway = "com.network.1.default_gateway";
        public static string networkIpAddress = "com.network.1.ip_address";
        public static string networkMacAddress = "com.network.1.mac_address";
        public static string networkMethod = "com.network.1.method";
        public static string networkSettings = "com.network.1.settings";
        public static string networkSubnetMask = "com.network.1.subnet_mask";
        public static string networkDiscoveryRequestAddress = "com.network.discovery.request_address";
        public static string networkDiscoveryResponseAddress = "com.network.discovery.response_address";
        public static string networkSyslogRemote1IpAddress = "com.network.syslog.remote.1.ip_address";
        public static string networkSyslogRemote1LogLevel = "com.network.syslog.remote.1.log_level";
        public static string networkSyslogRemote2IpAddress = "com.network.syslog.remote.2.ip_address";
        public static string networkSyslogRemote2LogLevel = "com.network.syslog.remote.2.log_level";
        public static string serialBaudrate = "com.serial.baudrate";
        public static string serialDatabits = "com.serial.databits";
        public static string serialEcho = "com.serial.echo";
        public static string serialParity = "com.serial.parity";
        public static string serialRawmode = "com.serial.rawmode";
        public static string serialSettings = "com.serial.settings";
        public static string serialStopbits = "com.serial.stopbits";
        /// <summary>
        /// These last five keys name commands passed to Exec, rather than settings read with Get or
        /// written with Set.
        /// </summary>
        public static string networkConnectionTable = "com.network.connection_table";
        public static string networkPing = "com.network.ping";
        public static string networkSet = "com.network.1.set";
        public static string serialConsole = "com.serial.console";
        public static string serialSet = "com.serial.set";
        /// <summary>
        /// Readable and writable: a failed read returns null with the message stored, but a failed
        /// write throws to the caller.
        /// </summary>
        public string EventOverflowBackoffTime
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(eventOverflowBackoffTime);
                }
                catch (Exception exception)
                {
                    this.m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                this.m_dataManager.Set(eventOverflowBackoffTime, value);
            }
        }
        /// <summary>
        /// Read-only here; NetworkSet is the member that sends a default_gateway value.
        /// </summary>
        public string NetworkDefaultGateway
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(networkDefaultGateway);
                }
                catch (Exception exception)
                {
                    this.m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
        }
        /// <summary>
        /// The request address and the response address below each use their own key and are read
        /// and written separately.
        /// </summary>
        public string NetworkDiscoveryRequestAddress
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(networkDiscoveryRequestAddress);
                }
                catch (Exception exception)
                {
                    this.m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                this.m_dataManager.Set(networkDiscoveryRequestAddress, value);
            }
        }
        /// <summary>
        /// Counterpart of NetworkDiscoveryRequestAddress, with the same null-on-failed-read and
        /// throw-on-failed-write behaviour.
        /// </summary>
        public string NetworkDiscoveryResponseAddress
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(networkDiscoveryResponseAddress);
                }
                catch (Exception exception)
                {
                    this.m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                this.m_dataManager.Set(networkDiscoveryResponseAddress, value);
            }
        }
        /// <summary>
        /// The server list travels as one string in both directions; nothing here splits or joins
        /// it, so its format is whatever Get returns and Set is given.
        /// </summary>
        public string NetworkDnsServers
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(networkDnsServers);
                }
                catch (Exception exception)
                {
                    this.m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                this.m_dataManager.Set(networkDnsServers, value);
            }
        }
        /// <summary>
        /// Like the DNS servers value, the domain list is one opaque string, passed through
        /// unchanged.
        /// </summary>
        public string NetworkDomainList
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(networkDomainList);
                }
                catch (Exception exception)
                {
                    this.m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                this.m_dataManager.Set(networkDomainList, value);
            }
        }
        /// <summary>
        /// A null from this getter can mean the read threw; m_lastErrorMessage then holds the
        /// reason.
        /// </summary>
        public string NetworkDomainname
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(networkDomainname);
                }
                catch (Exception exception)
                {
                    this.m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                this.m_dataManager.Set(networkDomainname, value);
            }
        }
        /// <summary>
        /// Writes are not wrapped in try/catch, so a rejected hostname surfaces as the exception
        /// thrown by Set.
        /// </summary>
        public string NetworkHostname
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(networkHostname);
                }
                catch (Exception exception)
                {
                    this.m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                this.m_dataManager.Set(networkHostname, value);
            }
        }
        /// <summary>
        /// Read-only; a new ip_address is sent only as an argument of NetworkSet.
        /// </summary>
        public string NetworkIpAddress
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(networkIpAddress);
                }
                catch (Exception exception)
                {
                    this.m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
        }
        /// <summary>
        /// Read-only, and no member of this class sends a MAC address value.
        /// </summary>
        public string NetworkMacAddress
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(networkMacAddress);
                }
                catch (Exception exception)
                {
                    this.m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
        }
        /// <summary>
        /// Read-only counterpart of the method argument that NetworkSet sends.
        /// </summary>
        public string NetworkMethod
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(networkMethod);
                }
                catch (Exception exception)
                {
                    this.m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
        }
        /// <summary>
        /// Holds all NTP servers in one string, passed as is in both directions.
        /// </summary>
        public string NetworkNtpServers
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(networkNtpServers);
                }
                catch (Exception exception)
                {
                    this.m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                this.m_dataManager.Set(networkNtpServers, value);
            }
        }
        /// <summary>
        /// Read-only; the combined settings come back as one string with no parsing here.
        /// </summary>
        public string NetworkSettings
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(networkSettings);
                }
                catch (Exception exception)
                {
                    this.m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
        }
        /// <summary>
        /// Read-only counterpart of the subnet_mask argument in NetworkSet.
        /// </summary>
        public string NetworkSubnetMask
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(networkSubnetMask);
                }
                catch (Exception exception)
                {
                    this.m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
        }
        /// <summary>
        /// Remote 1 and remote 2 each have an address and a log level under separate keys, so the
        /// four syslog values are read and written independently.
        /// </summary>
        public string NetworkSyslogRemote1IpAddress
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(networkSyslogRemote1IpAddress);
                }
                catch (Exception exception)
                {
                    this.m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                this.m_dataManager.Set(networkSyslogRemote1IpAddress, value);
            }
        }
        /// <summary>
        /// Log level for remote 1, kept as a string; no range or name check is done before Set.
        /// </summary>
        public string NetworkSyslogRemote1LogLevel
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(networkSyslogRemote1LogLevel);
                }
                catch (Exception exception)
                {
                    this.m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                this.m_dataManager.Set(networkSyslogRemote1LogLevel, value);
            }
        }
        /// <summary>
        /// Address for remote 2; a failed read returns null and stores the message, leaving remote
        /// 1 untouched.
        /// </summary>
        public string NetworkSyslogRemote2IpAddress
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(networkSyslogRemote2IpAddress);
                }
                catch (Exception exception)
                {
                    this.m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                this.m_dataManager.Set(networkSyslogRemote2IpAddress, value);
            }
        }
        /// <summary>
        /// Log level for remote 2, handled exactly like the remote 1 level but under its own key.
        /// </summary>
        public string NetworkSyslogRemote2LogLevel
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(networkSyslogRemote2LogLevel);
                }
                catch (Exception exception)
                {
                    this.m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                this.m_dataManager.Set(networkSyslogRemote2LogLevel, value);
            }
        }
        /// <summary>
        /// No range is checked here; the keepalive string goes to Set unchanged, and a failure
        /// there is thrown to the caller.
        /// </summary>
        public string NetworkTcpkeepalive
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(networkTcpkeepalive);
                }
                catch (Exception exception)
                {
                    this.m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                this.m_dataManager.Set(networkTcpkeepalive, value);
            }
        }
        /// <summary>
        /// Read-only; SerialSet is the member here that sends a baudrate value.
        /// </summary>
        public string SerialBaudrate
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(serialBaudrate);
                }
                catch (Exception exception)
                {
                    this.m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
        }
        /// <summary>
        /// Read-only counterpart of the databits argument of SerialSet.
        /// </summary>
        public string SerialDatabits
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(serialDatabits);
                }
                catch (Exception exception)
                {
                    this.m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
        }
        /// <summary>
        /// Read-only counterpart of the echo argument of SerialSet.
        /// </summary>
        public string SerialEcho
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(serialEcho);
                }
                catch (Exception exception)
                {
                    this.m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
        }
        /// <summary>
        /// Read-only counterpart of the parity argument of SerialSet.
        /// </summary>
        public string SerialParity
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(serialParity);
                }
                catch (Exception exception)
                {
                    this.m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
        }
        /// <summary>
        /// Unlike the other serial parameters, rawmode has a setter here in addition to the rawmode
        /// argument of SerialSet.
        /// </summary>
        public string SerialRawmode
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(serialRawmode);
                }
                catch (Exception exception)
                {
                    this.m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
            set
            {
                this.m_dataManager.Set(serialRawmode, value);
            }
        }
        /// <summary>
        /// Read-only; the combined serial settings come back as one string with no parsing here.
        /// </summary>
        public string SerialSettings
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(serialSettings);
                }
                catch (Exception exception)
                {
                    this.m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
        }
        /// <summary>
        /// Read-only counterpart of the stopbits argument of SerialSet.
        /// </summary>
        public string SerialStopbits
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(serialStopbits);
                }
                catch (Exception exception)
                {
                    this.m_lastErrorMessage = exception.Message;
                    return null;
                }
            }
        }
    }
}
