using System;
using System.Collections;

namespace Welrivio.Mapping
{
    /// <summary>
    /// This class adds a container for tag responses
    /// </summary>
    public class TagResponseList
    {
        #region Private Members
        // List containing transponder responses
        // Traverse through the list to retrieve a
        // specific transponder response
        private ArrayList m_trList;
        #endregion
        #region Public Members/ Accessors
        //Specifies the number of tags inside the list
        public int Count
        {
            // Fails with a null reference only if the list were never created, but the constructor
            // always creates it.
            get{return m_trList.Count;}
        }
        //Specifies if the list is empty
        public bool IsEmpty
        {
            get { return (m_trList.Count == 0); }
        }
        #endregion

        /// <summary>
        /// TagResponseList Constructor Method creates an empty transponder
        /// response list
        /// </summary>
        public TagResponseList()
        {
            m_trList = new ArrayList();
        }

        /// <summary>
        /// Adds the transponder response to the list
        /// </summary>
        /// <param name="tr"></param>
        public void Add(TagResponse tr)
        {
            // Null entries are silently skipped, so Count never includes them.
            if (tr != null)
                m_trList.Add(tr);
        }

        /// <summary>
        /// Adds the transponder response as a hashtable to the list
        /// </summary>
        /// <param name="tagInfo"></param>
        public void Add(Hashtable tagInfo)
        {
            if (tagInfo != null)
            {
                TagResponse tr = new TagResponse(tagInfo);
                m_trList.Add(tr);
            }
        }      

        /// <summary>
        /// Empties the list of transponders
        /// </summary>
        public void Clear()
        {
            //clears the list of tags
            m_trList.Clear();
        }

        /// <summary>
        /// Returns the transponder responses based on the index provided
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public TagResponse this[int index]
        {
            get
            {
                //make sure the index is with in the bounds of the list
                if (index >= 0 && index < this.Count)
                    return (TagResponse)m_trList[index];

                // An out-of-range index returns null instead of throwing, so callers must check
                // for null.
                return null;
            }
        }
    }
}
