// Reader stand-in (see Program.cs): discovery on UDP 50000 and the reader's web pages on HTTP 80,
// both on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Threading;

namespace ReaderStandIn
{
    partial class Reader
    {
        /// <summary>Files uploaded over HTTP, kept under their names as the reader keeps them in /tmp.</summary>
        public static string UploadDir = Path.Combine(Path.GetTempPath(), "reader-standin");
        public static HashSet<string> Firmware = new HashSet<string>();

        static void StartNetwork()
        {
            Directory.CreateDirectory(UploadDir);
            UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 50000));
            new Thread(() =>
            {
                while (true)
                {
                    IPEndPoint remote = new IPEndPoint(IPAddress.Any, 0);
                    string request = Encoding.ASCII.GetString(udp.Receive(ref remote));
                    string reply;
                    lock (Lock)
                    {
                        reply = Discover(request);
                    }
                    if (reply != null)
                    {
                        byte[] bytes = Encoding.ASCII.GetBytes(reply);
                        udp.Send(bytes, bytes.Length, new IPEndPoint(remote.Address, 50001));
                    }
                }
            }) { IsBackground = true }.Start();

            HttpListener http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:80/");
            http.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext context = http.GetContext();
                    try
                    {
                        Serve(context);
                    }
                    catch (Exception e)
                    {
                        context.Response.StatusCode = 500;
                        Answer(context, e.Message);
                    }
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>Answers an info request with the reader's settings, and applies an update
        /// addressed to its mac address with the right login and password.</summary>
        static string Discover(string request)
        {
            if (request.StartsWith("-----BEGIN PGP MESSAGE-----"))
                request = Decrypt(request);
            Dictionary<string, string> fields = ParseArgs(request.Trim());
            string method;
            if (!request.StartsWith("Saturn,") || !fields.TryGetValue("method", out method))
                return null;
            if (method == "info")
            {
                return "Saturn,version=1,method=info,status=success,mac=" + Var("com.network.1.mac_address") +
                    ",serial=" + Var("info.serial_number") + ",ip=" + Var("com.network.1.ip_address") +
                    ",subnet=" + Var("com.network.1.subnet_mask") + ",gateway=" + Var("com.network.1.default_gateway") +
                    ",dhcp=" + (Var("com.network.1.method") == "dhcp" ? "on" : "off") +
                    ",hostname=" + Var("com.network.hostname") + ",port=50007,name=" + Var("info.name") +
                    ",model=" + Var("info.model") + ",location=" + Var("info.location") +
                    ",zone=" + Var("info.zone") + ",firmware=" + Var("version.sw");
            }
            string password;
            bool allowed = fields.ContainsKey("mac") && fields["mac"] == Var("com.network.1.mac_address") &&
                fields.ContainsKey("login") && Settings.TryGetValue("account." + fields["login"], out password) &&
                fields.ContainsKey("password") && fields["password"] == password;
            if (method == "update" && allowed)
            {
                string[,] map = { { "ip", "com.network.1.ip_address" }, { "subnet", "com.network.1.subnet_mask" },
                    { "gateway", "com.network.1.default_gateway" }, { "hostname", "com.network.hostname" },
                    { "serial", "info.serial_number" } };
                for (int i = 0; i < map.GetLength(0); i++)
                {
                    if (fields.ContainsKey(map[i, 0]))
                        Vars[map[i, 1]] = fields[map[i, 0]];
                }
                if (fields.ContainsKey("dhcp"))
                    Vars["com.network.1.method"] = fields["dhcp"] == "on" ? "dhcp" : "static";
                Log("network settings updated through discovery");
            }
            return "Saturn,version=1,method=" + method + ",status=" + (allowed ? "success" : "failure");
        }

        /// <summary>Decrypts with the secret key in the gpg home named by STANDIN_GPG_HOME.</summary>
        static string Decrypt(string message)
        {
            string home = Environment.GetEnvironmentVariable("STANDIN_GPG_HOME");
            string file = Path.Combine(UploadDir, "update.asc");
            File.WriteAllText(file, message);
            try
            {
                return Run("gpg", "--homedir \"" + home + "\" --batch --quiet -d \"" + file + "\"", UploadDir);
            }
            catch (Exception)
            {
                return "";
            }
        }

        static void Serve(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            if (path == "/metadata/getpropertylistwithdata.psp")
            {
                StringBuilder xml = new StringBuilder("<properties>\n");
                lock (Lock)
                {
                    foreach (KeyValuePair<string, string> v in Vars)
                        xml.Append("<property name=\"" + SecurityElement.Escape(v.Key) + "\" value=\"" + SecurityElement.Escape(v.Value) + "\" />\n");
                }
                Answer(context, xml.Append("</properties>\n").ToString());
                return;
            }
            string field = path == "/firmware/silentupgrade.psp" ? "firmwarefile" : path == "/advanced/appsupload.psp" ? "appsfile" : null;
            if (field == null || context.Request.HttpMethod != "POST")
            {
                context.Response.StatusCode = 404;
                Answer(context, "not found");
                return;
            }
            MemoryStream body = new MemoryStream();
            context.Request.InputStream.CopyTo(body);
            string name = SaveUpload(body.ToArray(), context.Request.ContentType, field);
            lock (Lock)
            {
                if (field == "firmwarefile")
                    Firmware.Add(name);
                else if (!Apps.Contains(name))
                    Apps.Add(name);
            }
            Answer(context, "uploaded " + name);
        }

        /// <summary>Finds the form part named field in a multipart/form-data body and keeps its file.</summary>
        static string SaveUpload(byte[] body, string contentType, string field)
        {
            string boundary = "--" + contentType.Substring(contentType.IndexOf("boundary=") + 9).Trim('"');
            string text = Encoding.GetEncoding(28591).GetString(body);
            foreach (string part in text.Split(new[] { boundary }, StringSplitOptions.None))
            {
                int headerEnd = part.IndexOf("\r\n\r\n");
                if (headerEnd == -1 || !part.Substring(0, headerEnd).Contains("name=\"" + field + "\""))
                    continue;
                string header = part.Substring(0, headerEnd);
                int start = header.IndexOf("filename=\"") + 10;
                string name = header.Substring(start, header.IndexOf('"', start) - start);
                string content = part.Substring(headerEnd + 4, part.Length - headerEnd - 6);
                File.WriteAllBytes(Path.Combine(UploadDir, name), Encoding.GetEncoding(28591).GetBytes(content));
                return name;
            }
            throw new Exception("no " + field + " in the form");
        }

        static void Answer(HttpListenerContext context, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
