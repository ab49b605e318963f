// Stand-in for the RFID reader: a device these machines lack. It is not a rebuilt reader, only a
// plain program that speaks the reader's text protocol on 127.0.0.1 so that the libraries' code
// can run. Its answers are computed from what it was sent and from the starting values in
// reader.txt beside it; nothing is canned.
//   ReaderStandIn.exe [--old-firmware]
// --old-firmware answers error.parser.unknown_command to reader.events.register/unregister, as
// older reader firmware does.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace ReaderStandIn
{
    /// <summary>One command connection: its login level.</summary>
    class Session
    {
        public string Level = "guest";
        public string Bound = "";
    }

    /// <summary>One event channel: its stream and the event names registered on it.</summary>
    class Channel
    {
        public int Id;
        public Stream Stream;
        public List<string> Names = new List<string>();
    }

    partial class Reader
    {
        public static readonly object Lock = new object();
        public static string Dir = Path.GetDirectoryName(typeof(Reader).Assembly.Location);
        public static Dictionary<string, string> Vars = new Dictionary<string, string>();
        public static Dictionary<string, string> Start = new Dictionary<string, string>();
        public static Dictionary<string, string> Settings = new Dictionary<string, string>();
        public static Dictionary<int, Channel> Channels = new Dictionary<int, Channel>();
        public static bool OldFirmware;
        static int s_nextChannel = 1;
        static X509Certificate2 s_certificate;

        static readonly string[] Namespaces = { "info", "version", "com", "dio", "antennas", "modem", "setup", "tag", "user", "reader" };

        static void Main(string[] args)
        {
            OldFirmware = Array.IndexOf(args, "--old-firmware") >= 0;
            LoadData();
            AddReaderFunctions();
            AddOtherFunctions();
            AddTagFunctions();
            s_certificate = MakeCertificate();
            Listen(50007, false, ServeCommands);
            Listen(50008, false, ServeEvents);
            Listen(50002, true, ServeCommands);
            Listen(50003, true, ServeEvents);
            StartNetwork();
            Console.WriteLine("reader stand-in ready on 127.0.0.1");
            Thread.Sleep(Timeout.Infinite);
        }

        static void LoadData()
        {
            foreach (string raw in File.ReadAllLines(Path.Combine(Dir, "reader.txt")))
            {
                string line = raw.Trim();
                int eq = line.IndexOf('=');
                if (line.StartsWith("#") || eq <= 0)
                    continue;
                string name = line.Substring(0, eq).Trim(), value = line.Substring(eq + 1).Trim();
                if (name.StartsWith("standin."))
                    Settings[name.Substring(8)] = value;
                else
                    Start[name] = value;
            }
            Vars = new Dictionary<string, string>(Start);
        }

        /// <summary>A self-signed certificate for the TLS ports, in the PKCS#12 form Mono reads.</summary>
        static X509Certificate2 MakeCertificate()
        {
            string dir = Path.Combine(Path.GetTempPath(), "reader-standin-cert");
            string pfx = Path.Combine(dir, "reader.pfx");
            if (!File.Exists(pfx) || new X509Certificate2(pfx, "").NotAfter < DateTime.Now)
            {
                Directory.CreateDirectory(dir);
                Run("openssl", "req -x509 -newkey rsa:2048 -nodes -days 30 -subj /CN=127.0.0.1 -keyout key.pem -out cert.pem", dir);
                Run("openssl", "pkcs12 -export -in cert.pem -inkey key.pem -out reader.pfx -passout pass: " +
                    "-certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1", dir);
            }
            return new X509Certificate2(pfx, "");
        }

        public static string Run(string program, string arguments, string dir)
        {
            ProcessStartInfo psi = new ProcessStartInfo(program, arguments);
            psi.WorkingDirectory = dir;
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            using (Process p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new Exception(program + " failed: " + p.ExitCode);
                return output;
            }
        }

        static void Listen(int port, bool tls, Action<Stream> serve)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() =>
                    {
                        try
                        {
                            Stream stream = client.GetStream();
                            if (tls)
                            {
                                SslStream ssl = new SslStream(stream, false);
                                ssl.AuthenticateAsServer(s_certificate, false, System.Security.Authentication.SslProtocols.Tls12, false);
                                stream = ssl;
                            }
                            string entry = "local=127.0.0.1:" + port + ", remote=" + client.Client.RemoteEndPoint;
                            lock (Lock) { Connections.Add(entry); }
                            try { serve(stream); }
                            finally { lock (Lock) { Connections.Remove(entry); } }
                        }
                        catch (Exception) { }
                        client.Close();
                    }) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>Reads one line at a time and answers each with a reply ended by a blank line.</summary>
        public static void ServeCommands(Stream stream)
        {
            Session session = new Session();
            StringBuilder line = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) != -1)
            {
                if (b != '\n')
                {
                    if (b != '\r') line.Append((char)b);
                    continue;
                }
                string command = line.ToString().Trim();
                line.Length = 0;
                if (command.Length == 0)
                    continue;
                string reply;
                lock (Lock)
                {
                    reply = Handle(session, command);
                }
                byte[] bytes = Encoding.ASCII.GetBytes(reply + "\r\n\r\n");
                stream.Write(bytes, 0, bytes.Length);
                stream.Flush();
            }
        }

        static void ServeEvents(Stream stream)
        {
            Channel channel = new Channel();
            channel.Stream = stream;
            lock (Lock)
            {
                channel.Id = s_nextChannel++;
                Channels[channel.Id] = channel;
                Write(channel, "event.connection id=" + channel.Id);
            }
            try
            {
                while (stream.ReadByte() != -1) { }
            }
            finally
            {
                lock (Lock) { Channels.Remove(channel.Id); }
            }
        }

        static void Write(Channel channel, string text)
        {
            try
            {
                byte[] bytes = Encoding.ASCII.GetBytes(text + "\r\n\r\n");
                channel.Stream.Write(bytes, 0, bytes.Length);
                channel.Stream.Flush();
            }
            catch (Exception) { }
        }

        /// <summary>Sends an event line to every channel registered for its name.</summary>
        public static void Raise(string eventLine)
        {
            string name = eventLine.Trim().Split(' ')[0];
            foreach (Channel channel in Channels.Values)
            {
                if (channel.Names.Contains(name))
                    Write(channel, eventLine.Trim());
            }
        }

        /// <summary>name reads a variable, name=value writes it, a.b(k=v,...) calls a function.</summary>
        public static string Handle(Session session, string command)
        {
            int paren = command.IndexOf('(');
            int eq = command.IndexOf('=');
            if (paren > 0 && command.EndsWith(")") && (eq == -1 || paren < eq))
            {
                string name = command.Substring(0, paren).Trim();
                Dictionary<string, string> args = ParseArgs(command.Substring(paren + 1, command.Length - paren - 2));
                Func<Session, Dictionary<string, string>, string> function;
                if (!Functions.TryGetValue(name, out function))
                    return "error.parser.unknown_command";
                try
                {
                    return function(session, args);
                }
                catch (ReaderError e)
                {
                    return e.Message;
                }
            }
            string variable = (eq == -1 ? command : command.Substring(0, eq)).Trim();
            if (Array.IndexOf(Namespaces, variable.Split('.')[0]) == -1 || variable.Contains(" "))
                return "error.parser.unknown_variable";
            if (eq == -1)
            {
                string value;
                return Vars.TryGetValue(variable, out value) && value.Length > 0 ? "ok " + value : "ok";
            }
            Vars[variable] = command.Substring(eq + 1).Trim();
            return "ok";
        }

        /// <summary>k=v pairs split on commas; a value in single quotes may hold commas.</summary>
        static Dictionary<string, string> ParseArgs(string text)
        {
            Dictionary<string, string> args = new Dictionary<string, string>();
            StringBuilder part = new StringBuilder();
            bool quoted = false;
            List<string> parts = new List<string>();
            foreach (char c in text)
            {
                if (c == '\'') quoted = !quoted;
                if (c == ',' && !quoted)
                {
                    parts.Add(part.ToString());
                    part.Length = 0;
                }
                else
                    part.Append(c);
            }
            parts.Add(part.ToString());
            foreach (string p in parts)
            {
                int eq = p.IndexOf('=');
                if (eq > 0)
                    args[p.Substring(0, eq).Trim()] = p.Substring(eq + 1).Trim().Trim('\'');
            }
            return args;
        }

        public static string Arg(Dictionary<string, string> args, string key)
        {
            string value;
            if (!args.TryGetValue(key, out value) || value.Length == 0)
                throw new ReaderError("error.parser.missing_parameter");
            return value;
        }

        public static string Var(string name)
        {
            string value;
            return Vars.TryGetValue(name, out value) ? value : "";
        }
    }

    /// <summary>A reader error name as the reply to a command.</summary>
    class ReaderError : Exception
    {
        public ReaderError(string name) : base(name) { }
    }
}
