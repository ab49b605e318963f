using System;
using System.ComponentModel;

namespace SENSE.Mapping
{
	/// <summary>
	/// Wraps the vendor InfoManager for reader identity, location and time settings. Getters return
	/// null when the inner object is missing. Setters throw ConnectionException in that case, and
	/// map vendor ReaderException to the SENSE ReaderException.
	/// </summary>
	public class InfoManager
	{
		private Welrivio.Mapping.InfoManager m_infoManager;

		/// <summary>
		/// Handle the LastErrorMessage (read-only) attribute of the InfoManager object.
		/// </summary>
		public string LastErrorMessage
		{
			get
			{
				// Returns null rather than throwing when there is no inner object, so callers
				// cannot tell "no error" from "no manager".
				return ((m_infoManager != null) ? m_infoManager.LastErrorMessage : null);
			}

		}

		/// <summary>
		/// Handle the Description attribute of the InfoManager object.
		/// </summary>
		public string Description
		{
			get
			{
				return ((m_infoManager != null) ? m_infoManager.Description : null);
			}
			set
			{
				if (m_infoManager == null)
				{
					throw new SENSE.Driver.ConnectionException("Attempt to use an invalid InfoManager object");
				}
				else
				{
					try
					{
						m_infoManager.Description = value;
					}
					catch (Welrivio.Mapping.ReaderException ex)
					{
						// Only the message crosses over; the vendor exception is not attached as
						// an inner exception.
						throw new ReaderException(ex.Message);
					}
					catch (Exception ex)
					{
						throw new SENSE.Driver.ConnectionException(ex.Message);
					}
				}
			}
		}

		/// <summary>
		/// Handle the Location attribute of the InfoManager object.
		/// </summary>
		public string Location
		{
			get
			{
				return ((m_infoManager != null) ? m_infoManager.Location : null);
			}
			set
			{
				if (m_infoManager == null)
				{
					throw new SENSE.Driver.ConnectionException("Attempt to use an invalid InfoManager object");
				}
				else
				{
					try
					{
						m_infoManager.Location = value;
					}
					catch (Welrivio.Mapping.ReaderException ex)
					{
						throw new ReaderException(ex.Message);
					}
					catch (Exception ex)
					{
						throw new SENSE.Driver.ConnectionException(ex.Message);
					}
				}
			}
		}

		/// <summary>
		/// Handle the Make (read-only) attribute of the InfoManager object.
		/// </summary>
		public string Make
		{
			get
			{
				return ((m_infoManager != null) ? m_infoManager.Make : null);
			}
		}

		/// <summary>
		/// Handle the Manufacturer (read-only) attribute of the InfoManager object.
		/// </summary>
		public string Manufacturer
		{
			get
			{
				return ((m_infoManager != null) ? m_infoManager.Manufacturer : null);
			}
		}

		/// <summary>
		/// Handle the ManufacturerDescription (read-only) attribute of the InfoManager object.
		/// </summary>
		public string ManufacturerDescription
		{
			get
			{
				return ((m_infoManager != null) ? m_infoManager.ManufacturerDescription : null);
			}
		}

		/// <summary>
		/// Handle the Model (read-only) attribute of the InfoManager object.
		/// </summary>
		public string Model
		{
			get
			{
				return ((m_infoManager != null) ? m_infoManager.Model : null);
			}
		}

		/// <summary>
		/// Handle the Name attribute of the InfoManager object.
		/// </summary>
		public string Name
		{
			get
			{
				return ((m_infoManager != null) ? m_infoManager.Name : null);
			}
			set
			{
				if (m_infoManager == null)
				{
					throw new SENSE.Driver.ConnectionException("Attempt to use an invalid InfoManager object");
				}
				else
				{
					try
					{
						m_infoManager.Name = value;
					}
					catch (Welrivio.Mapping.ReaderException ex)
					{
						throw new ReaderException(ex.Message);
					}
					catch (Exception ex)
					{
						throw new SENSE.Driver.ConnectionException(ex.Message);
					}
				}
			}
		}

		/// <summary>
		/// Handle the SerialNumber (read-only) attribute of the InfoManager object.
		/// </summary>
		public string SerialNumber
		{
			get
			{
				return ((m_infoManager != null) ? m_infoManager.SerialNumber : null);
			}
		}

		/// <summary>
		/// Handle the Time attribute of the InfoManager object.
		/// </summary>
		public string Time
		{
			get
			{
				return ((m_infoManager != null) ? m_infoManager.Time : null);
			}
			set
			{
				if (m_infoManager == null)
				{
					throw new SENSE.Driver.ConnectionException("Attempt to use an invalid InfoManager object");
				}
				else
				{
					try
					{
						// The value is passed through as a string without local checks. Any format
						// problem is reported by the vendor library as a ReaderException.
						m_infoManager.Time = value;
					}
					catch (Welrivio.Mapping.ReaderException ex)
					{
						throw new ReaderException(ex.Message);
					}
					catch (Exception ex)
					{
						throw new SENSE.Driver.ConnectionException(ex.Message);
					}
				}
			}
		}

		/// <summary>
		/// Handle the TimeReporting attribute of the InfoManager object.
		/// </summary>
		public string TimeReporting
		{
			get
			{
				return ((m_infoManager != null) ? m_infoManager.TimeReporting : null);
			}
			set
			{
				if (m_infoManager == null)
				{
					throw new SENSE.Driver.ConnectionException("Attempt to use an invalid InfoManager object");
				}
				else
				{
					try
					{
						m_infoManager.TimeReporting = value;
					}
					catch (Welrivio.Mapping.ReaderException ex)
					{
						throw new ReaderException(ex.Message);
					}
					catch (Exception ex)
					{
						throw new SENSE.Driver.ConnectionException(ex.Message);
					}
				}
			}
		}

		/// <summary>
		/// Handle the AutoTimeZone attribute of the InfoManager object.
		/// </summary>
		public string TimeZone
		{
			// This property is named TimeZone but reads and writes the vendor TimeZone member.
			// Zone below maps to the separate vendor Zone member.
			get
			{
				return ((m_infoManager != null) ? m_infoManager.TimeZone : null);
			}
			set
			{
				if (m_infoManager == null)
				{
					throw new SENSE.Driver.ConnectionException("Attempt to use an invalid InfoManager object");
				}
				else
				{
					try
					{
						m_infoManager.TimeZone = value;
					}
					catch (Welrivio.Mapping.ReaderException ex)
					{
						throw new ReaderException(ex.Message);
					}
					catch (Exception ex)
					{
						throw new SENSE.Driver.ConnectionException(ex.Message);
					}
				}
			}
		}

		/// <summary>
		/// Handle the ManualTimeZone attribute of the InfoManager object.
		/// </summary>
		public string Zone
		{
			get
			{
				return ((m_infoManager != null) ? m_infoManager.Zone : null);
			}
			set
			{
				if (m_infoManager == null)
				{
					throw new SENSE.Driver.ConnectionException("Attempt to use an invalid InfoManager object");
				}
				else
				{
					try
					{
						m_infoManager.Zone = value;
					}
					catch (Welrivio.Mapping.ReaderException ex)
					{
						throw new ReaderException(ex.Message);
					}
					catch (Exception ex)
					{
						throw new SENSE.Driver.ConnectionException(ex.Message);
					}
				}
			}
		}

		/// <summary>
		/// InfoManager constructor
		/// </summary>
		/// <param name="dataManager">
		/// Reference to the DataManager object.
		/// </param>
		/// <returns>
		/// The constructed InfoManager object.
		/// </returns>
		public InfoManager(SENSE.Data.DataManager dataManager)
		{
			// The DataManager must wrap a vendor DataManager in Data. A null dataManager or
			// another Data type throws here, unwrapped, from the constructor.
			m_infoManager = new Welrivio.Mapping.InfoManager((Welrivio.Data.DataManager)dataManager.Data);
		}

		/// <summary>
		/// ClearErrorMessage method clears the last error message.
		/// Interface to the Mapping APIP library.
		/// </summary>
		public void ClearErrorMessage()
		{
			if (m_infoManager == null)
			{
				throw new SENSE.Driver.ConnectionException("Attempt to use an invalid InfoManager object");
			}
			else
			{
				// This call is not wrapped in try/catch, so vendor exceptions propagate as their
				// own types, unlike the setters.
				m_infoManager.ClearErrorMessage();
			}
		}

		/// <summary>
		/// ListTimeZones method returns a directory listing of the /etc/timezones directory.
		/// The /etc/timezones directory contains a list of text files, each of which contains
		/// time-zone information for one selected time zone. Supplied with the reader is a
		/// default set of timezone files, a subset of the files included with the TimeZone module.
		/// Interface to TimeZone APIP library.
		/// </summary>
		/// <param name="dir">
		/// The name of the directory that contains the timezone files.
		/// </param>
		/// <returns>
		/// A string that contains all of the timezone files contained in the directory.
		/// </returns>
		public string ListTimeZones(string dir)
		{
			if (m_infoManager == null)
			{
				throw new SENSE.Driver.ConnectionException("Attempt to use an invalid InfoManager object");
			}
			else
			{
				try
				{
					// The directory name goes to the vendor call unchanged. The result is a single
					// string listing, not a parsed collection.
					return m_infoManager.ListTimeZones(dir);
				}
				catch (Welrivio.Mapping.ReaderException ex)
				{
					throw new ReaderException(ex.Message);
				}
				catch (Exception ex)
				{
					throw new SENSE.Driver.ConnectionException(ex.Message);
				}
			}
		}
	}
}
