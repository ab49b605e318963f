using System.Net.Sockets;
using Welrivio.Mapping;

namespace Welrivio.Driver
{
	/// <summary>
	/// The IEvent interface describes the functions required to establish a listening thread
	/// for an event packet meant to trigger some asynchrounous action from the remote reader.
	/// </summary>
    public interface IEvent
    {
        /// <summary>
        /// Raised once for each event packet received on the channel.
        /// </summary>
        event EventFound EventFoundEvent;
        string GetID();
        void Close();
    }
}
