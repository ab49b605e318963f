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
            Functions["modem.antennas.perform_check"] = (s, a) =>
            {
                string[] connected = Settings["antennas.connected"].Split(' ');
                int ports = int.Parse(Var("antennas.port_count"));
                Vars["antennas.detected"] = string.Join(" ", connected);
                return "ok " + string.Join(" ", Enumerable.Range(1, ports).Select(
                    n => n + ":" + (connected.Contains(n.ToString()) ? "connected" : "not_connected")));
            };
            Functions["modem.control.inventory.perform_rounds"] = (s, a) =>
            {
                int rounds = Number(a, "rounds");
                int seen = 0;
                for (int i = 0; i < rounds; i++)
                    seen = Inventory("").Count;
                Raise("event.status.inventory_rounds_complete rounds=" + rounds + ", tags=" + seen);
                return "ok";
            };
            Functions["modem.radio.rf_survey"] = (s, a) =>
            {
                // a reading per frequency step across the span around the centre frequency; the
                // measured level is the plain noise floor from reader.txt
                int rbw = Number(a, "rbw"), span = Number(a, "span"), center = Number(a, "center_freq");
                if (rbw == 0 || span < rbw)
                    throw new ReaderError("error.parser.value_out_of_range");
                return Groups(Enumerable.Range(0, span / rbw + 1).Select(
                    i => "freq=" + (center - span / 2 + i * rbw) + ", power=" + Settings["noise_floor"]));
            };
            Functions["modem.protocol.isoc.conf_test"] = (s, a) =>
            {
                string command = Arg(a, "command");
                int antenna = Number(a, "antenna");
                if (antenna < 1 || antenna > int.Parse(Var("antennas.port_count")))
                    throw new ReaderError("error.parser.value_out_of_range");
                Log("conf test " + command + " on antenna " + antenna);
                return "ok";
            };
            Functions["modem.protocol.isoc.physical.set"] = (s, a) =>
            {
                SetFrom(a, "modem.protocol.isoc.physical.", "tari", "data_1_length", "return_link_freq", "interrogator_mode",
                    "pilot_tone", "tr_encoding", "rt_modulation", "modulation_depth");
                return "ok";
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
