/*
 * Exposes a reader's info settings as string properties, each forwarding a fixed dotted key such
 * as info.name to the inherited data manager's Get or Set. Getters catch any exception, store its
 * message in the inherited m_lastErrorMessage and return null, while setters let exceptions reach
 * the caller. Make, Manufacturer, ManufacturerDescription, Model and SerialNumber only have
 * getters. ListTimeZones runs a command through Exec with a dir argument instead, and returns the
 * first value of the resulting table. The DataManager given to the constructor is passed to
 * BaseManager, and no other state is kept here.
 */
namespace Welrivio.Mapping
{

    using System;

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
        /// <summary>
        /// Each field holds the dotted key its property sends to the data manager; the fields are
        /// static and not readonly, so assigning one changes the key used by every InfoManager from
        /// then on.
        /// </summary>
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
                    // Only the exception message is kept and null is returned; nothing in this
                    // class clears m_lastErrorMessage on a successful read, so an earlier message
                    // may still be present after a later success.
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            // The setter has no try/catch, so an exception from Set reaches the caller and
            // m_lastErrorMessage is left unchanged.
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

        /// <summary>
        /// Read-only here: no Set call exists for info.make in this class.
        /// </summary>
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

        /// <summary>
        /// Time is passed through as a plain string in whatever form Get returns or Set receives;
        /// no parsing or DateTime conversion happens in this class.
        /// </summary>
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

        /// <summary>
        /// TimeZone and Zone use separate keys, info.time_zone and info.zone, and are read and
        /// written independently of each other.
        /// </summary>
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

        /// <summary>
        /// The data manager goes to BaseManager's constructor; the members below reach it only
        /// through the inherited m_dataManager.
        /// </summary>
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
                // Exec takes its arguments as a name-value set; the only entry is dir, stored
                // exactly as given, including null.
                System.Collections.Specialized.NameValueCollection el = new System.Collections.Specialized.NameValueCollection();
                el["dir"] = dir;
                // Unlike the properties, this runs info.list_time_zones through Exec, which
                // returns a Hashtable of results rather than a single string.
                System.Collections.Hashtable ht = m_dataManager.Exec(listTimeZones, el);
                // Only the first value chosen by the inherited GetFirstValue is returned; if that
                // value is not a string, the cast throws and the catch below turns the failure
                // into null.
                return (string)GetFirstValue(ht);
            }
            catch (Exception e)
            {
                // Any failure from building the arguments, from Exec, from GetFirstValue or from
                // the cast ends here: the message goes to m_lastErrorMessage and the caller gets
                // null.
                m_lastErrorMessage = e.Message;
                return null;
            }
        }

    }
}
