using System;
using System.Collections;
using System.Collections.Generic;
using Welrivio.Driver;
using Welrivio.Driver.Http;
using Welrivio.Driver.Socket;

namespace Welrivio.Mapping
{
    public class BaseManager
    {
        protected Welrivio.Data.DataManager m_dataManager;
        /// <summary>
        /// Set by derived managers when a call fails. A successful call does not reset it, so it
        /// keeps the last failure until ClearErrorMessage.
        /// </summary>
        protected String m_lastErrorMessage;

        public String LastErrorMessage
        {
            get { return m_lastErrorMessage; }
        }

        public BaseManager(Welrivio.Data.DataManager dataManager)
        {
            m_dataManager = dataManager;
            m_lastErrorMessage = "";
        }

        public void ClearErrorMessage()
        {
            m_lastErrorMessage = "";
        }

        /// <summary>
        /// Get the first value in the hashtable
        /// Typically for confg.address command that requests
        /// one value and the reader only returns one value
        /// for that key
        /// </summary>
        /// <param name="response">hashtable of responses</param>
        /// <returns>the first value or null</returns>
        protected object GetFirstValue(Hashtable response)
        {
            // Hashtable order is unspecified, so with more than one key the value returned is
            // arbitrary. An empty table gives null.
            ICollection keys = response.Keys;
            if (keys.Count > 0)
            {
                IEnumerator etr = keys.GetEnumerator();
                etr.MoveNext();
                return response[etr.Current];
            }
            return null;
        }
    }
}
