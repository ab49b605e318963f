using System.Collections;

namespace SENSE.Mapping
{
	/// <summary>
	/// This TagResponse class is one of the objects you will use to communicate with your readers and to standardize with tags such as the Welrivio tag structures.
	/// The main idea of this object is to construct an array of TagResponse objects to be used with the tag operation commands.
	/// </summary>
	//==============================================================================
	//==============================================================================
	public class TagResponse
	{
		/// <summary>
		/// Internal TagResponse object from Welrivio.Mapping
		/// </summary>
		private Welrivio.Mapping.TagResponse m_tagResponse = null;

		/// <summary>
		/// Gets the kill password of the tag.
		/// </summary>
		public string KillPwd
		{
			get
			{
				// Every getter returns null when no library object is wrapped; both constructors
				// always create one, so null here comes from the library value itself.
				if (m_tagResponse != null)
					return m_tagResponse.KillPwd;
				return null;
			}
		}

		//==============================================================================
		/// <summary>
		/// Gets the access password of the tag.
		/// </summary>
		//==============================================================================
		public string AccessPwd
		{
			get
			{
				if (m_tagResponse != null)
					return m_tagResponse.AccessPwd;
				return null;
			}
		}

		//==============================================================================
		/// <summary>
		/// Used to denote the tag ID previously read.
		/// </summary>
		//==============================================================================
		public string TagId
		{
			get
			{
				if (m_tagResponse != null)
					return m_tagResponse.TagId;
				return null;
			}
		}

		//==============================================================================
		/// <summary>
		/// Used to denote the TID of the tag. 
		/// </summary>
		//==============================================================================
		public string Tid
		{
			get
			{
				if (m_tagResponse != null)
					return m_tagResponse.Tid;
				return null;
			}
		}

		//==============================================================================
		/// <summary>
		/// Used to denote the User Data of the tag. 
		/// </summary>
		//==============================================================================
		public string UserData
		{
			get
			{
				if (m_tagResponse != null)
					return m_tagResponse.UserData;
				return null;
			}
		}

		//==============================================================================
		/// <summary>
		/// Gets the first value of the tag response.
		/// </summary>
		//==============================================================================
		public string First
		{
			get
			{
				if (m_tagResponse != null)
					return m_tagResponse.First;
				return null;
			}
		}

		//==============================================================================
		/// <summary>
		/// Gets the last value of the tag response.
		/// </summary>
		//==============================================================================
		public string Last
		{
			get
			{
				if (m_tagResponse != null)
					return m_tagResponse.Last;
				return null;
			}
		}

		//==============================================================================
		/// <summary>
		/// Gets the antenna value of the tag response.
		/// </summary>
		//==============================================================================
		public string Antenna
		{
			get
			{
				if (m_tagResponse != null)
					return m_tagResponse.Antenna;
				return null;
			}
		}

		//==============================================================================
		/// <summary>
		/// Gets the repeat value of the tag response.
		/// </summary>
		//==============================================================================
		public string Repeat
		{
			get
			{
				if (m_tagResponse != null)
					return m_tagResponse.Repeat;
				return null;
			}
		}

		//==============================================================================
		/// <summary>
		/// Gets the type value of the tag response.
		/// </summary>
		//==============================================================================
		public string Type
		{
			get
			{
				if (m_tagResponse != null)
					return m_tagResponse.Type;
				return null;
			}
		}

		/// <summary>
		/// Exposes the wrapped library object so it can be handed to library tag operations; it is
		/// typed as object so that callers do not need a reference to the Welrivio types.
		/// </summary>
		public object Data
		{
			get
			{
				return m_tagResponse;
			}

			set
			{
				// Only a Welrivio TagResponse can be stored; anything else, including null, fails
				// this type test and is rejected before the field changes.
				if (!(value is Welrivio.Mapping.TagResponse))
					throw new SENSE.Driver.ConnectionException("Invalid object type specified");
				// Replacement is refused while no object is wrapped, so a wrapper only ever swaps
				// one valid library object for another.
				if (m_tagResponse == null)
					throw new SENSE.Driver.ConnectionException("Attempt to use an invalid TagResponse object");
				m_tagResponse = (Welrivio.Mapping.TagResponse)value;
			}
		}

		//==============================================================================
		/// <summary>
		/// Creates an default tag object.  
		/// </summary>
		//==============================================================================
		public TagResponse()
		{
			// An empty parameter table gives a library response with no fields set, so Data can
			// later replace it with a real tag response.
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			m_tagResponse = new Welrivio.Mapping.TagResponse(ht);
		}

		//==============================================================================
		/// <summary>
		/// Creates the tag object from a hashtable.
		/// </summary>
		/// <param name="parameter">Hashtable of tag parameters needed</param>
		//==============================================================================
		public TagResponse(Hashtable parameter)
		{
			// The hashtable goes to the library unchanged; which keys it accepts, and what it does
			// with a null table, depend on the library.
			m_tagResponse = new Welrivio.Mapping.TagResponse(parameter);
		}
	}
}
