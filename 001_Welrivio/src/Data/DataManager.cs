using System;

using System.IO;

using System.Collections;
using System.Collections.Specialized;




using Welrivio.Log;
using Welrivio.Mapping;
using Welrivio.Driver;
using Welrivio.Driver.Http;

namespace Welrivio.Data
{
	/// <summary>
	/// Summary description for DataManager.
	/// </summary>
	public class DataManager :IDisposable
	{
        /// <summary>
        /// SECURED builds the same parameter set as SOCKET except for the "type" value, so name is
        /// an IP address and rate a timeout for both.
        /// </summary>
        public enum ConnectionTypes{SOCKET,SERIAL,SECURED};
		//attributes
		private IConnection m_connection = null; //refers to factory create connection
		/// <summary>
		/// Set only by a successful Open and cleared only by a successful Close. Destroy never
		/// resets it.
		/// </summary>
		private bool m_isLive = false;

		/// <summary>
		/// Keyed by the channel's ID. A second channel that returns an ID already present makes
		/// Hashtable.Add throw, which GetEventChannel turns into a null return.
		/// </summary>
		private Hashtable m_eventChannels;
		public bool Live
		{
			get{return m_isLive;}
		}

        /// <summary>
        /// Constructor that takes a list of parameters required to create a specific connection.
        /// </summary>
        /// <param name="paramters"></param>
        public DataManager(NameValueCollection paramters)
        {
            // Initializing  variables
            Init();
            // Check if log file has not been configured
            Logger.Configure("RAPID");
            // Create Log File
            Logger.LogMessage("RAPID", "DataManager(NameValueCollection) - Constructor ");

            //requests specific connection from factory
            m_connection = ConnectionFactory.GetConnection(paramters);
        }

		/// <summary>
		/// Constructor method with the connection type, the name (ip address or port name)
		/// and the rate (timeout or baud rate)
		/// </summary>
		/// <param name="type"></param>
		/// <param name="name"></param>
		/// <param name="rate"></param>
		public DataManager(ConnectionTypes type,string name,int rate)
		{
            // Initializing  variables
			Init();
            // Check if log file has not been configured
            Logger.Configure("RAPID");
            // Create Log File
            Logger.LogMessage("RAPID", "DataManager(" + type + ", " + name + 
                ", " + rate + ") - Constructor ");

            // The keys and values built here are what ConnectionFactory.GetConnection is given.
            // For SERIAL, rate is the baud rate, so SERIAL with "COM1" and 9600 yields
            // portname=COM1, baudrate=9600, type=serial.
            NameValueCollection nvc = new NameValueCollection();
            switch (type)
            {
                case ConnectionTypes.SOCKET:
                    nvc.Add("type","socket");
                    nvc.Add("ipaddress", name);
                    nvc.Add("timeout", rate.ToString());
                    break;
                case ConnectionTypes.SERIAL:
                    nvc.Add("portname", name);
                    nvc.Add("baudrate", rate.ToString());
                    nvc.Add("type", "serial");
                    break;
                case ConnectionTypes.SECURED:
                    nvc.Add("type", "secured");
                    nvc.Add("ipaddress", name);
                    nvc.Add("timeout", rate.ToString());
                    break;
            }

            // A type value outside the three cases leaves the collection empty, and the factory
            // receives it as is.
            m_connection = ConnectionFactory.GetConnection(nvc);
        }

        /// <summary>
        /// Initializes class attributes
        /// </summary>
		private void Init()
		{
			// Both constructors call this first, so every field is set before the connection is
			// requested.
			m_isLive = false;
			m_eventChannels = new Hashtable();
            m_connection = null;
		}

		/// <summary>
		/// Opens the connection
		/// </summary>
		public void OpenConnection()
		{

			// A second Open on a live manager is a no-op rather than a reopen. A failed Open
			// leaves m_isLive false, so it can be retried.
			if( m_isLive == true )
				return;
            try
            {
                // Create Log File
                Logger.LogMessage("RAPID", "DataManager:OpenConnection() - opening connection");
                
                m_connection.Open();
                m_isLive = true;

                // Create Log File
                Logger.LogMessage("RAPID", "DataManager:OpenConnection() - connection open");
            }
            catch (Exception e)
            {
                // Create Log File
                Logger.LogMessage("RAPID", "DataManager:OpenConnection() - Caught exception opening connection exc = " + e.Message);
                // Any failure, including a missing connection, reaches callers as
                // ConnectionException and keeps only the message text.
                throw new ConnectionException(e.Message);
            }
		}

		/// <summary>
		/// Closes the connection
		/// </summary>
		public void Close()
		{
            // If Close throws, m_isLive stays true, so a later OpenConnection will return early
            // without reopening.
            try
            {
                // Create Log File
                Logger.LogMessage("RAPID", "DataManager:Close() - closing connection");
                //closes the communication object
                m_connection.Close();
                m_isLive = false;
                // Create Log File
                Logger.LogMessage("RAPID", "DataManager:Close() - connection closed");
            }
            catch (Exception e)
            {
                // Create Log File
                Logger.LogMessage("RAPID", "DataManager:Close() - Caught exception closing connection exc = " + e.Message);
                throw new ConnectionException(e.Message);
            }
		}

        /// <summary>
        /// Destroys all the connections that extend the object
        /// </summary>
        private void Destroy()
        {
            // Order matters: the connection is torn down and nulled before the event channels are
            // closed. Any later call on this manager will fail with a null reference.
            m_connection.Destroy();
            m_connection = null;
            // The channels are closed but not removed from the table, so a second Destroy would
            // close them again after first failing on the null connection.
            IEnumerator ide = m_eventChannels.Values.GetEnumerator();
            while( ide.MoveNext() )
            {
                IEvent evt = (IEvent)ide.Current;
                evt.Close();
            }
        }

		/// <summary>
		/// It sends the command generically throgh com object
		/// Check the datamanager functions eg.for usage
		/// </summary>
		/// <param name="command"></param>
		/// <returns></returns>
		public string Send(string command)
		{
            Logger.LogMessage("RAPID", "DataManager:Send(" + command + ") - sending command");
            // Raw pass-through with no status check. Get, Set and SendExecCommand all build on
            // this and interpret the "ok" prefix themselves.
            return m_connection.Send(command);
            
		}

		/// <summary>
		/// Retrieves a variable from the factory configuration of the rfidprocessor.
		/// </summary>
		/// <returns>Value of the variable as a string</returns>
        ///<exception cref="ReaderException">An exception that is thrown when the reader returns an error string</exception>
        ///<exception cref="Exception">An exception that is thrown to explain an error while retrieving a variable</exception>
		public string Get(string configname)
		{
            Logger.LogMessage("RAPID", "DataManager:Get(" + configname + ") - getting configuration variable");

			// The bare variable name is the read request. Set sends "name=value" instead.
			string response = this.Send(configname);

            response = response.Trim();
			//check for error, not ok
			if( response.ToLower().Trim().StartsWith("ok") == true ) 
            {
                // Create Log File
                Logger.LogMessage("RAPID", "DataManager:Get(" + configname + ") - configuration variable = " + response);
                if (response.IndexOf(" ") >= 0)
                {
                    response = response.Substring(response.IndexOf(" ") + 1);
                    return response;
                }
                else
                    return String.Empty;
			}
			else 
			{
                // Create Log File
                Logger.LogMessage("RAPID", "DataManager:Get(" + configname + ") - reader returned an error " + response);
				ReaderException e = new ReaderException(response);
				throw e;
			}
		}
		// end of variable get method

		/// <summary>
		/// Sets the variable of the rfid processor
		/// </summary>
		/// <param name="configname">Name of the variable as string</param>
		/// <param name="configvalue">The value to be set</param>
        ///<exception cref="ReaderException">An exception that is thrown when the reader returns an error string</exception>
        ///<exception cref="Exception">An exception that is thrown to explain an error while setting a variable</exception>
		public void Set(string configname, string configvalue)
		{

            Logger.LogMessage("RAPID", "DataManager:Set(" + configname + ", " + configvalue +
                ") - setting configuration variable");
            // No escaping is done: a value containing '=' or the reader's separators is sent
            // verbatim.
            string response = this.Send(configname+"="+configvalue);
            response = response.Trim();
            
            if (response.ToLower().Trim().StartsWith("ok") == true)
            {
                Logger.LogMessage("RAPID", "DataManager:Set(" + configname + ", " + configvalue +
                    ") - set succeeded " + response);
            }
            else
            {
                Logger.LogMessage("RAPID", "DataManager:Set(" + configname + ", " + configvalue +
                    ") - reader returned an error " + response);
                ReaderException e = new ReaderException(response);
                throw e;
            }
		}				

		/// <summary>
		/// Executes a function on the rfid processor.
		/// </summary>
		/// <returns>Response from rfid processor in form of a hashtable.
		/// Multiple tags are handled by inserting a hashttable for each tag</returns>
		public Hashtable Exec(string functionname, NameValueCollection parameters)
		{
            Logger.LogMessage("RAPID", "DataManager:Exec(" + functionname + ", Hashtable) - executing command");

			// Only non-blank values are sent, so a parameter whose value is null or whitespace is
			// left out entirely. For example, {id=5, name=""} becomes "f(id=5)".
			string command = functionname+"(";
			if(parameters != null)
			{
				foreach(string key in parameters.Keys)
				{
					string val = parameters[key];	
					if(val != null && val.Trim().Length > 0) 
					{
						// The first emitted pair has no leading comma. Checking for a trailing '('
						// rather than a counter works because a pair never ends in '('.
						if(command.EndsWith("(") == true) 
						{
							command = command + key + "=" + parameters[key];
						}
						else
						{
							command = command + "," + key + "=" + parameters[key];
						}
					}
				}
			}
			command = command + ")";
			return SendExecCommand(command);
		}

		/// <summary>
		/// Executes a function on the rfid processor.
		/// </summary>
		/// <returns>Response from rfid processor in form of a hashtable</returns>
		public Hashtable Exec(string functionname, string parameters)
		{
            // Parentheses are added only where missing. Both "id=1" and "(id=1)" give "f(id=1)",
            // and null gives "f()".
            Logger.LogMessage("RAPID", "DataManager:Exec(" + functionname + 
                ", " + parameters + ") - executing command");

			//construct the command string
			string command = functionname;
			// Only the outer ends are checked, so a string like "(a)" plus text is not rebalanced.
			if(parameters != null)
			{
				parameters = parameters.Trim();
				if(parameters.StartsWith("(") == false)
					command = command + "(";
				
				command = command+parameters;

				if(parameters.EndsWith(")") == false)
					command = command + ")";
			}
			else
			{
				command += "()";
			}

			//send the command
			return SendExecCommand(command);

		}
		/// <summary>
        /// Retrieves the eventchannel (eventid) using a connection 
        /// Attaches an eventfound event to the Iconnection object to request for events from the connection.
		/// </summary>
		/// <returns>A eventid</returns>
		public string GetEventChannel(EventFound eventfound)
		{
            
            //tries to create an event channel using the open connection
            try
            {
                // Any failure here, including a duplicate channel ID, is logged and turned into a
                // null return rather than an exception. Callers must check for null.
                Logger.LogMessage("RAPID", "DataManager:GetEventChannel() - Getting event channel");
                //get the event-id
                IEvent evt = m_connection.CreateEventChannel();

                //store the evt channel for closing when connection is closed (note:not the actual channel connection)
                m_eventChannels.Add(evt.GetID(), evt);

                //when an event is found on the connection, call this event (adds further event to used defined event)
                evt.EventFoundEvent += eventfound;

                Logger.LogMessage("RAPID", "DataManager:GetEventChannel() - id = " + evt.GetID());
                //return the event channel id (to register events to)
                return evt.GetID();
            }
            catch (Exception e)
            {
                // Create Log File
                Logger.LogMessage("RAPID", "DataManager:GetEventChannel() - " +
                    "Caught exception creating event channel exc = " + e.Message);
                return null;
            }
		}

        /// <summary>
        /// Registers an event with the processor using an event-channel (id) and a given event name
        /// </summary>
        /// <param name="id"></param>
        /// <param name="eventName"></param>
        /// <exception cref="ReaderException">An exception that is thrown when the 
        /// processor returns an error string (usually an incorrect parameter)</exception>
        /// <exception cref="Exception">An exception that is thrown to explain an error while registering an event</exception>
        public void RegisterEvent(string id, string eventName)
        {
            Logger.LogMessage("RAPID", "DataManager:RegisterEvent(" + id +
                ", " + eventName + ") - registering event");
            NameValueCollection nvc = new NameValueCollection();
            nvc.Add("id", id);
            nvc.Add("name", eventName);
            // The newer register call is tried first. Only the reader's "unknown command" error
            // falls back to the older call. Every other reader error is rethrown, and any
            // non-reader failure becomes ConnectionException.
            bool useOldApi = false;
            try
            {
                Logger.LogMessage("RAPID", "DataManager:RegisterEvent(" + id +
                    ", " + eventName + ") - attempting call to reader.events.register");
                Exec(ReaderManager.eventsRegister, nvc);
                Logger.LogMessage("RAPID", "DataManager:RegisterEvent(" + id +
                    ", " + eventName + ") - event registered");
            }
            catch (ReaderException re) 
            {
                // Rethrowing with "throw re" resets the stack trace to this method.
                if (!re.Message.StartsWith("error.parser.unknown_command"))
                    throw re;

                Logger.LogMessage("RAPID", "DataManager:RegisterEvent(" + id +
                    ", " + eventName + ") - reader.events.register not supported");
                useOldApi = true;
            }
            catch (Exception e)
            {
                throw new ConnectionException(e.Message);
            }

            // The fallback sits outside the try, so its errors propagate unwrapped as
            // ReaderException or whatever Exec throws.
            if (useOldApi)
            {
                Logger.LogMessage("RAPID", "DataManager:RegisterEvent(" + id +
                    ", " + eventName + ") - attempting call to reader.register_event");
                // Use old API function to register event
                Exec(ReaderManager.registerEvent, nvc);
                Logger.LogMessage("RAPID", "DataManager:RegisterEvent(" + id +
                    ", " + eventName + ") - event registered");
            }
        }

        /// <summary>
        /// Unregisters an event with the processor using an event-channel (id) and a given event name
        /// </summary>
        /// <param name="id"></param>
        /// <param name="eventName"></param>
        /// <exception cref="ReaderException">An exception that is thrown when the 
        /// processor returns an error string (usually an incorrect parameter)</exception>
        /// <exception cref="Exception">An exception that is thrown to explain an error while unregistering an event</exception>
        public void UnregisterEvent(string id, string eventName)
        {
            Logger.LogMessage("RAPID", "DataManager:UnregisterEvent(" + id +
                ", " + eventName + ") - unregistering event");
            
            NameValueCollection nvc = new NameValueCollection();
            nvc.Add("id", id);
            nvc.Add("name", eventName);
            // Same fallback scheme as RegisterEvent: the newer unregister call is tried first,
            // with the older call only on "unknown command".
            bool useOldApi = false;
            try
            {
                Logger.LogMessage("RAPID", "DataManager:UnregisterEvent(" + id +
                    ", " + eventName + ") - attempting call to reader.events.unregister");
                Exec(ReaderManager.eventsUnregister, nvc);
                Logger.LogMessage("RAPID", "DataManager:UnregisterEvent(" + id +
                    ", " + eventName + ") - event registered");
            }
            catch (ReaderException re)
            {
                // Only a reply starting exactly with this text triggers the fallback. The match is
                // case-sensitive.
                if (!re.Message.StartsWith("error.parser.unknown_command"))
                    throw re;
                
                Logger.LogMessage("RAPID", "DataManager:UnregisterEvent(" + id +
                    ", " + eventName + ") - reader.events.unregister not supported");
                useOldApi = true;
            }
            catch (Exception e)
            {
                throw new ConnectionException(e.Message);
            }
            
            if (useOldApi)
            {
                Logger.LogMessage("RAPID", "DataManager:UnregisterEvent(" + id +
                ", " + eventName + ") - attempting call to reader.unregister_event");
                // Use old API function to unregister event
                Exec(ReaderManager.unregisterEvent, nvc);
                Logger.LogMessage("RAPID", "DataManager:UnregisterEvent(" + id +
                    ", " + eventName + ") - event unregistered");
            }
            
        }

        /// <summary>
        /// Any failure in the connection is rethrown as ConnectionException with only the message
        /// kept.
        /// </summary>
        public void SetTimeout(int timeout)
        {
            Logger.LogMessage("RAPID", "DataManager:SetTimeout(" + timeout + ")");

            try
            {
                m_connection.SetTimeout(timeout);
            }
            catch (Exception e)
            {
                // Create Log File
                Logger.LogMessage("RAPID", "DataManager:SetTimeout(" + timeout +
                    ") - Caught exception setting timeout value exc = " + e.Message);
                throw new ConnectionException(e.Message);
            }

        }

        /// Implement the IDisposable interface
        public void Dispose()
        {
            // Dispose does not call Close and does not clear m_isLive. Only Destroy runs, and a
            // second Dispose fails on the nulled connection.
            Destroy();
        }

        /// <summary>
        /// This is a two-step upgrade. The file is first posted over HTTP to the reader's own
        /// network address, read through Get, and then the reader is told to install it from /tmp.
        /// The link must therefore already be open and the reader reachable by HTTP.
        /// </summary>
        public void UpgradeFirmware(string filename)
        {
            try
            {
                Logger.LogMessage("RAPID", "DataManager:UpgradeFirmware(" + filename +
                    ") - upgrading firmware");

                string ipaddress = this.Get(ComManager.networkIpAddress);
                MultipartForm mp = new MultipartForm("http://" + ipaddress.Trim() + 
                    "/firmware/silentupgrade.psp");
                mp.SendFile(filename, "firmwarefile");
                // Reading ResponseText waits for the upload reply before the install command is
                // sent. The text itself is discarded.
                mp.ResponseText.ToString();
                
                // Only the part after the last backslash is kept. For example, C:\fw\image.bin
                // becomes image.bin, giving /tmp/image.bin. A path without a backslash is used
                // whole.
                string shortFilename = filename.Substring(filename.LastIndexOf(@"\") + 1);

                NameValueCollection paraNvc = new NameValueCollection();
                paraNvc["filename"] =  "/tmp/" + shortFilename;
                this.Exec(ReaderManager.upgradeFirmware, paraNvc);

                Logger.LogMessage("RAPID", "DataManager:UpgradeFirmware(" + filename +
                    ") - firmware upgraded");

            }
            catch (Exception e)
            {
                Logger.LogMessage("RAPID", "DataManager:UpgradeFirmware(" + filename +
                    ") - Caught exception upgrading firmware exc = " + e.Message);
                throw new ConnectionException(e.Message);
            }
        }

        /// <summary>
        /// Same HTTP upload as UpgradeFirmware, but no follow-up command is sent to the reader.
        /// </summary>
        public void UploadApp(string filename)
        {
            try
            {
                Logger.LogMessage("RAPID", "DataManager:UploadApp(" + filename +
                    ") - uploading application");
                
                string ipaddress = this.Get(ComManager.networkIpAddress);
                MultipartForm mp = new MultipartForm("http://" + ipaddress.Trim() + 
                    "/advanced/appsupload.psp");
                mp.SendFile(filename, "appsfile");
                mp.ResponseText.ToString();

                Logger.LogMessage("RAPID", "DataManager:UploadApp(" + filename +
                    ") - application uploaded");
                            
            }
            catch (Exception e)
            {
                Logger.LogMessage("RAPID", "DataManager:UploadApp(" + filename +
                    ") - Caught exception uploading application exc = " + e.Message);
                throw new ConnectionException(e.Message);
            }
        }

        #region Private Helper methods

        /// <summary>
        /// Sends Exec commands to the processor using the connection
		/// After receiving the result (String) it parse it.
        /// Takes "funtionName(paramName1=paramValue1,paramName2=paramValue2)" .
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        /// <exception cref="ReaderException">An exception that is thrown when the 
        /// processor returns an error string</exception>
        private Hashtable SendExecCommand(string command)
        {
            Logger.LogMessage("RAPID", "DataManager:SendExecCommand(" + command + ") - sending command");
            //container for function-result code
            Hashtable functionResult = new Hashtable();

            //send the command
            string response = this.Send(command);
            
            response = response.Trim();

            //an OK is expected that the function was executed correctly
            if (response.ToUpper().StartsWith("OK"))
            {
                Logger.LogMessage("RAPID", "DataManager:SendExecCommand(" + command + 
                    ") - parsing response " + response);
                //strip the OK
                if (response.Length > 2)
                {
                    // Two characters are stripped, the length of "OK". A reply of exactly "OK"
                    // returns an empty table.
                    response = response.Substring(2).Trim();

                    //chop it into possible multiple tag results
                    string[] tagmultiples = response.Split("()\r\n".ToCharArray(),
                        StringSplitOptions.RemoveEmptyEntries);

                    //since multiple-sets of () have not been specified as yet
                    if (tagmultiples.Length > 1)
                    {
                        int tagnumber = 0;
                        foreach (string aTag in tagmultiples)
                        {
                            //each multiple will have a container for its parameters
                            Hashtable tagInfo = new Hashtable();

                            string[] tagParameters = aTag.Split(",".ToCharArray());
                            //for multiple parameters
                            foreach (string aParameter in tagParameters)
                            {
                                // A piece with more than one '=' splits into more than two parts
                                // and is ignored. In the multi-group case only the first bare
                                // value is kept as "value"; the single-group case keeps the last.
                                string[] keyvalue = aParameter.Trim().Split("=".ToCharArray());
                                if (keyvalue.Length == 2)
                                    tagInfo[keyvalue[0].Trim()] = keyvalue[1].TrimStart();
                                //assume single value (tag.uid() returns just the UID)
                                else if (aParameter.Length > 0 &&
                                    tagInfo["value"] == null)
                                    tagInfo["value"] = aParameter;
                            }

                            //each multiple will have the container with the parameters
                            functionResult[++tagnumber] = tagInfo;
                        }
                    }
                    //for single tag response
                    else if (tagmultiples.Length == 1)
                    {
                        string[] tagParameters = tagmultiples[0].Split(",".ToCharArray());
                        foreach (string aParameter in tagParameters)
                        {
                            string[] keyvalue = aParameter.Trim().Split("=".ToCharArray());
                            if (keyvalue.Length == 2)
                                functionResult[keyvalue[0].Trim()] = keyvalue[1].TrimStart();
                            //assume single value (tag.uid() returns just the UID)
                            else if (aParameter.Length > 0)
                                functionResult["value"] = aParameter;
                        }
                    }
                }
                Logger.LogMessage("RAPID", "DataManager:SendExecCommand(" + command + 
                    ") - response parsed");
            }
            //else its an error code of some description
            else 
            {
                Logger.LogMessage("RAPID", "DataManager:SendExecCommand(" + command +
                    ") - reader has returned an error " + response);
                ReaderException re = new ReaderException(response);
                throw re;
            }

            return functionResult;

        }

        #endregion
	}
}
