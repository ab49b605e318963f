using System;
using System.Collections;
using System.Collections.Specialized;
using System.Xml;
using System.Net;
using System.IO;
using Welrivio.Log;
using Welrivio.Driver;
using Welrivio.Mapping;

namespace Welrivio.Data
{
    /// <summary>
    /// Reads, stores, saves and loads the configuration properties of a remote reader.
    /// </summary>
    public class ConfigurationManager
    {
        private DataManager m_dataManager;
        private NameValueCollection m_listParameters;

        /// <summary>
        /// Constructor for the Configuration Manager object.  It takes a connected
        /// data manager that can be used to set and get configuration from the radio
        /// reader remotely.
        /// </summary>
        /// <param name="dataManager"></param>
        public ConfigurationManager(DataManager dataManager)
        {
            Logger.LogMessage("RAPID", "ConfigurationManager() - Constructor ");

            this.m_dataManager = dataManager;
            this.m_listParameters = new NameValueCollection();
        }

        /// <summary>
        /// Returns a NameValueCollection of possible properties
        /// </summary>
        public NameValueCollection ConfigurationProperties
        {
            get { return this.m_listParameters; }
        }

        /// <summary>
        /// A default configuration management method that retrieves 
        /// the property value from the parameter list by its property name
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public String GetProperty(String propertyName)
        {
            // Returns null when the name is absent; if several values are stored under the name,
            // NameValueCollection joins them with commas.
            return this.m_listParameters[propertyName];
        }
        /// <summary>
        /// This default configuration management method sets the property
        /// and value in the local parameter value
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="propertyValue"></param>
        public void SetProperty(String propertyName, String propertyValue)
        {
            // Null or empty names are ignored without a message, since SaveConfigurationToFile
            // would skip them anyway.
            if (propertyName != null && propertyName.Length > 0)
            {
                this.m_listParameters[propertyName] = propertyValue;
            }
        }

        /// <summary>
        /// This method connects to the remote reader and populates the local data structures with those properties
        /// before returning
        /// </summary>
        /// <returns></returns>
        public bool GetConfigurationFromReader()
        {
            if (this.m_dataManager == null)
            {
                return false;
            }
            try
            {
                Logger.LogMessage("RAPID", "ConfigurationManager:GetConfigurationFromReader() - getting configuration from the reader ");
                // Opens the connection when it is down, which LoadConfiguration refuses to do.
                if (!this.m_dataManager.Live)
                {
                    this.m_dataManager.OpenConnection();
                }

                // Get data with xml using this xml structure
                XmlDocument xmlDoc = this.GetConfigurationXML();
                XmlNodeList xmlNodeList;
                // Every property element at any depth is read; names missing from the reply keep
                // their old values instead of being cleared.
                xmlNodeList = xmlDoc.SelectNodes("//property");
                foreach (XmlNode node in xmlNodeList)
                {
                    XmlElement ele = (XmlElement)node;
                    String name = ele.GetAttribute("name");
                    String value = ele.GetAttribute("value");
                    // A property element without attributes stores an empty name; such entries are
                    // skipped when saving.
                    this.m_listParameters[name] = value;
                }
                Logger.LogMessage("RAPID", "ConfigurationManager:GetConfigurationFromReader() - configuration read from the reader ");
                return true;
            }
            catch (Exception e)
            {
                Logger.LogMessage("RAPID", "ConfigurationManager:GetConfigurationFromReader() - Caught exception creating event channel e = " + e.Message);
                return false;
            }
        }
        /// <summary>
        /// This method loads the configuration from a static XML compliant file
        /// and adds the reader to the local list collection specified.  Once complete
        /// it calls the SetConfigurationXml method to load the configuration
        /// to the reader.
        /// </summary>
        /// <param name="filename"></param>
        public void LoadConfiguration(String filename)
        {
            if (this.m_dataManager == null)
            {
                Logger.LogMessage("RAPID", "ConfigurationManager:LoadConfigurationOnReader(" + filename + ") - dataManager = null");
                throw new Welrivio.Driver.ConnectionException("Invalid DataManager Object specified");
            }
            try
            {
                if (!this.m_dataManager.Live)
                {
                    Logger.LogMessage("RAPID", "ConfigurationManager:LoadConfigurationOnReader(" + filename + ") - connection to the reader is down");
                    throw new Welrivio.Driver.ConnectionException("DataManager does not have an open connection");
                }
                // The reader is asked for the login level before anything is written; a guest
                // login is refused before the file is opened.
                Hashtable result = this.m_dataManager.Exec(ReaderManager.whoAmI, (String)null);
                String loginLevel = (String)result["value"];
                if (loginLevel.ToLower() == Definitions.LoginLevel.Guest.ToLower())
                {
                    Logger.LogMessage("RAPID", "ConfigurationManager:LoadConfigurationOnReader(" + filename + ") - invalid permissions");
                    throw new Welrivio.Driver.ConnectionException("Invalid permissions to set configuration");
                }
                Logger.LogMessage("RAPID", "ConfigurationManager:LoadConfigurationOnReader(" + filename + ") - loading configuration on the reader");
                XmlDocument xmlDoc = new XmlDocument();
                // Setting XmlResolver to null stops external entities and DTDs in the file from
                // being fetched while it loads.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(filename);
                this.SetConfigurationXML(xmlDoc);
                Logger.LogMessage("RAPID", "ConfigurationManager:LoadConfigurationOnReader(" + filename + ") - configuration is loaded on the reader");
            }
            catch (Exception e)
            {
                Logger.LogMessage("RAPID", "ConfigurationManager:LoadConfigurationOnReader(" + filename + ") - Caught exception loading configuration on the reader e = " + e.Message);
                // Every failure, including the checks above, surfaces as ConnectionException
                // holding only the message text.
                throw new Welrivio.Driver.ConnectionException(e.Message);
            }
        }
        /// <summary>
        /// This method saves the configuration generated from local parameters hashtables to a static
        /// xml compliant file.
        /// </summary>
        /// <param name="filename"></param>
        public void SaveConfigurationToFile(String filename)
        {
            try
            {
                Logger.LogMessage("RAPID", "ConfigurationManager:SaveConfigurationToFile(" + filename + ") - saving configuration to a file ");

                // FileMode.Create replaces an existing file, so an earlier save is lost even if
                // writing fails part way.
                FileStream fs = File.Open(filename, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs);
                sw.WriteLine("<suds>");
                foreach (String name in m_listParameters.Keys)
                {
                    if (name != null && name.Length > 0)
                    {
                        String value = m_listParameters[name];
                        // Names and values are escaped so that quotes, ampersands or angle
                        // brackets cannot break the element.
                        String entry = "    <property name=\"" + System.Security.SecurityElement.Escape(name) + "\" value=\"" + System.Security.SecurityElement.Escape(value) + "\" />";
                        sw.WriteLine(entry);
                    }
                }
                sw.WriteLine("</suds>");
                sw.Close();

                Logger.LogMessage("RAPID", "ConfigurationManager:SaveConfigurationToFile(" + filename + ") - configuration saved to a file ");
            }
            catch (Exception e)
            {
                Logger.LogMessage("RAPID", "ConfigurationManager:SaveConfigurationToFile(" + filename + ") - Caught exception saving configuration to a file e = " + e.Message);
                throw new Welrivio.Driver.ConnectionException(e.Message);
            }
        }

        /// <summary>
        /// This method retrieves the configuration from the reader and returns it as an xml structure
        /// </summary>
        /// <returns></returns>
        private XmlDocument GetConfigurationXML()
        {
            Logger.LogMessage("RAPID", "ConfigurationManager:GetConfigurationXML() - getting reader configuration ");
            // Request the property list through the reader's web interface
            String url;
            String ipaddress = this.m_dataManager.Get(Welrivio.Mapping.ComManager.networkIpAddress);
            // The configuration comes over HTTP from the reader's own network address, not over
            // the data manager's connection.
            url = "http://" + ipaddress + "/metadata/getpropertylistwithdata.psp";

            // Get response stream
            WebRequest req = WebRequest.Create(url);
            Stream ios = req.GetResponse().GetResponseStream();
            StreamReader sr = new StreamReader(ios);
            String xml = "";
            String line = "";
            int count = 0;
            // Lines are joined with no separator, which is fine for XML markup but merges text
            // that spanned a line break.
            while (line != null)
            {
                count++;
                line = sr.ReadLine();
                if (line != null)
                {
                    xml += line;
                }
            }
            sr.Close();

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(xml);
            Logger.LogMessage("RAPID", "ConfigurationManager:GetConfigurationXML() - reader configuration received");
            return xmlDoc;
        }
        /// <summary>
        /// This method takes the configuration passed to it as an xml structure and sets it
        /// on the remote reader
        /// </summary>
        /// <param name="xmlDocument"></param>
        private void SetConfigurationXML(XmlDocument xmlDocument)
        {
            Logger.LogMessage("RAPID", "ConfigurationManager:SetConfigurationXML(" + xmlDocument.LocalName + ") - setting reader configuration ");
            XmlNodeList xmlNodeList;
            xmlNodeList = xmlDocument.SelectNodes("//property");
            foreach (XmlNode node in xmlNodeList)
            {
                XmlElement ele = (XmlElement)node;
                String name = ele.GetAttribute("name");
                String value = ele.GetAttribute("value");
                // Names ending in ".set" are function calls whose value is a parameter list; all
                // other names are written as plain properties.
                if (name.EndsWith(".set"))
                {
                    this.SetByFunction(name, value);
                }
                else
                {
                    // A property that fails is only logged and returns false; loading goes on with
                    // the next property.
                    this.SetReaderProperty(name, value);
                }
            }
            Logger.LogMessage("RAPID", "ConfigurationManager:SetConfigurationXML(" + xmlDocument.LocalName + ") - reader configuration set");
        }

        /// <summary>
        /// This method sets a property on the reader individually, updating the local parameter list
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="propertyValue"></param>
        /// <returns></returns>
        private bool SetReaderProperty(String propertyName, String propertyValue)
        {
            try
            {
                Logger.LogMessage("RAPID", "ConfigurationManager:SetReaderProperty(" + propertyName + ", " + propertyValue + ") - setting reader property ");
                this.m_dataManager.Set(propertyName, propertyValue);
                this.m_listParameters[propertyName] = propertyValue;
                Logger.LogMessage("RAPID", "ConfigurationManager:SetReaderProperty(" + propertyName + ", " + propertyValue + ") - reader property set");
                return true;
            }
            catch (Exception e)
            {
                Logger.LogMessage("RAPID", "ConfigurationManager:SetReaderProperty(" + propertyName + ", " + propertyValue + ") - Caught exception setting reader property e = " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method sets a property by a function name.  If this method name matches one of the parameter values, then
        /// we will attempt to convert the value into a namevaluecollection, then call the exec methods with the collection of parameters.
        /// </summary>
        /// <param name="functionName"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private bool SetByFunction(String functionName, String parameters)
        {
            Logger.LogMessage("RAPID", "ConfigurationManager:SetByFunction(" + functionName + ", " + parameters + ") - setting reader property by function call ");
            // The value looks like "(a=1,b=2)": the brackets are trimmed, then the text is split
            // on commas and each pair on '='.
            parameters = parameters.TrimStart(@"(".ToCharArray());
            parameters = parameters.TrimEnd(")".ToCharArray());

            Logger.LogMessage("RAPID", "ConfigurationManager:SetByFunction(" + functionName + ", " + parameters + ") - building command ");
            NameValueCollection readerParams = new NameValueCollection();
            String[] paramList = parameters.Split(",".ToCharArray());
            foreach (String param in paramList)
            {
                String[] paramSubList = param.Trim().Split("=".ToCharArray());
                // A pair with no '=' or with more than one is dropped, so a value that contains
                // '=' or ',' cannot be passed this way.
                if (paramSubList.Length == 2)
                {
                    readerParams.Add(paramSubList[0], paramSubList[1]);
                }
            }
            try
            {
                Logger.LogMessage("RAPID", "ConfigurationManager:SetByFunction(" + functionName + ", " + parameters + ") - sending command ");
                Hashtable hashtable = this.m_dataManager.Exec(functionName, readerParams);
                if (hashtable != null)
                {
                    // Only a non-null result updates the local list, so a failed call leaves the
                    // last known value in place.
                    this.m_listParameters[functionName] = parameters;
                }
                Logger.LogMessage("RAPID", "ConfigurationManager:SetByFunction(" + functionName + ", " + parameters + ") - command sent");
                return hashtable != null;
            }
            catch (Exception e)
            {
                Logger.LogMessage("RAPID", "ConfigurationManager:SetByFunction(" + functionName + ", " + parameters + ") - Caught exception setting reader property by function call e = " + e.Message);
                return false;
            }
        }
    }
}
