namespace SENSE.Mapping
{
	/// <summary>
	/// Read-only view of reader hardware and software version strings through the vendor
	/// VersionManager. Getters yield null instead of throwing when the inner object is missing.
	/// </summary>
	public class VersionManager
	{
		private Welrivio.Mapping.VersionManager m_versionManager;
		
		/// <summary>
		/// Handle the LastErrorMessage (read-only) attribute of the VersionManager object.
		/// </summary>
		public string LastErrorMessage
		{
			get
			{
				return ((m_versionManager != null) ? m_versionManager.LastErrorMessage : null);
			}

		}

		/// <summary>
		/// Handle the Hw (read-only) attribute of the VersionManager object.
		/// </summary>
		public string Hw
		{
			get
			{
				// Each getter reads the vendor property on every access. No value is cached in
				// this wrapper.
				return ((m_versionManager != null) ? m_versionManager.Hw : null);
			}
		}

		/// <summary>
		/// Handle the HwDetail (read-only) attribute of the VersionManager object.
		/// </summary>
		public string HwDetail
		{
			get
			{
				return ((m_versionManager != null) ? m_versionManager.HwDetail : null);
			}
		}

		/// <summary>
		/// Handle the Rollback (read-only) attribute of the VersionManager object.
		/// </summary>
		public string Rollback
		{
			get
			{
				return ((m_versionManager != null) ? m_versionManager.Rollback : null);
			}
		}

		/// <summary>
		/// Handle the Sw (read-only) attribute of the VersionManager object.
		/// </summary>
		public string Sw
		{
			get
			{
				return ((m_versionManager != null) ? m_versionManager.Sw : null);
			}
		}

		/// <summary>
		/// Handle the SwDetail (read-only) attribute of the VersionManager object.
		/// </summary>
		public string SwDetail
		{
			get
			{
				return ((m_versionManager != null) ? m_versionManager.SwDetail : null);
			}
		}

		/// <summary>
		/// VersionManager constructor
		/// </summary>
		/// <param name="dataManager">
		/// Reference to the DataManager object.
		/// </param>
		/// <returns>
		/// The constructed VersionManager object.
		/// </returns>
		public VersionManager(SENSE.Data.DataManager dataManager)
		{
			// The DataManager must wrap a vendor DataManager in Data. A null argument or a wrong
			// Data type fails here with an unwrapped exception.
			m_versionManager = new Welrivio.Mapping.VersionManager((Welrivio.Data.DataManager)dataManager.Data);
		}

        /// <summary>
        /// ClearErrorMessage method clears the last error message.
        /// Interface to the Mapping APIP library.
        /// </summary>
        public void ClearErrorMessage()
        {
            // Unlike the getters, clearing with no inner object is treated as an error and throws
            // ConnectionException.
            if (m_versionManager == null)
            {
                throw new SENSE.Driver.ConnectionException("Attempt to use an invalid VersionManager object");
            }
            else
            {
                // Vendor exceptions from this call are not rewrapped as SENSE exceptions.
                m_versionManager.ClearErrorMessage();
            }
        }

	}
}
