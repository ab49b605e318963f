/*
 * Writes timestamped messages to per-tool log files in the directory of the executing assembly,
 * gated by a table read once from the ini file in that same directory. Configure loads the table
 * on its first successful call and turns on logging for the named tool. LogMessage appends to a
 * file named after the tool, with a .log extension, but only for tools the table marks enabled.
 * Until a load succeeds the table is null and every message is dropped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Welrivio.Driver.Http;

namespace Welrivio.Log
{
    public class Logger
    {
        static string s_dirLocation = "" + Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        /// <summary>
        /// The table stays null until Configure loads the ini file. It is reset to null if loading
        /// fails, so the next Configure call tries again.
        /// </summary>
        static Dictionary<string, bool> s_enabledTable = null;

        public static string s_iniFile = "welrivio_log.ini";

        public static void Configure(string toolName)
        {
            if (s_enabledTable == null)
            {
                FileStream fileStream = null;
                try
                {
                    s_enabledTable = new Dictionary<string, bool>();
                    fileStream = new FileStream(s_dirLocation + "\\" + s_iniFile, FileMode.Open, FileAccess.Read);
                    StreamReader rdr = new StreamReader(fileStream);
                    string line = null;
                    while ((line = rdr.ReadLine()) != null)
                    {
                        // Each line holds a tool name, one space, and an integer. "RAPID 1" adds
                        // RAPID as listed but still disabled, while "RAPID 0" or a line with no
                        // space adds nothing. A number that fails to parse abandons the whole
                        // load.
                        int index = line.IndexOf(" ");
                        if (index != -1)
                        {
                            string tool = line.Substring(0, index);
                            line = line.Substring(index + 1);
                            int enabled = int.Parse(line);
                            if (enabled != 0)
                            {
                                s_enabledTable[tool] = false;
                            }
                        }
                    }
                    rdr.Close();
                    fileStream.Close();
                }
                catch (Exception e)
                {
                    if (fileStream != null) fileStream.Close();
                    s_enabledTable = null;
                    return;
                }
            }

            bool enableLogging;
            // Only tools listed in the file with a nonzero value can be enabled. Configuring a
            // name that is absent from the file leaves that tool unlogged.
            if (s_enabledTable.TryGetValue(toolName, out enableLogging))
            {
                s_enabledTable[toolName] = true;
            }
        }

        public static void LogMessage(string tool, String strMessage)
        {
            if (s_enabledTable == null)
                return;

            bool isEnabled;
            if (s_enabledTable.TryGetValue(tool, out isEnabled))
            {
                if (isEnabled)
                {
                    string fileName = "\\" + tool + ".log";
                    DateTime now = DateTime.Now;
                    // FileMode.Append creates the file if it is missing and writes at its end.
                    // Each message opens and closes the file.
                    FileStream fileStream = new FileStream(s_dirLocation + fileName, FileMode.Append);
                    StreamWriter wrtr = new StreamWriter(fileStream);
                    wrtr.Write(now + ": ");
                    wrtr.WriteLine(strMessage);
                    wrtr.Flush();
                    wrtr.Close();
                    fileStream.Close();
                }
            }
        }

        public static void LogMessage(String strMessage)
        {
        }
    }
}
