/*
 * Keeps ConnectionInfoArgs objects in an untyped ArrayList but exposes them only as
 * ConnectionInfoArgs, so every stored item has that type. Null inputs are dropped on add, and a
 * read outside the stored range returns null rather than throwing.
 */
using System;
using System.Collections;

namespace Welrivio.Driver
{
    /// <summary>
    /// A typed collection of ConnectionInfoArgs
    /// </summary>
    public class ConnectionInfoArgsList
    {
        ArrayList m_ciaList;

        public int Count
        {
            get { return m_ciaList.Count; }
        }

        public bool IsEmpty
        {
            get { return (m_ciaList.Count == 0); }
        }

        public ConnectionInfoArgsList()
        {
            m_ciaList = new ArrayList();
        }

        public void Add(ConnectionInfoArgs cia)
        {
            if (cia != null)
            {
                m_ciaList.Add(cia);
            }
        }

        /// <summary>
        /// A string is wrapped in a new ConnectionInfoArgs. A null string adds nothing, so Count
        /// stays unchanged.
        /// </summary>
        public void Add(String connectionInfo)
        {
            if (connectionInfo != null)
            {
                ConnectionInfoArgs cia = new ConnectionInfoArgs(connectionInfo);
                m_ciaList.Add(cia);
            }
        }

        public void Clear()
        {
            m_ciaList.Clear();
        }

        /// <summary>
        /// The indexer is read-only. An index below 0, or at or past Count (for example 3 in a list
        /// of 3), yields null.
        /// </summary>
        public ConnectionInfoArgs this[int index]
        {
            get
            {
                if ((index >= 0) && (index < Count))
                {
                    return (ConnectionInfoArgs)m_ciaList[index];
                }
                return null;
            }
        }
    }
}
