/*
 * Turns each reader command into a call on the shared DataManager. A method fills a
 * NameValueCollection with named arguments and passes it, together with a command name, to Exec;
 * event registration and firmware upgrade use dedicated DataManager methods instead. The method
 * then reshapes the Hashtable reply. Every call catches any exception, stores its message in the
 * inherited m_lastErrorMessage, and returns null or false, so callers check the return value and
 * then read LastErrorMessage. A successful call does not clear an earlier message; BaseManager's
 * ClearErrorMessage does that.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using Welrivio.Driver;
using Welrivio.Driver.Http;
using Welrivio.Driver.Socket;

namespace Welrivio.Mapping
{
    /// <summary>
    /// An instance holds no state of its own beyond the DataManager and the last error message it
    /// inherits from BaseManager.
    /// </summary>
    public class ReaderManager : BaseManager
    {
        /// <summary>
        /// These are the command names sent to the reader. They are public static fields rather
        /// than constants, so assigning one changes the command that every instance sends.
        /// </summary>
        public static string timestampAllEvents = "reader.timestamp_all_events";
        public static string profileActive = "reader.profile.active";
        public static string checkService = "reader.check_service";
        public static string checkStatus = "reader.check_status";
        public static string flashLed = "reader.flash_led";
        public static string isAlive = "reader.is_alive";
        public static string login = "reader.login";
        public static string logout = "reader.logout";
        public static string reboot = "reader.reboot";
        public static string rollbackFirmware = "reader.rollback_firmware";
        public static string setPwd = "reader.set_pwd";
        public static string startService = "reader.start_service";
        public static string stopService = "reader.stop_service";
        public static string viewLog = "reader.view_log";
        public static string whoAmI = "reader.who_am_i";
        public static string appsDelete = "reader.apps.delete";
        public static string appsList = "reader.apps.list";
        public static string appsListRunning = "reader.apps.list_running";
        public static string appsStartJava = "reader.apps.start_java";
        public static string appsStartPython = "reader.apps.start_python";
        public static string appsStop = "reader.apps.stop";
        public static string appsViewLog = "reader.apps.view_log";
        public static string eventsBind = "reader.events.bind";
        public static string eventsListRegistered = "reader.events.list_registered";
        public static string eventsQueryBind = "reader.events.query_bind";
        public static string profileDelete = "reader.profile.delete";
        public static string profileList = "reader.profile.list";
        public static string profileLoad = "reader.profile.load";
        public static string profileResetFactoryDefault = "reader.profile.reset_factory_default";
        public static string profileSave = "reader.profile.save";
        public static string profileShowRunningConfig = "reader.profile.show_running_config";
        public static string registerEvent = "reader.register_event";
        public static string unregisterEvent = "reader.unregister_event";
        public static string triggerEvent = "reader.trigger_event";
        public static string upgradeFirmware = "reader.upgrade_firmware";
        public static string queryBind = "reader.query_bind";
        public static string bind = "reader.bind";
        public static string eventsUnregister = "reader.events.unregister";
        public static string eventsRegister = "reader.events.register";
        public static string eventsTrigger = "reader.events.trigger";

        /// <summary>
        /// The getter reports failure as null plus a stored message. The setter has no handler, so
        /// an exception from DataManager.Set reaches the caller.
        /// </summary>
        public String TimestampAllEvents
        {
            get
            {
                try
                {
                    return m_dataManager.Get(timestampAllEvents);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(timestampAllEvents, value);
            }
        }

        /// <summary>
        /// Read-only. A failed read returns null and records the message.
        /// </summary>
        public String ProfileActive
        {
            get
            {
                try
                {
                    return m_dataManager.Get(profileActive);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
        }

        public ReaderManager(Welrivio.Data.DataManager dataManager)
            : base(dataManager)
        {
        }

        /// <summary>
        /// Copies each reply entry into a NameValueCollection. A value that is not a string makes
        /// the cast throw, and the whole call then returns null.
        /// </summary>
        public NameValueCollection CheckService(string program)
        {
            try
            {
                NameValueCollection parms;
                parms = new NameValueCollection();
                parms["program"] = program;
                Hashtable response = m_dataManager.Exec(checkService, parms);
                NameValueCollection collection = new NameValueCollection();
                foreach (string key in response.Keys)
                {
                    collection.Add(key, (string)response[key]);
                }
                return collection;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return null;
            }
        }

        /// <summary>
        /// Sends the status command with no arguments and flattens a nested reply into one
        /// collection.
        /// </summary>
        public NameValueCollection CheckStatus()
        {
            try
            {
                NameValueCollection parms;
                parms = new NameValueCollection();
                Hashtable retVal = m_dataManager.Exec(checkStatus, parms);
                NameValueCollection collection = new NameValueCollection();
                // Expects the reply to be keyed by the integers 1 through Count, each holding a
                // nested Hashtable. A missing index gives a null table, the inner loop then
                // throws, and the method returns null.
                for (int i = 0; i < retVal.Count; i++)
                {
                    Hashtable response = (Hashtable)retVal[i + 1];
                    foreach (string key in response.Keys)
                    {
                        // Entries from all nested tables merge into one collection. Add keeps
                        // repeated keys, so if tables 1 and 2 both hold "state" with "up" and
                        // "down", collection["state"] reads "up,down".
                        collection.Add(key, (string)response[key]);
                    }
                }
                return collection;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return null;
            }
        }

        /// <summary>
        /// led and time are passed on as given, without any check. A true result only means that
        /// Exec returned without throwing.
        /// </summary>
        public Boolean FlashLed(string led, string time)
        {
            try
            {
                NameValueCollection parms = new NameValueCollection();
                parms["led"] = led;
                parms["time"] = time;
                m_dataManager.Exec(flashLed, parms);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Any reply counts as alive. A thrown exception, such as a connection failure, yields
        /// false.
        /// </summary>
        public Boolean IsAlive()
        {
            try
            {
                NameValueCollection parms = new NameValueCollection();
                m_dataManager.Exec(isAlive, parms);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// The login parameter hides the static field of the same name, so the command is
        /// referenced through the class name.
        /// </summary>
        public Boolean Login(string login, string pwd)
        {
            try
            {
                NameValueCollection parms = new NameValueCollection();
                parms["login"] = login;
                parms["pwd"] = pwd;
                m_dataManager.Exec(ReaderManager.login, parms);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Sends no arguments; a true result only means that Exec did not throw.
        /// </summary>
        public Boolean Logout()
        {
            try
            {
                NameValueCollection parms = new NameValueCollection();
                m_dataManager.Exec(ReaderManager.logout, parms);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Returns nothing either way, so a failure shows only through LastErrorMessage.
        /// </summary>
        public void Reboot()
        {
            try
            {
                NameValueCollection parms;
                parms = new NameValueCollection();
                m_dataManager.Exec(reboot, parms);
                return;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return;
            }
        }

        /// <summary>
        /// Sends no arguments and reports only whether Exec threw.
        /// </summary>
        public Boolean RollbackFirmware()
        {
            try
            {
                NameValueCollection parms;
                parms = new NameValueCollection();
                m_dataManager.Exec(rollbackFirmware, parms);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Sends the current password and the new one together in a single command.
        /// </summary>
        public Boolean SetPwd(string login, string pwd, string new_pwd)
        {
            try
            {
                NameValueCollection parms = new NameValueCollection();
                parms["login"] = login;
                parms["pwd"] = pwd;
                parms["new_pwd"] = new_pwd;
                m_dataManager.Exec(setPwd, parms);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        public Boolean StartService(string program, string autostart)
        {
            try
            {
                NameValueCollection parms = new NameValueCollection();
                parms["program"] = program;
                parms["autostart"] = autostart;
                m_dataManager.Exec(startService, parms);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Sends the same two arguments as StartService; only the command name differs.
        /// </summary>
        public Boolean StopService(string program, string autostart)
        {
            try
            {
                NameValueCollection parms = new NameValueCollection();
                parms["program"] = program;
                parms["autostart"] = autostart;
                m_dataManager.Exec(stopService, parms);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Returns the reply Hashtable unchanged and leaves its layout to the caller. Null means
        /// failure.
        /// </summary>
        public Hashtable ViewLog(string log_file)
        {
            try
            {
                NameValueCollection parms;
                parms = new NameValueCollection();
                parms["log_file"] = log_file;
                Hashtable response = m_dataManager.Exec(viewLog, parms);
                return response;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return null;
            }
        }

        /// <summary>
        /// Takes one value from the reply through GetFirstValue, which picks whichever entry the
        /// Hashtable enumerates first. An empty reply yields null without setting an error message.
        /// A non-string value throws in the cast and is reported as a failure.
        /// </summary>
        public string WhoAmI()
        {
            try
            {
                NameValueCollection parms;
                parms = new NameValueCollection();
                Hashtable response = m_dataManager.Exec(whoAmI, parms);
                return (string)GetFirstValue(response);
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return null;
            }
        }

        /// <summary>
        /// The file name is the only argument; the result is true unless Exec threw.
        /// </summary>
        public Boolean AppsDelete(string filename)
        {
            try
            {
                NameValueCollection parms;
                parms = new NameValueCollection();
                parms["filename"] = filename;
                m_dataManager.Exec(appsDelete, parms);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Like WhoAmI, the listing comes back as a single string value taken from the reply.
        /// </summary>
        public string AppsList()
        {
            try
            {
                NameValueCollection parms = new NameValueCollection();
                Hashtable response = m_dataManager.Exec(appsList, parms);
                return (string)GetFirstValue(response);
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return null;
            }
        }

        /// <summary>
        /// Same single-value reply handling as AppsList, under a different command.
        /// </summary>
        public string AppsListRunning()
        {
            try
            {
                NameValueCollection parms = new NameValueCollection();
                Hashtable response = m_dataManager.Exec(appsListRunning, parms);
                return (string)GetFirstValue(response);
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return null;
            }
        }

        /// <summary>
        /// All five arguments are always placed in the collection, null or not. The first reply
        /// value is returned as a string.
        /// </summary>
        public string AppsStartJava(string classname, string classpath, string jar, string args, string autostart)
        {
            try
            {
                NameValueCollection parms;
                parms = new NameValueCollection();
                parms["classname"] = classname;
                parms["classpath"] = classpath;
                parms["jar"] = jar;
                parms["args"] = args;
                parms["autostart"] = autostart;
                Hashtable response = m_dataManager.Exec(appsStartJava, parms);
                return (string)GetFirstValue(response);
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return null;
            }
        }

        /// <summary>
        /// Follows the same pattern as AppsStartJava, with a script file name in place of the class
        /// arguments.
        /// </summary>
        public string AppsStartPython(string filename, string args, string autostart)
        {
            try
            {
                NameValueCollection parms;
                parms = new NameValueCollection();
                parms["filename"] = filename;
                parms["args"] = args;
                parms["autostart"] = autostart;
                Hashtable response = m_dataManager.Exec(appsStartPython, parms);
                return (string)GetFirstValue(response);
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return null;
            }
        }

        /// <summary>
        /// pid is passed through as a string and is not parsed or validated here.
        /// </summary>
        public Boolean AppsStop(string pid)
        {
            try
            {
                NameValueCollection parms;
                parms = new NameValueCollection();
                parms["pid"] = pid;
                m_dataManager.Exec(appsStop, parms);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Returns the first reply value for the given pid, or null on failure or on an empty
        /// reply.
        /// </summary>
        public string AppsViewLog(string pid)
        {
            try
            {
                NameValueCollection parms = new NameValueCollection();
                parms["pid"] = pid;
                Hashtable response = m_dataManager.Exec(appsViewLog, parms);
                return (string)GetFirstValue(response);
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return null;
            }
        }

        /// <summary>
        /// Sends reader.events.bind. Bind, further down, sends reader.bind with the same id
        /// argument.
        /// </summary>
        public Boolean EventsBind(string id)
        {
            try
            {
                NameValueCollection parms;
                parms = new NameValueCollection();
                parms["id"] = id;
                m_dataManager.Exec(eventsBind, parms);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

	/// <summary>
	/// Returns the raw reply for the id, as ViewLog does.
	/// </summary>
	public Hashtable EventsListRegistered(string id)
        {
            try
            {
                NameValueCollection parms;
                parms = new NameValueCollection();
                parms["id"] = id;
                Hashtable response = m_dataManager.Exec(eventsListRegistered, parms);
                return response;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return null;
            }
        }

        /// <summary>
        /// EventsQueryBind and QueryBind differ only in the command name they send.
        /// </summary>
        public string EventsQueryBind()
        {
            try
            {
                NameValueCollection parms = new NameValueCollection();
                Hashtable response = m_dataManager.Exec(eventsQueryBind, parms);
                return (string)GetFirstValue(response);
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return null;
            }
        }

        /// <summary>
        /// ProfileDelete, ProfileLoad and ProfileSave each send only a filename and differ in the
        /// command name.
        /// </summary>
        public Boolean ProfileDelete(string filename)
        {
            try
            {
                NameValueCollection parms;
                parms = new NameValueCollection();
                parms["filename"] = filename;
                m_dataManager.Exec(profileDelete, parms);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Returns the profile listing as the first reply value.
        /// </summary>
        public string ProfileList()
        {
            try
            {
                NameValueCollection parms = new NameValueCollection();
                Hashtable response = m_dataManager.Exec(profileList, parms);
                return (string)GetFirstValue(response);
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return null;
            }
        }

        public Boolean ProfileLoad(string filename)
        {
            try
            {
                NameValueCollection parms;
                parms = new NameValueCollection();
                parms["filename"] = filename;
                m_dataManager.Exec(profileLoad, parms);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Takes no arguments and reports only success or failure.
        /// </summary>
        public Boolean ProfileResetFactoryDefault()
        {
            try
            {
                NameValueCollection parms = new NameValueCollection();
                m_dataManager.Exec(profileResetFactoryDefault, parms);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        public Boolean ProfileSave(string filename)
        {
            try
            {
                NameValueCollection parms;
                parms = new NameValueCollection();
                parms["filename"] = filename;
                m_dataManager.Exec(profileSave, parms);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Returns the raw reply rather than a single value.
        /// </summary>
        public Hashtable ProfileShowRunningConfig()
        {
            try
            {
                NameValueCollection parms = new NameValueCollection();
                Hashtable response = m_dataManager.Exec(profileShowRunningConfig, parms);
                return response;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return null;
            }
        }

        /// <summary>
        /// Registration goes through DataManager.RegisterEvent rather than through Exec with a
        /// command name.
        /// </summary>
        public Boolean RegisterEvent(string id, string name)
        {
            try
            {
                m_dataManager.RegisterEvent(id, name);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Maps the enum to its event name with EventInfo.GetEventName, then registers it in the
        /// same way as the string overload.
        /// </summary>
        public Boolean RegisterEvent(string id, EventInfo.EventTypes type)
        {
            try
            {
                m_dataManager.RegisterEvent(id, EventInfo.GetEventName(type));
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Goes through DataManager.UnregisterEvent, mirroring RegisterEvent.
        /// </summary>
        public Boolean UnregisterEvent(string id, string name)
        {
            try
            {
                m_dataManager.UnregisterEvent(id, name);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Resolves the event name from the enum before unregistering.
        /// </summary>
        public Boolean UnregisterEvent(string id, EventInfo.EventTypes type)
        {
            try
            {
                m_dataManager.UnregisterEvent(id, EventInfo.GetEventName(type));
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// The name is sent exactly as given, without the quoting that the typed overload adds.
        /// </summary>
        public Boolean TriggerEvent(string name)
        {
            try
            {
                NameValueCollection parms;
                parms = new NameValueCollection();
                parms["name"] = name;
                m_dataManager.Exec(triggerEvent, parms);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        public Boolean TriggerEvent(EventInfo.EventTypes type, NameValueCollection parms)
        {
            try
            {
                // Builds one quoted string: the event name, then each pair as a space, the key,
                // '=' and the value, with pairs separated by commas. For event name N with pairs
                // a=1 and b=2 this gives 'N a=1, b=2'. With null or empty parms it is just 'N'.
                string strCommand = "'";
                strCommand += EventInfo.GetEventName(type);
                if ((parms != null) && (parms.Count > 0))
                {
                    string[] keys = parms.AllKeys;
                    for (int i = 0; i < parms.Count; i++)
                    {
                        strCommand += " ";
                        strCommand += keys[i];
                        strCommand += "=";
                        // parms[i] is the value at position i. A key added more than once yields
                        // its values joined by commas.
                        strCommand += parms[i];
                        if (i < (parms.Count - 1))
                        {
                            strCommand += ",";
                        }
                    }
                }
                strCommand += "'";
                NameValueCollection args;
                args = new NameValueCollection();
                // The whole composed string is sent as the single name argument.
                args["name"] = strCommand;
                m_dataManager.Exec(triggerEvent, args);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Uses the dedicated DataManager.UpgradeFirmware call with the file name, rather than
        /// Exec.
        /// </summary>
        public Boolean UpgradeFirmware(string filename)
        {
            try
            {
                m_dataManager.UpgradeFirmware(filename);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Sends reader.query_bind and returns the first reply value as a string.
        /// </summary>
        public string QueryBind()
        {
            try
            {
                NameValueCollection parms = new NameValueCollection();
                Hashtable response = m_dataManager.Exec(queryBind, parms);
                return (string)GetFirstValue(response);
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return null;
            }
        }

        /// <summary>
        /// Sends reader.bind with the id; compare EventsBind above.
        /// </summary>
        public Boolean Bind(string id)
        {
            try
            {
                NameValueCollection parms;
                parms = new NameValueCollection();
                parms["id"] = id;
                m_dataManager.Exec(bind, parms);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Unlike UnregisterEvent, this sends the reader.events.unregister command through Exec,
        /// with id and name as arguments.
        /// </summary>
        public Boolean EventsUnregister(string id, string name)
        {
            try
            {
                NameValueCollection parms;
                parms = new NameValueCollection();
                parms["id"] = id;
                parms["name"] = name;
                m_dataManager.Exec(eventsUnregister, parms);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Resolves the name with EventInfo.GetEventName and sends the same command as the string
        /// overload.
        /// </summary>
        public Boolean EventsUnregister(string id, EventInfo.EventTypes type)
        {
            try
            {
                NameValueCollection parms;
                parms = new NameValueCollection();
                parms["id"] = id;
                parms["name"] = EventInfo.GetEventName(type);
                m_dataManager.Exec(eventsUnregister, parms);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// The Exec-based counterpart of RegisterEvent, sending id and name as command arguments.
        /// </summary>
        public Boolean EventsRegister(string id, string name)
        {
            try
            {
                NameValueCollection parms;
                parms = new NameValueCollection();
                parms["id"] = id;
                parms["name"] = name;
                m_dataManager.Exec(eventsRegister, parms);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Resolves the name from the enum and then sends reader.events.register, as the string
        /// overload does.
        /// </summary>
        public Boolean EventsRegister(string id, EventInfo.EventTypes type)
        {
            try
            {
                NameValueCollection parms;
                parms = new NameValueCollection();
                parms["id"] = id;
                parms["name"] = EventInfo.GetEventName(type);
                m_dataManager.Exec(eventsRegister, parms);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Sends the name untouched, like TriggerEvent(string), but under reader.events.trigger.
        /// </summary>
        public Boolean EventsTrigger(string name)
        {
            try
            {
                NameValueCollection parms;
                parms = new NameValueCollection();
                parms["name"] = name;
                m_dataManager.Exec(eventsTrigger, parms);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        public Boolean EventsTrigger(EventInfo.EventTypes type, NameValueCollection parms)
        {
            try
            {
                // Builds the same quoted string as TriggerEvent(type, parms); the only difference
                // is that it sends reader.events.trigger.
                string strCommand = "'";
                strCommand += EventInfo.GetEventName(type);
                if ((parms != null) && (parms.Count > 0))
                {
                    string[] keys = parms.AllKeys;
                    for (int i = 0; i < parms.Count; i++)
                    {
                        strCommand += " ";
                        strCommand += keys[i];
                        strCommand += "=";
                        strCommand += parms[i];
                        if (i < (parms.Count - 1))
                        {
                            strCommand += ",";
                        }
                    }
                }
                strCommand += "'";
                NameValueCollection args;
                args = new NameValueCollection();
                args["name"] = strCommand;
                m_dataManager.Exec(eventsTrigger, args);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }
    }
}
