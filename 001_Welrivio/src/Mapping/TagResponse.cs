/*
 * Copies the string fields of one tag response, such as tag_id, antenna and user_data, out of a
 * Hashtable into private fields exposed only through getters, so they cannot change after
 * construction.
 */
namespace Welrivio.Mapping
{

    using System;
    using System.Collections;

    /// <summary>Mapping for data in Response strings, used for caching data.</summary>
    public class TagResponse
    {
        private string m_killPwd;
        private string m_accessPwd;
        private string m_tagId;
        private string m_tid;
        private string m_userData;
        private string m_first;
        private string m_last;
        private string m_antenna;
        private string m_repeat;
        private string m_type;

        public string KillPwd
        {
            get { return m_killPwd; }
        }
        public string AccessPwd
        {
            get { return m_accessPwd; }
        }
        public string TagId
        {
            get { return m_tagId; }
        }
        public string Tid
        {
            get { return m_tid; }
        }
        public string UserData
        {
            get { return m_userData; }
        }
        public string First
        {
            get { return m_first; }
        }
        public string Last
        {
            get { return m_last; }
        }
        public string Antenna
        {
            get { return m_antenna; }
        }
        public string Repeat
        {
            get { return m_repeat; }
        }
        public string Type
        {
            get { return m_type; }
        }

        /// <summary>Extracts the properties from the set of params.</summary>
        /// <param name="parameter">Tag params.</param>
        public TagResponse(Hashtable parameter)
        {
            // A missing key simply gives null, but a value that is not a string throws at its
            // cast, and the catch stops the copy at that point. For example, if tid held an int,
            // kill_pwd, access_pwd and tag_id would be set while tid and every later field stayed
            // null. A null table leaves every field null.
            try
            {
                m_killPwd = (string) parameter["kill_pwd"];
                m_accessPwd = (string) parameter["access_pwd"];
                m_tagId = (string) parameter["tag_id"];
                m_tid = (string) parameter["tid"];
                m_userData = (string) parameter["user_data"];
                m_first = (string) parameter["first"];
                m_last = (string) parameter["last"];
                m_antenna = (string) parameter["antenna"];
                m_repeat = (string) parameter["repeat"];
                m_type = (string) parameter["type"];
            }
            catch (System.Exception) { }
        }
    }

}
