using System;
using System.Collections;

namespace SENSE.Mapping
{
	/// <summary>
	/// Wraps the vendor tag list so callers only see SENSE types and SENSE exceptions. Every
	/// mutating method checks the inner list first and throws ConnectionException if it is null.
	/// </summary>
	public class TagResponseList
	{
		private Welrivio.Mapping.TagResponseList m_tagResponseList;

		/// <summary>
		/// Get number of items in the TagResponseList.
		/// Returns 0 if the TagResponseList is invalid.
		/// </summary>
		public int Count
		{
			get
			{
				// A missing inner list reads as an empty list here instead of throwing, unlike Add
				// and Clear.
				return ((m_tagResponseList != null) ? m_tagResponseList.Count : 0);
			}
		}

		/// <summary>
		/// Check if TagResponseList is empty or invalid.
		/// Returns true if the TagResponseList is invalid or if it has a Count of zero.
		/// </summary>
		public bool IsEmpty
		{
			get
			{
				return ((m_tagResponseList == null) || (m_tagResponseList.Count == 0));
			}
		}
		
		/// <summary>
		/// TagResponseList constructor
		/// </summary>
		/// <returns>
		/// The constructed TagResponseList object.
		/// </returns>
		public TagResponseList()
		{
			// The inner list is created only here, so the null checks below can only fire if the
			// field is cleared some other way.
			m_tagResponseList = new Welrivio.Mapping.TagResponseList();
		}

		#region TagResponse methods

		/// <summary>
		/// Interface to add a single TagResponse object to the TagResponseList object.
		/// </summary>
		/// <remarks>
		/// If the TagResponseList is empty then the TagResponse is added to the
		/// beginning of the list, otherwise the TagResponse is in sorted in
		/// ascending order according to the timestamp of the TagResponse.
		/// This method ignores invalid TagResponses.
		/// </remarks>
		/// <param name="tr">
		/// A TagResponse object to be added to the TagResponseList object.
		/// </param>
		public void Add(TagResponse tr)
		{
			if (m_tagResponseList == null)
			{
				throw new SENSE.Driver.ConnectionException("Attempt to use an invalid TagResponseList object");
			}
			else
			{
				try
				{
					// A null TagResponse is skipped without error. A non-null one must carry a
					// vendor TagResponse in Data, or the cast fails and surfaces as
					// ConnectionException.
					if (tr != null)
						m_tagResponseList.Add((Welrivio.Mapping.TagResponse)tr.Data);
				}
				catch (Exception ex)
				{
					// Any vendor failure, including a bad cast, is rethrown as ConnectionException
					// with only the message kept, so the original exception type and stack are
					// lost.
					throw new SENSE.Driver.ConnectionException(ex.Message);
				}
			}
		}

		/// <summary>
		/// Interface to add a single TagResponse object to the TagResponseList object.
		/// </summary>
		/// <remarks>
		/// If the TagResponseList is empty then the TagResponse is added to the
		/// beginning of the list, otherwise the TagResponse is in sorted in
		/// ascending order according to the timestamp of the TagResponse.
		/// This overloaded method accepts a hashtable of information that is used
		/// by the TagResponse.
		/// </remarks>
		/// <param name="tagInfo">
		/// A hashtable that contains name/value pairs detailing TagResponse contents.
		/// The following name/values pairs is detailed in the
		/// PortServer/ReaderGPO API document:
		/// TagResponse.CRC, TagResponse.Data, TagResponse.Handle,
		/// TagResponse.Length, TagResponse.NVMAddr, TagResponse.PC,
		/// TagResponse.PPC, TagResponse.RSSI, TagResponse.StateAware,
		/// TagResponse.Standard, TagResponse.TID, TagResponse.TimeStamp,
		/// TagResponse.EPC, TagResponse.FailStatus, TagResponse.PathLoss,
		/// TagResponse.Phase, TagResponse.ReaderTRDelay, TagResponse.TagDevType.
		/// </param>
		public void Add(Hashtable tagInfo)
		{
			if (m_tagResponseList == null)
			{
				throw new SENSE.Driver.ConnectionException("Attempt to use an invalid TagResponseList object");
			}
			else
			{
				try
				{
					// Unlike the other overload, a null Hashtable is passed straight to the vendor
					// list, and whatever it throws is rewrapped below.
					m_tagResponseList.Add(tagInfo);
				}
				catch (Exception ex)
				{
					throw new SENSE.Driver.ConnectionException(ex.Message);
				}
			}
		}

		/// <summary>
		/// Resets the list to its initial state.
		/// </summary>
		public void Clear()
		{
			if (m_tagResponseList == null)
			{
				throw new SENSE.Driver.ConnectionException("Attempt to use an invalid TagResponseList object");
			}
			else
			{
				try
				{
					m_tagResponseList.Clear();
				}
				catch (Exception ex)
				{
					throw new SENSE.Driver.ConnectionException(ex.Message);
				}
			}
		}

		/// <summary>
		/// Handle the Item (read-only) attribute of the TagResponse object.
		/// </summary>
		public TagResponse this[int index]
		{
			get
			{
				TagResponse tagResponse = null;
				// The vendor indexer is evaluated twice. An out-of-range index throws from the
				// vendor list and is not wrapped as a SENSE exception.
				if (m_tagResponseList != null && m_tagResponseList[index] != null)
				{
                    // A fresh wrapper is built on every access, so two reads of the same index
                    // give distinct TagResponse objects sharing one vendor item.
                    tagResponse = new TagResponse();
                    tagResponse.Data = m_tagResponseList[index];
				}
                return tagResponse;
			}
		}

		#endregion
	}
}
