using System;
using System.Collections.Specialized;

namespace SENSE.Data
{
	/// <summary>
	/// This class provides configuration functions for applications
	/// </summary>
	public class ConfigurationManager
	{
		/// <summary>
		/// Internal Welrivio ConfigurationManager object
		/// </summary>
		private Welrivio.Data.ConfigurationManager m_configurationManager = null;

		//==============================================================================
		/// <summary>
		/// Creates a configuration manager for the given data manager
		/// </summary>
		/// <param name="dataManager">Data manager holding the reader connection</param>
		/// <exception cref="SENSE.Driver.ConnectionException">If there is no valid connection to the reader</exception>
		//==============================================================================
		public ConfigurationManager(DataManager dataManager)
		{
			// Any failure building the library manager, including a null dataManager or a Data
			// value that is not a Welrivio DataManager, is reported as a ConnectionException, so
			// callers see one exception type for every construction fault.
			try
			{
				// The cast assumes dataManager.Data holds the Welrivio data manager; any other object
				// makes the cast throw, and that is reported as a ConnectionException.
				m_configurationManager = new Welrivio.Data.ConfigurationManager((Welrivio.Data.DataManager)dataManager.Data);
			}
			catch(System.Exception ex)
			{
				throw new SENSE.Driver.ConnectionException(ex.Message);
			}
		}

		//==============================================================================
		/// <summary>
		/// Gets the configuration properties from the reader.
		/// </summary>
		//==============================================================================
		public NameValueCollection ConfigurationProperties
		{
			get
			{
				// The field is only null if construction failed, and then the constructor has
				// already thrown, so this branch returns null instead of throwing like the other
				// members do.
				if (m_configurationManager != null)
					return m_configurationManager.ConfigurationProperties;
				return null;
			}
		}

		//==============================================================================
		/// <summary>
		/// Reads the value of the specified property
		/// </summary>
		/// <param name="propertyName">Name of property to query</param>
		/// <returns>The value of the specified property as a string</returns>
		/// <exception cref="SENSE.Driver.ConnectionException">If there is no valid connection to the reader</exception>
		//==============================================================================
		public string GetProperty(string propertyName)
		{
			// Every operation checks the wrapped manager first, so a manager that failed to
			// initialise gives a clear ConnectionException rather than a NullReferenceException.
			if (m_configurationManager == null)
				throw new SENSE.Driver.ConnectionException("Attempt to use an invalid ConfigurationManager object");
			try
			{
				return m_configurationManager.GetProperty(propertyName);
			}
			catch(System.Exception ex)
			{
				// Every library error, including a bad property name, reaches the caller as a
				// ConnectionException carrying only the original message.
				throw new SENSE.Driver.ConnectionException(ex.Message);
			}
		}

		//==============================================================================
		/// <summary>
		/// Write specified property name and value as a pair
		/// </summary>
		/// <param name="propertyName">Name of property to write</param>
		/// <param name="propertyValue">Value of property to write</param>
		/// <exception cref="SENSE.Driver.ConnectionException">If there is no valid connection to the reader</exception>
		//==============================================================================
		public void SetProperty(string propertyName, string propertyValue)
		{
			if (m_configurationManager == null)
				throw new SENSE.Driver.ConnectionException("Attempt to use an invalid ConfigurationManager object");
			try
			{
				m_configurationManager.SetProperty(propertyName, propertyValue);
			}
			catch(System.Exception ex)
			{
				throw new SENSE.Driver.ConnectionException(ex.Message);
			}
		}

		//==============================================================================
		/// <summary>
		/// Reads complete configuration from reader
		/// </summary>
		/// <returns>True if successful</returns>
		/// <exception cref="SENSE.Driver.ConnectionException">If there is no valid connection to the reader</exception>
		//==============================================================================
		public bool GetConfigurationFromReader()
		{
			// Read, load and save all act on the whole reader configuration, not on one property.
			if (m_configurationManager == null)
				throw new SENSE.Driver.ConnectionException("Attempt to use an invalid ConfigurationManager object");
			try
			{
				return m_configurationManager.GetConfigurationFromReader();
			}
			catch(Welrivio.Mapping.ReaderException ex)
			{
				throw new SENSE.Mapping.ReaderException(ex.Message);
			}
			catch(System.Exception ex)
			{
				throw new SENSE.Driver.ConnectionException(ex.Message);
			}
		}

		//==============================================================================
		/// <summary>
		/// Loads complete configuration from file into reader
		/// </summary>
		/// <param name="filename">Name of source configuration file</param>
		/// <exception cref="SENSE.Driver.ConnectionException">If there is no valid connection to the reader</exception>
		//==============================================================================
		public void LoadConfiguration(string filename)
		{
			if (m_configurationManager == null)
				throw new SENSE.Driver.ConnectionException("Attempt to use an invalid ConfigurationManager object");
			try
			{
				// Reader errors during the load are kept separate from connection errors by the
				// catch order below.
				m_configurationManager.LoadConfiguration(filename);
			}
			catch(Welrivio.Mapping.ReaderException ex)
			{
				throw new SENSE.Mapping.ReaderException(ex.Message);
			}
			catch(System.Exception ex)
			{
				throw new SENSE.Driver.ConnectionException(ex.Message);
			}
		}

		//==============================================================================
		/// <summary>
		/// Saves complete configuration to file from reader
		/// </summary>
		/// <param name="filename">Name of destination configuration file</param>
		/// <exception cref="SENSE.Driver.ConnectionException">If there is no valid connection to the reader</exception>
		//==============================================================================
		public void SaveConfigurationToFile(string filename)
		{
			if (m_configurationManager == null)
				throw new SENSE.Driver.ConnectionException("Attempt to use an invalid ConfigurationManager object");
			try
			{
				// There is no ReaderException clause here, so any library failure while saving,
				// including a reader error, surfaces as a ConnectionException.
				m_configurationManager.SaveConfigurationToFile(filename);
			}
			catch(System.Exception ex)
			{
				throw new SENSE.Driver.ConnectionException(ex.Message);
			}
		}
	}
}
