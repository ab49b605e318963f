using System;
using System.Collections.Specialized;

namespace Welrivio.Driver
{
	/// <summary>
	/// A delegate place holder for the Event Found Event.
	/// </summary>
	public delegate void EventFound(Object sender, Welrivio.Mapping.EventInfo eventInfo);

	/// <summary>
	/// This object is used as an exchangable interface for working with the lower level abstraction layer
	/// in the reader application.  This interface will be used to communicate to either a TCP or USB 
	/// reader interface object.  Most of these methods map directly to the tags as defined in the SDK, but
	/// there are a few that are helper methods to connect to external drivers.
	/// </summary>
    internal interface IConnection : IDisposable
	{
		/// <summary>
		/// Init receives the connection settings as name/value pairs before Open is called.
		/// </summary>
		void Init(NameValueCollection parameters);
		void Open();
		String Send(String command);
		void Close();
		void Destroy();
		/// <summary>
		/// Returns a separate channel on which the reader's asynchronous event packets are
		/// delivered.
		/// </summary>
		IEvent CreateEventChannel();

        void SetTimeout(int timeout);
	}
}
