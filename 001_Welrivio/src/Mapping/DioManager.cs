/*
 * Exposes a fixed set of reader variables whose names begin with "dio." as string properties, all
 * routed through the DataManager handed to the constructor. Each of the 22 public static fields
 * holds one variable name, and the matching property passes it to DataManager.Get or
 * DataManager.Set. Reads turn any failure into a null result and record the message in
 * m_lastErrorMessage, while writes let exceptions from Set reach the caller. No value is parsed or
 * converted here; strings go to and from the reader as they are.
 */
using System;


using Welrivio.Data;

namespace Welrivio.Mapping
{
	/// <summary>
	/// Summary description for DioManager.
	/// </summary>
	public class DioManager : BaseManager
	{
        /// <summary>
        /// Each field holds the variable name sent to the reader; properties read the field at
        /// every call, so the text it holds at that moment is what is sent, e.g. setting Debounce1
        /// to "5" sends dio.debounce.1=5.
        /// </summary>
        public static string  debounce1 = "dio.debounce.1";
        public static string  debounce2 = "dio.debounce.2";
        public static string  debounce3 = "dio.debounce.3";
        public static string  debounce4 = "dio.debounce.4";
        /// <summary>
        /// Names for the four input variables; the getters return whatever follows the first space
        /// of the reader's "ok" reply.
        /// </summary>
        public static string  in1 = "dio.in.1";
        public static string  in2 = "dio.in.2";
        public static string  in3 = "dio.in.3";
        public static string  in4 = "dio.in.4";
        /// <summary>
        /// Combined input name; its reply text is returned unsplit, so a reply of "ok a b" yields
        /// "a b" as one string.
        /// </summary>
        public static string  inAll = "dio.in.all";
        /// <summary>
        /// Logic level per input alarm, numbered 1 to 4 like the other groups; values are passed
        /// through as strings with no range check here.
        /// </summary>
        public static string  inAlarmLogicLevel1 = "dio.in.alarm.logic_level.1";
        public static string  inAlarmLogicLevel2 = "dio.in.alarm.logic_level.2";
        public static string  inAlarmLogicLevel3 = "dio.in.alarm.logic_level.3";
        public static string  inAlarmLogicLevel4 = "dio.in.alarm.logic_level.4";
        /// <summary>
        /// Timeout per input alarm; any unit or limit is left to the reader, which reports a
        /// rejected value by answering with something that does not start with "ok".
        /// </summary>
        public static string  inAlarmTimeout1 = "dio.in.alarm.timeout.1";
        public static string  inAlarmTimeout2 = "dio.in.alarm.timeout.2";
        public static string  inAlarmTimeout3 = "dio.in.alarm.timeout.3";
        public static string  inAlarmTimeout4 = "dio.in.alarm.timeout.4";
        /// <summary>
        /// Names for the four output variables; writing one sends name=value as a single command
        /// through DataManager.Send.
        /// </summary>
        public static string  out1 = "dio.out.1";
        public static string  out2 = "dio.out.2";
        public static string  out3 = "dio.out.3";
        public static string  out4 = "dio.out.4";
        /// <summary>
        /// Combined output name, handled the same way as the single outputs.
        /// </summary>
        public static string  outAll = "dio.out.all";

        /// <summary>
        /// Every property below repeats this shape: a getter that swallows errors and a setter that
        /// does not.
        /// </summary>
        public string Debounce1
        {
            // DataManager.Get sends the bare name, trims the reply and requires it to start with
            // "ok" in any letter case; for a reply "OK 10" it returns "10", and for a bare "ok" it
            // returns String.Empty.
            get
            {
                try
                {
                    return m_dataManager.Get(debounce1);
                }
                catch (Exception e)
                {
                    // Catching Exception covers both the ReaderException from a non-ok reply and
                    // anything thrown while sending; the message is kept in m_lastErrorMessage so
                    // a caller seeing null can tell a failed read apart from an empty value.
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            // No catch here: a ReaderException from a non-ok reply, or anything thrown while
            // sending, goes straight to the caller, and m_lastErrorMessage is left untouched.
            set
            {
                m_dataManager.Set(debounce1, value);
            }
        }
        public string Debounce2
        {
            get
            {
                try
                {
                    return m_dataManager.Get(debounce2);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(debounce2, value);
            }
        }
        public string Debounce3
        {
            get
            {
                try
                {
                    return m_dataManager.Get(debounce3);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(debounce3, value);
            }
        }
        public string Debounce4
        {
            get
            {
                try
                {
                    return m_dataManager.Get(debounce4);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(debounce4, value);
            }
        }
        /// <summary>
        /// In1 to In4 follow the same path as Debounce1; their setters also just forward
        /// name=value, leaving the reader to accept or refuse the write.
        /// </summary>
        public string In1
        {
            get
            {
                try
                {
                    return m_dataManager.Get(in1);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(in1, value);
            }
        }
        public string In2
        {
            get
            {
                try
                {
                    return m_dataManager.Get(in2);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(in2, value);
            }
        }
        public string In3
        {
            get
            {
                try
                {
                    return m_dataManager.Get(in3);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(in3, value);
            }
        }
        public string In4
        {
            get
            {
                try
                {
                    return m_dataManager.Get(in4);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(in4, value);
            }
        }
        /// <summary>
        /// InAll returns one string for the whole group; any splitting into per-input values is up
        /// to the caller.
        /// </summary>
        public string InAll
        {
            get
            {
                try
                {
                    return m_dataManager.Get(inAll);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(inAll, value);
            }
        }
        /// <summary>
        /// A failed read returns null and overwrites m_lastErrorMessage, so after several failed
        /// reads only the latest message remains.
        /// </summary>
        public string InAlarmLogicLevel1
        {
            get
            {
                try
                {
                    return m_dataManager.Get(inAlarmLogicLevel1);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(inAlarmLogicLevel1, value);
            }
        }
        public string InAlarmLogicLevel2
        {
            get
            {
                try
                {
                    return m_dataManager.Get(inAlarmLogicLevel2);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(inAlarmLogicLevel2, value);
            }
        }
        public string InAlarmLogicLevel3
        {
            get
            {
                try
                {
                    return m_dataManager.Get(inAlarmLogicLevel3);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(inAlarmLogicLevel3, value);
            }
        }
        public string InAlarmLogicLevel4
        {
            get
            {
                try
                {
                    return m_dataManager.Get(inAlarmLogicLevel4);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(inAlarmLogicLevel4, value);
            }
        }
        /// <summary>
        /// Setting a timeout sends e.g. dio.in.alarm.timeout.1=500; a reply that does not start
        /// with "ok" raises a ReaderException carrying that reply text.
        /// </summary>
        public string InAlarmTimeout1
        {
            get
            {
                try
                {
                    return m_dataManager.Get(inAlarmTimeout1);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(inAlarmTimeout1, value);
            }
        }
        public string InAlarmTimeout2
        {
            get
            {
                try
                {
                    return m_dataManager.Get(inAlarmTimeout2);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(inAlarmTimeout2, value);
            }
        }
        public string InAlarmTimeout3
        {
            get
            {
                try
                {
                    return m_dataManager.Get(inAlarmTimeout3);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(inAlarmTimeout3, value);
            }
        }
        public string InAlarmTimeout4
        {
            get
            {
                try
                {
                    return m_dataManager.Get(inAlarmTimeout4);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(inAlarmTimeout4, value);
            }
        }
        /// <summary>
        /// Out1 to Out4 use the same Get and Set calls as every other property; only the variable
        /// name differs, so changing this behaviour means changing all 22 copies.
        /// </summary>
        public string Out1
        {
            get
            {
                try
                {
                    return m_dataManager.Get(out1);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            // A null value becomes "dio.out.1=" because string concatenation treats null as empty,
            // so the reader receives a name with nothing after the equals sign.
            set
            {
                m_dataManager.Set(out1, value);
            }
        }
        public string Out2
        {
            get
            {
                try
                {
                    return m_dataManager.Get(out2);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(out2, value);
            }
        }
        public string Out3
        {
            get
            {
                try
                {
                    return m_dataManager.Get(out3);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(out3, value);
            }
        }
        public string Out4
        {
            get
            {
                try
                {
                    return m_dataManager.Get(out4);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(out4, value);
            }
        }
        /// <summary>
        /// OutAll reads the whole output group in one request instead of four separate Get calls.
        /// </summary>
        public string OutAll
        {
            get
            {
                try
                {
                    return m_dataManager.Get(outAll);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            // Writing OutAll sends one dio.out.all=value command; the value's format is passed
            // through unchecked.
            set
            {
                m_dataManager.Set(outAll, value);
            }
        }

		/// <summary>
		/// Holds no state of its own; the given DataManager is passed to BaseManager, and every
		/// property reaches the reader through m_dataManager.
		/// </summary>
		public DioManager(DataManager dataManager) : base(dataManager)
		{
		}
	}
}
