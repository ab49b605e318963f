/*
 * Parses the reply a reader sends to discovery into named settings, and builds the request string
 * that asks the reader to change them. Both constructors take a snapshot of the seven settable
 * values through Settings. GetUpdateString compares that snapshot with the current values. If any
 * property changed after construction, the request becomes an update that lists only the changed
 * pairs; an untouched object repeats the operation it was parsed with.
 */
using System;
using System.Text;

namespace Welrivio.Driver
{
    /// <summary>
    /// The settings a reader announces in its discovery reply, a comma-separated "Saturn" line
    /// of key=value pairs, and the update built from them.
    /// </summary>
    public class ConnectionInfoArgs
    {
        /// <summary>
        /// Every parsed reply and every built request must begin with this header; the parser
        /// throws on any string that does not start with it.
        /// </summary>
        private const String CONST_HEADER = "Saturn";
        private const String CONST_PROTOCOL_VERSION = "1";

        private String m_operation;
        private String m_status;
        private String m_macAddress;
        private String m_serial;
        private String m_ipAddress;
        private String m_subnet;
        private String m_defaultGateway;
        private String m_dhcp;
        private String m_hostname;
        private String m_port;
        private String m_zone;
        private String m_location;
        private String m_version;
        private String m_errorStatus;
        private String m_name;
        private String m_model;
        private String m_login;
        private String m_password;

        /// <summary>
        /// The settable values as first parsed, to tell an update from a plain request.
        /// </summary>
        private String m_original;

        public ConnectionInfoArgs()
        {
            // With no reply parsed, every value is null, so the snapshot reads
            // "serial=,ip=,...,firmware=" and setting any settable property afterwards makes
            // GetUpdateString build an update.
            m_original = Settings();
        }

        /// <summary>
        /// Parses a reader's reply such as "Saturn,version=1,method=info,status=success,mac=...".
        /// </summary>
        public ConnectionInfoArgs(String infoString)
        {
            if (infoString == null || !infoString.StartsWith(CONST_HEADER))
            {
                throw new ConnectionException("Invalid connection information: " + infoString);
            }
            // The "Saturn" piece has no '=' and is skipped by the index check, as is any piece
            // starting with '='. Keys are trimmed and lowercased, unknown keys such as "version"
            // are ignored, and a repeated key keeps its last value. Only the first '=' splits a
            // piece, so "a=b=c" stores "b=c" under "a".
            foreach (String pair in infoString.Split(",".ToCharArray()))
            {
                int index = pair.IndexOf("=");
                if (index <= 0)
                    continue;
                String value = pair.Substring(index + 1).Trim();
                switch (pair.Substring(0, index).Trim().ToLower())
                {
                    case "method": m_operation = value; break;
                    case "status": m_status = value; break;
                    case "mac": m_macAddress = value; break;
                    case "serial": m_serial = value; break;
                    case "ip": m_ipAddress = value; break;
                    case "subnet": m_subnet = value; break;
                    case "gateway": m_defaultGateway = value; break;
                    case "dhcp": m_dhcp = value; break;
                    case "hostname": m_hostname = value; break;
                    case "port": m_port = value; break;
                    case "zone": m_zone = value; break;
                    case "location": m_location = value; break;
                    case "firmware": m_version = value; break;
                    case "error": m_errorStatus = value; break;
                    case "name": m_name = value; break;
                    case "model": m_model = value; break;
                    case "login": m_login = value; break;
                    case "password": m_password = value; break;
                }
            }
            // Taken after parsing so that only property changes made later count as an update.
            m_original = Settings();
        }

        public String Operation { get { return m_operation; } }
        public String Status { get { return m_status; } }
        public String MacAddress { get { return m_macAddress; } set { m_macAddress = value; } }
        public String Serial { get { return m_serial; } set { m_serial = value; } }
        public String IpAddress { get { return m_ipAddress; } set { m_ipAddress = value; } }
        public String Subnet { get { return m_subnet; } set { m_subnet = value; } }
        public String DefaultGateway { get { return m_defaultGateway; } set { m_defaultGateway = value; } }
        public String Dhcp { get { return m_dhcp; } set { m_dhcp = value; } }
        public String Hostname { get { return m_hostname; } set { m_hostname = value; } }
        public String Port { get { return m_port; } }
        public String Zone { get { return m_zone; } }
        public String Location { get { return m_location; } }
        public String Version { get { return m_version; } set { m_version = value; } }
        public String ErrorStatus { get { return m_errorStatus; } }
        public String Name { get { return m_name; } }
        public String Model { get { return m_model; } }
        public String Login { get { return m_login; } set { m_login = value; } }
        public String Password { get { return m_password; } set { m_password = value; } }

        /// <summary>
        /// Builds the request to send back to the reader named by MacAddress, authorised by Login
        /// and Password. Changed settings make an update operation carrying them; with no change
        /// the operation (status, dhcp, static or firmware) is kept.
        /// </summary>
        public String GetUpdateString()
        {
            String changed = Settings();
            // Login, Password and MacAddress are not part of Settings, so changing only them does
            // not make an update.
            bool isUpdate = (changed != m_original);
            StringBuilder update = new StringBuilder(CONST_HEADER);
            update.Append(",version=" + CONST_PROTOCOL_VERSION);
            // Example: parsed with method=status and hostname=r1, then Hostname set to r2, this
            // builds "Saturn,version=1,method=update,mac=...,login=...,password=...,hostname=r2",
            // with mac, login and password present only when non-null.
            update.Append(",method=" + (isUpdate ? "update" : m_operation));
            Append(update, "mac", m_macAddress);
            Append(update, "login", m_login);
            Append(update, "password", m_password);
            if (isUpdate)
            {
                // Both snapshots come from Settings in the same fixed order, so pieces are
                // compared by position and only differing ones are sent, e.g. "hostname=r2"
                // against "hostname=r1".
                String[] before = m_original.Split(",".ToCharArray());
                String[] after = changed.Split(",".ToCharArray());
                for (int i = 0; i < after.Length; i++)
                {
                    if (after[i] != before[i])
                        update.Append("," + after[i]);
                }
            }
            return update.ToString();
        }

        private String Settings()
        {
            // A null field concatenates as an empty string, so an unset value reads "ip=" and
            // setting a parsed value back to null counts as a change.
            return "serial=" + m_serial + ",ip=" + m_ipAddress + ",subnet=" + m_subnet +
                ",gateway=" + m_defaultGateway + ",dhcp=" + m_dhcp + ",hostname=" + m_hostname +
                ",firmware=" + m_version;
        }

        private static void Append(StringBuilder update, String key, String value)
        {
            // Null values are left out entirely rather than sent as "key=".
            if (value != null)
                update.Append("," + key + "=" + value);
        }
    }
}
