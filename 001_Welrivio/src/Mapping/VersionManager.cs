/*
 * Reads five version strings (hardware, hardware detail, rollback, software and software detail)
 * through the data manager passed to the constructor. Each property calls Get with its key on
 * every read and caches nothing, so two reads can return different values. When Get throws, the
 * property stores the exception message in m_lastErrorMessage and returns null, so callers must
 * check for null and then read that message. The keys are public static fields that are not
 * readonly, so assigning one changes the key used by every instance.
 */
using System;

namespace Welrivio.Mapping
{
    /// <summary>
    /// Reads the reader's version namespace: hardware, software and rollback versions.
    /// </summary>
    public class VersionManager : BaseManager
    {
        /// <summary>
        /// Every property reads its key from these fields when it runs, so changing a field affects
        /// all later reads from every instance.
        /// </summary>
        public static string hw = "version.hw";
        public static string hwDetail = "version.hw_detail";
        public static string rollback = "version.rollback";
        public static string sw = "version.sw";
        public static string swDetail = "version.sw_detail";

        public VersionManager(Welrivio.Data.DataManager dataManager)
            : base(dataManager)
        {
        }

        public string Hw
        {
            get
            {
                try
                {
                    return m_dataManager.Get(hw);
                }
                catch (Exception e)
                {
                    // Only the most recent failure is kept. A failing read of any property
                    // overwrites the message, and a successful read leaves an older message in
                    // place.
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
        }

        public string HwDetail
        {
            get
            {
                try
                {
                    return m_dataManager.Get(hwDetail);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
        }

        public string Rollback
        {
            get
            {
                try
                {
                    return m_dataManager.Get(rollback);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
        }

        public string Sw
        {
            get
            {
                try
                {
                    return m_dataManager.Get(sw);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
        }

        public string SwDetail
        {
            get
            {
                try
                {
                    return m_dataManager.Get(swDetail);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
        }
    }
}
