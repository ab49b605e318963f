using System;
using System.Collections;
using System.Collections.Specialized;
using Welrivio.Mapping;
using Welrivio.Data;
namespace Welrivio.Mapping
{
	/// <summary>
	/// A class for managing I/O with the tag functions on the device.
	/// </summary>	
	public class TagManager : BaseManager
	{
		/// <summary>
		/// Path that maps to the tag.db.max_count tag.
		/// </summary>
		/// 
		public static string dbMaxCount = "tag.db.max_count";
		/// <summary>
		/// Path that maps to the tag.filter.1.enabled tag.
		/// </summary>
		/// 
		public static string filter1Enabled = "tag.filter.1.enabled";
		/// <summary>
		/// Path that maps to the tag.filter.1.inclusive tag.
		/// </summary>
		/// 
		public static string filter1Inclusive = "tag.filter.1.inclusive";
		/// <summary>
		/// Path that maps to the tag.filter.1.mask tag.
		/// </summary>
		/// 
		public static string filter1Mask = "tag.filter.1.mask";
		/// <summary>
		/// Path that maps to the tag.filter.1.name tag.
		/// </summary>
		/// 
		public static string filter1Name = "tag.filter.1.name";
		/// <summary>
		/// Path that maps to the tag.filter.1.pattern tag.
		/// </summary>
		/// 
		public static string filter1Pattern = "tag.filter.1.pattern";
		/// <summary>
		/// Path that maps to the tag.filter.2.enabled tag.
		/// </summary>
		/// 
		public static string filter2Enabled = "tag.filter.2.enabled";
		/// <summary>
		/// Path that maps to the tag.filter.2.inclusive tag.
		/// </summary>
		/// 
		public static string filter2Inclusive = "tag.filter.2.inclusive";
		/// <summary>
		/// Path that maps to the tag.filter.2.mask tag.
		/// </summary>
		/// 
		public static string filter2Mask = "tag.filter.2.mask";
		/// <summary>
		/// Path that maps to the tag.filter.2.name tag.
		/// </summary>
		/// 
		public static string filter2Name = "tag.filter.2.name";
		/// <summary>
		/// Path that maps to the tag.filter.2.pattern tag.
		/// </summary>
		/// 
		public static string filter2Pattern = "tag.filter.2.pattern";
		/// <summary>
		/// Path that maps to the tag.filter.3.enabled tag.
		/// </summary>
		/// 
		public static string filter3Enabled = "tag.filter.3.enabled";
		/// <summary>
		/// Path that maps to the tag.filter.3.inclusive tag.
		/// </summary>
		/// 
		public static string filter3Inclusive = "tag.filter.3.inclusive";
		/// <summary>
		/// Path that maps to the tag.filter.3.mask tag.
		/// </summary>
		/// 
		public static string filter3Mask = "tag.filter.3.mask";
		/// <summary>
		/// Path that maps to the tag.filter.3.name tag.
		/// </summary>
		/// 
		public static string filter3Name = "tag.filter.3.name";
		/// <summary>
		/// Path that maps to the tag.filter.3.pattern tag.
		/// </summary>
		/// 
		public static string filter3Pattern = "tag.filter.3.pattern";
		/// <summary>
		/// Path that maps to the tag.filter.4.enabled tag.
		/// </summary>
		/// 
		public static string filter4Enabled = "tag.filter.4.enabled";
		/// <summary>
		/// Path that maps to the tag.filter.4.inclusive tag.
		/// </summary>
		/// 
		public static string filter4Inclusive = "tag.filter.4.inclusive";
		/// <summary>
		/// Path that maps to the tag.filter.4.mask tag.
		/// </summary>
		/// 
		public static string filter4Mask = "tag.filter.4.mask";
		/// <summary>
		/// Path that maps to the tag.filter.4.name tag.
		/// </summary>
		/// 
		public static string filter4Name = "tag.filter.4.name";
		/// <summary>
		/// Path that maps to the tag.filter.4.pattern tag.
		/// </summary>
		/// 
		public static string filter4Pattern = "tag.filter.4.pattern";
		/// <summary>
		/// Path that maps to the tag.filter.5.enabled tag.
		/// </summary>
		/// 
		public static string filter5Enabled = "tag.filter.5.enabled";
		/// <summary>
		/// Path that maps to the tag.filter.5.inclusive tag.
		/// </summary>
		/// 
		public static string filter5Inclusive = "tag.filter.5.inclusive";
		/// <summary>
		/// Path that maps to the tag.filter.5.mask tag.
		/// </summary>
		/// 
		public static string filter5Mask = "tag.filter.5.mask";
		/// <summary>
		/// Path that maps to the tag.filter.5.name tag.
		/// </summary>
		/// 
		public static string filter5Name = "tag.filter.5.name";
		/// <summary>
		/// Path that maps to the tag.filter.5.pattern tag.
		/// </summary>
		/// 
		public static string filter5Pattern = "tag.filter.5.pattern";
		/// <summary>
		/// Path that maps to the tag.filter.6.enabled tag.
		/// </summary>
		/// 
		public static string filter6Enabled = "tag.filter.6.enabled";
		/// <summary>
		/// Path that maps to the tag.filter.6.inclusive tag.
		/// </summary>
		/// 
		public static string filter6Inclusive = "tag.filter.6.inclusive";
		/// <summary>
		/// Path that maps to the tag.filter.6.mask tag.
		/// </summary>
		/// 
		public static string filter6Mask = "tag.filter.6.mask";
		/// <summary>
		/// Path that maps to the tag.filter.6.name tag.
		/// </summary>
		/// 
		public static string filter6Name = "tag.filter.6.name";
		/// <summary>
		/// Path that maps to the tag.filter.6.pattern tag.
		/// </summary>
		/// 
		public static string filter6Pattern = "tag.filter.6.pattern";
		/// <summary>
		/// Path that maps to the tag.filter.7.enabled tag.
		/// </summary>
		/// 
		public static string filter7Enabled = "tag.filter.7.enabled";
		/// <summary>
		/// Path that maps to the tag.filter.7.inclusive tag.
		/// </summary>
		/// 
		public static string filter7Inclusive = "tag.filter.7.inclusive";
		/// <summary>
		/// Path that maps to the tag.filter.7.mask tag.
		/// </summary>
		/// 
		public static string filter7Mask = "tag.filter.7.mask";
		/// <summary>
		/// Path that maps to the tag.filter.7.name tag.
		/// </summary>
		/// 
		public static string filter7Name = "tag.filter.7.name";
		/// <summary>
		/// Path that maps to the tag.filter.7.pattern tag.
		/// </summary>
		/// 
		public static string filter7Pattern = "tag.filter.7.pattern";
		/// <summary>
		/// Path that maps to the tag.filter.8.enabled tag.
		/// </summary>
		/// 
		public static string filter8Enabled = "tag.filter.8.enabled";
		/// <summary>
		/// Path that maps to the tag.filter.8.inclusive tag.
		/// </summary>
		/// 
		public static string filter8Inclusive = "tag.filter.8.inclusive";
		/// <summary>
		/// Path that maps to the tag.filter.8.mask tag.
		/// </summary>
		/// 
		public static string filter8Mask = "tag.filter.8.mask";
		/// <summary>
		/// Path that maps to the tag.filter.8.name tag.
		/// </summary>
		/// 
		public static string filter8Name = "tag.filter.8.name";
		/// <summary>
		/// Path that maps to the tag.filter.8.pattern tag.
		/// </summary>
		/// 
		public static string filter8Pattern = "tag.filter.8.pattern";
		/// <summary>
		/// Path that maps to the tag.reporting.arrive_fields tag.
		/// </summary>
		/// 
		public static string reportingArriveFields = "tag.reporting.arrive_fields";
		/// <summary>
		/// Path that maps to the tag.reporting.depart_fields tag.
		/// </summary>
		/// 
		public static string reportingDepartFields = "tag.reporting.depart_fields";
		/// <summary>
		/// Path that maps to the tag.reporting.depart_time tag.
		/// </summary>
		/// 
		public static string reportingDepartTime = "tag.reporting.depart_time";
		/// <summary>
		/// Path that maps to the tag.reporting.raw_tag_data tag.
		/// </summary>
		/// 
		public static string reportingRawTagData = "tag.reporting.raw_tag_data";
		/// <summary>
		/// Path that maps to the tag.reporting.report_fields tag.
		/// </summary>
		/// 
		public static string reportingReportFields = "tag.reporting.report_fields";
		/// <summary>
		/// Path that maps to the tag.reporting.report_write_verify tag.
		/// </summary>
		/// 
		public static string reportingReportWriteVerify = "tag.reporting.report_write_verify";
		/// <summary>
		/// Path that maps to the tag.reporting.taglist_fields tag.
		/// </summary>
		/// 
		public static string reportingTaglistFields = "tag.reporting.taglist_fields";
        /// <summary>
        /// Path that maps to the tag.erase tag.
        /// Erase (zero) the tag.
        /// 
        /// Arguments:
        /// TAG_ID - The tag ID (hex) of the tag to be erased.
        /// PWD - The password (if any) to use to access the tag.
        /// ANTENNA - The antenna to be used when attempting to operate on the tag.
        /// </summary>
        /// 
        public static string erase = "tag.erase";
        /// <summary>
        /// Path that maps to the tag.kill tag.
        /// Kills (disables) a tag.
        /// 
        /// Once a tag has been killed, it can never be used again.
        /// 
        /// Arguments:
        /// TAG_ID - The tag ID (hex) of the tag to be killed.
        /// KILL_PWD - The kill password of the tag to be killed.
        /// ANTENNA - The antenna to be used when attempting to operate on the tag.
        /// </summary>
        /// 
        public static string kill = "tag.kill";
        /// <summary>
        /// Path that maps to the tag.lock tag.
        /// Selectively locks portions of the tag's memory.
        /// 
        /// Arguments:
        /// LOCK_FIELDS - Fields to have operation performed on. Valid values: "KILL_PWD",
        /// "ACCESS_PWD", "USER_DATA", "TID", "ID"
        /// LOCK_TYPE - The lock state to set the specified fields to. Valid values: "LOCK", "UNLOCK", "LOCK_PERMALOCK", and "PERMALOCK"
        /// TAG_ID - The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag.
        /// PWD - The current access password of the tag.
        /// ANTENNA - The antenna to be used when attempting to operate on the tag.
        /// </summary>
        /// 
        public static string tlock = "tag.lock";
        /// <summary>
        /// Path that maps to the tag.lock_access_pwd tag.
        /// Locks the tag's access password memory.
        /// 
        /// Once an access password is locked, it cannot be read, written to, or unlocked. A PERMALOCK prevents even writing to the ACCESS_PWD memory.
        /// 
        /// Arguments:
        /// LOCK_TYPE - The lock state to set the specified fields to. Valid values: "LOCK", "UNLOCK", "LOCK_PERMALOCK", and "PERMALOCK"
        /// TAG_ID - The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag.
        /// PWD - The current access password of the tag.
        /// ANTENNA - The antenna to be used when attempting to operate on the tag.
        /// </summary>
        /// 
        public static string lockAccessPwd = "tag.lock_access_pwd";
        /// <summary>
        /// Path that maps to the tag.lock_id tag.
        /// Locks the tag's ID memory.
        /// 
        /// Once an ID is locked, it cannot be read, written to, or unlocked. A PERMALOCK prevents even writing to the memory.
        /// 
        /// Arguments:
        /// LOCK_TYPE - The lock state to set the specified fields to. Valid values: "LOCK", "UNLOCK", "LOCK_PERMALOCK", and "PERMALOCK"
        /// TAG_ID - The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag.
        /// PWD - The current access password of the tag.
        /// ANTENNA - The antenna to be used when attempting to operate on the tag.
        /// </summary>
        /// 
        public static string lockId = "tag.lock_id";
        /// <summary>
        /// Path that maps to the tag.lock_kill_pwd tag.
        /// Locks the tag's kill password memory.
        /// 
        /// Once the kill password is locked, it cannot be read, written to, or unlocked. A PERMALOCK prevents even writing to the memory.
        /// 
        /// Arguments:
        /// LOCK_TYPE - The lock state to set the specified fields to. Valid values: "LOCK", "UNLOCK", "LOCK_PERMALOCK", and "PERMALOCK"
        /// TAG_ID - The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag.
        /// PWD - The current access password of the tag.
        /// ANTENNA - The antenna to be used when attempting to operate on the tag.
        /// </summary>
        /// 
        public static string lockKillPwd = "tag.lock_kill_pwd";
        /// <summary>
        /// Path that maps to the tag.lock_tid tag.
        /// Locks the tag's tid memory.
        /// 
        /// Tags are generally shipped from the factory with their tid locked. A permalock on tid memory can ensure that the
        /// tag will never be unlocked.
        /// 
        /// Arguments:
        /// LOCK_TYPE - The lock state to set the specified fields to. Valid values: "LOCK", "UNLOCK", "LOCK_PERMALOCK", and "PERMALOCK"
        /// TAG_ID - The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag.
        /// PWD - The current access password of the tag.
        /// ANTENNA - The antenna to be used when attempting to operate on the tag.
        /// </summary>
        /// 
        public static string lockTid = "tag.lock_tid";
        /// <summary>
        /// Path that maps to the tag.lock_user_data tag.
        /// Locks the tag's user data memory.
        /// 
        /// Once the user data is locked, it cannot be read, written to, or unlocked. A PERMALOCK prevents even writing to the USER_DATA memory.
        /// 
        /// Arguments:
        /// LOCK_TYPE - The lock state to set the specified fields to. Valid values: "LOCK", "UNLOCK", "LOCK_PERMALOCK", and "PERMALOCK"
        /// TAG_ID - The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag.
        /// PWD - The current access password of the tag.
        /// ANTENNA - The antenna to be used when attempting to operate on the tag.
        /// </summary>
        /// 
        public static string lockUserData = "tag.lock_user_data";
        /// <summary>
        /// Path that maps to the tag.read_access_pwd tag.
        /// Retrieves the current access password for the specified tag.
        /// 
        /// The password is returned in hexadecimal format.
        /// 
        /// Arguments:
        /// TAG_ID - The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag.
        /// PWD - The current access password of the tag.
        /// ANTENNA - The antenna to be used when attempting to operate on the tag.
        /// </summary>
        /// 
        public static string readAccessPwd = "tag.read_access_pwd";
        /// <summary>
        /// Path that maps to the tag.read_id tag.
        /// Retrieves the ID for the specified tag.
        /// 
        /// The 'CLASS' may not be returned if the tag is configured for Class 0.
        /// 
        /// Arguments:
        /// ANTENNA - The antenna to be used when attempting to operate on the tag.
        /// </summary>
        /// 
        public static string readId = "tag.read_id";
        /// <summary>
        /// Path that maps to the tag.read_kill_pwd tag.
        /// Retrieves the current kill password for the specified tag.
        /// 
        /// The password is returned in hexadecimal format.
        /// 
        /// Arguments:
        /// TAG_ID - The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag.
        /// PWD - The current access password of the tag.
        /// ANTENNA - The antenna to be used when attempting to operate on the tag.
        /// </summary>
        /// 
        public static string readKillPwd = "tag.read_kill_pwd";
        /// <summary>
        /// Path that maps to the tag.read_tid tag.
        /// Retrieves the TID for the specified tag.
        /// 
        /// The TID consists of a one word header and up to five additional words. The length of the TID is indicated in the header. The factory
        /// sets the lock state to permanently locked which ensures that the TID can never be overwritten.
        /// 
        /// Arguments:
        /// TAG_ID - The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag.
        /// PWD - The current access password of the tag.
        /// ANTENNA - The antenna to be used when attempting to operate on the tag.
        /// </summary>
        /// 
        public static string readTid = "tag.read_tid";
        /// <summary>
        /// Path that maps to the tag.read_user_data tag.
        /// Read the user data (if any) from the specified tag.
        /// 
        /// Only some of the currently supported tag types have user data.
        /// 
        /// Arguments:
        /// TAG_ID - The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag.
        /// PWD - The current access password of the tag.
        /// ANTENNA - The antenna to be used when attempting to operate on the tag.
        /// </summary>
        /// 
        public static string readUserData = "tag.read_user_data";
        /// <summary>
        /// Path that maps to the tag.unlock tag.
        /// Unlocks both the password and writing to a tag's memory section.
        /// 
        /// Arguments:
        /// UNLOCK_FIELDS - Fields to have operation performed on.
        /// TAG_ID - The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag.
        /// PWD - The current access password of the tag.
        /// ANTENNA - The antenna to be used when attempting to operate on the tag.
        /// </summary>
        /// 
        public static string unlock = "tag.unlock";
        /// <summary>
        /// Path that maps to the tag.db.purge tag.
        /// Purges all tags from the tag database.
        /// </summary>
        /// 
        public static string dbPurge = "tag.db.purge";
        /// <summary>
        /// Path that maps to the tag.read tag.
        /// Reads a tag and reports it to the host.
        /// 
        /// Arguments:
        /// REPORT - If true then report the read.
        /// TAG_ID - The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag.
        /// PWD - The current access password of the tag.
        /// ANTENNA - The antenna to be used when attempting to operate on the tag.
        /// </summary>
        /// 
        public static string read = "tag.read";
        /// <summary>
        /// Path that maps to the tag.db.get tag.
        /// Retrieves an entry from the tag database.
        /// 
        /// Arguments:
        /// TAG_ID - Name of the tag
        /// MAX - The max amount of tags to be returned.
        /// </summary>
        /// 
        public static string dbGet = "tag.db.get";
        /// <summary>
        /// Path that maps to the tag.db.get_and_purge tag.
        /// Gets all tag entries in database, and then purges database
        /// </summary>
        /// 
        public static string dbGetAndPurge = "tag.db.get_and_purge";
        /// <summary>
        /// Path that maps to the tag.db.scan_tags tag.
        /// Performs an immediate blocking scan and returns all of the tags in range.
        /// 
        /// Arguments:
        /// BLOCK - If 'true', block until scan is complete.
        /// ANTENNA - The antenna to be used when attempting to operate on the tag.
        /// </summary>
        /// 
        public static string dbScanTags = "tag.db.scan_tags";
        /// <summary>
        /// Path that maps to the tag.write tag.
        /// This write operation passes LOCK_FIELDS, LOCK_TYPE, NEW_DATA, PWD, and TAG_ID arguments
        /// to the firmware on the module. In the RAPID OEM the Passwords, ID, and User Write can be performed
        /// or can use this command to write to one field and lock the other fields in a single command.
        /// 
        /// NEW_DATA consists of a comma-delimited string of data to be
        /// stored in various fields on the tag. The present version of code
        /// only supports TID and USER_DATA fields.
        /// 
        /// Arguments:
        /// NEW_TAG_ID - New ID to be written to the tag's ID memory.
        /// KILL_PWD - New kill password to be written to the tag's KILL_PWD memory.
        /// ACCESS_PWD - New access password to be written to the tag's ACCESS_PWD memory.
        /// TID - New tid to be written to the tag's TID memory.
        /// USER_DATA - New data to be written to the tag's USER_DATA memory.
        /// LOCK_FIELDS - Fields to have operation performed on. Valid values: "KILL_PWD",
        /// "ACCESS_PWD", "USER_DATA", "TID", "ID"
        /// LOCK_TYPE - The lock state to set the specified fields to. Valid values: "LOCK", "UNLOCK", "LOCK_PERMALOCK", and "PERMALOCK"
        /// TAG_ID - The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag.
        /// PWD - The current access password of the tag.
        /// ANTENNA - The antenna to be used when attempting to operate on the tag.
        /// </summary>
        /// 
        public static string write = "tag.write";
        /// <summary>
        /// Path that maps to the tag.write_access_pwd tag.
        /// Writes a new access password to the specified tag.
        /// 
        /// The sent passsword is in hex, eg. "1F25D792"
        /// 
        /// Arguments:
        /// NEW_ACCESS_PWD - New access password to be written to the tag's ACCESS_PWD memory.
        /// LOCK_TYPE - The lock state to set the specified fields to. Valid values: "LOCK", "UNLOCK", "LOCK_PERMALOCK", and "PERMALOCK"
        /// TAG_ID - The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag.
        /// PWD - The current access password of the tag.
        /// ANTENNA - The antenna to be used when attempting to operate on the tag.
        /// </summary>
        /// 
        public static string writeAccessPwd = "tag.write_access_pwd";
        /// <summary>
        /// Path that maps to the tag.write_id tag.
        /// Writes a new ID to the specified tag.
        /// 
        /// The sent id is in hex and includes the header, eg. "800021259F47847BD700A000"
        /// 
        /// Arguments:
        /// NEW_TAG_ID - New ID to be written to the tag's ID memory.
        /// LOCK_TYPE - The lock state to set the specified fields to. Valid values: "LOCK", "UNLOCK", "LOCK_PERMALOCK", and "PERMALOCK"
        /// TAG_ID - The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag.
        /// PWD - The current access password of the tag.
        /// ANTENNA - The antenna to be used when attempting to operate on the tag.
        /// </summary>
        /// 
        public static string writeId = "tag.write_id";
        /// <summary>
        /// Path that maps to the tag.write_kill_pwd tag.
        /// Writes a new kill password to the specified tag.
        /// 
        /// The new password should be in hex, eg. "1A7D34F9"
        /// 
        /// Arguments:
        /// KILL_PWD - New kill password to be written to the tag's KILL_PWD memory.
        /// LOCK_TYPE - The lock state to set the specified fields to. Valid values: "LOCK", "UNLOCK", "LOCK_PERMALOCK", and "PERMALOCK"
        /// TAG_ID - The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag.
        /// PWD - The current access password of the tag.
        /// ANTENNA - The antenna to be used when attempting to operate on the tag.
        /// </summary>
        /// 
        public static string writeKillPwd = "tag.write_kill_pwd";
        /// <summary>
        /// Path that maps to the tag.write_tid tag.
        /// Writes a new TID to the specified tag.
        /// 
        /// Arguments:
        /// TID - New TID to be written to the tag's TID memory.
        /// LOCK_TYPE - The lock state to set the specified fields to. Valid values: "LOCK", "UNLOCK", "LOCK_PERMALOCK", and "PERMALOCK"
        /// TAG_ID - The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag.
        /// PWD - The current access password of the tag.
        /// ANTENNA - The antenna to be used when attempting to operate on the tag.
        /// </summary>
        /// 
        public static string writeTid = "tag.write_tid";
        /// <summary>
        /// Path that maps to the tag.write_user_data tag.
        /// Write data to the user memory (if any) on the specified tag.
        /// 
        /// Arguments:
        /// USER_DATA - New data to be written to the tag's USER_DATA memory.
        /// LOCK_TYPE - The lock state to set the specified fields to. Valid values: "LOCK", "UNLOCK", "LOCK_PERMALOCK", and "PERMALOCK"
        /// TAG_ID - The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag.
        /// PWD - The current access password of the tag.
        /// ANTENNA - The antenna to be used when attempting to operate on the tag.
        /// </summary>
        /// 
        public static string writeUserData = "tag.write_user_data";
		/// <summary>
		/// The maximum amount of tags that the tag database can contain before purging the tag with the highest LQI.
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.db.max_count tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string DbMaxCount
		{
			// Failures in the getter are not thrown. They are recorded in m_lastErrorMessage and
			// the getter returns null. The same rule holds for every property getter in this
			// class.
			get
			{
				// Any exception from the data manager is caught here. A caller cannot tell a
				// failed read from a device value that is itself null unless it checks
				// m_lastErrorMessage.
				try
				{
					return m_dataManager.Get(dbMaxCount);
				}
				catch(Exception e)
				{
					// Only the message text is kept. The exception type and stack are dropped, and
					// the next failure anywhere in this manager overwrites the message.
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			// Unlike the getter, the setter has no try/catch. A failing Set propagates its
			// exception to the caller and leaves m_lastErrorMessage unchanged. The same holds for
			// every property setter here.
			set
			{
				// The value is passed on as given, with no check of format or range. A null or
				// empty value reaches Set unchanged.
				m_dataManager.Set(dbMaxCount, value);
			}
		}

		/// <summary>
		/// Indicates whether filter 1 is enabled or disabled. If enabled, this filter will be used to allow or filter reporting of tags and/or events.
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.1.enabled tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter1Enabled
		{
			// Returns the device's string form of the flag rather than a bool. Null means the read
			// failed.
			get
			{
				try
				{
					return m_dataManager.Get(filter1Enabled);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter1Enabled, value);
			}
		}

		/// <summary>
		/// Indicates whether to use inclusive (true) or exclusive (false) filtering for tag matching against the 'filter1Mask', 'filter1Pattern', respectively. If the tag data matches the bits in the 'filter1Mask' and the pattern in 'filter1Pattern' compared as a bit mask, then enable inclusive (true). If the matching condition is not met and 'filter1Inclusive is false, then exclude the rest of the tags that do not match the bit mask.
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.1.inclusive tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter1Inclusive
		{
			// The value stays a string. Interpreting it as true or false is left to the caller.
			get
			{
				try
				{
					return m_dataManager.Get(filter1Inclusive);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter1Inclusive, value);
			}
		}

		/// <summary>
		/// Used to specify (in hex) which bits of 'filter1Pattern' to use in the pattern matching. At least one bit in the mask must be set to a logical 1. Default value is "" (null).
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.1.mask tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter1Mask
		{
			// The mask is a hex string passed through untouched. Nothing here checks that it is
			// hex or that at least one bit is set.
			get
			{
				try
				{
					return m_dataManager.Get(filter1Mask);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				// Mask and pattern are written by separate calls. Between the two Sets the device
				// briefly holds a new mask with the old pattern, or the reverse.
				m_dataManager.Set(filter1Mask, value);
			}
		}

		/// <summary>
		/// Name of the Tag Filter. This name is for administration purposes. Default value is "Tag Filter #1".
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.1.name tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter1Name
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter1Name);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter1Name, value);
			}
		}

		/// <summary>
		/// The pattern (in hex) to use to determine whether to match an inclusive or exclusive rule when the mask bits are compared. Default value is "" (null).
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.1.pattern tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter1Pattern
		{
			get
			{
				try
				{
					// The pattern is read independently of the mask. Neither property checks that
					// the two lengths agree.
					return m_dataManager.Get(filter1Pattern);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter1Pattern, value);
			}
		}

		/// <summary>
		/// Indicates whether filter 2 is enabled or disabled. If enabled, this filter will be used to allow or filter reporting of tags and/or events.
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.2.enabled tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter2Enabled
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter2Enabled);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter2Enabled, value);
			}
		}

		/// <summary>
		/// Indicates whether to use inclusive (true) or exclusive (false) filtering for tag matching against the 'filter2Mask', 'filter2Pattern', respectively. If the tag data matches the bits in the 'filter2Mask' and the pattern in 'filter2Pattern' compared as a bit mask, then enable inclusive (true). If the matching condition is not met and 'filter2Inclusive is false, then exclude the rest of the tags that do not match the bit mask.
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.2.inclusive tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter2Inclusive
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter2Inclusive);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter2Inclusive, value);
			}
		}

		/// <summary>
		/// Used to specify (in hex) which bits of 'filter2Pattern' to use in the pattern matching. At least one bit in the mask must be set to a logical 1. Default value is "" (null).
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.2.mask tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter2Mask
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter2Mask);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter2Mask, value);
			}
		}

		/// <summary>
		/// Name of the Tag Filter. This name is for administration purposes.
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.2.name tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter2Name
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter2Name);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter2Name, value);
			}
		}

		/// <summary>
		/// The pattern (in hex) to use to determine whether to match an inclusive or exclusive rule when the mask bits are compared. Default value is "" (null).
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.2.pattern tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter2Pattern
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter2Pattern);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter2Pattern, value);
			}
		}

		/// <summary>
		/// Indicates whether filter 3 is enabled or disabled. If enabled, this filter will be used to allow or filter reporting of tags and/or events.
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.3.enabled tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter3Enabled
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter3Enabled);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter3Enabled, value);
			}
		}

		/// <summary>
		/// Indicates whether to use inclusive (true) or exclusive (false) filtering for tag matching against the 'filter3Mask', 'filter3Pattern', respectively. If the tag data matches the bits in the 'filter3Mask' and the pattern in 'filter3Pattern' compared as a bit mask, then enable inclusive (true). If the matching condition is not met and 'filter3Inclusive is false, then exclude the rest of the tags that do not match the bit mask.
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.3.inclusive tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter3Inclusive
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter3Inclusive);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter3Inclusive, value);
			}
		}

		/// <summary>
		/// Used to specify (in hex) which bits of 'filter3Pattern' to use in the pattern matching. At least one bit in the mask must be set to a logical 1. Default value is "" (null).
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.3.mask tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter3Mask
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter3Mask);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter3Mask, value);
			}
		}

		/// <summary>
		/// Name of the Tag Filter. This name is for administration purposes.
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.3.name tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter3Name
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter3Name);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter3Name, value);
			}
		}

		/// <summary>
		/// The pattern (in hex) to use to determine whether to match an inclusive or exclusive rule when the mask bits are compared. Default value is "" (null).
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.3.pattern tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter3Pattern
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter3Pattern);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter3Pattern, value);
			}
		}

		/// <summary>
		/// Indicates whether filter 4 is enabled or disabled. If enabled, this filter will be used to allow or filter reporting of tags and/or events.
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.4.enabled tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter4Enabled
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter4Enabled);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter4Enabled, value);
			}
		}

		/// <summary>
		/// Indicates whether to use inclusive (true) or exclusive (false) filtering for tag matching against the 'filter4Mask', 'filter4Pattern', respectively. If the tag data matches the bits in the 'filter4Mask' and the pattern in 'filter4Pattern' compared as a bit mask, then enable inclusive (true). If the matching condition is not met and 'filter4Inclusive is false, then exclude the rest of the tags that do not match the bit mask.
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.4.inclusive tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter4Inclusive
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter4Inclusive);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter4Inclusive, value);
			}
		}

		/// <summary>
		/// Used to specify (in hex) which bits of 'filter4Pattern' to use in the pattern matching. At least one bit in the mask must be set to a logical 1. Default value is "" (null).
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.4.mask tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter4Mask
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter4Mask);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter4Mask, value);
			}
		}

		/// <summary>
		/// Name of the Tag Filter. This name is for administration purposes.
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.4.name tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter4Name
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter4Name);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter4Name, value);
			}
		}

		/// <summary>
		/// The pattern (in hex) to use to determine whether to match an inclusive or exclusive rule when the mask bits are compared. Default value is "" (null).
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.4.pattern tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter4Pattern
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter4Pattern);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter4Pattern, value);
			}
		}

		/// <summary>
		/// Indicates whether filter 5 is enabled or disabled. If enabled, this filter will be used to allow or filter reporting of tags and/or events.
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.5.enabled tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter5Enabled
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter5Enabled);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter5Enabled, value);
			}
		}

		/// <summary>
		/// Indicates whether to use inclusive (true) or exclusive (false) filtering for tag matching against the 'filter5Mask', 'filter5Pattern', respectively. If the tag data matches the bits in the 'filter5Mask' and the pattern in 'filter5Pattern' compared as a bit mask, then enable inclusive (true). If the matching condition is not met and 'filter5Inclusive is false, then exclude the rest of the tags that do not match the bit mask.
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.5.inclusive tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter5Inclusive
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter5Inclusive);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter5Inclusive, value);
			}
		}

		/// <summary>
		/// Used to specify (in hex) which bits of 'filter5Pattern' to use in the pattern matching. At least one bit in the mask must be set to a logical 1. Default value is "" (null).
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.5.mask tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter5Mask
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter5Mask);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter5Mask, value);
			}
		}

		/// <summary>
		/// Name of the Tag Filter. This name is for administration purposes.
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.5.name tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter5Name
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter5Name);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter5Name, value);
			}
		}

		/// <summary>
		/// The pattern (in hex) to use to determine whether to match an inclusive or exclusive rule when the mask bits are compared. Default value is "" (null).
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.5.pattern tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter5Pattern
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter5Pattern);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter5Pattern, value);
			}
		}

		/// <summary>
		/// Indicates whether filter 6 is enabled or disabled. If enabled, this filter will be used to allow or filter reporting of tags and/or events.
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.6.enabled tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter6Enabled
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter6Enabled);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter6Enabled, value);
			}
		}

		/// <summary>
		/// Indicates whether to use inclusive (true) or exclusive (false) filtering for tag matching against the 'filter6Mask', 'filter6Pattern', respectively. If the tag data matches the bits in the 'filter6Mask' and the pattern in 'filter6Pattern' compared as a bit mask, then enable inclusive (true). If the matching condition is not met and 'filter6Inclusive is false, then exclude the rest of the tags that do not match the bit mask.
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.6.inclusive tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter6Inclusive
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter6Inclusive);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter6Inclusive, value);
			}
		}

		/// <summary>
		/// Used to specify (in hex) which bits of 'filter6Pattern' to use in the pattern matching. At least one bit in the mask must be set to a logical 1. Default value is "" (null).
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.6.mask tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter6Mask
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter6Mask);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter6Mask, value);
			}
		}

		/// <summary>
		/// Name of the Tag Filter. This name is for administration purposes.
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.6.name tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter6Name
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter6Name);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter6Name, value);
			}
		}

		/// <summary>
		/// The pattern (in hex) to use to determine whether to match an inclusive or exclusive rule when the mask bits are compared. Default value is "" (null).
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.6.pattern tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter6Pattern
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter6Pattern);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter6Pattern, value);
			}
		}

		/// <summary>
		/// Indicates whether filter 7 is enabled or disabled. If enabled, this filter will be used to allow or filter reporting of tags and/or events.
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.7.enabled tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter7Enabled
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter7Enabled);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter7Enabled, value);
			}
		}

		/// <summary>
		/// Indicates whether to use inclusive (true) or exclusive (false) filtering for tag matching against the 'filter7Mask', 'filter7Pattern', respectively. If the tag data matches the bits in the 'filter7Mask' and the pattern in 'filter7Pattern' compared as a bit mask, then enable inclusive (true). If the matching condition is not met and 'filter7Inclusive is false, then exclude the rest of the tags that do not match the bit mask.
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.7.inclusive tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter7Inclusive
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter7Inclusive);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter7Inclusive, value);
			}
		}

		/// <summary>
		/// Used to specify (in hex) which bits of 'filter7Pattern' to use in the pattern matching. At least one bit in the mask must be set to a logical 1. Default value is "" (null).
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.7.mask tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter7Mask
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter7Mask);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter7Mask, value);
			}
		}

		/// <summary>
		/// Name of the Tag Filter. This name is for administration purposes.
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.7.name tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter7Name
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter7Name);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter7Name, value);
			}
		}

		/// <summary>
		/// The pattern (in hex) to use to determine whether to match an inclusive or exclusive rule when the mask bits are compared. Default value is "" (null).
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.7.pattern tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter7Pattern
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter7Pattern);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter7Pattern, value);
			}
		}

		/// <summary>
		/// Indicates whether filter 8 is enabled or disabled. If enabled, this filter will be used to allow or filter reporting of tags and/or events.
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.8.enabled tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter8Enabled
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter8Enabled);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter8Enabled, value);
			}
		}

		/// <summary>
		/// Indicates whether to use inclusive (true) or exclusive (false) filtering for tag matching against the 'filter8Mask', 'filter8Pattern', respectively. If the tag data matches the bits in the 'filter8Mask' and the pattern in 'filter8Pattern' compared as a bit mask, then enable inclusive (true). If the matching condition is not met and 'filter8Inclusive is false, then exclude the rest of the tags that do not match the bit mask.
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.8.inclusive tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter8Inclusive
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter8Inclusive);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter8Inclusive, value);
			}
		}

		/// <summary>
		/// Used to specify (in hex) which bits of 'filter8Pattern' to use in the pattern matching. At least one bit in the mask must be set to a logical 1. Default value is "" (null).
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.8.mask tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter8Mask
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter8Mask);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter8Mask, value);
			}
		}

		/// <summary>
		/// Name of the Tag Filter. This name is for administration purposes.
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.8.name tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter8Name
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter8Name);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter8Name, value);
			}
		}

		/// <summary>
		/// The pattern (in hex) to use to determine whether to match an inclusive or exclusive rule when the mask bits are compared. Default value is "" (null).
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.filter.8.pattern tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string Filter8Pattern
		{
			get
			{
				try
				{
					return m_dataManager.Get(filter8Pattern);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(filter8Pattern, value);
			}
		}

		/// <summary>
		/// When tag.reporting.report_fields is 'true', this configures which fields to include in a report for arriving tags. ARRIVE and ARRIVE,DEPART are valid values.
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.reporting.arrive_fields tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string ReportingArriveFields
		{
			get
			{
				try
				{
					// Each reporting getter follows the same rule: null on failure, with the
					// message kept in m_lastErrorMessage.
					return m_dataManager.Get(reportingArriveFields);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(reportingArriveFields, value);
			}
		}

		/// <summary>
		/// When tag.reporting.report_fields is 'true', this configures which fields to include in a report for departing tags. DEPART and ARRIVE,DEPART are valid values.
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.reporting.depart_fields tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string ReportingDepartFields
		{
			get
			{
				try
				{
					return m_dataManager.Get(reportingDepartFields);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(reportingDepartFields, value);
			}
		}

		/// <summary>
		/// When tag.reporting.report_fields is 'true', this configures the time interval in milliseconds until a tag arrival is determined to be a departure.
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.reporting.depart_time tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string ReportingDepartTime
		{
			get
			{
				try
				{
					// The value comes back as a string. The millisecond interval is not parsed
					// into a number here.
					return m_dataManager.Get(reportingDepartTime);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(reportingDepartTime, value);
			}
		}

		/// <summary>
		/// If set to 'true', configures the RAPID module to report raw tag data (no extended tag information). All processing (group reads, RFID EPC Class 1 Gen 2 function support) becomes the responsibilty of the host controller .
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.reporting.raw_tag_data tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string ReportingRawTagData
		{
			get
			{
				try
				{
					return m_dataManager.Get(reportingRawTagData);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(reportingRawTagData, value);
			}
		}

		/// <summary>
		/// Configures the module to send reports on tag arrival and/or departure.
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.reporting.report_fields tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string ReportingReportFields
		{
			get
			{
				try
				{
					return m_dataManager.Get(reportingReportFields);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				// This value gates the arrive, depart and depart-time settings. Writing it does
				// not change those stored values.
				m_dataManager.Set(reportingReportFields, value);
			}
		}

		/// <summary>
		/// Indicates the fields to include when reporting the new state of a tag that has been written. ID and ID,USER _DATA are valid values.
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.reporting.report_write_verify tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string ReportingReportWriteVerify
		{
			get
			{
				try
				{
					return m_dataManager.Get(reportingReportWriteVerify);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(reportingReportWriteVerify, value);
			}
		}

		/// <summary>
		/// Reports with all fields if absolute value is not set else reports with this tag indicated.
		/// </summary>
		/// <value>
		/// Sets/Gets the tag.reporting.taglist_fields tag on the device.
		/// </value>
		/// <returns>
		/// string
		/// </returns>
		/// 
		public string ReportingTaglistFields
		{
			get
			{
				try
				{
					return m_dataManager.Get(reportingTaglistFields);
				}
				catch(Exception e)
				{
					m_lastErrorMessage = e.Message;
					return null;
				}
			}
			set
			{
				m_dataManager.Set(reportingTaglistFields, value);
			}
		}
	
		/// <summary>
		/// Constructor for TagManager.
		/// </summary>
		/// <param name="dataManager">The data manager to use when communicating with the device.</param>
		/// 
		public TagManager(DataManager dataManager) : base(dataManager)
		{
		}
	
		/// <summary>
		/// Erase (zero) the tag.
		/// </summary>
		/// <returns>True if successful or false otherwise.</returns>
		/// 
		/// <param name="tag_id">"The tag ID (hex) of the tag to be erased."</param>
		/// <param name="pwd">"The password (if any) to use to access the tag."</param>
		/// <param name="antenna">"The antenna to be used when attempting to operate on the tag."</param>
		public bool Erase(string tag_id, string pwd, string antenna)
		{
			// Every tag command below shares one pattern. Arguments are packed into a
			// NameValueCollection, Exec is called, and any exception becomes a false or null
			// result with the message saved in m_lastErrorMessage.
			try
			{
				// Keys are lower-case argument names. A null parameter is stored as a null value
				// under its key rather than left out.
				NameValueCollection args = new NameValueCollection();
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["antenna"] = antenna;
				m_dataManager.Exec(erase, args);
				// True only means that Exec returned without throwing. The reply table is not
				// inspected, so success is whatever Exec treats as success.
				return true;
			}
			catch(Exception e)
			{
				// Failure is reported only through the return value and m_lastErrorMessage. No
				// exception reaches the caller.
				m_lastErrorMessage = e.Message;
				return false;
			}
		}
	
		/// <summary>
		/// Kills (disables) a tag.
		/// </summary>
		/// <returns>True if successful or false otherwise.</returns>
		/// 
		/// <param name="tag_id">"The tag ID (hex) of the tag to be killed."</param>
		/// <param name="kill_pwd">"The kill password of the tag to be killed."</param>
		/// <param name="antenna">"The antenna to be used when attempting to operate on the tag."</param>
		public bool Kill(string tag_id, string kill_pwd, string antenna)
		{
			try
			{
				// The kill password travels under "kill_pwd". Unlike the other commands, there is
				// no "pwd" entry.
				NameValueCollection args = new NameValueCollection();
				args["tag_id"] = tag_id;
				args["kill_pwd"] = kill_pwd;
				args["antenna"] = antenna;
				m_dataManager.Exec(kill, args);
				return true;
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}
	
		/// <summary>
		/// Selectively locks portions of the tag's memory.
		/// </summary>
		/// <returns>True if successful or false otherwise.</returns>
		/// 
		/// <param name="lock_fields">"Fields to have operation performed on. Valid values: ""KILL_PWD"", ""ACCESS_PWD"", ""USER_DATA"", ""TID"", ""ID"""</param>
		/// <param name="lock_type">"The lock state to set the specified fields to. Valid values: ""LOCK"", ""UNLOCK"", ""LOCK_PERMALOCK"", and ""PERMALOCK"""</param>
		/// <param name="tag_id">"The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag."</param>
		/// <param name="pwd">"The current access password of the tag."</param>
		/// <param name="antenna">"The antenna to be used when attempting to operate on the tag."</param>
		public bool Lock(string lock_fields, string lock_type, string tag_id, string pwd, string antenna)
		{
			try
			{
				// lock_fields and lock_type are forwarded as given. Validating them against the
				// documented values is left to the device side.
				NameValueCollection args = new NameValueCollection();
				args["lock_fields"] = lock_fields;
				args["lock_type"] = lock_type;
				// An empty tag_id is passed through as is. Per the argument notes, this selects
				// any passing tag.
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["antenna"] = antenna;
				m_dataManager.Exec(tlock, args);
				return true;
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}
	
		/// <summary>
		/// Locks the tag's access password memory.
		/// 
		/// Once an access password is locked, it cannot be read, written to, or unlocked. A PERMALOCK prevents even writing to the ACCESS_PWD memory.
		/// </summary>
		/// <returns>True if successful or false otherwise.</returns>
		/// 
		/// <param name="lock_type">"The lock state to set the specified fields to. Valid values: ""LOCK"", ""UNLOCK"", ""LOCK_PERMALOCK"", and ""PERMALOCK"""</param>
		/// <param name="tag_id">"The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag."</param>
		/// <param name="pwd">"The current access password of the tag."</param>
		/// <param name="antenna">"The antenna to be used when attempting to operate on the tag."</param>
		public bool LockAccessPwd(string lock_type, string tag_id, string pwd, string antenna)
		{
			try
			{
				// The single-field lock commands all send the same four keys and differ only in
				// the command path.
				NameValueCollection args = new NameValueCollection();
				args["lock_type"] = lock_type;
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["antenna"] = antenna;
				m_dataManager.Exec(lockAccessPwd, args);
				return true;
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}
	
		/// <summary>
		/// Locks the tag's ID memory.
		/// 
		/// Once an ID is locked, it cannot be read, written to, or unlocked. A PERMALOCK prevents even writing to the memory.
		/// </summary>
		/// <returns>True if successful or false otherwise.</returns>
		/// 
		/// <param name="lock_type">"The lock state to set the specified fields to. Valid values: ""LOCK"", ""UNLOCK"", ""LOCK_PERMALOCK"", and ""PERMALOCK"""</param>
		/// <param name="tag_id">"The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag."</param>
		/// <param name="pwd">"The current access password of the tag."</param>
		/// <param name="antenna">"The antenna to be used when attempting to operate on the tag."</param>
		public bool LockId(string lock_type, string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection args = new NameValueCollection();
				args["lock_type"] = lock_type;
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["antenna"] = antenna;
				m_dataManager.Exec(lockId, args);
				return true;
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}
	
		/// <summary>
		/// Locks the tag's kill password memory.
		/// 
		/// Once the kill password is locked, it cannot be read, written to, or unlocked. A PERMALOCK prevents even writing to the memory.
		/// </summary>
		/// <returns>True if successful or false otherwise.</returns>
		/// 
		/// <param name="lock_type">"The lock state to set the specified fields to. Valid values: ""LOCK"", ""UNLOCK"", ""LOCK_PERMALOCK"", and ""PERMALOCK"""</param>
		/// <param name="tag_id">"The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag."</param>
		/// <param name="pwd">"The current access password of the tag."</param>
		/// <param name="antenna">"The antenna to be used when attempting to operate on the tag."</param>
		public bool LockKillPwd(string lock_type, string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection args = new NameValueCollection();
				args["lock_type"] = lock_type;
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["antenna"] = antenna;
				m_dataManager.Exec(lockKillPwd, args);
				return true;
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}
	
		/// <summary>
		/// Locks the tag's tid memory.
		/// 
		/// Tags are generally shipped from the factory with their tid locked. A permalock on tid memory can ensure that the
		/// tag will never be unlocked.
		/// </summary>
		/// <returns>True if successful or false otherwise.</returns>
		/// 
		/// <param name="lock_type">"The lock state to set the specified fields to. Valid values: ""LOCK"", ""UNLOCK"", ""LOCK_PERMALOCK"", and ""PERMALOCK"""</param>
		/// <param name="tag_id">"The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag."</param>
		/// <param name="pwd">"The current access password of the tag."</param>
		/// <param name="antenna">"The antenna to be used when attempting to operate on the tag."</param>
		public bool LockTid(string lock_type, string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection args = new NameValueCollection();
				args["lock_type"] = lock_type;
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["antenna"] = antenna;
				m_dataManager.Exec(lockTid, args);
				return true;
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}
	
		/// <summary>
		/// Locks the tag's user data memory.
		/// 
		/// Once the user data is locked, it cannot be read, written to, or unlocked. A PERMALOCK prevents even writing to the USER_DATA memory.
		/// </summary>
		/// <returns>True if successful or false otherwise.</returns>
		/// 
		/// <param name="lock_type">"The lock state to set the specified fields to. Valid values: ""LOCK"", ""UNLOCK"", ""LOCK_PERMALOCK"", and ""PERMALOCK"""</param>
		/// <param name="tag_id">"The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag."</param>
		/// <param name="pwd">"The current access password of the tag."</param>
		/// <param name="antenna">"The antenna to be used when attempting to operate on the tag."</param>
		public bool LockUserData(string lock_type, string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection args = new NameValueCollection();
				args["lock_type"] = lock_type;
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["antenna"] = antenna;
				m_dataManager.Exec(lockUserData, args);
				return true;
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}
	
		/// <summary>
		/// Retrieves the current access password for the specified tag.
		/// 
		/// The password is returned in hexadecimal format.
		/// </summary>
		/// <returns>The value read, or null on failure.</returns>
		/// 
		/// <param name="tag_id">"The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag."</param>
		/// <param name="pwd">"The current access password of the tag."</param>
		/// <param name="antenna">"The antenna to be used when attempting to operate on the tag."</param>
		public string ReadAccessPwd(string tag_id, string pwd, string antenna)
		{
			try
			{
				// The read commands return a value instead of a bool. Null means failure, and
				// m_lastErrorMessage holds the reason.
				NameValueCollection args = new NameValueCollection();
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["antenna"] = antenna;
				// The reply is a Hashtable. Only its first value is used, via GetFirstValue, so
				// any other entries in the reply are ignored.
				Hashtable rv = m_dataManager.Exec(readAccessPwd, args);
				// This cast throws if the first value is not a string. The exception is caught
				// below and reported as a null return.
				return (string) GetFirstValue(rv);
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return null;
			}
		}
	
		/// <summary>
		/// Retrieves the ID for the specified tag.
		/// 
		/// The 'CLASS' may not be returned if the tag is configured for Class 0.
		/// </summary>
		/// <returns>The value read, or null on failure.</returns>
		/// 
		/// <param name="antenna">"The antenna to be used when attempting to operate on the tag."</param>
		public string ReadId(string antenna)
		{
			try
			{
				// Only the antenna is sent. No tag_id or password is passed for this read.
				NameValueCollection args = new NameValueCollection();
				args["antenna"] = antenna;
				Hashtable rv = m_dataManager.Exec(readId, args);
				return (string) GetFirstValue(rv);
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return null;
			}
		}
	
		/// <summary>
		/// Retrieves the current kill password for the specified tag.
		/// 
		/// The password is returned in hexadecimal format.
		/// </summary>
		/// <returns>The value read, or null on failure.</returns>
		/// 
		/// <param name="tag_id">"The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag."</param>
		/// <param name="pwd">"The current access password of the tag."</param>
		/// <param name="antenna">"The antenna to be used when attempting to operate on the tag."</param>
		public string ReadKillPwd(string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection args = new NameValueCollection();
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["antenna"] = antenna;
				Hashtable rv = m_dataManager.Exec(readKillPwd, args);
				return (string) GetFirstValue(rv);
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return null;
			}
		}
	
		/// <summary>
		/// Retrieves the TID for the specified tag.
		/// 
		/// The TID consists of a one word header and up to five additional words. The length of the TID is indicated in the header. The factory
		/// sets the lock state to permanently locked which ensures that the TID can never be overwritten.
		/// </summary>
		/// <returns>The value read, or null on failure.</returns>
		/// 
		/// <param name="tag_id">"The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag."</param>
		/// <param name="pwd">"The current access password of the tag."</param>
		/// <param name="antenna">"The antenna to be used when attempting to operate on the tag."</param>
		public string ReadTid(string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection args = new NameValueCollection();
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["antenna"] = antenna;
				Hashtable rv = m_dataManager.Exec(readTid, args);
				return (string) GetFirstValue(rv);
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return null;
			}
		}
	
		/// <summary>
		/// Read the user data (if any) from the specified tag.
		/// 
		/// Only some of the currently supported tag types have user data.
		/// </summary>
		/// <returns>The value read, or null on failure.</returns>
		/// 
		/// <param name="tag_id">"The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag."</param>
		/// <param name="pwd">"The current access password of the tag."</param>
		/// <param name="antenna">"The antenna to be used when attempting to operate on the tag."</param>
		public string ReadUserData(string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection args = new NameValueCollection();
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["antenna"] = antenna;
				Hashtable rv = m_dataManager.Exec(readUserData, args);
				return (string) GetFirstValue(rv);
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return null;
			}
		}
	
		/// <summary>
		/// Unlocks both the password and writing to a tag's memory section.
		/// </summary>
		/// <returns>True if successful or false otherwise.</returns>
		/// 
		/// <param name="unlock_fields">"Fields to have operation performed on."</param>
		/// <param name="tag_id">"The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag."</param>
		/// <param name="pwd">"The current access password of the tag."</param>
		/// <param name="antenna">"The antenna to be used when attempting to operate on the tag."</param>
		public bool Unlock(string unlock_fields, string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection args = new NameValueCollection();
				// The key here is "unlock_fields", not "lock_fields". The argument names for lock
				// and unlock must stay distinct.
				args["unlock_fields"] = unlock_fields;
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["antenna"] = antenna;
				m_dataManager.Exec(unlock, args);
				return true;
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}
	
		/// <summary>
		/// Purges all tags from the tag database.
		/// </summary>
		/// <returns>True if successful or false otherwise.</returns>
		/// 
		public bool DbPurge()
		{
			try
			{
				// The collection is empty but still supplied, so Exec always receives a non-null
				// argument set.
				NameValueCollection args = new NameValueCollection();
				m_dataManager.Exec(dbPurge, args);
				return true;
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}
	
		/// <summary>
		/// Reads a tag and reports it to the host.
		/// </summary>
		/// <returns>The tag read, or null on failure.</returns>
		/// 
		/// <param name="report">"If true then report the read."</param>
		/// <param name="tag_id">"The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag."</param>
		/// <param name="pwd">"The current access password of the tag."</param>
		/// <param name="antenna">"The antenna to be used when attempting to operate on the tag."</param>
		public TagResponse Read(string report, string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection args = new NameValueCollection();
				// The report flag is sent as a string, exactly as the caller gives it.
				args["report"] = report;
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["antenna"] = antenna;
				// Any exception thrown by Exec or by the TagResponse constructor leads to a null
				// return.
				Hashtable rv = m_dataManager.Exec(read, args);
				// A new TagResponse is built from the whole reply table on every call.
				return new TagResponse(rv);
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return null;
			}
		}
	
		/// <summary>
		/// Retrieves an entry from the tag database.
		/// </summary>
		/// <returns>The list of tags, or null on failure.</returns>
		/// 
		/// <param name="tag_id">"Name of the tag"</param>
		/// <param name="max">"The max amount of tags to be returned."</param>
		public TagResponseList DbGet(string tag_id, string max)
		{
			try
			{
				NameValueCollection args = new NameValueCollection();
				args["tag_id"] = tag_id;
				args["max"] = max;
				// The reply has two shapes. A table keyed by integers from 1 holds several tags;
				// otherwise the table's own fields describe one tag.
				Hashtable rv = m_dataManager.Exec(dbGet, args);
				// The list is created before the shape is known, so an empty reply yields an empty
				// list rather than null. Null is returned only on failure.
				TagResponseList trl = new TagResponseList();
				// The key is the boxed int 1. A reply that used the string "1" as its key would
				// not match and would be treated as a single tag.
				if(rv.ContainsKey(1))
				{
					// The loop assumes keys 1 to Count with no gaps. For example, a Count of 3
					// reads the keys 1, 2 and 3.
					for(int i = 0; i < rv.Count; i++)
					{
						// Each entry must be a Hashtable. A missing key yields a null table, and a
						// value of another type makes the cast throw, which turns the whole call
						// into a null result.
						TagResponse t = new TagResponse((Hashtable) rv[i + 1]);
						trl.Add(t);
					}
				}
				else if(rv.Count > 0)
				{
					// With no key 1 but at least one field present, the reply is wrapped as a
					// single tag.
					TagResponse t = new TagResponse(rv);
					trl.Add(t);
				}
				// The list's order follows the reply's keys from 1 upward.
				return trl;
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return null;
			}
		}
	
		/// <summary>
		/// Gets all tag entries in database, and then purges database
		/// </summary>
		/// <returns>The list of tags, or null on failure.</returns>
		/// 
		public TagResponseList DbGetAndPurge()
		{
			try
			{
				NameValueCollection args = new NameValueCollection();
				// The reply is parsed exactly as in DbGet: keys from 1 mean many tags, a non-empty
				// table means one tag, and an empty table means an empty list.
				Hashtable rv = m_dataManager.Exec(dbGetAndPurge, args);
				TagResponseList trl = new TagResponseList();
				// A failure while parsing returns null even if the device-side purge has already
				// happened. Those entries cannot then be fetched again.
				if(rv.ContainsKey(1))
				{
					for(int i = 0; i < rv.Count; i++)
					{
						TagResponse t = new TagResponse((Hashtable) rv[i + 1]);
						trl.Add(t);
					}
				}
				else if(rv.Count > 0)
				{
					TagResponse t = new TagResponse(rv);
					trl.Add(t);
				}
				return trl;
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return null;
			}
		}
	
		/// <summary>
		/// Performs an immediate blocking scan and returns all of the tags in range.
		/// </summary>
		/// <returns>The list of tags, or null on failure.</returns>
		/// 
		/// <param name="block">"If 'true', block until scan is complete."</param>
		/// <param name="antenna">"The antenna to be used when attempting to operate on the tag."</param>
		public TagResponseList DbScanTags(string ms, string block, string antenna)
		{
			try
			{
				NameValueCollection args = new NameValueCollection();
				// The ms value is forwarded unchanged alongside block and antenna.
				args["ms"] = ms;
				args["block"] = block;
				args["antenna"] = antenna;
				Hashtable rv = m_dataManager.Exec(dbScanTags, args);
				TagResponseList trl = new TagResponseList();
				// Parsing matches DbGet and DbGetAndPurge. A change to the reply shape has to be
				// made in all three places.
				if(rv.ContainsKey(1))
				{
					for(int i = 0; i < rv.Count; i++)
					{
						TagResponse t = new TagResponse((Hashtable) rv[i + 1]);
						trl.Add(t);
					}
				}
				else if(rv.Count > 0)
				{
					TagResponse t = new TagResponse(rv);
					trl.Add(t);
				}
				return trl;
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return null;
			}
		}
	
		/// <summary>
		/// This write operation passes LOCK_FIELDS, LOCK_TYPE, NEW_DATA, PWD, and TAG_ID arguments
		/// to the firmware on the module. In the RAPID OEM the Passwords, ID, and User Write can be performed
		/// or can use this command to write to one field and lock the other fields in a single command.
		/// 
		/// NEW_DATA consists of a comma-delimited string of data to be
		/// stored in various fields on the tag. The present version of code
		/// only supports TID and USER_DATA fields.
		/// </summary>
		/// <returns>True if successful or false otherwise.</returns>
		/// 
		/// <param name="new_tag_id">"New ID to be written to the tag's ID memory."</param>
		/// <param name="kill_pwd">"New kill password to be written to the tag's KILL_PWD memory."</param>
		/// <param name="access_pwd">"New access password to be written to the tag's ACCESS_PWD memory."</param>
		/// <param name="tid">"New tid to be written to the tag's TID memory."</param>
		/// <param name="user_data">"New data to be written to the tag's USER_DATA memory."</param>
		/// <param name="lock_fields">"Fields to have operation performed on. Valid values: ""KILL_PWD"", ""ACCESS_PWD"", ""USER_DATA"", ""TID"", ""ID"""</param>
		/// <param name="lock_type">"The lock state to set the specified fields to. Valid values: ""LOCK"", ""UNLOCK"", ""LOCK_PERMALOCK"", and ""PERMALOCK"""</param>
		/// <param name="tag_id">"The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag."</param>
		/// <param name="pwd">"The current access password of the tag."</param>
		/// <param name="antenna">"The antenna to be used when attempting to operate on the tag."</param>
		public bool Write(string new_tag_id, string kill_pwd, string access_pwd, string tid, string user_data, string lock_fields, string lock_type, string tag_id, string pwd, string antenna)
		{
			try
			{
				// All ten keys are always sent, including those whose value is null.
				NameValueCollection args = new NameValueCollection();
				args["new_tag_id"] = new_tag_id;
				args["kill_pwd"] = kill_pwd;
				args["access_pwd"] = access_pwd;
				args["tid"] = tid;
				args["user_data"] = user_data;
				args["lock_fields"] = lock_fields;
				args["lock_type"] = lock_type;
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["antenna"] = antenna;
				// The whole write, including any lock request, goes out in one Exec. Only a single
				// true or false comes back for the combined operation.
				m_dataManager.Exec(write, args);
				return true;
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}
	
		/// <summary>
		/// Writes a new access password to the specified tag.
		/// 
		/// The sent passsword is in hex, eg. "1F25D792"
		/// </summary>
		/// <returns>True if successful or false otherwise.</returns>
		/// 
		/// <param name="new_access_pwd">"New access password to be written to the tag's ACCESS_PWD memory."</param>
		/// <param name="lock_type">"The lock state to set the specified fields to. Valid values: ""LOCK"", ""UNLOCK"", ""LOCK_PERMALOCK"", and ""PERMALOCK"""</param>
		/// <param name="tag_id">"The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag."</param>
		/// <param name="pwd">"The current access password of the tag."</param>
		/// <param name="antenna">"The antenna to be used when attempting to operate on the tag."</param>
		public bool WriteAccessPwd(string new_access_pwd, string lock_type, string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection args = new NameValueCollection();
				// The new password is sent under "new_access_pwd", while "pwd" carries the current
				// password.
				args["new_access_pwd"] = new_access_pwd;
				args["lock_type"] = lock_type;
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["antenna"] = antenna;
				m_dataManager.Exec(writeAccessPwd, args);
				return true;
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}
	
		/// <summary>
		/// Writes a new ID to the specified tag.
		/// 
		/// The sent id is in hex and includes the header, eg. "800021259F47847BD700A000"
		/// </summary>
		/// <returns>True if successful or false otherwise.</returns>
		/// 
		/// <param name="new_tag_id">"New ID to be written to the tag's ID memory."</param>
		/// <param name="lock_type">"The lock state to set the specified fields to. Valid values: ""LOCK"", ""UNLOCK"", ""LOCK_PERMALOCK"", and ""PERMALOCK"""</param>
		/// <param name="tag_id">"The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag."</param>
		/// <param name="pwd">"The current access password of the tag."</param>
		/// <param name="antenna">"The antenna to be used when attempting to operate on the tag."</param>
		public bool WriteId(string new_tag_id, string lock_type, string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection args = new NameValueCollection();
				// The new ID goes under "new_tag_id", while "tag_id" selects the target tag.
				// Swapping the two would address a different tag.
				args["new_tag_id"] = new_tag_id;
				args["lock_type"] = lock_type;
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["antenna"] = antenna;
				m_dataManager.Exec(writeId, args);
				return true;
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}
	
		/// <summary>
		/// Writes a new kill password to the specified tag.
		/// 
		/// The new password should be in hex, eg. "1A7D34F9"
		/// </summary>
		/// <returns>True if successful or false otherwise.</returns>
		/// 
		/// <param name="kill_pwd">"New kill password to be written to the tag's KILL_PWD memory."</param>
		/// <param name="lock_type">"The lock state to set the specified fields to. Valid values: ""LOCK"", ""UNLOCK"", ""LOCK_PERMALOCK"", and ""PERMALOCK"""</param>
		/// <param name="tag_id">"The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag."</param>
		/// <param name="pwd">"The current access password of the tag."</param>
		/// <param name="antenna">"The antenna to be used when attempting to operate on the tag."</param>
		public bool WriteKillPwd(string kill_pwd, string lock_type, string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection args = new NameValueCollection();
				// Here "kill_pwd" carries the new kill password, and "pwd" is the current access
				// password.
				args["kill_pwd"] = kill_pwd;
				args["lock_type"] = lock_type;
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["antenna"] = antenna;
				m_dataManager.Exec(writeKillPwd, args);
				return true;
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}
	
		/// <summary>
		/// Writes a new TID to the specified tag.
		/// </summary>
		/// <returns>True if successful or false otherwise.</returns>
		/// 
		/// <param name="tid">"New TID to be written to the tag's TID memory."</param>
		/// <param name="lock_type">"The lock state to set the specified fields to. Valid values: ""LOCK"", ""UNLOCK"", ""LOCK_PERMALOCK"", and ""PERMALOCK"""</param>
		/// <param name="tag_id">"The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag."</param>
		/// <param name="pwd">"The current access password of the tag."</param>
		/// <param name="antenna">"The antenna to be used when attempting to operate on the tag."</param>
		public bool WriteTid(string tid, string lock_type, string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection args = new NameValueCollection();
				// The new TID is forwarded without any length or format check.
				args["tid"] = tid;
				args["lock_type"] = lock_type;
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["antenna"] = antenna;
				m_dataManager.Exec(writeTid, args);
				return true;
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}
	
		/// <summary>
		/// Write data to the user memory (if any) on the specified tag.
		/// </summary>
		/// <returns>True if successful or false otherwise.</returns>
		/// 
		/// <param name="user_data">"New data to be written to the tag's USER_DATA memory."</param>
		/// <param name="lock_type">"The lock state to set the specified fields to. Valid values: ""LOCK"", ""UNLOCK"", ""LOCK_PERMALOCK"", and ""PERMALOCK"""</param>
		/// <param name="tag_id">"The ID of the tag which is the subject of the operation. Leave empty to operate on any passing tag."</param>
		/// <param name="pwd">"The current access password of the tag."</param>
		/// <param name="antenna">"The antenna to be used when attempting to operate on the tag."</param>
		public bool WriteUserData(string user_data, string lock_type, string tag_id, string pwd, string antenna)
		{
			try
			{
				NameValueCollection args = new NameValueCollection();
				// The user data is sent as given. Whether the tag has user memory is decided on
				// the device side.
				args["user_data"] = user_data;
				args["lock_type"] = lock_type;
				args["tag_id"] = tag_id;
				args["pwd"] = pwd;
				args["antenna"] = antenna;
				m_dataManager.Exec(writeUserData, args);
				return true;
			}
			catch(Exception e)
			{
				m_lastErrorMessage = e.Message;
				return false;
			}
		}
	}
}
