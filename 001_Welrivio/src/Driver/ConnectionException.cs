using System;

namespace Welrivio.Driver
{
	/// <summary>
	/// We will use this from now on to incaripsulate exceptions
	/// thrown inside the connection class 
	/// </summary>
	public class ConnectionException:System.Exception
	{
		/// <summary>
		/// Only the message is kept; the inner exception is not attached.
		/// </summary>
		public ConnectionException(string message) : base(message)
		{
		}
	}
}
