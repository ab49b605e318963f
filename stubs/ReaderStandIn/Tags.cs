// Reader stand-in (see Program.cs): a field of simulated tags from reader.txt, the tag.* calls and
// the modem's calls on tag memory, and the tag database.
using System;
using System.Collections.Generic;
using System.Linq;

namespace ReaderStandIn
{
    /// <summary>One tag in the field: its memory fields and which of them are locked.</summary>
    class Tag
    {
        public Dictionary<string, string> Fields = new Dictionary<string, string>();
        public Dictionary<string, string> Locks = new Dictionary<string, string>();
        public HashSet<int> IsobLocked = new HashSet<int>();
        public bool Eas, ReadProtected;
        public string this[string field] { get { return Fields[field]; } set { Fields[field] = value; } }
    }

    /// <summary>One tag database entry.</summary>
    class Seen
    {
        public string TagId, Type, Antenna, First, Last;
        public int Repeat;
    }

    partial class Reader
    {
        public static List<Tag> Field = new List<Tag>();
        static List<Seen> s_db = new List<Seen>();
        static readonly Dictionary<string, string> LockNames = new Dictionary<string, string>
            { { "ID", "tag_id" }, { "TID", "tid" }, { "USER_DATA", "user_data" }, { "ACCESS_PWD", "access_pwd" }, { "KILL_PWD", "kill_pwd" } };

        static void LoadField()
        {
            foreach (KeyValuePair<string, string> setting in Settings.Where(s => s.Key.StartsWith("tag.")))
            {
                Field.Add(new Tag { Fields = ParseArgs(setting.Value) });
            }
        }

        static string Opt(Dictionary<string, string> a, string key)
        {
            return a.ContainsKey(key) ? a[key] : "";
        }

        /// <summary>The tag named by tag_id, or any tag in the field when tag_id is empty.</summary>
        static Tag Find(Dictionary<string, string> a)
        {
            string id = Opt(a, "tag_id"), antenna = Opt(a, "antenna");
            Tag tag = Field.FirstOrDefault(t => (id == "" || t["tag_id"].Equals(id, StringComparison.OrdinalIgnoreCase)) &&
                (antenna == "" || t["antenna"] == antenna) && !(id == "" && t.ReadProtected));
            if (tag == null)
                throw new ReaderError("error.tag.no_tag_in_field");
            return tag;
        }

        /// <summary>A locked field is reached only with the tag's access password.</summary>
        static void Access(Tag tag, string field, Dictionary<string, string> a)
        {
            if ((tag.Locks.ContainsKey(field) || tag.ReadProtected) && Opt(a, "pwd") != tag["access_pwd"])
                throw new ReaderError("error.tag.access_denied");
        }

        static void WriteField(Tag tag, string field, string value, Dictionary<string, string> a)
        {
            if (tag.Locks.ContainsKey(field) && tag.Locks[field].Contains("PERMALOCK"))
                throw new ReaderError("error.tag.tag_not_writable");
            Access(tag, field, a);
            tag[field] = value;
        }

        static void SetLock(Tag tag, string field, string type, Dictionary<string, string> a)
        {
            if (tag.Locks.ContainsKey(field) && tag.Locks[field].Contains("PERMALOCK"))
                throw new ReaderError("error.tag.tag_not_writable");
            if (Opt(a, "pwd") != tag["access_pwd"])
                throw new ReaderError("error.tag.access_denied");
            if (type == "UNLOCK")
                tag.Locks.Remove(field);
            else
                tag.Locks[field] = type;
        }

        static IEnumerable<string> LockFields(string names)
        {
            foreach (string name in names.Split(' ', '|', ';'))
            {
                string field;
                if (!LockNames.TryGetValue(name.Trim().ToUpper(), out field))
                    throw new ReaderError("error.parser.illegal_value");
                yield return field;
            }
        }

        static string Describe(Tag tag)
        {
            return "tag_id=" + tag["tag_id"] + ", tid=" + tag["tid"] + ", user_data=" + tag["user_data"] +
                ", type=" + tag["type"] + ", antenna=" + tag["antenna"];
        }

        static string Describe(Seen seen)
        {
            return "tag_id=" + seen.TagId + ", type=" + seen.Type + ", antenna=" + seen.Antenna + ", first=" + seen.First +
                ", last=" + seen.Last + ", repeat=" + seen.Repeat;
        }

        /// <summary>Inventories the field (one antenna or all) into the tag database.</summary>
        static List<Seen> Inventory(string antenna)
        {
            string now = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss.fff");
            List<Seen> seen = new List<Seen>();
            foreach (Tag tag in Field.Where(t => antenna == "" || t["antenna"] == antenna))
            {
                Seen entry = s_db.FirstOrDefault(e => e.TagId == tag["tag_id"]);
                if (entry == null)
                {
                    entry = new Seen { TagId = tag["tag_id"], First = now };
                    s_db.Add(entry);
                }
                entry.Type = tag["type"];
                entry.Antenna = tag["antenna"];
                entry.Last = now;
                entry.Repeat++;
                seen.Add(entry);
            }
            return seen;
        }

        /// <summary>An isoc bank as hex words: 0 reserved (kill, access), 1 the id, 2 the TID, 3 user memory.</summary>
        static string[] BankFields(string bank)
        {
            switch (bank)
            {
                case "0": return new[] { "kill_pwd", "access_pwd" };
                case "1": return new[] { "tag_id" };
                case "2": return new[] { "tid" };
                case "3": return new[] { "user_data" };
            }
            throw new ReaderError("error.parser.illegal_value");
        }

        static string Hex(string value)
        {
            return value.StartsWith("0x") ? value.Substring(2) : value;
        }

        static List<string> Words(Tag tag, string[] fields)
        {
            List<string> words = new List<string>();
            foreach (string field in fields)
            {
                string hex = Hex(tag[field]);
                for (int i = 0; i < hex.Length; i += 4)
                    words.Add(hex.Substring(i, Math.Min(4, hex.Length - i)).PadRight(4, '0'));
            }
            return words;
        }

        static void StoreWords(Tag tag, string[] fields, List<string> words)
        {
            int index = 0;
            foreach (string field in fields)
            {
                int count = fields.Length == 1 ? words.Count : Hex(tag[field]).Length / 4;
                tag[field] = "0x" + string.Concat(words.Skip(index).Take(count));
                index += count;
            }
        }

        static int Number(Dictionary<string, string> a, string key)
        {
            int value;
            string text = Arg(a, key);
            if (!(text.StartsWith("0x") ? int.TryParse(text.Substring(2), System.Globalization.NumberStyles.HexNumber, null, out value) : int.TryParse(text, out value)) || value < 0)
                throw new ReaderError("error.parser.illegal_value");
            return value;
        }

        /// <summary>ISO-B memory as bytes: the 8-byte id, then user memory.</summary>
        static List<string> IsobBytes(Tag tag)
        {
            string hex = Hex(tag["tag_id"]).PadLeft(16, '0') + Hex(tag["user_data"]);
            return Enumerable.Range(0, hex.Length / 2).Select(i => hex.Substring(i * 2, 2)).ToList();
        }

        static void AddTagFunctions()
        {
            LoadField();
            string[] reads = { "id", "tid", "user_data", "access_pwd", "kill_pwd" };
            foreach (string read in reads)
            {
                string field = read == "id" ? "tag_id" : read;
                Functions["tag.read_" + read] = (s, a) =>
                {
                    Tag tag = Find(a);
                    if (field.EndsWith("_pwd"))
                        Access(tag, field, a);
                    return "ok " + tag[field];
                };
                Functions["tag.write_" + read] = (s, a) =>
                {
                    Tag tag = Find(a);
                    string key = field == "tag_id" ? "new_tag_id" : field == "access_pwd" ? "new_access_pwd" : field;
                    WriteField(tag, field, Arg(a, key), a);
                    if (Opt(a, "lock_type") != "")
                        SetLock(tag, field, a["lock_type"], a);
                    return "ok";
                };
                Functions["tag.lock_" + read] = (s, a) => { SetLock(Find(a), field, Arg(a, "lock_type"), a); return "ok"; };
            }
            Functions["tag.read"] = (s, a) =>
            {
                Tag tag = Find(a);
                Access(tag, "tag_id", a);
                if (Opt(a, "report") == "true")
                    Raise("event.tag.report " + Describe(tag));
                return "ok " + Describe(tag);
            };
            Functions["tag.write"] = (s, a) =>
            {
                Tag tag = Find(a);
                string[,] keys = { { "new_tag_id", "tag_id" }, { "tid", "tid" }, { "user_data", "user_data" }, { "access_pwd", "access_pwd" }, { "kill_pwd", "kill_pwd" } };
                for (int i = 0; i < keys.GetLength(0); i++)
                {
                    if (Opt(a, keys[i, 0]) != "")
                        WriteField(tag, keys[i, 1], a[keys[i, 0]], a);
                }
                if (Opt(a, "lock_fields") != "")
                {
                    foreach (string field in LockFields(a["lock_fields"]))
                        SetLock(tag, field, Arg(a, "lock_type"), a);
                }
                return "ok";
            };
            Functions["tag.lock"] = (s, a) =>
            {
                Tag tag = Find(a);
                foreach (string field in LockFields(Arg(a, "lock_fields")))
                    SetLock(tag, field, Arg(a, "lock_type"), a);
                return "ok";
            };
            Functions["tag.unlock"] = (s, a) =>
            {
                Tag tag = Find(a);
                foreach (string field in LockFields(Arg(a, "unlock_fields")))
                    SetLock(tag, field, "UNLOCK", a);
                return "ok";
            };
            Functions["tag.kill"] = (s, a) =>
            {
                Tag tag = Find(a);
                if (Arg(a, "kill_pwd") != tag["kill_pwd"] || Hex(tag["kill_pwd"]).Trim('0') == "")
                    throw new ReaderError("error.tag.access_denied");
                Field.Remove(tag);
                return "ok";
            };
            Functions["tag.erase"] = (s, a) =>
            {
                Tag tag = Find(a);
                WriteField(tag, "user_data", "0x" + new string('0', Hex(tag["user_data"]).Length), a);
                return "ok";
            };

            Functions["tag.db.scan_tags"] = (s, a) => Groups(Inventory(Opt(a, "antenna")).Select(Describe));
            Functions["tag.db.get"] = (s, a) =>
            {
                int max = Opt(a, "max") == "" ? int.MaxValue : Number(a, "max");
                return Groups(s_db.Where(e => Opt(a, "tag_id") == "" || e.TagId == a["tag_id"]).Take(max).Select(Describe));
            };
            Functions["tag.db.get_and_purge"] = (s, a) =>
            {
                string reply = Groups(s_db.Select(Describe));
                s_db.Clear();
                return reply;
            };
            Functions["tag.db.purge"] = (s, a) => { s_db.Clear(); return "ok"; };

            Functions["modem.protocol.isoc.read"] = (s, a) =>
            {
                Tag tag = Find(a);
                string[] fields = BankFields(Arg(a, "mem_bank"));
                if (fields[0].EndsWith("_pwd") || tag.ReadProtected)
                    Access(tag, fields[0], a);
                List<string> words = Words(tag, fields);
                int ptr = Number(a, "word_ptr"), count = Number(a, "word_count");
                if (ptr + count > words.Count)
                    throw new ReaderError("error.tag.protocol.isoc.memory_overrun");
                return "ok 0x" + string.Concat(words.Skip(ptr).Take(count));
            };
            Func<Dictionary<string, string>, Func<int, List<string>>, string> writeWords = (a, data) =>
            {
                Tag tag = Find(a);
                string[] fields = BankFields(Arg(a, "mem_bank"));
                foreach (string field in fields)
                {
                    if (tag.Locks.ContainsKey(field) && Opt(a, "pwd") != tag["access_pwd"])
                        throw new ReaderError("error.tag.protocol.isoc.memory_locked");
                }
                List<string> words = Words(tag, fields);
                int ptr = Number(a, "word_ptr");
                List<string> values = data(words.Count - ptr);
                if (fields.Length > 1 && ptr + values.Count > words.Count)
                    throw new ReaderError("error.tag.protocol.isoc.memory_overrun");
                while (words.Count < ptr + values.Count)
                    words.Add("0000");
                for (int i = 0; i < values.Count; i++)
                    words[ptr + i] = values[i];
                StoreWords(tag, fields, words);
                return "ok";
            };
            Functions["modem.protocol.isoc.write"] = (s, a) => writeWords(a, left =>
            {
                string hex = Hex(Arg(a, "data"));
                if (hex.Length % 4 != 0)
                    throw new ReaderError("error.parser.illegal_value");
                return Enumerable.Range(0, hex.Length / 4).Select(i => hex.Substring(i * 4, 4).ToUpper()).ToList();
            });
            Functions["modem.protocol.isoc.block_erase"] = (s, a) => writeWords(a, left =>
            {
                int count = Number(a, "word_count");
                if (count > left)
                    throw new ReaderError("error.tag.protocol.isoc.memory_overrun");
                return Enumerable.Repeat("0000", count).ToList();
            });

            Functions["modem.protocol.isob.read"] = (s, a) =>
            {
                List<string> bytes = IsobBytes(Find(a));
                int address = Number(a, "address");
                if (address >= bytes.Count)
                    throw new ReaderError("error.parser.value_out_of_range");
                return "ok 0x" + string.Concat(bytes.Skip(address).Take(8));
            };
            Functions["modem.protocol.isob.write"] = (s, a) =>
            {
                Tag tag = Find(a);
                List<string> bytes = IsobBytes(tag);
                int address = Number(a, "address");
                string data = Hex(Arg(a, "data")).PadLeft(2, '0');
                if (address < 8 || address >= bytes.Count || data.Length != 2)
                    throw new ReaderError("error.parser.value_out_of_range");
                if (tag.IsobLocked.Contains(address))
                    throw new ReaderError("error.tag.access_denied");
                bytes[address] = data.ToUpper();
                tag["user_data"] = "0x" + string.Concat(bytes.Skip(8));
                return "ok";
            };
            Functions["modem.protocol.isob.lock"] = (s, a) => { Find(a).IsobLocked.Add(Number(a, "address")); return "ok"; };
            Functions["modem.protocol.isob.query_lock"] = (s, a) => "ok " + (Find(a).IsobLocked.Contains(Number(a, "address")) ? "locked" : "unlocked");

            Functions["modem.protocol.isoc.nxp.change_eas"] = (s, a) =>
            {
                Tag tag = Find(a);
                Access(tag, "user_data", a);
                tag.Eas = Arg(a, "command") == "set";
                return "ok";
            };
            Functions["modem.protocol.isoc.nxp.eas_alarm"] = (s, a) =>
                "ok " + (Field.Any(t => t.Eas && (Opt(a, "antenna") == "" || t["antenna"] == a["antenna"])) ? "alarm" : "none");
            Functions["modem.protocol.isoc.nxp.read_protect"] = (s, a) =>
            {
                Tag tag = Find(a);
                if (Opt(a, "pwd") != tag["access_pwd"])
                    throw new ReaderError("error.tag.access_denied");
                tag.ReadProtected = true;
                return "ok";
            };
            Functions["modem.protocol.isoc.nxp.reset_read_protect"] = (s, a) =>
            {
                Tag tag = Field.FirstOrDefault(t => t["tag_id"] == Arg(a, "tag_id"));
                if (tag == null)
                    throw new ReaderError("error.tag.no_tag_in_field");
                if (Opt(a, "pwd") != tag["access_pwd"])
                    throw new ReaderError("error.tag.access_denied");
                tag.ReadProtected = false;
                return "ok";
            };
            Functions["modem.protocol.isoc.nxp.calibrate"] = (s, a) =>
            {
                Tag tag = Find(a);
                Access(tag, "tid", a);
                return "ok " + tag["tid"];
            };
        }
    }
}
