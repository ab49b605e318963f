/*
 * Driver wrappers report failures as this exception, carrying only a message.
 */
namespace SENSE.Driver
{
    public class ConnectionException : System.Exception
    {
        public ConnectionException(string message) : base(message) { }
    }
}
