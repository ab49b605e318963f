/*
 * Sends text commands over a serial port and returns each reply up to its first blank line. Init
 * reads the port name and baud rate, and Open creates and opens the port. Send writes and reads on
 * that port, and Close or Destroy release it. Send and SetTimeout act only on the port that Open
 * created. Port failures in Open, Send and Close are logged and rethrown as ConnectionException.
 */
using System;
using System.IO.Ports;
using System.Text;
using Welrivio.Log;
using System.Collections.Specialized;

namespace Welrivio.Driver
{
    /// <summary>
    /// The command channel over a serial line. A serial line has no second channel, so it
    /// carries no events.
    /// </summary>
    class SerialConnection
        : IConnection
    {
        private SerialPort m_serialPort = null;
        private string m_portName;
        private Int32 m_nBaudRate;

        public SerialConnection()
        {
            Logger.LogMessage("RAPID", "SerialConnection() - Constructor");
        }

        public void Init(NameValueCollection parameters)
        {
            Logger.LogMessage("RAPID", "SerialConnection:Init(NameValueCollection) - Initializing");
            m_portName = (String)parameters["portname"];
            // Int32.Parse throws when "baudrate" is missing or not a number, so Init fails before
            // any port exists.
            m_nBaudRate = Int32.Parse((String)parameters["baudrate"]);
        }

        public void Open()
        {
            try
            {
                Logger.LogMessage("RAPID", "SerialConnection:Open() - Opening serial port " + m_portName);
                m_serialPort = new SerialPort(m_portName, m_nBaudRate);
                // With ASCII encoding, characters outside ASCII in commands and replies become
                // '?'.
                m_serialPort.Encoding = Encoding.ASCII;
                m_serialPort.Open();
            }
            catch (Exception exc)
            {
                Logger.LogMessage("RAPID", "SerialConnection:Open() - Caught Exception in opening serial port "
                                                    + m_portName + "exc = " + exc.Message);
                throw new ConnectionException(exc.Message);
            }
        }

        public String Send(String command)
        {
            try
            {
                Logger.LogMessage("RAPID", "SerialConnection:Send(" + command + ") - sending command " + m_portName);
                if (!command.EndsWith("\r\n"))
                {
                    command += "\r\n";
                }
                m_serialPort.Write(command);

                StringBuilder strBldr = new StringBuilder();
                // Reads one character at a time until the blank line that ends a reply arrives.
                // Each ReadChar waits up to ReadTimeout, and a timeout surfaces as
                // ConnectionException.
                while (strBldr.ToString().IndexOf("\r\n\r\n") == -1)
                {
                    strBldr.Append((char)m_serialPort.ReadChar());
                }
                String data = strBldr.ToString();
                // The reply is the text before the first blank line, so "ok\r\n\r\n" returns "ok".
                return data.Substring(0, data.IndexOf("\r\n\r\n"));
            }
            catch (Exception exc)
            {
                Logger.LogMessage("RAPID", "SerialConnection:Send(" + command + ") - Caught Exception in sending "
                                                               + m_portName + "exc = " + exc.Message);
                throw new ConnectionException(exc.Message);
            }
        }

        public void Close()
        {
            try
            {
                Logger.LogMessage("RAPID", "SerialConnection:Close() - Closing serial port " + m_portName);
                // Once the field is null, Send or Close without a new Open fails and is reported
                // as ConnectionException.
                m_serialPort.Close();
                m_serialPort = null;
            }
            catch (Exception exc)
            {
                Logger.LogMessage("RAPID", "SerialConnection:Close() - Caught Exception on closing "
                                                                    + m_portName + "exc = " + exc.Message);
                throw new ConnectionException(exc.Message);
            }
        }

        public void Destroy()
        {
            // Unlike Close, this raises nothing when no port was opened and leaves the field set.
            if (m_serialPort != null)
            {
                m_serialPort.Close();
            }
        }

        public IEvent CreateEventChannel()
        {
            throw new ConnectionException("A serial connection has no event channel");
        }

        public void SetTimeout(Int32 timeout)
        {
            // -1 is the port's infinite timeout; anything smaller is refused before the port is
            // touched.
            if (timeout < -1)
            {
                throw new ConnectionException("Unable to set the timeout value: " +
                                                "The value specified for a set operation is less than -1");
            }
            try
            {
                // Before Open there is no port, so the value is neither applied nor kept, and the
                // port Open creates starts with its default timeouts.
                if (m_serialPort != null)
                {
                    m_serialPort.ReadTimeout = timeout;
                    m_serialPort.WriteTimeout = timeout;
                }
            }
            catch (Exception e)
            {
                throw new ConnectionException("Unable to set the timeout value: " + e.Message);
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            Destroy();
        }

        #endregion
    }
}
