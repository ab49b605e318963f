// Reader stand-in (see Program.cs): the reader.* functions, acting on the stand-in's own state.
using System;
using System.Collections.Generic;
using System.Linq;

namespace ReaderStandIn
{
    partial class Reader
    {
        public static Dictionary<string, Func<Session, Dictionary<string, string>, string>> Functions =
            new Dictionary<string, Func<Session, Dictionary<string, string>, string>>();
        static Dictionary<string, Dictionary<string, string>> s_profiles = new Dictionary<string, Dictionary<string, string>>();
        static Dictionary<string, bool> s_services = new Dictionary<string, bool>();
        public static List<string> Apps = new List<string>();
        static Dictionary<string, string> s_running = new Dictionary<string, string>();
        static List<string> s_log = new List<string>();
        static int s_nextPid = 100;

        public static void Log(string text)
        {
            s_log.Add(DateTime.Now.ToString("HH:mm:ss") + " " + text);
        }

        static void Admin(Session s)
        {
            if (s.Level != "admin")
                throw new ReaderError("error.parser.permission_failure");
        }

        static Channel ChannelOf(Dictionary<string, string> a)
        {
            Channel channel;
            int id;
            if (!int.TryParse(Arg(a, "id"), out id) || !Channels.TryGetValue(id, out channel))
                throw new ReaderError("error.parser.illegal_value");
            return channel;
        }

        static string Register(Dictionary<string, string> a, bool add)
        {
            Channel channel = ChannelOf(a);
            string name = Arg(a, "name");
            if (add && !channel.Names.Contains(name))
                channel.Names.Add(name);
            if (!add && !channel.Names.Remove(name))
                throw new ReaderError("error.parser.illegal_value");
            return "ok";
        }

        static string Trigger(Dictionary<string, string> a)
        {
            Raise(Arg(a, "name"));
            return "ok";
        }

        static string Groups(IEnumerable<string> groups)
        {
            return "ok " + string.Concat(groups.Select(g => "(" + g + ")"));
        }

        static string Service(string program)
        {
            bool running;
            if (!s_services.TryGetValue(program, out running))
                throw new ReaderError("error.parser.illegal_value");
            return "program=" + program + ", state=" + (running ? "running" : "stopped");
        }

        static void AddReaderFunctions()
        {
            foreach (string program in Settings["services"].Split(' '))
                s_services[program] = true;

            Functions["reader.login"] = (s, a) =>
            {
                string pwd;
                if (!Settings.TryGetValue("account." + Arg(a, "login"), out pwd) || pwd != Arg(a, "pwd"))
                    throw new ReaderError("error.parser.permission_failure");
                s.Level = "admin";
                return "ok";
            };
            Functions["reader.logout"] = (s, a) => { s.Level = "guest"; return "ok"; };
            Functions["reader.who_am_i"] = (s, a) => "ok " + s.Level;
            Functions["reader.is_alive"] = (s, a) => "ok";
            Functions["reader.set_pwd"] = (s, a) =>
            {
                string key = "account." + Arg(a, "login"), pwd;
                if (!Settings.TryGetValue(key, out pwd) || pwd != Arg(a, "pwd"))
                    throw new ReaderError("error.parser.permission_failure");
                Settings[key] = Arg(a, "new_pwd");
                return "ok";
            };
            Functions["reader.check_status"] = (s, a) => Groups(s_services.Keys.Select(Service));
            Functions["reader.check_service"] = (s, a) => "ok " + Service(Arg(a, "program"));
            Functions["reader.start_service"] = (s, a) => { Admin(s); Service(Arg(a, "program")); s_services[a["program"]] = true; return "ok"; };
            Functions["reader.stop_service"] = (s, a) => { Admin(s); Service(Arg(a, "program")); s_services[a["program"]] = false; return "ok"; };
            Functions["reader.flash_led"] = (s, a) => { Log("led " + Arg(a, "led") + " flashed for " + Arg(a, "time") + " ms"); return "ok"; };
            Functions["reader.reboot"] = (s, a) => { Admin(s); Log("reboot"); return "ok"; };
            Functions["reader.rollback_firmware"] = (s, a) =>
            {
                Admin(s);
                string sw = Var("version.sw");
                Vars["version.sw"] = Var("version.rollback");
                Vars["version.rollback"] = sw;
                Log("firmware rolled back to " + Vars["version.sw"]);
                return "ok";
            };
            Functions["reader.upgrade_firmware"] = (s, a) =>
            {
                Admin(s);
                string file = Arg(a, "filename");
                string name = file.Substring(file.LastIndexOf('/') + 1);
                if (!file.StartsWith("/tmp/") || !Firmware.Contains(name))
                    throw new ReaderError("error.fwupdate.processing_error");
                Vars["version.rollback"] = Var("version.sw");
                Vars["version.sw"] = System.IO.Path.GetFileNameWithoutExtension(name);
                Log("firmware upgraded from " + file);
                return "ok";
            };
            Functions["reader.view_log"] = (s, a) => Groups(s_log.Select((line, i) => "line=" + (i + 1) + ", text=" + line));

            Functions["reader.profile.save"] = (s, a) => { s_profiles[Arg(a, "filename")] = new Dictionary<string, string>(Vars); return "ok"; };
            Functions["reader.profile.list"] = (s, a) => "ok " + string.Join(" ", s_profiles.Keys);
            Functions["reader.profile.load"] = (s, a) =>
            {
                Dictionary<string, string> profile;
                if (!s_profiles.TryGetValue(Arg(a, "filename"), out profile))
                    throw new ReaderError("error.file.open_failure");
                Vars = new Dictionary<string, string>(profile);
                return "ok";
            };
            Functions["reader.profile.delete"] = (s, a) =>
            {
                if (!s_profiles.Remove(Arg(a, "filename")))
                    throw new ReaderError("error.file.delete_failure");
                return "ok";
            };
            Functions["reader.profile.reset_factory_default"] = (s, a) => { Admin(s); Vars = new Dictionary<string, string>(Start); return "ok"; };
            Functions["reader.profile.show_running_config"] = (s, a) =>
                "ok " + string.Join(", ", Vars.Where(v => !v.Value.Contains(",")).Select(v => v.Key + "=" + v.Value));

            Functions["reader.apps.list"] = (s, a) => "ok " + string.Join(" ", Apps);
            Func<string, string, string> start = (name, args) =>
            {
                if (!Apps.Contains(name))
                    throw new ReaderError("error.app.start_failure");
                string pid = (s_nextPid++).ToString();
                s_running[pid] = name;
                Log("app " + name + " started as " + pid + " with args " + args);
                return "ok " + pid;
            };
            Functions["reader.apps.start_java"] = (s, a) => start(Arg(a, "jar"), a.ContainsKey("args") ? a["args"] : "");
            Functions["reader.apps.start_python"] = (s, a) => start(Arg(a, "filename"), a.ContainsKey("args") ? a["args"] : "");
            Functions["reader.apps.list_running"] = (s, a) => "ok " + string.Join(" ", s_running.Select(r => r.Key + ":" + r.Value));
            Functions["reader.apps.stop"] = (s, a) =>
            {
                if (!s_running.Remove(Arg(a, "pid")))
                    throw new ReaderError("error.app.not_running");
                return "ok";
            };
            Functions["reader.apps.view_log"] = (s, a) =>
                "ok " + string.Join(" ", s_log.Where(l => l.Contains(" as " + Arg(a, "pid") + " ")));
            Functions["reader.apps.delete"] = (s, a) =>
            {
                if (!Apps.Remove(Arg(a, "filename")))
                    throw new ReaderError("error.app.delete_failure");
                return "ok";
            };

            Functions["reader.events.register"] = (s, a) => OldFirmware ? "error.parser.unknown_command" : Register(a, true);
            Functions["reader.events.unregister"] = (s, a) => OldFirmware ? "error.parser.unknown_command" : Register(a, false);
            Functions["reader.register_event"] = (s, a) => Register(a, true);
            Functions["reader.unregister_event"] = (s, a) => Register(a, false);
            Functions["reader.events.trigger"] = (s, a) => Trigger(a);
            Functions["reader.trigger_event"] = (s, a) => Trigger(a);
            Functions["reader.events.list_registered"] = (s, a) => Groups(ChannelOf(a).Names.Select(n => "name=" + n));
            Func<Session, Dictionary<string, string>, string> bind = (s, a) => { s.Bound = ChannelOf(a).Id.ToString(); return "ok"; };
            Functions["reader.bind"] = bind;
            Functions["reader.events.bind"] = bind;
            Functions["reader.query_bind"] = (s, a) => "ok " + s.Bound;
            Functions["reader.events.query_bind"] = Functions["reader.query_bind"];
        }

    }
}
