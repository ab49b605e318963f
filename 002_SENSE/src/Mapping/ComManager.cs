using System;
using System.Text;
using System.Collections;

namespace SENSE
{
	using SENSE.Mapping;
	
	namespace Mapping
	{
		/// <summary>
		/// Wraps a Welrivio.Mapping.ComManager so callers only ever see SENSE exception types from
		/// setters and methods. Property getters behave differently: they return null when there is
		/// no inner object, and they have no try block. Any exception a getter's inner call throws
		/// therefore reaches the caller as the original Welrivio or system exception, not wrapped.
		/// </summary>
		public class ComManager
		{
			/// <summary>
			/// Assigned only in the constructor. Every member checks it for null before use, so the
			/// class never relies on the constructor having succeeded.
			/// </summary>
			Welrivio.Mapping.ComManager m_comManager;

			public string LastErrorMessage
			{
				// Returns null, not an empty string, when there is no inner object. Callers must
				// handle null before using the text.
				get	{ return m_comManager != null ? m_comManager.LastErrorMessage : null; }
			}
			public string EventOverflowBackoffTime
			{
				get { return m_comManager == null ? null : m_comManager.EventOverflowBackoffTime; }
				set
					{
					// Setters throw rather than silently ignoring the value. This differs from the
					// getters, which return null in the same state.
					if (m_comManager == null)
						{
						throw new SENSE.Driver.ConnectionException("Attempt to use an invalid ComManager object");
						}
					// Catch order matters here. The Welrivio ReaderException clause must come before
					// System.Exception. If the general clause came first, the specific one could
					// never be reached and the compiler rejects it.
					try
						{
						m_comManager.EventOverflowBackoffTime = value;
						}
					catch (Welrivio.Mapping.ReaderException ex)
						{
						// Only the message is carried over. The inner exception and its stack
						// trace are dropped, so the original failure point is not available to the
						// caller.
						throw new SENSE.Mapping.ReaderException(ex.Message);  	  
						}
					catch (System.Exception ex)
						{
						// Any failure that is not a reader fault is reported as a connection
						// problem. This includes argument or invalid-operation errors raised by
						// the inner object.
						throw new SENSE.Driver.ConnectionException(ex.Message); 
						}
					}
			}					
			///<summary>
			///Selects the comma separated IP address of the DNS servers for the Reader.
			///This setting takes effect immediately upon parameter change if using
			///"Static IP Assignment" for the IP address setup, or after power cycle if
			///using "DHCP IP Assignment".
			///</summary>
			public string NetworkDnsServers
			{
				// Every getter in this class follows the same null-guard pattern: no inner object
				// yields null, not an exception.
				get { return m_comManager == null ? null : m_comManager.NetworkDnsServers; }
				set
					{
					if (m_comManager == null)
						{
						throw new SENSE.Driver.ConnectionException("Attempt to use an invalid ComManager object");
						}
					try
						{
						// The value is passed on unchanged. This class does no validation of the
						// comma-separated list, so the reader decides whether the format is
						// accepted.
						m_comManager.NetworkDnsServers = value;
						}
					catch (Welrivio.Mapping.ReaderException ex)
						{
						throw new SENSE.Mapping.ReaderException(ex.Message);  	  
						}
					catch (System.Exception ex)
						{
						throw new SENSE.Driver.ConnectionException(ex.Message); 
						}
					}
			}					
			///<summary>
			///Selects the comma separated strings of DNS search domains used for host
			///name look-up. This setting takes effect immediately upon parameter change
			///if using "Static IP Assignment" for the IP address setup, or after power
			///cycle if using "DHCP IP Assignment".
			///</summary>
			public string NetworkDomainList
			{
				get { return m_comManager == null ? null : m_comManager.NetworkDomainList; }
				set
					{
					if (m_comManager == null)
						{
						throw new SENSE.Driver.ConnectionException("Attempt to use an invalid ComManager object");
						}
					try
						{
						m_comManager.NetworkDomainList = value;
						}
					catch (Welrivio.Mapping.ReaderException ex)
						{
						throw new SENSE.Mapping.ReaderException(ex.Message);  	  
						}
					catch (System.Exception ex)
						{
						throw new SENSE.Driver.ConnectionException(ex.Message); 
						}
					}
			}					
			///<summary>
			///Selects the Reader device's domain name. This setting takes effect
			///immediately upon parameter change if using "Static IP Assignment" for the
			///IP address setup, or after power cycle if using "DHCP IP Assignment".
			///Devices are typically not part of a domain, and this parameter is not
			///usually used.
			///</summary>
			public string NetworkDomainname
			{
				get { return m_comManager == null ? null : m_comManager.NetworkDomainname; }
				set
					{
					if (m_comManager == null)
						{
						throw new SENSE.Driver.ConnectionException("Attempt to use an invalid ComManager object");
						}
					try
						{
						m_comManager.NetworkDomainname = value;
						}
					catch (Welrivio.Mapping.ReaderException ex)
						{
						throw new SENSE.Mapping.ReaderException(ex.Message);  	  
						}
					catch (System.Exception ex)
						{
						throw new SENSE.Driver.ConnectionException(ex.Message); 
						}
					}
			}					
			///<summary>
			///Selects the Reader device's hostname. This setting takes effect
			///immediately upon parameter change if using "Static IP Assignment" for the
			///IP address setup, or after power cycle if using "DHCP IP Assignment".
			///This parameter is optional. Most applications will work properly by using
			///IP addresses instead of Hostnames.
			///</summary>
			public string NetworkHostname
			{
				get { return m_comManager == null ? null : m_comManager.NetworkHostname; }
				set
					{
					if (m_comManager == null)
						{
						throw new SENSE.Driver.ConnectionException("Attempt to use an invalid ComManager object");
						}
					try
						{
						m_comManager.NetworkHostname = value;
						}
					catch (Welrivio.Mapping.ReaderException ex)
						{
						throw new SENSE.Mapping.ReaderException(ex.Message);  	  
						}
					catch (System.Exception ex)
						{
						throw new SENSE.Driver.ConnectionException(ex.Message); 
						}
					}
			}					
			///<summary>
			///Selects the Reader device's NTP servers used for time synchronization. If
			///empty, then no synchronization will occur. This setting takes effect
			///immediately upon parameter change if using "Static IP Assignment" for the
			///IP address setup, or after power cycle if using "DHCP IP Assignment".
			///Time synchronization does not take place immediately upon power cycle,
			///and RAPID RCM North API's system time can take several minutes to
			///initially synchronize. See the Administrator guide for potential time
			///synchronization errors.
			///</summary>
			public string NetworkNtpServers
			{
				get { return m_comManager == null ? null : m_comManager.NetworkNtpServers; }
				set
					{
					if (m_comManager == null)
						{
						throw new SENSE.Driver.ConnectionException("Attempt to use an invalid ComManager object");
						}
					try
						{
						// An empty value is forwarded as is. Per the summary above, this turns off
						// time synchronization on the reader.
						m_comManager.NetworkNtpServers = value;
						}
					catch (Welrivio.Mapping.ReaderException ex)
						{
						throw new SENSE.Mapping.ReaderException(ex.Message);  	  
						}
					catch (System.Exception ex)
						{
						throw new SENSE.Driver.ConnectionException(ex.Message); 
						}
					}
			}					
			///<summary>
			///Selects the tcp connection keep-alive behavior of the Reader. This setting
			///takes effect immediately upon parameter change if using "Static IP
			///Assignment" for the IP address setup, or after power cycle if using "DHCP
			///IP Assignment".
			///</summary>
			public string NetworkTcpkeepalive
			{
				get { return m_comManager == null ? null : m_comManager.NetworkTcpkeepalive; }
				set
					{
					if (m_comManager == null)
						{
						throw new SENSE.Driver.ConnectionException("Attempt to use an invalid ComManager object");
						}
					try
						{
						m_comManager.NetworkTcpkeepalive = value;
						}
					catch (Welrivio.Mapping.ReaderException ex)
						{
						throw new SENSE.Mapping.ReaderException(ex.Message);  	  
						}
					catch (System.Exception ex)
						{
						throw new SENSE.Driver.ConnectionException(ex.Message); 
						}
					}
			}					
			///<summary>
			///This read-only parameter is the default gateway IP address used by the
			///Reader device.
			///</summary>
			public string NetworkDefaultGateway
			{
				// Read-only here. The gateway, IP address and subnet mask can only be changed
				// together through NetworkSet.
				get { return m_comManager == null ? null : m_comManager.NetworkDefaultGateway; }
			}
			///<summary>
			///This read-only parameter is the IP address used by the Reader device. This
			///value will be confirmed after power-up if using "DHCP IP Assignment" for
			///the IP address setup.
			///</summary>
			public string NetworkIpAddress
			{
				get { return m_comManager == null ? null : m_comManager.NetworkIpAddress; }
			}
			///<summary>
			///This read-only parameter is the MAC absolute address of the Reader's
			///network interface device.
			///</summary>
			public string NetworkMacAddress
			{
				get { return m_comManager == null ? null : m_comManager.NetworkMacAddress; }
			}
			///<summary>
			///This read-only parameter is either "Static IP Assignment" if the Reader
			///will use a manually configured static IP address in the
			///NETWORK_IP_ADDRESS, NETWORK_SUBNET_MASK, and NETWORK_DEFAULT_GATEWAY
			///parameters, or "DHCP IP Assignment" if the Reader should use DHCP to
			///assign the static IP address at bootup.
			///</summary>
			public string NetworkMethod
			{
				get { return m_comManager == null ? null : m_comManager.NetworkMethod; }
			}
			///<summary>
			///This read-only parameter reports the current network settings in effect
			///for the Reader.
			///</summary>
			public string NetworkSettings
			{
				get { return m_comManager == null ? null : m_comManager.NetworkSettings; }
			}
			///<summary>
			///This read-only parameter is the Subnet Mask used by the Reader device. This
			///value will be confirmed after power-up if using "DHCP IP Assignment" for
			///the IP address setup.
			///</summary>
			public string NetworkSubnetMask
			{
				get { return m_comManager == null ? null : m_comManager.NetworkSubnetMask; }
			}
			///<summary>
			///Selects the IP address that the Reader should send network discovery
			///broadcast requests. This value must match the proper subnet of the Reader.
			///</summary>
			public string NetworkDiscoveryRequestAddress
			{
				get { return m_comManager == null ? null : m_comManager.NetworkDiscoveryRequestAddress; }
				set
					{
					if (m_comManager == null)
						{
						throw new SENSE.Driver.ConnectionException("Attempt to use an invalid ComManager object");
						}
					try
						{
						// Passed through unchecked. Whether the address matches the reader's
						// subnet is not verified in this class.
						m_comManager.NetworkDiscoveryRequestAddress = value;
						}
					catch (Welrivio.Mapping.ReaderException ex)
						{
						throw new SENSE.Mapping.ReaderException(ex.Message);  	  
						}
					catch (System.Exception ex)
						{
						throw new SENSE.Driver.ConnectionException(ex.Message); 
						}
					}
			}					
			///<summary>
			///Selects the IP address the Reader will use to respond to network discovery
			///requests for its IP address.
			///</summary>
			public string NetworkDiscoveryResponseAddress
			{
				get { return m_comManager == null ? null : m_comManager.NetworkDiscoveryResponseAddress; }
				set
					{
					if (m_comManager == null)
						{
						throw new SENSE.Driver.ConnectionException("Attempt to use an invalid ComManager object");
						}
					try
						{
						m_comManager.NetworkDiscoveryResponseAddress = value;
						}
					catch (Welrivio.Mapping.ReaderException ex)
						{
						throw new SENSE.Mapping.ReaderException(ex.Message);  	  
						}
					catch (System.Exception ex)
						{
						throw new SENSE.Driver.ConnectionException(ex.Message); 
						}
					}
			}					
			///<summary>
			///Selects the syslog remote server address
			///</summary>
			public string NetworkSyslogRemote1IpAddress
			{
				get { return m_comManager == null ? null : m_comManager.NetworkSyslogRemote1IpAddress; }
				set
					{
					if (m_comManager == null)
						{
						throw new SENSE.Driver.ConnectionException("Attempt to use an invalid ComManager object");
						}
					try
						{
						m_comManager.NetworkSyslogRemote1IpAddress = value;
						}
					catch (Welrivio.Mapping.ReaderException ex)
						{
						throw new SENSE.Mapping.ReaderException(ex.Message);  	  
						}
					catch (System.Exception ex)
						{
						throw new SENSE.Driver.ConnectionException(ex.Message); 
						}
					}
			}					
			///<summary>
			///Selects the syslog remote server messaging level
			///</summary>
			public string NetworkSyslogRemote1LogLevel
			{
				get { return m_comManager == null ? null : m_comManager.NetworkSyslogRemote1LogLevel; }
				set
					{
					if (m_comManager == null)
						{
						throw new SENSE.Driver.ConnectionException("Attempt to use an invalid ComManager object");
						}
					try
						{
						m_comManager.NetworkSyslogRemote1LogLevel = value;
						}
					catch (Welrivio.Mapping.ReaderException ex)
						{
						throw new SENSE.Mapping.ReaderException(ex.Message);  	  
						}
					catch (System.Exception ex)
						{
						throw new SENSE.Driver.ConnectionException(ex.Message); 
						}
					}
			}					
			///<summary>
			///Selects the syslog remote server address
			///</summary>
			public string NetworkSyslogRemote2IpAddress
			{
				get { return m_comManager == null ? null : m_comManager.NetworkSyslogRemote2IpAddress; }
				set
					{
					if (m_comManager == null)
						{
						throw new SENSE.Driver.ConnectionException("Attempt to use an invalid ComManager object");
						}
					try
						{
						m_comManager.NetworkSyslogRemote2IpAddress = value;
						}
					catch (Welrivio.Mapping.ReaderException ex)
						{
						throw new SENSE.Mapping.ReaderException(ex.Message);  	  
						}
					catch (System.Exception ex)
						{
						throw new SENSE.Driver.ConnectionException(ex.Message); 
						}
					}
			}					
			///<summary>
			///Selects the syslog remote server messaging level
			///</summary>
			public string NetworkSyslogRemote2LogLevel
			{
				get { return m_comManager == null ? null : m_comManager.NetworkSyslogRemote2LogLevel; }
				set
					{
					if (m_comManager == null)
						{
						throw new SENSE.Driver.ConnectionException("Attempt to use an invalid ComManager object");
						}
					try
						{
						m_comManager.NetworkSyslogRemote2LogLevel = value;
						}
					catch (Welrivio.Mapping.ReaderException ex)
						{
						throw new SENSE.Mapping.ReaderException(ex.Message);  	  
						}
					catch (System.Exception ex)
						{
						throw new SENSE.Driver.ConnectionException(ex.Message); 
						}
					}
			}					
			///<summary>
			///This read-only parameter is the serial port communication rate.
			///</summary>
			public string SerialBaudrate
			{
				// The serial line settings here are read-only. They change only together through
				// SerialSet, while SerialRawmode can also be set alone.
				get { return m_comManager == null ? null : m_comManager.SerialBaudrate; }
			}
			///<summary>
			///This read-only parameter reports the serial port data-bit setting.
			///</summary>
			public string SerialDatabits
			{
				get { return m_comManager == null ? null : m_comManager.SerialDatabits; }
			}
			///<summary>
			///This read-only parameter reports the serial port echo setting.
			///</summary>
			public string SerialEcho
			{
				get { return m_comManager == null ? null : m_comManager.SerialEcho; }
			}
			///<summary>
			///This read-only parameter reports the serial port parity setting.
			///</summary>
			public string SerialParity
			{
				get { return m_comManager == null ? null : m_comManager.SerialParity; }
			}
			///<summary>
			///Selects whether the serial port will use Raw tag read notes events or the
			///Multitag Ascii and Binary Notes text events.
			///</summary>
			public string SerialRawmode
			{
				get { return m_comManager == null ? null : m_comManager.SerialRawmode; }
				set
					{
					if (m_comManager == null)
						{
						throw new SENSE.Driver.ConnectionException("Attempt to use an invalid ComManager object");
						}
					try
						{
						// Raw mode has its own setter and is also a SerialSet argument. The last
						// call made decides the value the reader keeps.
						m_comManager.SerialRawmode = value;
						}
					catch (Welrivio.Mapping.ReaderException ex)
						{
						throw new SENSE.Mapping.ReaderException(ex.Message);  	  
						}
					catch (System.Exception ex)
						{
						throw new SENSE.Driver.ConnectionException(ex.Message); 
						}
					}
			}					
			///<summary>
			///This read-only parameter is the current serial port settings that the
			///Reader is using.
			///</summary>
			public string SerialSettings
			{
				get { return m_comManager == null ? null : m_comManager.SerialSettings; }
			}
			///<summary>
			///This read-only parameter reports the serial port stop bit setting.
			///</summary>
			public string SerialStopbits
			{
				get { return m_comManager == null ? null : m_comManager.SerialStopbits; }
			}
			///<summary>
			///Constructs an instance of a ComManager object.
			///</summary>
			public ComManager(SENSE.Data.DataManager dataManager)
			{
				// Data is cast directly to the Welrivio type. If it holds any other type, an
				// InvalidCastException is thrown here. A null dataManager throws a
				// NullReferenceException here too. Neither is wrapped in a SENSE exception.
				m_comManager = new Welrivio.Mapping.ComManager((Welrivio.Data.DataManager)dataManager.Data);
			}

			///<summary>
			///Clears the last error message set by any instance of a ComManager object.
			///</summary>
			public void ClearErrorMessage()
			{
				// Unlike the other methods, the call below has no try block. Any exception from
				// clearing the message reaches the caller unwrapped.
				if (m_comManager == null)
				{
					throw new SENSE.Driver.ConnectionException("Attempt to use an invalid ModemManager object");
				}
				m_comManager.ClearErrorMessage();
			}

			///<summary>
			///Returns a hash table of the current connections.
			///</summary>
			public Hashtable NetworkConnectionTable()
			{
				if (m_comManager == null)
				{
					throw new SENSE.Driver.ConnectionException("Attempt to use an invalid ComManager object");
				}
				try
				{
					// The table comes straight from the inner object, so its keys and values are
					// in the Welrivio form. The caller receives that instance itself; no new table is
					// made here.
					return m_comManager.NetworkConnectionTable();
				}
				catch (Welrivio.Mapping.ReaderException ex)
				{
					throw new SENSE.Mapping.ReaderException(ex.Message);
				}
				catch (System.Exception ex)
				{
					throw new SENSE.Driver.ConnectionException(ex.Message);
				}
			}
			///<summary>
			///Sends the ICMP ping command.
			///</summary>
			public bool NetworkPing(string ip_address)
			{
				if (m_comManager == null)
				{
					throw new SENSE.Driver.ConnectionException("Attempt to use an invalid ComManager object");
				}
				try
				{
					// The bool result comes directly from the inner ping. A reader or transport
					// fault is thrown as an exception instead of being reported as false.
					return m_comManager.NetworkPing(ip_address);
				}
				catch (Welrivio.Mapping.ReaderException ex)
				{
					throw new SENSE.Mapping.ReaderException(ex.Message);
				}
				catch (System.Exception ex)
				{
					throw new SENSE.Driver.ConnectionException(ex.Message);
				}
			}
			///<summary>
			///Network configuration method.
			///</summary>
			public bool NetworkSet(string method, string ip_address, string subnet_mask, string default_gateway)
			{
				if (m_comManager == null)
				{
					throw new SENSE.Driver.ConnectionException("Attempt to use an invalid ComManager object");
				}
				try
				{
					// All four values go to the reader in one call, so the address, mask and
					// gateway are applied as a single change. The method string is forwarded
					// without checking it against the two assignment names used in the property
					// summaries.
					return m_comManager.NetworkSet(method, ip_address, subnet_mask, default_gateway);
				}
				catch (Welrivio.Mapping.ReaderException ex)
				{
					throw new SENSE.Mapping.ReaderException(ex.Message);
				}
				catch (System.Exception ex)
				{
					throw new SENSE.Driver.ConnectionException(ex.Message);
				}
			}
			///<summary>
			///Starts the default app parsing the serial port input buffer for commands.
			///</summary>
			public bool SerialConsole(string program)
			{
				if (m_comManager == null)
				{
					throw new SENSE.Driver.ConnectionException("Attempt to use an invalid ComManager object");
				}
				try
				{
					// The program name is forwarded unchanged. The bool result is the inner call's
					// own success flag.
					return m_comManager.SerialConsole(program);
				}
				catch (Welrivio.Mapping.ReaderException ex)
				{
					throw new SENSE.Mapping.ReaderException(ex.Message);
				}
				catch (System.Exception ex)
				{
					throw new SENSE.Driver.ConnectionException(ex.Message);
				}
			}
			///<summary>
			///Serial port configuration.
			///</summary>
			public bool SerialSet(string baudrate, string databits, string stopbits, string parity, string echo, string rawmode)
			{
				if (m_comManager == null)
				{
					throw new SENSE.Driver.ConnectionException("Attempt to use an invalid ComManager object");
				}
				try
				{
					// All six serial settings are sent together. This is the only way in this
					// class to change baud rate, data bits, stop bits, parity or echo.
					return m_comManager.SerialSet(baudrate, databits, stopbits, parity, echo, rawmode);
				}
				catch (Welrivio.Mapping.ReaderException ex)
				{
					throw new SENSE.Mapping.ReaderException(ex.Message);
				}
				catch (System.Exception ex)
				{
					throw new SENSE.Driver.ConnectionException(ex.Message);
				}
			}
		}
	}
}
