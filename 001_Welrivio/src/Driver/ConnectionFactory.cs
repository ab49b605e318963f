using System;
using System.Collections.Specialized;
using Welrivio.Log;
using Welrivio.Driver.Socket;

namespace Welrivio.Driver
{
	/// <summary>
	/// Creates the connection named by the "type" parameter (socket, secured or serial) and
	/// hands it the parameters through Init.
	/// </summary>
	internal class ConnectionFactory
	{
		public static IConnection GetConnection(NameValueCollection parameters)
		{
			String type = (parameters == null) ? null : parameters["type"];
			Logger.LogMessage("RAPID", "ConnectionFactory:GetConnection() - type = " + type);
			IConnection connection;
			switch ((type == null) ? "" : type.ToLower())
			{
				case "socket":
					connection = new SocketConnection();
					break;
				case "secured":
					connection = new SslConnection();
					break;
				case "serial":
					connection = new SerialConnection();
					break;
				default:
					throw new ConnectionException("Unknown connection type: " + type);
			}
			connection.Init(parameters);
			return connection;
		}
	}
}
