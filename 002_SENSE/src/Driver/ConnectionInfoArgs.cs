namespace SENSE.Driver
{
    /// <summary>
    /// Wraps a vendor ConnectionInfoArgs so callers depend only on SENSE types. Every vendor
    /// exception raised while parsing or building an update string is rethrown as
    /// ConnectionException, keeping only the message.
    /// </summary>
    public class ConnectionInfoArgs
    {
        /// <summary>
        /// Set by both constructors. If the vendor parse constructor throws, no object is built, so
        /// a live instance always holds one; the null checks below only guard against it being null
        /// anyway.
        /// </summary>
        private Welrivio.Driver.ConnectionInfoArgs m_connectionInfo;

        /// <summary>
        /// Returns the operation (e.g. dhcp, status, static, etc.) associated with the hostinfo packet.
        /// </summary>
        /// <returns>A string containing the operation.</returns>
        public string Operation
        {
            // Getters return null rather than throwing when the wrapped object is missing, while
            // setters throw. Code reading a property cannot tell a missing object from an empty
            // field.
            get { return ((m_connectionInfo == null) ? null : m_connectionInfo.Operation); }
        }

        /// <summary>
        /// Sets the MAC address to be retrieved or updated.
        /// </summary>
        /// <returns>A string containing the MAC address.</returns>
        public string MacAddress
        {
            get { return ((m_connectionInfo == null) ? null : m_connectionInfo.MacAddress); }
            set
            {
                if (m_connectionInfo == null)
                {
                    // Setters fail loudly so that an update is never silently dropped before
                    // GetUpdateString is called.
                    throw new ConnectionException("Attempt to use an invalid ConnectionInfoArgs object");
                }
                m_connectionInfo.MacAddress = value;
            }
        }

        /// <summary>
        /// Sets the serial number to be retrieved or updated.
        /// </summary>
        /// <returns>A string containing the serial number.</returns>
        public string Serial
        {
            get { return ((m_connectionInfo == null) ? null : m_connectionInfo.Serial); }
            set
            {
                if (m_connectionInfo == null)
                {
                    throw new ConnectionException("Attempt to use an invalid ConnectionInfoArgs object");
                }
                m_connectionInfo.Serial = value;
            }
        }

        /// <summary>
        /// Sets the IP address to be retrieved or updated.
        /// </summary>
        /// <returns>A string containing the IP address.</returns>
        public string IpAddress
        {
            get { return ((m_connectionInfo == null) ? null : m_connectionInfo.IpAddress); }
            set
            {
                if (m_connectionInfo == null)
                {
                    throw new ConnectionException("Attempt to use an invalid ConnectionInfoArgs object");
                }
                m_connectionInfo.IpAddress = value;
            }
        }

        /// <summary>
        /// Sets the hostname to be retrieved or updated.
        /// </summary>
        /// <returns>A string containing the hostname.</returns>
        public string Hostname
        {
            get { return ((m_connectionInfo == null) ? null : m_connectionInfo.Hostname); }
            set
            {
                if (m_connectionInfo == null)
                {
                    throw new ConnectionException("Attempt to use an invalid ConnectionInfoArgs object");
                }
                m_connectionInfo.Hostname = value;
            }
        }

        /// <summary>
        /// Sets the subnet mask to be retrieved or updated.
        /// </summary>
        /// <returns>A string containing the subnet mask.</returns>
        public string Subnet
        {
            get { return ((m_connectionInfo == null) ? null : m_connectionInfo.Subnet); }
            set
            {
                if (m_connectionInfo == null)
                {
                    throw new ConnectionException("Attempt to use an invalid ConnectionInfoArgs object");
                }
                m_connectionInfo.Subnet = value;
            }
        }

        /// <summary>
        /// Sets the dhcp information to be retrieved or updated.
        /// </summary>
        /// <returns>A string containing the dhcp information.</returns>
        public string Dhcp
        {
            get { return ((m_connectionInfo == null) ? null : m_connectionInfo.Dhcp); }
            set
            {
                if (m_connectionInfo == null)
                {
                    throw new ConnectionException("Attempt to use an invalid ConnectionInfoArgs object");
                }
                m_connectionInfo.Dhcp = value;
            }
        }

        /// <summary>
        /// Sets the default gateway to be retrieved or updated.
        /// </summary>
        /// <returns>A string containing the gateway.</returns>
        public string DefaultGateway
        {
            get { return ((m_connectionInfo == null) ? null : m_connectionInfo.DefaultGateway); }
            set
            {
                if (m_connectionInfo == null)
                {
                    throw new ConnectionException("Attempt to use an invalid ConnectionInfoArgs object");
                }
                m_connectionInfo.DefaultGateway = value;
            }
        }

        /// <summary>
        /// Gets the port.
        /// </summary>
        /// <returns>A string containing the port.</returns>
        public string Port
        {
            get { return ((m_connectionInfo == null) ? null : m_connectionInfo.Port); }
        }

        /// <summary>
        /// Gets the status.
        /// </summary>
        /// <returns>A string containing the status.</returns>
        public string Status
        {
            get { return ((m_connectionInfo == null) ? null : m_connectionInfo.Status); }
        }

        /// <summary>
        /// Gets the zone of the remote device.
        /// </summary>
        /// <returns>A string containing the zone.</returns>
        public string Zone
        {
            get { return ((m_connectionInfo == null) ? null : m_connectionInfo.Zone); }
        }

        /// <summary>
        /// Gets the location of the remote device.
        /// </summary>
        /// <returns>A string containing the location.</returns>
        public string Location
        {
            get { return ((m_connectionInfo == null) ? null : m_connectionInfo.Location); }
        }

        /// <summary>
        /// Sets the firmware version to be retrieved or updated.
        /// </summary>
        /// <returns>A string containing the version.</returns>
        public string Version
        {
            get { return ((m_connectionInfo == null) ? null : m_connectionInfo.Version); }
            set
            {
                if (m_connectionInfo == null)
                {
                    throw new ConnectionException("Attempt to use an invalid ConnectionInfoArgs object");
                }
                m_connectionInfo.Version = value;
            }
        }

        /// <summary>
        /// Gets the error status.
        /// </summary>
        /// <returns>A string containing the error status.</returns>
        public string ErrorStatus
        {
            get { return ((m_connectionInfo == null) ? null : m_connectionInfo.ErrorStatus); }
        }

        /// <summary>
        /// Gets the name of the remote device.
        /// </summary>
        /// <returns>A string containing the name.</returns>
        public string Name
        {
            get { return ((m_connectionInfo == null) ? null : m_connectionInfo.Name); }
        }

        /// <summary>
        /// Gets the model of the remote device.
        /// </summary>
        /// <returns>A string containing the model type.</returns>
        public string Model
        {
            get { return ((m_connectionInfo == null) ? null : m_connectionInfo.Model); }
        }

        /// <summary>
        /// Gets the login.
        /// </summary>
        /// <returns>A string containing the login.</returns>
        public string Login
        {
            get { return ((m_connectionInfo == null) ? null : m_connectionInfo.Login); }
            set
            {
                if (m_connectionInfo == null)
                {
                    throw new ConnectionException("Attempt to use an invalid ConnectionInfoArgs object");
                }
                m_connectionInfo.Login = value;
            }
        }

        /// <summary>
        /// Gets the password.
        /// </summary>
        /// <returns>A string containing the password.</returns>
        public string Password
        {
            get { return ((m_connectionInfo == null) ? null : m_connectionInfo.Password); }
            set
            {
                if (m_connectionInfo == null)
                {
                    throw new ConnectionException("Attempt to use an invalid ConnectionInfoArgs object");
                }
                m_connectionInfo.Password = value;
            }
        }

        /// <summary>
        /// Sets the actual connection info args data. 
        /// For advanced usage only, should not be used in standard development.  
        /// </summary>
        /// <returns>The connection info args data.</returns>
        public object Data
        {
            // Returns the vendor object itself, so changes made through it show up in this
            // wrapper's properties and update string.
            get { return (m_connectionInfo); }
            set
            {
                // The type is checked before the null guard, so a wrongly typed value reports
                // "Invalid object type" even when the wrapper is unusable. Null also fails this
                // check, because "is" is false for null.
                if (!(value is Welrivio.Driver.ConnectionInfoArgs))
                {
                    throw new ConnectionException("Invalid object type specified");
                }
                if (m_connectionInfo == null)
                {
                    throw new ConnectionException("Attempt to use an invalid ConnectionInfoArgs object");
                }
                // This replaces the reference and does not copy fields, so later edits through
                // either reference affect the same vendor object.
                m_connectionInfo = (Welrivio.Driver.ConnectionInfoArgs) value;
            }
        }

        /// <summary>
        /// Builds an empty vendor object for composing a new update from scratch.
        /// </summary>
        public ConnectionInfoArgs()
        {
            m_connectionInfo = new Welrivio.Driver.ConnectionInfoArgs();
        }

        /// <summary>
        /// Parses a hostinfo string from the reader. Any parse failure becomes a
        /// ConnectionException carrying only the vendor message; the inner exception and its stack
        /// trace are dropped.
        /// </summary>
        public ConnectionInfoArgs(string infoString)
        {
            try
            {
                m_connectionInfo = new Welrivio.Driver.ConnectionInfoArgs(infoString);
            }
            catch (System.Exception e)
            {
                throw new ConnectionException(e.Message);
            }
        }

        /// <summary>
        /// Gets the update string , so it may be passed to the reader for updates.
        /// All calls to this method must adhere to the hostinfo request of response rules.
        /// This means if changes to content are made it must start with update.
        /// If no changes have been made to data, it must begin with a status, dhcp,
        /// static, or firmware update operation.  Performing updates with other operations
        /// will cause the reader to not process the update at all.
        /// </summary>
        /// <returns>A string containing the update str ng.</returns>
        public string GetUpdateString()
        {
            // Checked outside the try so this message is not rewrapped by the catch below.
            if (m_connectionInfo == null)
            {
                throw new ConnectionException("Attempt to use an invalid ConnectionInfoArgs object");
            }
            try
            {
                // The prefix of the produced string follows the operation rules in the summary. A
                // string that breaks them is still returned here, and the reader ignores it.
                return (m_connectionInfo.GetUpdateString());
            }
            catch (System.Exception e)
            {
                throw new ConnectionException(e.Message);
            }
        }
    }
}
