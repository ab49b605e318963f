/*
 * Wraps a Welrivio.Mapping.ModemManager so that callers in the SENSE namespaces can read and
 * change reader modem settings, read diagnostics and statistics, and run tag and radio operations
 * without handling Welrivio types. Every property, method and static converter forwards to
 * Welrivio: instance members go to the one wrapped object built in the constructor from the
 * Welrivio DataManager inside the given SENSE DataManager. String getters answer null and enum
 * getters answer an INVALID member when that object is missing, while setters and operations throw
 * ConnectionException instead. Failures in setters and most operations are rethrown as this
 * layer's ReaderException or ConnectionException, carrying only the message text. The nested
 * enumerations are converted to and from their Welrivio counterparts by numeric cast, so the two
 * sides must agree value for value.
 */
using System;
using System.Text;
using SENSE.Driver;
using SENSE.Data;
using System.Collections.Specialized;

namespace SENSE.Mapping
{
    /// <summary>
    /// Keeps no state besides the wrapped object, and every value it returns is read from that
    /// object at the moment of the call. Nothing is cached here, so two reads of the same property
    /// go to the wrapped object twice and can differ if the wrapped side changed in between.
    /// </summary>
    public class ModemManager
    {
        #region Private Variable Declarations
        /// <summary>
        /// The only field. It is assigned only in the constructor, yet every member checks it for
        /// null; that check decides between returning a placeholder (null for strings, INVALID for
        /// enums) in getters and throwing ConnectionException in setters and operations.
        /// </summary>
        private Welrivio.Mapping.ModemManager m_modemManager;
        #endregion

        #region Constructors
        //! \brief ModemManagerクラスのインスタンスを生成する
        //!
        //! \param dataManager データリーダ・ライターに接続したDataManagerクラスのインスタンス
        //!
        //! \exception なし
        public ModemManager(DataManager dataManager)
        {
            // A null dataManager fails on the member access before any Welrivio object exists.
            // Nothing in the constructor catches exceptions, so a failing cast or a throwing
            // Welrivio constructor reaches the caller unchanged and no instance is produced. The
            // cast does not translate anything; it only reinterprets the object that Data holds as
            // the Welrivio DataManager the wrapped class needs.
            m_modemManager = new Welrivio.Mapping.ModemManager((Welrivio.Data.DataManager)dataManager.Data);
        }
        #endregion
        #region Properties
        //! \brief ModemManager クラスで発生したエラー情報を取得する
        //! \return エラー情報
        //! \exception なし
        public string LastErrorMessage
        {
            // Reads the message from the wrapped object on every call. The only member here that
            // asks the wrapped object to reset it is ClearErrorMessage, near the end of the class.
            get
            {
                // The same guard opens every getter. With it, a missing wrapped object yields null
                // rather than a NullReferenceException, so null from this property can mean either
                // that no wrapped object exists or that the wrapped object itself returned null.
                if (this.m_modemManager == null) return null;
                return m_modemManager.LastErrorMessage;
            }
        }

        //! \brief Diag デバッグDB 0 (CFGDB 1488の値)を取得する
        //! \return 設定値
        //! \exception なし
        public string DebugDb0
        {
            // Read-only: there is no setter, so DebugDb0 through DebugDb9 can only be observed
            // through this class. Like every getter here it has no try/catch, so an exception from
            // the wrapped getter reaches the caller with its own type instead of being translated
            // as the setters do.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.DebugDb0;
            }
        }

        //! \brief Diag デバッグDB 1 (CFGDB 1492の値)を取得する
        //! \return 設定値
        //! \exception なし
        public string DebugDb1
        {
            // In the doc comments the CFGDB key steps by four from one DebugDb property to the
            // next; for example, DebugDb1 at 1492 is DebugDb0's 1488 plus 4. The value is passed
            // through as the string the wrapped getter returns, with no parsing here.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.DebugDb1;
            }
        }

        //! \brief Diag デバッグDB 2 (CFGDB 1496の値)を取得する
        //! \return 設定値
        //! \exception なし
        public string DebugDb2
        {
            // Same pass-through as DebugDb0 and DebugDb1; the documented key is 1496, which is
            // 1488 + 2 × 4.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.DebugDb2;
            }
        }

        //! \brief Diag デバッグDB 3 (CFGDB 1500の値)を取得する
        //! \return 設定値
        //! \exception なし
        public string DebugDb3
        {
            // Read-only pass-through; the documented key 1500 follows the same four-step pattern
            // (1488 + 3 × 4).
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.DebugDb3;
            }
        }
        //! \brief Diag デバッグDB 4 (CFGDB 1504の値)を取得する
        //! \return 設定値
        //! \exception なし
        public string DebugDb4
        {
            // Read-only pass-through. Any exception from the wrapped getter is not caught, so
            // callers polling these values must handle raw Welrivio exceptions themselves.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.DebugDb4;
            }
        }
        //! \brief Diag デバッグDB 5 (CFGDB 1508の値)を取得する
        //! \return 設定値
        //! \exception なし
        public string DebugDb5
        {
            // Read-only pass-through for the sixth debug slot; the documented key 1508 is 1488 + 5
            // × 4.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.DebugDb5;
            }
        }
        //! \brief Diag デバッグDB 6 (CFGDB 1512の値)を取得する
        //! \return 設定値
        //! \exception なし
        public string DebugDb6
        {
            // Read-only pass-through; null can come either from the guard above or from the
            // wrapped getter itself.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.DebugDb6;
            }
        }
        //! \brief Diag デバッグDB 7 (CFGDB 1516の値)を取得する
        //! \return 設定値
        //! \exception なし
        public string DebugDb7
        {
            // Read-only pass-through for the eighth debug slot; the documented key is 1516.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.DebugDb7;
            }
        }
        //! \brief Diag デバッグDB 8 (CFGDB 1520の値)を取得する
        //! \return 設定値
        //! \exception なし
        public string DebugDb8
        {
            // Read-only pass-through; the documented key 1520 is 1488 + 8 × 4.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.DebugDb8;
            }
        }
        //! \brief Diag デバッグDB 9 (CFGDB 1524の値)を取得する
        //! \return 設定値
        //! \exception なし
        public string DebugDb9
        {
            // Last of the ten debug slots, with documented key 1524 = 1488 + 9 × 4. Like the
            // others it cannot be written through this class.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.DebugDb9;
            }
        }

        //! \brief Diag 温度は度で表される(CFGDB 2367の値)を取得する
        //! \return 設定値
        //! \exception なし
        public string DiagCurrentTemperature
        {
            // Read-only and returned as text; any conversion to a number is left to the caller,
            // and a null from the guard must be checked before such parsing.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.DiagCurrentTemperature;
            }
        }

        //! \brief Diag エラーのオンラインチェック頻度 (Min) (CFGDB 2419の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string DiagErrorHandlerPeriod
        {
            // The first property that is both readable and writable. Its getter follows the
            // read-only pattern: a null answer when the wrapped object is missing, and no
            // exception translation.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.DiagErrorHandlerPeriod;
            }
            // The value is forwarded unchanged. This wrapper does no parsing, trimming or range
            // check, so text the device cannot use is rejected only if the wrapped setter rejects
            // it. Null is forwarded too.
            set
            {
                // A missing wrapped object throws here rather than being skipped, so a caller
                // never sees a write that silently did nothing. Getters, by contrast, answer null
                // in the same situation.
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    // The only statement inside the try. The checks above it run outside the try,
                    // so the ConnectionException they throw is never caught and rewrapped by the
                    // handlers below.
                    m_modemManager.DiagErrorHandlerPeriod = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    // The Welrivio ReaderException is caught first and turned into this side's
                    // ReaderException with the same message. The order matters: every catchable
                    // exception derives from Exception, and C# rejects a catch of a derived type
                    // placed after a catch of its base.
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    // Every other failure, whatever its type, becomes ConnectionException. Only
                    // the Message text is carried over, so the original type, stack trace and
                    // inner exception are not passed to the caller; the same holds for every
                    // setter and wrapped operation in this class.
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol 最大の開始サブコマンド試行回数(CFGDB 930の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolCmdRetries
        {
            // Returns the retry count as text, exactly as the wrapped getter gives it.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolCmdRetries;
            }
            // The count is taken as a string, so a value such as "3" reaches the wrapped setter as
            // text. Whether "abc" or "-1" is refused is decided there, not here.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    // If this assignment throws a Welrivio ReaderException, the caller receives
                    // this layer's ReaderException; any other exception type surfaces as
                    // ConnectionException.
                    m_modemManager.ProtocolCmdRetries = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) 個レベルのプロトコルオペレーションを自動的にワンショットとして結合する(CFGDB 1562の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobControlAutoQuiet
        {
            // String pass-through; the caller has to interpret the flag text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobControlAutoQuiet;
            }
            // Writes the ISOB auto-quiet setting through the wrapped object. The setter throws
            // ConnectionException when there is no wrapped object, while the getter above returns
            // null in that case.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    // A single forwarding call; nothing is rolled back here if it fails, because
                    // this wrapper keeps no copy of the earlier value.
                    m_modemManager.ProtocolIsobControlAutoQuiet = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) 最大の開始サブコマンド試行回数(CFGDB 1548の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobControlCmdRetries
        {
            // ISOB counterpart of ProtocolCmdRetries; the two properties are separate, and
            // changing one does not touch the other in this class.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobControlCmdRetries;
            }
            // Same setter contract: null-object check, then the value forwarded as text, with
            // exceptions translated by type.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobControlCmdRetries = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }
        
        //! \brief Protocol ISO18k (ISOB)ucode EPC モード有効化(CFGDB 2390の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobControlUcodeEpcModeEnable
        {
            // Read together with ProtocolIsobControlUcodeEpcModeLength further down, which holds
            // the length choice as an enum; this one is plain text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobControlUcodeEpcModeEnable;
            }
            // Only the enable flag is written here. The length is a separate enum property with
            // its own setter, so configuring both takes two calls, and either can fail
            // independently.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobControlUcodeEpcModeEnable = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) 個フィルタ1アドレス(CFGDB 1642の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter1Address
        {
            // First of the four string fields of ISOB filter 1 (Address, Data, Enabled, Mask); the
            // comparison operator is the separate enum property ProtocolIsobFilter1Opcode.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter1Address;
            }
            // This class offers no way to write a whole filter as one unit. Each field of filter 1
            // is its own call, and each call can throw on its own.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter1Address = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) 個フィルタ1データ(CFGDB 1758の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter1Data
        {
            // Data of ISOB filter 1, passed through as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter1Data;
            }
            // Forwards the data text as given; a length or format that suits the matching mask is
            // not checked here.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter1Data = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) フィルタ1アドレス比較有効化(CFGDB 1658の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter1Enabled
        {
            // The enable flag of ISOB filter 1 is read back as text, not as a bool.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter1Enabled;
            }
            // Same setter contract as the other filter fields. Writing the enable flag does not
            // touch the address, data or mask.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter1Enabled = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) 個フィルタ1データマスク(CFGDB 1774の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter1Mask
        {
            // Mask of ISOB filter 1, returned as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter1Mask;
            }
            // Forwards the mask text. A ReaderException from the wrapped side keeps its message
            // but becomes this layer's ReaderException type.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter1Mask = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) 個フィルタ2アドレス(CFGDB 1646の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter2Address
        {
            // ISOB filter 2 repeats the filter 1 layout: Address, Data, Enabled and Mask here,
            // plus ProtocolIsobFilter2Opcode later.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter2Address;
            }
            // Writes filter 2's address. Like all setters, it throws ConnectionException when no
            // wrapped object exists.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter2Address = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) フィルタ2データ(CFGDB 1862の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter2Data
        {
            // Filter 2 data as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter2Data;
            }
            // Forwards the data text unchanged to the wrapped setter.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter2Data = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) フィルタ2アドレス比較有効化(CFGDB 1662の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter2Enabled
        {
            // Filter 2 enable flag, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter2Enabled;
            }
            // Forwards the enable flag; any non-ReaderException failure becomes
            // ConnectionException carrying only its message.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter2Enabled = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) 個フィルタ2データマスク(CFGDB 1878の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter2Mask
        {
            // Filter 2 mask as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter2Mask;
            }
            // Forwards the mask text; no check here that it matches the data written to
            // ProtocolIsobFilter2Data.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter2Mask = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) 個フィルタ3アドレス(CFGDB 1650の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter3Address
        {
            // ISOB filter 3 address as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter3Address;
            }
            // Writes filter 3's address in its own wrapped call.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter3Address = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) フィルタ3データ(CFGDB 1966の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter3Data
        {
            // Filter 3 data as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter3Data;
            }
            // Same forwarding and exception mapping as the other ISOB filter setters.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter3Data = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) フィルタ3アドレス比較有効化(CFGDB 1666の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter3Enabled
        {
            // Filter 3 enable flag, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter3Enabled;
            }
            // Forwards the flag; the guard above runs outside the try, so its ConnectionException
            // is not rewrapped.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter3Enabled = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) 個フィルタ3データマスク(CFGDB 1982の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter3Mask
        {
            // Filter 3 mask as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter3Mask;
            }
            // Forwards the mask text unchanged.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter3Mask = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) 個フィルタ4アドレス(CFGDB 1654の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter4Address
        {
            // ISOB filter 4 address as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter4Address;
            }
            // Writes filter 4's address; a missing wrapped object throws before anything is
            // forwarded.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter4Address = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) フィルタ4データ(CFGDB 2070の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter4Data
        {
            // Filter 4 data as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter4Data;
            }
            // Forwards the data unchanged, with exceptions translated by type.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter4Data = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) フィルタ4アドレス比較有効化(CFGDB 1670の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter4Enabled
        {
            // Filter 4 enable flag, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter4Enabled;
            }
            // Forwards the enable flag.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter4Enabled = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) 個フィルタ4データマスク(CFGDB 2086の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter4Mask
        {
            // Filter 4 mask as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter4Mask;
            }
            // Forwards the mask; setting filters 1 to 4 fully takes sixteen string setter calls
            // plus four Opcode calls through this class.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter4Mask = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) 個フィルタ5アドレス(CFGDB 1658の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter5Address
        {
            // ISOB filter 5 address as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter5Address;
            }
            // Writes filter 5's address in its own call.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter5Address = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) フィルタ5データ(CFGDB 2174の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter5Data
        {
            // Filter 5 data as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter5Data;
            }
            // Forwards the data text.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter5Data = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) フィルタ5アドレス比較有効化(CFGDB 1674の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter5Enabled
        {
            // Filter 5 enable flag, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter5Enabled;
            }
            // Forwards the enable flag.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter5Enabled = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) 個フィルタ5データマスク(CFGDB 2190の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter5Mask
        {
            // Filter 5 mask as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter5Mask;
            }
            // Forwards the mask text unchanged.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter5Mask = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) 個フィルタ6アドレス(CFGDB 1682の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter6Address
        {
            // ISOB filter 6 address as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter6Address;
            }
            // Writes filter 6's address.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter6Address = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) フィルタ6データ(CFGDB 2278の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter6Data
        {
            // Filter 6 data as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter6Data;
            }
            // Forwards the data text.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter6Data = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) フィルタ6アドレス比較有効化(CFGDB 1678の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter6Enabled
        {
            // Filter 6 enable flag, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter6Enabled;
            }
            // Forwards the enable flag.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter6Enabled = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) 個フィルタ6データマスク(CFGDB 2294の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter6Mask
        {
            // Filter 6 mask as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter6Mask;
            }
            // Forwards the mask text.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter6Mask = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) 個フィルタ 7 Address(CFGDB 1686の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter7Address
        {
            // ISOB filter 7 address as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter7Address;
            }
            // Writes filter 7's address.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter7Address = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) フィルタ 7 Data(CFGDB 2382の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter7Data
        {
            // Filter 7 data as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter7Data;
            }
            // Forwards the data text.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter7Data = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) フィルタ7アドレス比較有効化(CFGDB 1682の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter7Enabled
        {
            // Filter 7 enable flag, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter7Enabled;
            }
            // Forwards the enable flag.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter7Enabled = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) 個フィルタ7データマスク(CFGDB 2398の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter7Mask
        {
            // Filter 7 mask as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter7Mask;
            }
            // Forwards the mask text.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter7Mask = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) 個フィルタ8 Address(CFGDB 1690の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter8Address
        {
            // ISOB filter 8 address as text; filter 8 is the last numbered ISOB filter exposed by
            // this class.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter8Address;
            }
            // Writes filter 8's address.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter8Address = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) フィルタ 8 Data(CFGDB 2486の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter8Data
        {
            // Filter 8 data as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter8Data;
            }
            // Forwards the data text.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter8Data = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) フィルタ8アドレス比較有効化(CFGDB 1686の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter8Enabled
        {
            // Filter 8 enable flag, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter8Enabled;
            }
            // Forwards the enable flag.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter8Enabled = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) 個フィルタ8データマスク(CFGDB 2502の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilter8Mask
        {
            // Filter 8 mask as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilter8Mask;
            }
            // Forwards the mask text; with this, every one of the 32 ISOB filter string fields has
            // the same get and set contract.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter8Mask = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) プロトコルフィルタリング有効化(CFGDB 1560の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobFilteringEnabled
        {
            // Overall ISOB filtering switch, read as text. It is separate from the per-filter
            // Enabled properties above, and this class does not combine them in any way.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobFilteringEnabled;
            }
            // Writing this switch does not change any per-filter setting here. Each is its own
            // forwarded value.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilteringEnabled = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) PZO変調レベル(CFGDB 658の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsobPhysicalModulationDepth
        {
            // ISOB modulation depth as text. The ISOC side has its own
            // ProtocolIsocPhysicalModulationDepth property.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsobPhysicalModulationDepth;
            }
            // Forwards the depth text unchanged; no range check happens in this wrapper.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobPhysicalModulationDepth = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) 最大の開始サブコマンド試行回数(CFGDB 931の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocControlCmdRetries
        {
            // ISOC start-subcommand retry count, as text, independent of the ISOB and general
            // retry properties above.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocControlCmdRetries;
            }
            // Forwards the count as given, so the numeric range is the wrapped setter's concern.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocControlCmdRetries = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) エラーチェックの最大リトライ回数(CFGDB 932の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocControlCrcRetries
        {
            // ISOC error-check retry count, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocControlCrcRetries;
            }
            // Forwards the count text with the usual exception mapping.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocControlCrcRetries = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) CRC終了フラグ表示(CFGDB 1292の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocControlDisplayTagCrc
        {
            // ISOC tag CRC display flag, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocControlDisplayTagCrc;
            }
            // Forwards the flag. The SuperTag protocol has its own DisplayTagCrc property further
            // down.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocControlDisplayTagCrc = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) リード／ライトサブコマンドにアドバンステータグ選択リトライの有効化(CFGDB 1338の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocControlEnablePerAntenna
        {
            // Read as text despite the property's name suggesting a per-antenna switch; the
            // per-antenna session choices are the Antenna1SessionId to Antenna4SessionId enum
            // properties later.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocControlEnablePerAntenna;
            }
            // Forwards the value unchanged.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocControlEnablePerAntenna = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ロックステータスの表示(CFGDB 1294の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocControlIncludeAlllockBits
        {
            // Lock-bits display setting, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocControlIncludeAlllockBits;
            }
            // Forwards the value; a Welrivio ReaderException becomes this layer's ReaderException.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocControlIncludeAlllockBits = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) シールドビットを表示する(CFGDB 1296の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocControlIncludePermalockBit
        {
            // Permalock-bit display setting, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocControlIncludePermalockBit;
            }
            // Forwards the value unchanged.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocControlIncludePermalockBit = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) セッション0-3 A,Bの除外(CFGDB 2103の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocControlInventoryBothTargets
        {
            // Inventory-both-targets setting, as text. The chosen single target is the separate
            // enum property ProtocolIsocControlQueryTarget.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocControlInventoryBothTargets;
            }
            // Forwards the value; writing it does not touch ProtocolIsocControlQueryTarget through
            // this class.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocControlInventoryBothTargets = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ダイナミッククリポリーゼーション取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocControlMaxIncrSlotsQ
        {
            // Read as text; it pairs by name with ProtocolIsocControlNumberSlotsQ below, but the
            // two are independent properties here.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocControlMaxIncrSlotsQ;
            }
            // Forwards the value unchanged.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocControlMaxIncrSlotsQ = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) インベントリラウンドのスロット数(CFGDB 591の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocControlNumberSlotsQ
        {
            // Slot count setting, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocControlNumberSlotsQ;
            }
            // Forwards the text; it is not converted to a number here, so a value such as "4"
            // reaches the wrapped setter as a string.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocControlNumberSlotsQ = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) Query command Selフラグ(CFGDB 1890の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocControlQuerySel
        {
            // Query Sel flag, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocControlQuerySel;
            }
            // Forwards the flag text.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocControlQuerySel = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) セッションの継続性を決定する(CFGDB 611の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocControlQuerySession
        {
            // Query session setting, as text. The enum property ProtocolIsocControlSessionId is a
            // separate member.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocControlQuerySession;
            }
            // Forwards the value unchanged.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocControlQuerySession = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) Selectコマンドの送信前の遅延間隔(CFGDB 592の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocControlSelectCmdPeriod
        {
            // Select command delay, as text; any unit is defined by the wrapped side, not here.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocControlSelectCmdPeriod;
            }
            // Forwards the delay text unchanged.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocControlSelectCmdPeriod = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) LxILdのプロトコルオペレーションを自動的にワンショットとして結合する(CFGDB 1556の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocControlUseBlockWrite
        {
            // Block-write setting, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocControlUseBlockWrite;
            }
            // Forwards the value with the usual exception mapping.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocControlUseBlockWrite = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) 書き込みの確認 (CFGDB 889の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocControlVerifyWrite
        {
            // Write verification setting, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocControlVerifyWrite;
            }
            // Forwards the value unchanged.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocControlVerifyWrite = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ(有効) (CFGDB 606の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter1Enabled
        {
            // First of the ISOC filter 1 string fields (Enabled, Length, Mask, Offset); its action
            // and memory bank are the enum properties ProtocolIsocFilter1Action and
            // ProtocolIsocFilter1MemBank.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter1Enabled;
            }
            // Like the ISOB filters, an ISOC filter is written field by field, with six separate
            // calls for one complete filter, each able to fail on its own.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter1Enabled = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ マスク値長 (CFGDB 616の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter1Length
        {
            // Mask length of ISOC filter 1, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter1Length;
            }
            // Forwards the length text; it is not compared here with the length of the mask text
            // written through ProtocolIsocFilter1Mask.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter1Length = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ マスク値 (CFGDB 618の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter1Mask
        {
            // Mask value of ISOC filter 1, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter1Mask;
            }
            // Forwards the mask text unchanged.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter1Mask = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ マスク開始アドレス  (CFGDB 614の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter1Offset
        {
            // Mask start offset of ISOC filter 1, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter1Offset;
            }
            // Forwards the offset text unchanged.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter1Offset = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 2 (有効) (CFGDB 626の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter2Enabled
        {
            // ISOC filter 2 enable flag, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter2Enabled;
            }
            // Forwards the flag; same layout and contract as filter 1.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter2Enabled = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 2 マスク値長 (CFGDB 627の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter2Length
        {
            // Filter 2 mask length, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter2Length;
            }
            // Forwards the length text.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter2Length = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 2 マスク値 (CFGDB 628の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter2Mask
        {
            // Filter 2 mask value, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter2Mask;
            }
            // Forwards the mask text.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter2Mask = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 2 マスク開始アドレス  (CFGDB 630の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter2Offset
        {
            // Filter 2 offset, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter2Offset;
            }
            // Forwards the offset text.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter2Offset = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 3 (有効) (CFGDB 636の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter3Enabled
        {
            // ISOC filter 3 enable flag, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter3Enabled;
            }
            // Forwards the flag.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter3Enabled = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 3 マスク値長 (CFGDB 637の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter3Length
        {
            // Filter 3 mask length, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter3Length;
            }
            // Forwards the length text.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter3Length = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 3 マスク値 (CFGDB 638の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter3Mask
        {
            // Filter 3 mask value, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter3Mask;
            }
            // Forwards the mask text.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter3Mask = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 3 マスク開始アドレス  (CFGDB 640の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter3Offset
        {
            // Filter 3 offset, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter3Offset;
            }
            // Forwards the offset text.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter3Offset = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 4 (有効) (CFGDB 646の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter4Enabled
        {
            // ISOC filter 4 enable flag, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter4Enabled;
            }
            // Forwards the flag.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter4Enabled = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 4 マスク値長 (CFGDB 647の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter4Length
        {
            // Filter 4 mask length, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter4Length;
            }
            // Forwards the length text.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter4Length = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 4 マスク値 (CFGDB 648の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter4Mask
        {
            // Filter 4 mask value, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter4Mask;
            }
            // Forwards the mask text.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter4Mask = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 4 マスク開始アドレス  (CFGDB 650の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter4Offset
        {
            // Filter 4 offset, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter4Offset;
            }
            // Forwards the offset text.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter4Offset = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 5 (有効) (CFGDB 656の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter5Enabled
        {
            // ISOC filter 5 enable flag, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter5Enabled;
            }
            // Forwards the flag.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter5Enabled = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 5 マスク値長 (CFGDB 657の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter5Length
        {
            // Filter 5 mask length, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter5Length;
            }
            // Forwards the length text.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter5Length = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 5 マスク値 (CFGDB 658の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter5Mask
        {
            // Filter 5 mask value, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter5Mask;
            }
            // Forwards the mask text.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter5Mask = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }

        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 5 マスク開始アドレス  (CFGDB 660の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter5Offset
        {
            // Filter 5 offset, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter5Offset;
            }
            // Forwards the offset text.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter5Offset = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 6 (有効) (CFGDB 666の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter6Enabled
        {
            // ISOC filter 6 enable flag, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter6Enabled;
            }
            // Forwards the flag.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter6Enabled = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 6 マスク値長 (CFGDB 667の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter6Length
        {
            // Filter 6 mask length, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter6Length;
            }
            // Forwards the length text.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter6Length = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 6 マスク値 (CFGDB 668の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter6Mask
        {
            // Filter 6 mask value, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter6Mask;
            }
            // Forwards the mask text.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter6Mask = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 6 マスク開始アドレス  (CFGDB 670の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter6Offset
        {
            // Filter 6 offset, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter6Offset;
            }
            // Forwards the offset text.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter6Offset = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 7 (有効) (CFGDB 676の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter7Enabled
        {
            // ISOC filter 7 enable flag, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter7Enabled;
            }
            // Forwards the flag.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter7Enabled = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 7 マスク値長 (CFGDB 677の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter7Length
        {
            // Filter 7 mask length, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter7Length;
            }
            // Forwards the length text.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter7Length = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 7 マスク値 (CFGDB 678の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter7Mask
        {
            // Filter 7 mask value, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter7Mask;
            }
            // Forwards the mask text.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter7Mask = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 7 マスク開始アドレス  (CFGDB 680の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter7Offset
        {
            // Filter 7 offset, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter7Offset;
            }
            // Forwards the offset text.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter7Offset = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 8 (有効) (CFGDB 686の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter8Enabled
        {
            // ISOC filter 8 enable flag, as text; filter 8 is the last numbered ISOC filter here.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter8Enabled;
            }
            // Forwards the flag.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter8Enabled = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 8 マスク値長 (CFGDB 687の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter8Length
        {
            // Filter 8 mask length, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter8Length;
            }
            // Forwards the length text.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter8Length = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 8 マスク値 (CFGDB 688の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter8Mask
        {
            // Filter 8 mask value, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter8Mask;
            }
            // Forwards the mask text.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter8Mask = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 8 マスク開始アドレス  (CFGDB 690の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilter8Offset
        {
            // Filter 8 offset, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilter8Offset;
            }
            // Forwards the offset text; all 32 ISOC filter string fields share this contract.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter8Offset = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) エリア間フィルタリング有効化(CFGDB 1558の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilteringEnabled
        {
            // Overall ISOC filtering switch, as text, independent of the eight per-filter Enabled
            // properties.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilteringEnabled;
            }
            // Forwards the switch; the per-filter flags are left as they are by this call.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilteringEnabled = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) Truncated レスポンスタグにEPC(3000の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilteringTruncatedEpcResponse
        {
            // Truncated EPC response setting, as text. It pairs with
            // ProtocolIsocFilteringTruncatedTagEpcLength below, but each is written separately.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilteringTruncatedEpcResponse;
            }
            // Forwards the value unchanged.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilteringTruncatedEpcResponse = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) フィルタ Truncated の読み出しタグのEPC長(CFGDB 3001の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilteringTruncatedTagEpcLength
        {
            // Truncated EPC length, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilteringTruncatedTagEpcLength;
            }
            // Forwards the length text; no numeric check here.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilteringTruncatedTagEpcLength = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ セッション(CFGDB 612の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocFilteringUseSession
        {
            // Filtering session setting, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocFilteringUseSession;
            }
            // Forwards the value with the usual exception mapping.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilteringUseSession = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) 使用最大データレート 640 kHz (CFGDB 571の値)の値を取得する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocPhysicalDataLength
        {
            // Read-only: this and the other ISOC physical properties without setters
            // (InterrogatorMode, PilotTone, ReturnLinkFreq, RtModulation, Tari, TrEncoding) cannot
            // be assigned here. ProtocolIsocPhysicalSet near the end is the one member whose
            // parameters carry the matching names.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocPhysicalDataLength;
            }
        }

        //! \brief Protocol ISO18k (ISOC) 現在のインテロゲータのモードの値(Dense Reader Modeが有効な場合 1 (M4), 無効な場合 0 (BDI))を取得する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocPhysicalInterrogatorMode
        {
            // Read-only text. The doc comment's 1 or 0 arrives as a string such as "1", not as a
            // number.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocPhysicalInterrogatorMode;
            }
        }

        //! \brief Protocol ISO18k (ISOC) 変調深度を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocPhysicalModulationDepth
        {
            // Unlike its physical neighbours, modulation depth has a setter, and it also appears
            // as the modulation_depth parameter of ProtocolIsocPhysicalSet; both routes forward to
            // the wrapped object.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocPhysicalModulationDepth;
            }
            // Forwards the depth text unchanged, with exceptions translated by type.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocPhysicalModulationDepth = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol Protocol ISO18k (ISOC) バックスキャッタ アップリンク パイロットトーンサイクル数 (CFGDB 576の値)を取得する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocPhysicalPilotTone
        {
            // Read-only text pass-through.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocPhysicalPilotTone;
            }
        }

        //! \brief Protocol ISO18k (ISOC) バックスキャッタ アップリンク BLF (CFGDB 566の値)を取得する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocPhysicalReturnLinkFreq
        {
            // Read-only text. The SuperTag return link frequency is a separate, writable enum
            // property, not this one.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocPhysicalReturnLinkFreq;
            }
        }

        //! \brief Protocol ISO18k (ISOC) RF 変調 (CFGDB 567の値)を取得する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocPhysicalRtModulation
        {
            // Read-only text pass-through.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocPhysicalRtModulation;
            }
        }

        //! \brief Protocol ISO18k (ISOC) PHY Control閾値 (CFGDB 687の値)を取得する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocPhysicalSettings
        {
            // Read-only text pass-through; its getter, like the others, leaves wrapped exceptions
            // untranslated.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocPhysicalSettings;
            }
        }

        //! \brief Protocol ISO18k (ISOC) データレートTari (CFGDB 570の値)を取得する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocPhysicalTari
        {
            // Read-only text; corresponds by name to the tari parameter of
            // ProtocolIsocPhysicalSet.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocPhysicalTari;
            }
        }

        //! \brief Protocol ISO18k (ISOC) Tag-Reader 通信(IDE: Input Data Encoding) (CFGDB 562の値)を取得する
        //! \return 設定値
        //! \exception なし
        public string ProtocolIsocPhysicalTrEncoding
        {
            // Read-only text; corresponds by name to the tr_encoding parameter of
            // ProtocolIsocPhysicalSet.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolIsocPhysicalTrEncoding;
            }
        }

        //! \brief Control Protocol ISO18k (ISOC) 専用 SuperTagプロトコルCRCチェック後にCRC値の置き換え(CFGDB 2736の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolSupertagControlDisplayTagCrc
        {
            // SuperTag CRC display setting, as text, separate from the ISOC
            // ProtocolIsocControlDisplayTagCrc property.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolSupertagControlDisplayTagCrc;
            }
            // Forwards the value unchanged.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolSupertagControlDisplayTagCrc = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Control Protocol ISO18k (ISOC) 専用 SuperTag Dwell Time(CFGDB 2719の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolSupertagControlDwellTime
        {
            // SuperTag dwell time, as text; any unit is defined by the wrapped side.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolSupertagControlDwellTime;
            }
            // Forwards the time text unchanged.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolSupertagControlDwellTime = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Control Protocol ISO18k (ISOC) SuperTagプロトコルCRCチェック(CFGDB 2735の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolSupertagControlEnableCrcCheck
        {
            // SuperTag CRC check switch, as text. The display property above is written
            // separately.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolSupertagControlEnableCrcCheck;
            }
            // Forwards the switch with the usual exception mapping.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolSupertagControlEnableCrcCheck = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Control Protocol ISO18k (ISOC) SuperTag Max Demod Distance(CFGDB 2737の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string ProtocolSupertagPhysicalMaxDemodDist
        {
            // SuperTag maximum demodulation distance, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.ProtocolSupertagPhysicalMaxDemodDist;
            }
            // Forwards the value unchanged.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolSupertagPhysicalMaxDemodDist = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Radio 個アンテナの常時CW送信(CFGDB 1192の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string RadioIdleCw
        {
            // Idle CW setting, as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.RadioIdleCw;
            }
            // Forwards the value unchanged; a missing wrapped object throws before anything is
            // sent.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.RadioIdleCw = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }

        }

        //! \brief Radio リッスンビフォアトーク(LBT) 有効(CFGDB 1220の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public string RadioLbtEnabled
        {
            // LBT enable flag, as text. The LBT listen time and random-time flag below are
            // read-only here, while the LBT antenna and type are writable enum properties.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.RadioLbtEnabled;
            }
            // Forwards the flag unchanged.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.RadioLbtEnabled = value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Radio リッスンビフォアトーク(LBT) 時間 (CFGDB 1207の値)を取得する
        //! \return 設定値
        //! \exception なし
        public string RadioLbtListenTime
        {
            // Read-only text pass-through.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.RadioLbtListenTime;
            }
        }

        //! \brief Radio リッスンビフォアトーク(LBT) ランダムな時間リッスンの有効化(CFGDB 2302の値)を取得する
        //! \return 設定値
        //! \exception なし
        public string RadioLbtRandomTimeEnabled
        {
            // Read-only text pass-through.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.RadioLbtRandomTimeEnabled;
            }
        }

        //! \brief Radio TX阻害 (CFGDB 2508の値)を取得する
        //! \return 設定値
        //! \exception なし
        public string RadioTxInterlock
        {
            // Read-only text pass-through.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.RadioTxInterlock;
            }
        }

        //! \brief Stats 読みタグ数値を取得する
        //! \return 設定値
        //! \exception なし
        public string StatsTagsRead
        {
            // Read-only counter, returned as text; converting it to a number is left to the
            // caller.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.StatsTagsRead;
            }
        }

        //! \brief Stats 書きタグ数値を取得する
        //! \return 設定値
        //! \exception なし
        public string StatsTagsWritten
        {
            // Read-only counter, returned as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.StatsTagsWritten;
            }
        }

        //! \brief Stats プロトコルコマンド実行時間取得する
        //! \return 設定値
        //! \exception なし
        public string StatsTime
        {
            // Read-only value, returned as text.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.StatsTime;
            }
        }

        //! \brief Stats リーダのアップタイムを取得する
        //! \return 設定値
        //! \exception なし
        public string StatsUptime
        {
            // Read-only value, returned as text; null can come from the missing-object guard.
            get
            {
                if (this.m_modemManager == null) return null;
                return m_modemManager.StatsUptime;
            }
        }
        #endregion

        #region Enums
        /// <summary>
        /// Like every enum below, it ends with INVALID, numbered one past the last real value; enum
        /// getters return INVALID when no wrapped object exists. The values must match the Welrivio
        /// enum of the same name, because conversion in both directions is a plain numeric cast.
        /// </summary>
        public enum ProtocolIsobControlUcodeEpcModeLengthTypes
        {
            /// <summary>
            /// 0 and 1 are the two real lengths; a wrapped value of 1 becomes UCODE_LEN_96 here
            /// only because the numbers agree.
            /// </summary>
            UCODE_LEN_64 = 0,
            UCODE_LEN_96 = 1,
            INVALID = 2,
        }

        /// <summary>
        /// Used by all eight ProtocolIsobFilterNOpcode properties. The cast keeps the number, not
        /// the name, so if the wrapped getter answers its member numbered 2, the getter here
        /// returns SELECT_GT.
        /// </summary>
        public enum ProtocolIsobFilterOpcodeTypes
        {
            SELECT_EQ = 0,
            SELECT_NE = 1,
            SELECT_GT = 2,
            SELECT_LT = 3,
            UNSELECT_EQ = 4,
            UNSELECT_NE = 5,
            UNSELECT_GT = 6,
            UNSELECT_LT = 7,
            SELECT_EQ_FLAGS = 8,
            SELECT_NE_FLAGS = 9,
            UNSELECT_EQ_FLAGS = 10,
            UNSELECT_NE_FLAGS = 11,
            /// <summary>
            /// INVALID is 12, one past the last flag opcode at 11. A cast does not reject numbers
            /// outside 0 to 12; they pass both ways as unnamed values.
            /// </summary>
            INVALID = 12,
        }

        /// <summary>
        /// Only LF160 at 0 is a real value here, so INVALID is 1.
        /// </summary>
        public enum ProtocolIsobPhysicalReturnLinkFreqTypes
        {
            LF160 = 0,
            INVALID = 1,
        }

        /// <summary>
        /// Same numbers as ProtocolIsocControlSessionIdTypes, but a different type; it is used by
        /// the four per-antenna session properties.
        /// </summary>
        public enum ProtocolIsocControlAntennaSessionIdTypes
        {
            SESSION_0 = 0,
            SESSION_1 = 1,
            SESSION_2 = 2,
            SESSION_3 = 3,
            INVALID = 4,
        }

        /// <summary>
        /// Here MEMBANK_EPC is 1, while in ProtocolIsocFilterMemBankTypes it is 0; the two enums
        /// cannot be cast into each other without mapping EPC to the wrong bank.
        /// </summary>
        public enum ProtocolIsocControlMemBankForSelectionTypes
        {
            MEMBANK_RSVD = 0,
            MEMBANK_EPC = 1,
            MEMBANK_TID = 2,
            MEMBANK_USER = 3,
            INVALID = 4,
        }

        /// <summary>
        /// Two real targets, 0 and 1, so INVALID is 2.
        /// </summary>
        public enum ProtocolIsocControlQueryTargetTypes
        {
            TGT_A = 0,
            TGT_B = 1,
            INVALID = 2,
        }

        /// <summary>
        /// Used by ProtocolIsocControlSessionId; sessions 0 to 3 map to values 0 to 3, and INVALID
        /// is 4.
        /// </summary>
        public enum ProtocolIsocControlSessionIdTypes
        {
            SESSION_0 = 0,
            SESSION_1 = 1,
            SESSION_2 = 2,
            SESSION_3 = 3,
            INVALID = 4,
        }

        /// <summary>
        /// Eight real actions, 0 to 7, shared by the eight ProtocolIsocFilterNAction properties;
        /// INVALID is 8.
        /// </summary>
        public enum ProtocolIsocFilterActionTypes
        {
            ASSERT_DEASSERT = 0,
            ASSERT_NOTHING = 1,
            NOTHING_DEASSERT = 2,
            NEGATE_NOTHING = 3,
            DEASSERT_ASSERT = 4,
            DEASSERT_NOTHING = 5,
            NOTHING_ASSERT = 6,
            NOTHING_NEGATE = 7,
            INVALID = 8,
        }

        /// <summary>
        /// Used by the eight ISOC filter MemBank properties. NOT_USED at 3 is a real value distinct
        /// from INVALID at 4, so a getter returning 3 means the wrapped side answered, not that the
        /// wrapped object is missing.
        /// </summary>
        public enum ProtocolIsocFilterMemBankTypes
        {
            MEMBANK_EPC = 0,
            MEMBANK_TID = 1,
            MEMBANK_USER = 2,
            NOT_USED = 3,
            INVALID = 4,
        }

        /// <summary>
        /// Two real SuperTag frequencies, 0 and 1, and INVALID at 2.
        /// </summary>
        public enum ProtocolSupertagPhysicalReturnLinkFreqTypes
        {
            LF64 = 0,
            LF256 = 1,
            INVALID = 2,
        }

        /// <summary>
        /// Three sensitivity levels, 0 to 2, with INVALID at 3.
        /// </summary>
        public enum ProtocolSupertagPhysicalSensitivityTypes
        {
            HIGH = 0,
            MID = 1,
            LOW = 2,
            INVALID = 3,
        }

        /// <summary>
        /// Antennas 1 to 4 are numbered 0 to 3, so LBT_ANTENNA3 is 2, not 3; ALL is 4, DEDICATED is
        /// 5 and INVALID is 6.
        /// </summary>
        public enum RadioLbtListenAntennaTypes
        {
            LBT_ANTENNA1 = 0,
            LBT_ANTENNA2 = 1,
            LBT_ANTENNA3 = 2,
            LBT_ANTENNA4 = 3,
            LBT_ANTENNA_ALL = 4,
            LBT_DEDICATED_ANTENNA = 5,
            INVALID = 6,
        }

        /// <summary>
        /// A single real type, STANDARD, at 0, so INVALID is 1.
        /// </summary>
        public enum RadioLbtTypeTypes
        {
            STANDARD = 0,
            INVALID = 1,
        }
        #endregion

        #region Static Methods
        //! \brief 文字列値を列挙型イベントに変換する
        //! \param value 変換する文字列値
        //! \return 変換された列挙型イベント
        //!
        //! \exception なし
        public static ModemManager.ProtocolIsobControlUcodeEpcModeLengthTypes ConvertToProtocolIsobControlUcodeEpcModeLengthTypes(string value)
        {
            // Static, so it needs no wrapped object and has no null guard. The string is parsed by
            // the Welrivio converter and its numeric result is recast here. Nothing is caught, so
            // a parse failure there reaches the caller with its own type.
            return (ModemManager.ProtocolIsobControlUcodeEpcModeLengthTypes)Welrivio.Mapping.ModemManager.ConvertToProtocolIsobControlUcodeEpcModeLengthTypes(value);
        }
        #endregion
        #region Properties
        //! \brief Protocol ISO18k (ISOB) ucode EPC モード長さ(CFGDB 2391の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsobControlUcodeEpcModeLengthTypes ProtocolIsobControlUcodeEpcModeLength
        {
            // The first enum-valued property; it pairs with the string
            // ProtocolIsobControlUcodeEpcModeEnable above.
            get
            {
                // INVALID plays the role null plays for the string getters, so callers should
                // compare with INVALID rather than check for null.
                if (this.m_modemManager == null) return ModemManager.ProtocolIsobControlUcodeEpcModeLengthTypes.INVALID;
                // The cast copies the number across; if the wrapped side answers its value 1, this
                // returns UCODE_LEN_96.
                return (ModemManager.ProtocolIsobControlUcodeEpcModeLengthTypes)m_modemManager.ProtocolIsobControlUcodeEpcModeLength;
            }
            // The enum setters share the string setters' contract: the missing-object check first,
            // then one forwarded assignment with exceptions translated by type.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    // The value is cast by number into the Welrivio enum without any check, so
                    // assigning INVALID sends 2 to the wrapped setter, which decides what happens.
                    m_modemManager.ProtocolIsobControlUcodeEpcModeLength = (Welrivio.Mapping.ModemManager.ProtocolIsobControlUcodeEpcModeLengthTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }
        #endregion
        #region Static Methods
        //! \brief 文字列値を列挙型イベントに変換する
        //! \param value 変換する文字列値
        //! \return 変換された列挙型イベント
        //!
        //! \exception なし
        public static ModemManager.ProtocolIsobFilterOpcodeTypes ConvertToProtocolIsobFilterOpcodeTypes(string value)
        {
            // Static parse for the ISOB opcode, delegated to Welrivio and recast by number;
            // exceptions are not translated.
            return (ModemManager.ProtocolIsobFilterOpcodeTypes)Welrivio.Mapping.ModemManager.ConvertToProtocolIsobFilterOpcodeTypes(value);
        }
        #endregion
        #region Properties
        //! \brief Protocol ISO18k (ISOB) 個フィルタ1アドレス演算子比較タイプ(CFGDB 2310の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsobFilterOpcodeTypes ProtocolIsobFilter1Opcode
        {
            // Filter 1's opcode sits beside its four string fields higher up; an unknown wrapped
            // number comes back as an unnamed enum value, since the cast does not validate.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsobFilterOpcodeTypes.INVALID;
                return (ModemManager.ProtocolIsobFilterOpcodeTypes)m_modemManager.ProtocolIsobFilter1Opcode;
            }
            // Forwards the opcode by number, so SELECT_NE is sent as 1.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter1Opcode = (Welrivio.Mapping.ModemManager.ProtocolIsobFilterOpcodeTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) 個フィルタ2アドレス演算子比較タイプ(CFGDB 2318の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsobFilterOpcodeTypes ProtocolIsobFilter2Opcode
        {
            // Filter 2 opcode, with the same numeric cast in both directions.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsobFilterOpcodeTypes.INVALID;
                return (ModemManager.ProtocolIsobFilterOpcodeTypes)m_modemManager.ProtocolIsobFilter2Opcode;
            }
            // Forwards the value cast by number, with the usual missing-object check and exception
            // mapping.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter2Opcode = (Welrivio.Mapping.ModemManager.ProtocolIsobFilterOpcodeTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) 個フィルタ3アドレス演算子比較タイプ(CFGDB 2326の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsobFilterOpcodeTypes ProtocolIsobFilter3Opcode
        {
            // Filter 3 opcode, read and recast by number.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsobFilterOpcodeTypes.INVALID;
                return (ModemManager.ProtocolIsobFilterOpcodeTypes)m_modemManager.ProtocolIsobFilter3Opcode;
            }
            // Forwards the value cast by number.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter3Opcode = (Welrivio.Mapping.ModemManager.ProtocolIsobFilterOpcodeTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) 個フィルタ4アドレス演算子比較タイプ(CFGDB 2334の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsobFilterOpcodeTypes ProtocolIsobFilter4Opcode
        {
            // Filter 4 opcode, read and recast by number.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsobFilterOpcodeTypes.INVALID;
                return (ModemManager.ProtocolIsobFilterOpcodeTypes)m_modemManager.ProtocolIsobFilter4Opcode;
            }
            // Forwards the value cast by number.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter4Opcode = (Welrivio.Mapping.ModemManager.ProtocolIsobFilterOpcodeTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) 個フィルタ5アドレス演算子比較タイプ(CFGDB 2326の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsobFilterOpcodeTypes ProtocolIsobFilter5Opcode
        {
            // Filter 5 opcode, read and recast by number.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsobFilterOpcodeTypes.INVALID;
                return (ModemManager.ProtocolIsobFilterOpcodeTypes)m_modemManager.ProtocolIsobFilter5Opcode;
            }
            // Forwards the value cast by number.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter5Opcode = (Welrivio.Mapping.ModemManager.ProtocolIsobFilterOpcodeTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) 個フィルタ6アドレス演算子比較タイプ(CFGDB 2342の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsobFilterOpcodeTypes ProtocolIsobFilter6Opcode
        {
            // Filter 6 opcode, read and recast by number.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsobFilterOpcodeTypes.INVALID;
                return (ModemManager.ProtocolIsobFilterOpcodeTypes)m_modemManager.ProtocolIsobFilter6Opcode;
            }
            // Forwards the value cast by number.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter6Opcode = (Welrivio.Mapping.ModemManager.ProtocolIsobFilterOpcodeTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) 個フィルタ7アドレス演算子比較タイプ(CFGDB 2350の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsobFilterOpcodeTypes ProtocolIsobFilter7Opcode
        {
            // Filter 7 opcode, read and recast by number.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsobFilterOpcodeTypes.INVALID;
                return (ModemManager.ProtocolIsobFilterOpcodeTypes)m_modemManager.ProtocolIsobFilter7Opcode;
            }
            // Forwards the value cast by number.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter7Opcode = (Welrivio.Mapping.ModemManager.ProtocolIsobFilterOpcodeTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOB) フィルタ 8 操作(CFGDB 2358の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsobFilterOpcodeTypes ProtocolIsobFilter8Opcode
        {
            // Filter 8 opcode, the last of the eight opcode properties.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsobFilterOpcodeTypes.INVALID;
                return (ModemManager.ProtocolIsobFilterOpcodeTypes)m_modemManager.ProtocolIsobFilter8Opcode;
            }
            // Forwards the value cast by number; UNSELECT_NE_FLAGS goes out as 11.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobFilter8Opcode = (Welrivio.Mapping.ModemManager.ProtocolIsobFilterOpcodeTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief 文字列値を列挙型イベントに変換する
        //! \param value 変換する文字列値
        //! \return 変換された列挙型イベント
        //!
        //! \exception なし
        public static ModemManager.ProtocolIsobPhysicalReturnLinkFreqTypes ConvertToProtocolIsobPhysicalReturnLinkFreqTypes(string value)
        {
            // Static parse for the ISOB return link frequency, delegated to Welrivio and recast by
            // number.
            return (ModemManager.ProtocolIsobPhysicalReturnLinkFreqTypes)Welrivio.Mapping.ModemManager.ConvertToProtocolIsobPhysicalReturnLinkFreqTypes(value);
        }
        #endregion
        #region Properties
        //! \brief Protocol ISO18k (ISOB) バックスキャッタ アップリンク BLF(CFGDB 539の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsobPhysicalReturnLinkFreqTypes ProtocolIsobPhysicalReturnLinkFreq
        {
            // Writable ISOB frequency; with only LF160 (0) defined, any other wrapped number other
            // than INVALID comes back as an unnamed value.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsobPhysicalReturnLinkFreqTypes.INVALID;
                return (ModemManager.ProtocolIsobPhysicalReturnLinkFreqTypes)m_modemManager.ProtocolIsobPhysicalReturnLinkFreq;
            }
            // Forwards the enum cast by number, with the usual exception mapping.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsobPhysicalReturnLinkFreq = (Welrivio.Mapping.ModemManager.ProtocolIsobPhysicalReturnLinkFreqTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }
        #endregion
        #region Static Methods
        //! \brief 文字列値を列挙型イベントに変換する
        //! \param value 変換する文字列値
        //! \return 変換された列挙型イベント
        //!
        //! \exception なし
        public static ModemManager.ProtocolIsocControlMemBankForSelectionTypes ConvertToProtocolIsocControlMemBankForSelectionTypes(string value)
        {
            // Static parse for the selection memory bank, delegated to Welrivio. Use it only with
            // this enum, because the filter memory bank enum numbers EPC differently.
            return (ModemManager.ProtocolIsocControlMemBankForSelectionTypes)Welrivio.Mapping.ModemManager.ConvertToProtocolIsocControlMemBankForSelectionTypes(value);
        }
        #endregion
        #region Properties
        //! \brief Protocol ISO18k (ISOC) Selectコマンドのメモリアドレス(CFGDB 597の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsocControlMemBankForSelectionTypes ProtocolIsocControlMemBankForSelection
        {
            // Recasts the wrapped answer by number, so a wrapped 2 becomes MEMBANK_TID under this
            // enum's numbering.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsocControlMemBankForSelectionTypes.INVALID;
                return (ModemManager.ProtocolIsocControlMemBankForSelectionTypes)m_modemManager.ProtocolIsocControlMemBankForSelection;
            }
            // Forwards the bank by number, so MEMBANK_USER is sent as 3.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocControlMemBankForSelection = (Welrivio.Mapping.ModemManager.ProtocolIsocControlMemBankForSelectionTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }
        #endregion
        #region Static Methods
        //! \brief 文字列値を列挙型イベントに変換する
        //! \param value 変換する文字列値
        //! \return 変換された列挙型イベント
        //!
        //! \exception なし
        public static ModemManager.ProtocolIsocControlQueryTargetTypes ConvertToProtocolIsocControlQueryTargetTypes(string value)
        {
            // Static parse for the query target, delegated to Welrivio and recast by number.
            return (ModemManager.ProtocolIsocControlQueryTargetTypes)Welrivio.Mapping.ModemManager.ConvertToProtocolIsocControlQueryTargetTypes(value);
        }
        #endregion
        #region Properties
        //! \brief Protocol ISO18k (ISOC) 使用するインベントリ対象(CFGDB 612の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsocControlQueryTargetTypes ProtocolIsocControlQueryTarget
        {
            // The chosen target as an enum, separate from the string
            // ProtocolIsocControlInventoryBothTargets.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsocControlQueryTargetTypes.INVALID;
                return (ModemManager.ProtocolIsocControlQueryTargetTypes)m_modemManager.ProtocolIsocControlQueryTarget;
            }
            // Forwards TGT_A as 0 or TGT_B as 1; INVALID would be sent as 2 unchecked.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocControlQueryTarget = (Welrivio.Mapping.ModemManager.ProtocolIsocControlQueryTargetTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief 文字列値を列挙型イベントに変換する
        //! \param value 変換する文字列値
        //! \return 変換された列挙型イベント
        //!
        //! \exception なし
        public static ModemManager.ProtocolIsocControlSessionIdTypes ConvertToProtocolIsocControlSessionIdTypes(string value)
        {
            // Static parse for the inventory session, delegated to Welrivio and recast by number.
            return (ModemManager.ProtocolIsocControlSessionIdTypes)Welrivio.Mapping.ModemManager.ConvertToProtocolIsocControlSessionIdTypes(value);
        }
        #endregion
        #region Properties
        //! \brief Protocol ISO18k (ISOC) インベントリセッション(CFGDB 598の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsocControlSessionIdTypes ProtocolIsocControlSessionId
        {
            // Session as an enum; the string ProtocolIsocControlQuerySession is a separate member.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsocControlSessionIdTypes.INVALID;
                return (ModemManager.ProtocolIsocControlSessionIdTypes)m_modemManager.ProtocolIsocControlSessionId;
            }
            // Forwards the session by number, so SESSION_2 is sent as 2.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocControlSessionId = (Welrivio.Mapping.ModemManager.ProtocolIsocControlSessionIdTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }
        #endregion
        #region Static Methods
        //! \brief 文字列値を列挙型イベントに変換する
        //! \param value 変換する文字列値
        //! \return 変換された列挙型イベント
        //!
        //! \exception なし
        public static ModemManager.ProtocolIsocControlAntennaSessionIdTypes ConvertToProtocolIsocControlAntennaSessionIdTypes(string value)
        {
            // Static parse for per-antenna sessions, delegated to Welrivio and recast by number.
            return (ModemManager.ProtocolIsocControlAntennaSessionIdTypes)Welrivio.Mapping.ModemManager.ConvertToProtocolIsocControlAntennaSessionIdTypes(value);
        }
        #endregion
        #region Properties
        //! \brief Protocol ISO18k (ISOC) アンテナ#1インベントリセッション(CFGDB 1340の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsocControlAntennaSessionIdTypes ProtocolIsocControlAntenna1SessionId
        {
            // First of four per-antenna session properties, numbered 1 to 4 in their names and all
            // typed by ProtocolIsocControlAntennaSessionIdTypes.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsocControlAntennaSessionIdTypes.INVALID;
                return (ModemManager.ProtocolIsocControlAntennaSessionIdTypes)m_modemManager.ProtocolIsocControlAntenna1SessionId;
            }
            // Forwards antenna 1's session by number, with the usual exception mapping.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocControlAntenna1SessionId = (Welrivio.Mapping.ModemManager.ProtocolIsocControlAntennaSessionIdTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) アンテナ#2インベントリセッション(CFGDB 1344の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsocControlAntennaSessionIdTypes ProtocolIsocControlAntenna2SessionId
        {
            // Antenna 2 session, read and recast by number.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsocControlAntennaSessionIdTypes.INVALID;
                return (ModemManager.ProtocolIsocControlAntennaSessionIdTypes)m_modemManager.ProtocolIsocControlAntenna2SessionId;
            }
            // Forwards antenna 2's session by number.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocControlAntenna2SessionId = (Welrivio.Mapping.ModemManager.ProtocolIsocControlAntennaSessionIdTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) アンテナ#3インベントリセッション(CFGDB 1348の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsocControlAntennaSessionIdTypes ProtocolIsocControlAntenna3SessionId
        {
            // Antenna 3 session, read and recast by number.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsocControlAntennaSessionIdTypes.INVALID;
                return (ModemManager.ProtocolIsocControlAntennaSessionIdTypes)m_modemManager.ProtocolIsocControlAntenna3SessionId;
            }
            // Forwards antenna 3's session by number.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocControlAntenna3SessionId = (Welrivio.Mapping.ModemManager.ProtocolIsocControlAntennaSessionIdTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) アンテナ#4インベントリセッション(CFGDB 1352の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsocControlAntennaSessionIdTypes ProtocolIsocControlAntenna4SessionId
        {
            // Antenna 4 session, the last per-antenna property.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsocControlAntennaSessionIdTypes.INVALID;
                return (ModemManager.ProtocolIsocControlAntennaSessionIdTypes)m_modemManager.ProtocolIsocControlAntenna4SessionId;
            }
            // Forwards antenna 4's session by number; the four antennas are set in four
            // independent calls.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocControlAntenna4SessionId = (Welrivio.Mapping.ModemManager.ProtocolIsocControlAntennaSessionIdTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief 文字列値を列挙型イベントに変換する
        //! \param value 変換する文字列値
        //! \return 変換された列挙型イベント
        //!
        //! \exception なし
        public static ModemManager.ProtocolIsocFilterActionTypes ConvertToProtocolIsocFilterActionTypes(string value)
        {
            // Static parse for ISOC filter actions, delegated to Welrivio and recast by number.
            return (ModemManager.ProtocolIsocFilterActionTypes)Welrivio.Mapping.ModemManager.ConvertToProtocolIsocFilterActionTypes(value);
        }
        #endregion
        #region Properties
        //! \brief Protocol ISO18k (ISOC) ISOフィルタ アクション (CFGDB 600の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsocFilterActionTypes ProtocolIsocFilter1Action
        {
            // Filter 1 action; combined with its MemBank and the four string fields, it makes up
            // ISOC filter 1.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsocFilterActionTypes.INVALID;
                return (ModemManager.ProtocolIsocFilterActionTypes)m_modemManager.ProtocolIsocFilter1Action;
            }
            // Forwards the action by number, so NEGATE_NOTHING is sent as 3.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter1Action = (Welrivio.Mapping.ModemManager.ProtocolIsocFilterActionTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }
        #endregion
        #region Static Methods
        //! \brief 文字列値を列挙型イベントに変換する
        //! \param value 変換する文字列値
        //! \return 変換された列挙型イベント
        //!
        //! \exception なし
        public static ModemManager.ProtocolIsocFilterMemBankTypes ConvertToProtocolIsocFilterMemBankTypes(string value)
        {
            // Static parse for filter memory banks, delegated to Welrivio and recast by number
            // under this enum's numbering (EPC is 0 here).
            return (ModemManager.ProtocolIsocFilterMemBankTypes)Welrivio.Mapping.ModemManager.ConvertToProtocolIsocFilterMemBankTypes(value);
        }
        #endregion
        #region Properties
        //! \brief Protocol ISO18k (ISOC) ISOフィルタ1メモリバンク(CFGDB 606の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsocFilterMemBankTypes ProtocolIsocFilter1MemBank
        {
            // Filter 1 memory bank, read and recast by number.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsocFilterMemBankTypes.INVALID;
                return (ModemManager.ProtocolIsocFilterMemBankTypes)m_modemManager.ProtocolIsocFilter1MemBank;
            }
            // Forwards the bank by number; MEMBANK_EPC goes out as 0.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter1MemBank = (Welrivio.Mapping.ModemManager.ProtocolIsocFilterMemBankTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 2 操作 (CFGDB 625の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsocFilterActionTypes ProtocolIsocFilter2Action
        {
            // Filter 2 action, read and recast by number.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsocFilterActionTypes.INVALID;
                return (ModemManager.ProtocolIsocFilterActionTypes)m_modemManager.ProtocolIsocFilter2Action;
            }
            // Forwards the action by number.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter2Action = (Welrivio.Mapping.ModemManager.ProtocolIsocFilterActionTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 2 メモリバンクを取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsocFilterMemBankTypes ProtocolIsocFilter2MemBank
        {
            // Filter 2 memory bank, read and recast by number.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsocFilterMemBankTypes.INVALID;
                return (ModemManager.ProtocolIsocFilterMemBankTypes)m_modemManager.ProtocolIsocFilter2MemBank;
            }
            // Forwards the bank by number.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter2MemBank = (Welrivio.Mapping.ModemManager.ProtocolIsocFilterMemBankTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 3 操作 (CFGDB 635の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsocFilterActionTypes ProtocolIsocFilter3Action
        {
            // Filter 3 action, read and recast by number.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsocFilterActionTypes.INVALID;
                return (ModemManager.ProtocolIsocFilterActionTypes)m_modemManager.ProtocolIsocFilter3Action;
            }
            // Forwards the action by number.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter3Action = (Welrivio.Mapping.ModemManager.ProtocolIsocFilterActionTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 3 メモリバンクを取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsocFilterMemBankTypes ProtocolIsocFilter3MemBank
        {
            // Filter 3 memory bank, read and recast by number.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsocFilterMemBankTypes.INVALID;
                return (ModemManager.ProtocolIsocFilterMemBankTypes)m_modemManager.ProtocolIsocFilter3MemBank;
            }
            // Forwards the bank by number.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter3MemBank = (Welrivio.Mapping.ModemManager.ProtocolIsocFilterMemBankTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 4 操作 (CFGDB 645の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsocFilterActionTypes ProtocolIsocFilter4Action
        {
            // Filter 4 action, read and recast by number.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsocFilterActionTypes.INVALID;
                return (ModemManager.ProtocolIsocFilterActionTypes)m_modemManager.ProtocolIsocFilter4Action;
            }
            // Forwards the action by number.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter4Action = (Welrivio.Mapping.ModemManager.ProtocolIsocFilterActionTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 4 メモリバンクを取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsocFilterMemBankTypes ProtocolIsocFilter4MemBank
        {
            // Filter 4 memory bank, read and recast by number.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsocFilterMemBankTypes.INVALID;
                return (ModemManager.ProtocolIsocFilterMemBankTypes)m_modemManager.ProtocolIsocFilter4MemBank;
            }
            // Forwards the bank by number.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter4MemBank = (Welrivio.Mapping.ModemManager.ProtocolIsocFilterMemBankTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 5 操作 (CFGDB 655の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsocFilterActionTypes ProtocolIsocFilter5Action
        {
            // Filter 5 action, read and recast by number.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsocFilterActionTypes.INVALID;
                return (ModemManager.ProtocolIsocFilterActionTypes)m_modemManager.ProtocolIsocFilter5Action;
            }
            // Forwards the action by number.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter5Action = (Welrivio.Mapping.ModemManager.ProtocolIsocFilterActionTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 5 メモリバンクを取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsocFilterMemBankTypes ProtocolIsocFilter5MemBank
        {
            // Filter 5 memory bank, read and recast by number.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsocFilterMemBankTypes.INVALID;
                return (ModemManager.ProtocolIsocFilterMemBankTypes)m_modemManager.ProtocolIsocFilter5MemBank;
            }
            // Forwards the bank by number.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter5MemBank = (Welrivio.Mapping.ModemManager.ProtocolIsocFilterMemBankTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 6 操作 (CFGDB 665の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsocFilterActionTypes ProtocolIsocFilter6Action
        {
            // Filter 6 action, read and recast by number.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsocFilterActionTypes.INVALID;
                return (ModemManager.ProtocolIsocFilterActionTypes)m_modemManager.ProtocolIsocFilter6Action;
            }
            // Forwards the action by number.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter6Action = (Welrivio.Mapping.ModemManager.ProtocolIsocFilterActionTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 6 メモリバンクを取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsocFilterMemBankTypes ProtocolIsocFilter6MemBank
        {
            // Filter 6 memory bank, read and recast by number.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsocFilterMemBankTypes.INVALID;
                return (ModemManager.ProtocolIsocFilterMemBankTypes)m_modemManager.ProtocolIsocFilter6MemBank;
            }
            // Forwards the bank by number.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter6MemBank = (Welrivio.Mapping.ModemManager.ProtocolIsocFilterMemBankTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 7 操作 (CFGDB 675の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsocFilterActionTypes ProtocolIsocFilter7Action
        {
            // Filter 7 action, read and recast by number.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsocFilterActionTypes.INVALID;
                return (ModemManager.ProtocolIsocFilterActionTypes)m_modemManager.ProtocolIsocFilter7Action;
            }
            // Forwards the action by number.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter7Action = (Welrivio.Mapping.ModemManager.ProtocolIsocFilterActionTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 7 メモリバンクを取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsocFilterMemBankTypes ProtocolIsocFilter7MemBank
        {
            // Filter 7 memory bank, read and recast by number.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsocFilterMemBankTypes.INVALID;
                return (ModemManager.ProtocolIsocFilterMemBankTypes)m_modemManager.ProtocolIsocFilter7MemBank;
            }
            // Forwards the bank by number.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter7MemBank = (Welrivio.Mapping.ModemManager.ProtocolIsocFilterMemBankTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 8 操作 (CFGDB 685の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsocFilterActionTypes ProtocolIsocFilter8Action
        {
            // Filter 8 action, read and recast by number.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsocFilterActionTypes.INVALID;
                return (ModemManager.ProtocolIsocFilterActionTypes)m_modemManager.ProtocolIsocFilter8Action;
            }
            // Forwards the action by number.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter8Action = (Welrivio.Mapping.ModemManager.ProtocolIsocFilterActionTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief Protocol ISO18k (ISOC) ISOフィルタ 8 メモリバンクを取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolIsocFilterMemBankTypes ProtocolIsocFilter8MemBank
        {
            // Filter 8 memory bank, the last of the sixteen ISOC filter enum properties.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolIsocFilterMemBankTypes.INVALID;
                return (ModemManager.ProtocolIsocFilterMemBankTypes)m_modemManager.ProtocolIsocFilter8MemBank;
            }
            // Forwards the bank by number; NOT_USED goes out as 3.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolIsocFilter8MemBank = (Welrivio.Mapping.ModemManager.ProtocolIsocFilterMemBankTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief 文字列値を列挙型イベントに変換する
        //! \param value 変換する文字列値
        //! \return 変換された列挙型イベント
        //!
        //! \exception なし
        public static ModemManager.ProtocolSupertagPhysicalReturnLinkFreqTypes ConvertToProtocolSupertagPhysicalReturnLinkFreqTypes(string value)
        {
            // Static parse for the SuperTag frequency, delegated to Welrivio and recast by number.
            return (ModemManager.ProtocolSupertagPhysicalReturnLinkFreqTypes)Welrivio.Mapping.ModemManager.ConvertToProtocolSupertagPhysicalReturnLinkFreqTypes(value);
        }
        #endregion
        #region Properties
        //! \brief Control Protocol ISO18k (ISOC) 専用SuperTag バックスキャッタ アップリンク BLF(CFGDB 2711の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolSupertagPhysicalReturnLinkFreqTypes ProtocolSupertagPhysicalReturnLinkFreq
        {
            // SuperTag frequency as an enum: LF64 is 0 and LF256 is 1.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolSupertagPhysicalReturnLinkFreqTypes.INVALID;
                return (ModemManager.ProtocolSupertagPhysicalReturnLinkFreqTypes)m_modemManager.ProtocolSupertagPhysicalReturnLinkFreq;
            }
            // Forwards the frequency by number, with the usual exception mapping.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolSupertagPhysicalReturnLinkFreq = (Welrivio.Mapping.ModemManager.ProtocolSupertagPhysicalReturnLinkFreqTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }
        #endregion
        #region Static Methods
        //! \brief 文字列値を列挙型イベントに変換する
        //! \param value 変換する文字列値
        //! \return 変換された列挙型イベント
        //!
        //! \exception なし
        public static ModemManager.ProtocolSupertagPhysicalSensitivityTypes ConvertToProtocolSupertagPhysicalSensitivityTypes(string value)
        {
            // Static parse for SuperTag sensitivity, delegated to Welrivio and recast by number.
            return (ModemManager.ProtocolSupertagPhysicalSensitivityTypes)Welrivio.Mapping.ModemManager.ConvertToProtocolSupertagPhysicalSensitivityTypes(value);
        }
        #endregion
        #region Properties
        //! \brief Control Protocol ISO18k (ISOC) 専用SuperTag センシティビティ(CFGDB 2715の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.ProtocolSupertagPhysicalSensitivityTypes ProtocolSupertagPhysicalSensitivity
        {
            // Sensitivity as an enum, from HIGH at 0 to LOW at 2.
            get
            {
                if (this.m_modemManager == null) return ModemManager.ProtocolSupertagPhysicalSensitivityTypes.INVALID;
                return (ModemManager.ProtocolSupertagPhysicalSensitivityTypes)m_modemManager.ProtocolSupertagPhysicalSensitivity;
            }
            // Forwards the level by number, so MID is sent as 1.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.ProtocolSupertagPhysicalSensitivity = (Welrivio.Mapping.ModemManager.ProtocolSupertagPhysicalSensitivityTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief 文字列値を列挙型イベントに変換する
        //! \param value 変換する文字列値
        //! \return 変換された列挙型イベント
        //!
        //! \exception なし
        public static ModemManager.RadioLbtListenAntennaTypes ConvertToRadioLbtListenAntennaTypes(string value)
        {
            // Static parse for the LBT antenna, delegated to Welrivio and recast by number.
            return (ModemManager.RadioLbtListenAntennaTypes)Welrivio.Mapping.ModemManager.ConvertToRadioLbtListenAntennaTypes(value);
        }
        #endregion
        #region Properties
        //! \brief Radio リッスンビフォアトーク(LBT) アンテナ(CFGDB 1208の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.RadioLbtListenAntennaTypes RadioLbtListenAntenna
        {
            // The LBT antenna; remember the zero-based numbering, so a wrapped 0 is LBT_ANTENNA1.
            get
            {
                if (this.m_modemManager == null) return ModemManager.RadioLbtListenAntennaTypes.INVALID;
                return (ModemManager.RadioLbtListenAntennaTypes)m_modemManager.RadioLbtListenAntenna;
            }
            // Forwards the antenna by number, so LBT_ANTENNA_ALL is sent as 4.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.RadioLbtListenAntenna = (Welrivio.Mapping.ModemManager.RadioLbtListenAntennaTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }

        //! \brief 文字列値を列挙型イベントに変換する
        //! \param value 変換する文字列値
        //! \return 変換された列挙型イベント
        //!
        //! \exception なし
        public static ModemManager.RadioLbtTypeTypes ConvertToRadioLbtTypeTypes(string value)
        {
            // Static parse for the LBT type, delegated to Welrivio and recast by number.
            return (ModemManager.RadioLbtTypeTypes)Welrivio.Mapping.ModemManager.ConvertToRadioLbtTypeTypes(value);
        }
        #endregion
        #region Properties
        //! \brief Radio リッスンビフォアトーク(LBT) タイプ(CFGDB 1482の値)を取得または設定する
        //! \return 設定値
        //! \exception なし
        public ModemManager.RadioLbtTypeTypes RadioLbtType
        {
            // The LBT type; STANDARD at 0 is the only real value.
            get
            {
                if (this.m_modemManager == null) return ModemManager.RadioLbtTypeTypes.INVALID;
                return (ModemManager.RadioLbtTypeTypes)m_modemManager.RadioLbtType;
            }
            // Forwards the type by number, with the usual exception mapping.
            set
            {
                if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
                try
                {
                    m_modemManager.RadioLbtType = (Welrivio.Mapping.ModemManager.RadioLbtTypeTypes)value;
                }
                catch (Welrivio.Mapping.ReaderException e)
                {
                    throw new ReaderException(e.Message);
                }
                catch (Exception e)
                {
                    throw new ConnectionException(e.Message);
                }
            }
        }
        #endregion

        #region Public Methods
        //! \brief エラーメッセージをクリアする
        //! \param なし
        //!
        //! \exception なし
        public void ClearErrorMessage()
        {
            // Unlike LastErrorMessage, which answers null, this throws when there is no wrapped
            // object.
            if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
            // No try/catch here, so any exception from the wrapped call reaches the caller
            // untranslated, unlike the operations below.
            this.m_modemManager.ClearErrorMessage();
        }

        //! \brief ポートテストを実施し、アンテナの接続状態を返す
        //! \param なし
        //!
        //! \return テスト結果
        //! \exception なし
        public string AntennasPerformCheck()
        {
            // All operations below start with the same missing-object check, outside the try, so
            // its ConnectionException passes through unchanged.
            if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
            try
            {
                // Returns the wrapped result text as is; only exceptions are translated.
                return m_modemManager.AntennasPerformCheck();
            }
            catch (Welrivio.Mapping.ReaderException e)
            {
                throw new ReaderException(e.Message);
            }
            catch (Exception e)
            {
                throw new ConnectionException(e.Message);
            }
        }

        //! \brief 複数ラウンド(1-4096回)のインベントリ を実施する
        //! \param rounds 処理を行うインベントリラウンド
        //! \param block ISO18k(ISOC) 専用 リファレンスプロトコルを含むインベントリラウンドごとの動作確認
        //! 
        //! \return テスト結果
        //! \exception なし
        public bool ControlInventoryPerformRounds(String rounds, String block)
        {
            // The doc comment's 1 to 4096 range is not enforced here; rounds and block pass as
            // strings to the wrapped call, which decides on invalid input.
            if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
            try
            {
                // The bool comes straight from the wrapped call. A false answer and a thrown
                // exception are separate outcomes, and only exceptions are translated.
                return m_modemManager.ControlInventoryPerformRounds(rounds, block);
            }
            catch (Welrivio.Mapping.ReaderException e)
            {
                throw new ReaderException(e.Message);
            }
            catch (Exception e)
            {
                throw new ConnectionException(e.Message);
            }
        }

        //! \brief Protocol ISO18k (ISOB) プロトコルのロック が有効
        //! \param tag_id ロックしたいタグのタグID
        //! \param address ロックしたいブロックのリードプロトコルオペレーションをアドレス指定する
        //! \param antenna リード操作に使用されるアンテナ
        //! \return 成否
        //! 
        //! \exception なし
        public bool ProtocolIsobLock(string tag_id, string address, string antenna)
        {
            // All three arguments are forwarded as strings without validation; the result is the
            // wrapped call's bool.
            if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
            try
            {
                return m_modemManager.ProtocolIsobLock(tag_id, address, antenna);
            }
            catch (Welrivio.Mapping.ReaderException e)
            {
                throw new ReaderException(e.Message);
            }
            catch (Exception e)
            {
                throw new ConnectionException(e.Message);
            }
        }

        //! \brief Protocol ISO18k (ISOC) タグのメモリバンクのブロックを消去する
        //! \param tag_id operationを実行する対象タグのタグID
        //! \param pwd タグIDに対するパスワード
        //! \param mem_bank operation を発生する対象メモリバンク
        //! \param word_ptr 選択したメモリバンク上にオペレーションを実行したい オペレーションを開始するバンク 内のワードアドレス
        //! \param word_count operation を実行するワード番号
        //! \param antenna 使用するアンテナ
        //! \return 成否
        //! 
        //! \exception なし
        public bool ProtocolIsocBlockErase(string tag_id, string pwd, string mem_bank, string word_ptr, string word_count, string antenna)
        {
            // Six string arguments go through in the same order the wrapped call takes them;
            // nothing here checks word_ptr or word_count as numbers.
            if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
            try
            {
                return m_modemManager.ProtocolIsocBlockErase(tag_id, pwd, mem_bank, word_ptr, word_count, antenna);
            }
            catch (Welrivio.Mapping.ReaderException e)
            {
                throw new ReaderException(e.Message);
            }
            catch (Exception e)
            {
                throw new ConnectionException(e.Message);
            }
        }

        //! \brief RF送信を制御する
        //! \param command ConfTest コマンド
        //! \param antenna リード操作に使用されるアンテナ
        //! \return 成否
        //! 
        //! \exception なし
        public bool ProtocolIsocConfTest(String command, String antenna)
        {
            // Forwards command and antenna unchanged and returns the wrapped bool.
            if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
            try
            {
                return m_modemManager.ProtocolIsocConfTest(command, antenna);
            }
            catch (Welrivio.Mapping.ReaderException e)
            {
                throw new ReaderException(e.Message);
            }
            catch (Exception e)
            {
                throw new ConnectionException(e.Message);
            }
        }

        //! \brief NXP I ノドタグのEAS設定変更
        //! \param tag_id operationを実行する対象タグのタグID
        //! \param pwd タグIDに対するパスワード
        //! \param command NxpChangeEAS コマンド
        //! \param antenna リード操作に使用されるアンテナ
        //! \return 成否
        //! 
        //! \exception なし
        public bool ProtocolIsocNxpChangeEas(string tag_id, string pwd, string command, string antenna)
        {
            // Forwards the four strings unchanged; a Welrivio ReaderException becomes this layer's
            // ReaderException.
            if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
            try
            {
                return m_modemManager.ProtocolIsocNxpChangeEas(tag_id, pwd, command, antenna);
            }
            catch (Welrivio.Mapping.ReaderException e)
            {
                throw new ReaderException(e.Message);
            }
            catch (Exception e)
            {
                throw new ConnectionException(e.Message);
            }
        }

        //! \brief NXP I ノドタグの読み込みを無効にする
        //! \param tag_id operationを実行する対象タグのタグID
        //! \param pwd タグIDに対するパスワード
        //! \param antenna リード操作に使用されるアンテナ
        //! \return 成否
        //! 
        //! \exception なし
        public bool ProtocolIsocNxpReadProtect(string tag_id, string pwd, string antenna)
        {
            // Forwards tag_id, pwd and antenna and returns the wrapped bool.
            if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
            try
            {
                return m_modemManager.ProtocolIsocNxpReadProtect(tag_id, pwd, antenna);
            }
            catch (Welrivio.Mapping.ReaderException e)
            {
                throw new ReaderException(e.Message);
            }
            catch (Exception e)
            {
                throw new ConnectionException(e.Message);
            }
        }


        //! \brief NXP I ノドタグの読み取りの有効化する
        //! \param tag_id operationを実行する対象タグのタグID
        //! \param pwd タグIDに対するパスワード
        //! \param antenna リード操作に使用されるアンテナ
        //! \return 成否
        //! 
        //! \exception なし
        public bool ProtocolIsocNxpResetReadProtect(string tag_id, string pwd, string antenna)
        {
            // The counterpart of ProtocolIsocNxpReadProtect, with the same arguments and the same
            // exception mapping.
            if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
            try
            {
                return m_modemManager.ProtocolIsocNxpResetReadProtect(tag_id, pwd, antenna);
            }
            catch (Welrivio.Mapping.ReaderException e)
            {
                throw new ReaderException(e.Message);
            }
            catch (Exception e)
            {
                throw new ConnectionException(e.Message);
            }
        }

        //! \brief ISO18k (ISOC)プロトコルのPHYを制御します。
        //! \param tari データレートTari
        //! \param data_1_length データレート 1 のバイナリ値 (データレート 0 は常に 0 となる)。
        //! \param return_link_freq バックスキャッタ アップリンク BLF
        //! \param interrogator_mode 現在のインテロゲータのモードの値(Dense Reader Modeが有効な場合 1 (M4), 無効な場合 0 (BDI))。
        //! \param pilot_tone バックスキャッタ アップリンク パイロットトーン
        //! \param tr_encoding Tag-Reader 通信(IDE: Input Data Encoding)
        //! \param rt_modulation RF 変調
        //! \param modulation_depth PZO変調レベル
        //! \return 成否
        //! 
        //! \exception なし
        public bool ProtocolIsocPhysicalSet(string tari, string data_1_length, string return_link_freq, string interrogator_mode, string pilot_tone, string tr_encoding, string rt_modulation, string modulation_depth)
        {
            // The one call in this class that takes all the ISOC physical values together; the
            // read-only physical properties above carry the matching names. All eight strings pass
            // unchanged, and this wrapper does not check them.
            if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
            try
            {
                return m_modemManager.ProtocolIsocPhysicalSet(tari, data_1_length, return_link_freq, interrogator_mode, pilot_tone, tr_encoding, rt_modulation, modulation_depth);
            }
            catch (Welrivio.Mapping.ReaderException e)
            {
                throw new ReaderException(e.Message);
            }
            catch (Exception e)
            {
                throw new ConnectionException(e.Message);
            }
        }

        //! \brief ISO18k(ISOC) プロトコルのオペレーションを使用してタグのメモリバンクにデータを書き込む
        //! \param tag_id operationを実行する対象タグのタグID
        //! \param pwd タグIDに対するパスワード
        //! \param mem_bank operation を発生する対象メモリバンク
        //! \param word_ptr 選択したメモリバンク上にオペレーションを実行したい オペレーションを開始するバンク 内のワードアドレス
        //! \param data データを記録するバンク 内のワードアドレス
        //! \param antenna 使用するアンテナ
        //! \return 成否
        //! 
        //! \exception なし
        public bool ProtocolIsocWrite(string tag_id, string pwd, string mem_bank, string word_ptr, string data, string antenna)
        {
            // Forwards the six strings unchanged and returns the wrapped bool; data is not checked
            // against word_ptr here.
            if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
            try
            {
                return m_modemManager.ProtocolIsocWrite(tag_id, pwd, mem_bank, word_ptr, data, antenna);
            }
            catch (Welrivio.Mapping.ReaderException e)
            {
                throw new ReaderException(e.Message);
            }
            catch (Exception e)
            {
                throw new ConnectionException(e.Message);
            }
        }

        //! \brief ISO18k(ISOC) プロトコルのオペレーションを利用してタグのメモリバンクの読み取る
        //! \param tag_id operationを実行する対象タグのタグID
        //! \param pwd タグIDに対するパスワード
        //! \param mem_bank operation を発生する対象メモリバンク
        //! \param word_ptr 選択したメモリバンク上にオペレーションを実行したい オペレーションを開始するバンク 内のワードアドレス
        //! \param word_count operation を実行するワード番号
        //! \param antenna 使用するアンテナ
        //! \return 読み取った結果
        //! 
        //! \exception なし
        public string ProtocolIsocRead(string tag_id, string pwd, string mem_bank, string word_ptr, string word_count, string antenna)
        {
            // Returns the text read by the wrapped call; a failure that throws is translated,
            // never turned into a null return by this wrapper.
            if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
            try
            {
                return m_modemManager.ProtocolIsocRead(tag_id, pwd, mem_bank, word_ptr, word_count, antenna);
            }
            catch (Welrivio.Mapping.ReaderException e)
            {
                throw new ReaderException(e.Message);
            }
            catch (Exception e)
            {
                throw new ConnectionException(e.Message);
            }
        }

        //! \brief ISO18k(ISOB) プロトコルのオペレーションを利用してタグにデータを書き込む
        //! \param tag_id ロックしたいタグのタグID
        //! \param address ロックしたいブロックのリードプロトコルオペレーションをアドレス指定する
        //! \param data データを記録するバンク 内のワードアドレス
        //! \param antenna ロック操作に使用されるアンテナ
        //! \return 成否
        //! 
        //! \exception なし
        public bool ProtocolIsobWrite(string tag_id, string address, string data, string antenna)
        {
            // ISOB write: four strings forwarded and the wrapped bool returned.
            if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
            try
            {
                return m_modemManager.ProtocolIsobWrite(tag_id, address, data, antenna);
            }
            catch (Welrivio.Mapping.ReaderException e)
            {
                throw new ReaderException(e.Message);
            }
            catch (Exception e)
            {
                throw new ConnectionException(e.Message);
            }
        }

        //! \brief ISO18k(ISOB) プロトコルのオペレーションを利用してタグのメモリバンクの読み取る
        //! \param tag_id ロックしたいタグのタグID
        //! \param address ロックしたいブロックのリードプロトコルオペレーションをアドレス指定する
        //! \param antenna 使用するアンテナ
        //! \return 読み込んだ情報
        //! 
        //! \exception なし
        public string ProtocolIsobRead(string tag_id, string address, string antenna)
        {
            // ISOB read: returns the wrapped text with the usual exception mapping.
            if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
            try
            {
                return m_modemManager.ProtocolIsobRead(tag_id, address, antenna);
            }
            catch (Welrivio.Mapping.ReaderException e)
            {
                throw new ReaderException(e.Message);
            }
            catch (Exception e)
            {
                throw new ConnectionException(e.Message);
            }
        }

        //! \brief Protocol ISO18k (ISOB) プロトコルのロックステータスを問い合わせる
        //! \param tag_id ロックステータスをクエリによって作用すべきタグのタグID
        //! \param address ロックしたいブロックのリードプロトコルオペレーションをアドレス指定する
        //! \param antenna リード操作に使用されるアンテナ
        //! \return 問い合わせ結果
        //! 
        //! \exception なし
        public string ProtocolIsobQueryLock(string tag_id, string address, string antenna)
        {
            // Returns the wrapped lock status text unchanged.
            if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
            try
            {
                return m_modemManager.ProtocolIsobQueryLock(tag_id, address, antenna);
            }
            catch (Welrivio.Mapping.ReaderException e)
            {
                throw new ReaderException(e.Message);
            }
            catch (Exception e)
            {
                throw new ConnectionException(e.Message);
            }
        }

        //! \brief RFSurvey を測定する
        //! \param rbw 測定する解像度帯域幅(0.3, 1, 3, 10, 30, 300, Max)
        //! \param span 測定範囲(200 kHz, 500 kHz, 1 MHz, 3 MHz, 10 MHz, 30 MHz, Max)
        //! \param coherent true\false
        //! \param center_freq Center Frequency
        //! \param output_freq Output Frequency
        //! \return 測定結果
        //! 
        //! \exception なし
        public NameValueCollection RadioRfSurvey(String rbw, String span, String coherent, String center_freq, String output_freq)
        {
            // The five survey options are forwarded as strings; the values listed in the doc
            // comment are not checked here.
            if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
            try
            {
                // This wrapper returns the same NameValueCollection reference it receives, without
                // copying it.
                return m_modemManager.RadioRfSurvey(rbw, span, coherent, center_freq, output_freq);
            }
            catch (Welrivio.Mapping.ReaderException e)
            {
                throw new ReaderException(e.Message);
            }
            catch (Exception e)
            {
                throw new ConnectionException(e.Message);
            }
        }

        //! \brief NXP I ノドタグのキャリブレーション
        //! \param tag_id operationを実行する対象タグのタグID
        //! \param pwd タグIDに対するパスワード
        //! \param antenna リード操作に使用されるアンテナ
        //! \return キャリブレーションステータス
        //! 
        //! \exception なし
        public string ProtocolIsocNxpCalibrate(string tag_id, string pwd, string antenna)
        {
            // Returns the wrapped calibration status text unchanged.
            if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
            try
            {
                return m_modemManager.ProtocolIsocNxpCalibrate(tag_id, pwd, antenna);
            }
            catch (Welrivio.Mapping.ReaderException e)
            {
                throw new ReaderException(e.Message);
            }
            catch (Exception e)
            {
                throw new ConnectionException(e.Message);
            }
        }

        //! \brief NXP I ノドタグのEASアラーム
        //! \param antenna リード操作に使用されるアンテナ
        //! \return アラーム結果
        //! 
        //! \exception なし
        public string ProtocolIsocNxpEasAlarm(string antenna)
        {
            // Takes only an antenna, with no tag ID or password, and returns the wrapped text with
            // the usual exception mapping.
            if (this.m_modemManager == null) throw new ConnectionException("Attempt to use an invalid ModemManager object");
            try
            {
                return m_modemManager.ProtocolIsocNxpEasAlarm(antenna);
            }
            catch (Welrivio.Mapping.ReaderException e)
            {
                throw new ReaderException(e.Message);
            }
            catch (Exception e)
            {
                throw new ConnectionException(e.Message);
            }
        }
        #endregion
    }
}
