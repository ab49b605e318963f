// Reader stand-in (see Program.cs): the info.* and com.* functions.
using System;
using System.Collections.Generic;
using System.Linq;

namespace ReaderStandIn
{
    partial class Reader
    {
        public static List<string> Connections = new List<string>();

        static void SetFrom(Dictionary<string, string> a, string prefix, params string[] keys)
        {
            foreach (string key in keys)
            {
                if (a.ContainsKey(key))
                    Vars[prefix + key] = a[key];
            }
        }

        static void AddOtherFunctions()
        {
            Functions["info.list_time_zones"] = (s, a) =>
            {
                string dir = a.ContainsKey("dir") ? a["dir"].Trim('/') + "/" : "";
                return "ok " + string.Join(" ", Settings["time_zones"].Split(' ').Where(z => z.StartsWith(dir)));
            };
            Functions["com.network.connection_table"] = (s, a) => Groups(Connections);
            Functions["com.network.ping"] = (s, a) =>
            {
                string ip = Arg(a, "ip_address");
                if (!ip.StartsWith("127.") && ip != Var("com.network.1.ip_address"))
                    throw new ReaderError("error.network.address_not_reachable");
                return "ok";
            };
            Functions["com.network.1.set"] = (s, a) =>
            {
                Admin(s);
                SetFrom(a, "com.network.1.", "method", "ip_address", "subnet_mask", "default_gateway");
                return "ok";
            };
            Functions["com.serial.set"] = (s, a) =>
            {
                Admin(s);
                SetFrom(a, "com.serial.", "baudrate", "databits", "stopbits", "parity", "echo", "rawmode");
                return "ok";
            };
            Functions["com.serial.console"] = (s, a) =>
            {
                Service(Arg(a, "program"));
                Log("serial console runs " + a["program"]);
                return "ok";
            };
        }
    }
}
