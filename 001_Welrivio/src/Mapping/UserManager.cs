/*
 * Gives string access to 64 reader variables keyed user.var1 through user.var64, with one property
 * per key, each forwarding to the inherited data manager. Reading a property calls Get with its
 * key; any exception is caught, its message is stored in m_lastErrorMessage and null is returned.
 * Writing calls Set with the key and the value and has no catch, so failures surface as
 * exceptions. Apart from the key strings, no state is kept here: every read and write goes through
 * the DataManager passed to the constructor.
 */
using System;

namespace Welrivio.Mapping
{
    /// <summary>
    /// Maps the reader's user namespace: the free variables user.var1 to user.var64.
    /// </summary>
    public class UserManager : BaseManager
    {
        /// <summary>
        /// Keys for the 64 properties below, one per variable; each is public, static and not
        /// readonly, so any code can reassign it and every UserManager will then use the new key.
        /// </summary>
        public static string var1 = "user.var1";
        public static string var2 = "user.var2";
        public static string var3 = "user.var3";
        public static string var4 = "user.var4";
        public static string var5 = "user.var5";
        public static string var6 = "user.var6";
        public static string var7 = "user.var7";
        public static string var8 = "user.var8";
        public static string var9 = "user.var9";
        public static string var10 = "user.var10";
        public static string var11 = "user.var11";
        public static string var12 = "user.var12";
        public static string var13 = "user.var13";
        public static string var14 = "user.var14";
        public static string var15 = "user.var15";
        public static string var16 = "user.var16";
        public static string var17 = "user.var17";
        public static string var18 = "user.var18";
        public static string var19 = "user.var19";
        public static string var20 = "user.var20";
        public static string var21 = "user.var21";
        public static string var22 = "user.var22";
        public static string var23 = "user.var23";
        public static string var24 = "user.var24";
        public static string var25 = "user.var25";
        public static string var26 = "user.var26";
        public static string var27 = "user.var27";
        public static string var28 = "user.var28";
        public static string var29 = "user.var29";
        public static string var30 = "user.var30";
        public static string var31 = "user.var31";
        public static string var32 = "user.var32";
        public static string var33 = "user.var33";
        public static string var34 = "user.var34";
        public static string var35 = "user.var35";
        public static string var36 = "user.var36";
        public static string var37 = "user.var37";
        public static string var38 = "user.var38";
        public static string var39 = "user.var39";
        public static string var40 = "user.var40";
        public static string var41 = "user.var41";
        public static string var42 = "user.var42";
        public static string var43 = "user.var43";
        public static string var44 = "user.var44";
        public static string var45 = "user.var45";
        public static string var46 = "user.var46";
        public static string var47 = "user.var47";
        public static string var48 = "user.var48";
        public static string var49 = "user.var49";
        public static string var50 = "user.var50";
        public static string var51 = "user.var51";
        public static string var52 = "user.var52";
        public static string var53 = "user.var53";
        public static string var54 = "user.var54";
        public static string var55 = "user.var55";
        public static string var56 = "user.var56";
        public static string var57 = "user.var57";
        public static string var58 = "user.var58";
        public static string var59 = "user.var59";
        public static string var60 = "user.var60";
        public static string var61 = "user.var61";
        public static string var62 = "user.var62";
        public static string var63 = "user.var63";
        public static string var64 = "user.var64";

        /// <summary>
        /// Passes the data manager to BaseManager; this class stores nothing of its own apart from
        /// the static keys.
        /// </summary>
        public UserManager(Welrivio.Data.DataManager dataManager)
            : base(dataManager)
        {
        }

        /// <summary>
        /// Var1 is bound to the key in var1, user.var1; the key is read from the static field on
        /// every call, so reassigning var1 redirects this property as well.
        /// </summary>
        public string Var1
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var1);
                }
                catch (Exception e)
                {
                    // Any exception from Get is reduced to its message in m_lastErrorMessage plus
                    // a null return; the exception type and stack trace are not kept.
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            // Set receives value unchanged, so null or empty strings go straight to the data
            // manager; nothing in this class validates them.
            set
            {
                m_dataManager.Set(var1, value);
            }
        }

        /// <summary>
        /// Var2 reads and writes user.var2; nothing is cached, so every read issues a fresh Get
        /// call.
        /// </summary>
        public string Var2
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var2);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var2, value);
            }
        }

        /// <summary>
        /// Var3 maps to user.var3; a null result may come from a failed Get or from Get itself
        /// returning null, and the return value alone does not tell these apart.
        /// </summary>
        public string Var3
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var3);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var3, value);
            }
        }

        /// <summary>
        /// Var4 forwards to user.var4; its getter swallows exceptions, but its setter lets an
        /// exception from Set reach the caller.
        /// </summary>
        public string Var4
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var4);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var4, value);
            }
        }

        /// <summary>
        /// Var5 uses user.var5; reading after writing gives whatever the data manager now reports
        /// for that key, not a copy held here.
        /// </summary>
        public string Var5
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var5);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var5, value);
            }
        }

        /// <summary>
        /// Var6 is tied to user.var6; a failed read overwrites m_lastErrorMessage, replacing any
        /// message left by an earlier property.
        /// </summary>
        public string Var6
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var6);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var6, value);
            }
        }

        /// <summary>
        /// Var7 reads and writes user.var7; the value is an uninterpreted string, so any number or
        /// flag stored there must be parsed by the caller.
        /// </summary>
        public string Var7
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var7);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var7, value);
            }
        }

        /// <summary>
        /// Var8 maps to user.var8; a failed write leaves m_lastErrorMessage untouched, because only
        /// getters record errors.
        /// </summary>
        public string Var8
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var8);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var8, value);
            }
        }

        /// <summary>
        /// Var9 forwards to user.var9; each access is a separate call on the shared m_dataManager,
        /// with no batching across properties.
        /// </summary>
        public string Var9
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var9);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var9, value);
            }
        }

        /// <summary>
        /// Var10 uses user.var10; assigning null passes null to Set for this key rather than
        /// skipping the call.
        /// </summary>
        public string Var10
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var10);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var10, value);
            }
        }

        /// <summary>
        /// Var11 is bound to user.var11; because the getter catches every exception type, even an
        /// unexpected failure appears to the caller only as null.
        /// </summary>
        public string Var11
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var11);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var11, value);
            }
        }

        /// <summary>
        /// Var12 reads and writes user.var12; a successful read does not clear m_lastErrorMessage,
        /// so an old message may remain beside a valid result.
        /// </summary>
        public string Var12
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var12);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var12, value);
            }
        }

        /// <summary>
        /// Var13 maps to user.var13; the getter and setter use the same static key, so a value
        /// written here is read back from the same variable.
        /// </summary>
        public string Var13
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var13);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var13, value);
            }
        }

        /// <summary>
        /// Var14 forwards to user.var14; the key string is passed as is, without trimming or case
        /// changes.
        /// </summary>
        public string Var14
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var14);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var14, value);
            }
        }

        /// <summary>
        /// Var15 uses user.var15; like every property in this class, it adds no checks of its own
        /// on the value.
        /// </summary>
        public string Var15
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var15);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var15, value);
            }
        }

        /// <summary>
        /// Var16 is tied to user.var16; reading it twice makes two Get calls, and the two results
        /// can differ if the stored value changed in between.
        /// </summary>
        public string Var16
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var16);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var16, value);
            }
        }

        /// <summary>
        /// Var17 reads and writes user.var17; an exception thrown while writing leaves the variable
        /// in whatever state Set reached.
        /// </summary>
        public string Var17
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var17);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var17, value);
            }
        }

        /// <summary>
        /// Var18 maps to user.var18; to detect a failed read, a caller has to look at
        /// m_lastErrorMessage, since the getter never throws.
        /// </summary>
        public string Var18
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var18);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var18, value);
            }
        }

        /// <summary>
        /// Var19 forwards to user.var19; the only difference from its neighbours is the key.
        /// </summary>
        public string Var19
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var19);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var19, value);
            }
        }

        /// <summary>
        /// Var20 uses user.var20; empty strings are returned and sent as they are, and only the
        /// failure path produces null.
        /// </summary>
        public string Var20
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var20);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var20, value);
            }
        }

        /// <summary>
        /// Var21 is bound to user.var21; reassigning the static var21 field changes which variable
        /// this property touches for all instances.
        /// </summary>
        public string Var21
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var21);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var21, value);
            }
        }

        /// <summary>
        /// Var22 reads and writes user.var22; no locking is done here, so concurrent use depends
        /// entirely on the data manager.
        /// </summary>
        public string Var22
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var22);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var22, value);
            }
        }

        /// <summary>
        /// Var23 maps to user.var23; the read path returns null on error and the write path throws,
        /// so callers need both checks.
        /// </summary>
        public string Var23
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var23);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var23, value);
            }
        }

        /// <summary>
        /// Var24 forwards to user.var24; the value is exchanged as a string, so any number or flag
        /// kept there has to be converted by the caller.
        /// </summary>
        public string Var24
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var24);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var24, value);
            }
        }

        /// <summary>
        /// Var25 uses user.var25; a read failure records only e.Message, so an inner exception's
        /// detail is lost.
        /// </summary>
        public string Var25
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var25);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var25, value);
            }
        }

        /// <summary>
        /// Var26 is tied to user.var26; both accessors reach the data manager through the inherited
        /// m_dataManager field.
        /// </summary>
        public string Var26
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var26);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var26, value);
            }
        }

        /// <summary>
        /// Var27 reads and writes user.var27; setting it does not update any other property, since
        /// each maps to its own key.
        /// </summary>
        public string Var27
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var27);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var27, value);
            }
        }

        /// <summary>
        /// Var28 maps to user.var28; Get is called fresh each time the property is read.
        /// </summary>
        public string Var28
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var28);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var28, value);
            }
        }

        /// <summary>
        /// Var29 forwards to user.var29; a failing Set propagates its exception unchanged, with no
        /// wrapping.
        /// </summary>
        public string Var29
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var29);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var29, value);
            }
        }

        /// <summary>
        /// Var30 uses user.var30; a null read may mean an error occurred, so check
        /// m_lastErrorMessage before relying on it.
        /// </summary>
        public string Var30
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var30);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var30, value);
            }
        }

        /// <summary>
        /// Var31 is bound to user.var31; writing null is not blocked here and reaches Set as null.
        /// </summary>
        public string Var31
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var31);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var31, value);
            }
        }

        /// <summary>
        /// Var32 reads and writes user.var32, the midpoint of the 64-key range; it behaves exactly
        /// like the properties before it.
        /// </summary>
        public string Var32
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var32);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var32, value);
            }
        }

        /// <summary>
        /// Var33 maps to user.var33; because errors are kept in one shared field, only the most
        /// recent failed read's message survives.
        /// </summary>
        public string Var33
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var33);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var33, value);
            }
        }

        /// <summary>
        /// Var34 forwards to user.var34; no default value is substituted when the read fails, only
        /// null.
        /// </summary>
        public string Var34
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var34);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var34, value);
            }
        }

        /// <summary>
        /// Var35 uses user.var35; the getter's try block holds only the Get call, so the catch
        /// covers exactly that call.
        /// </summary>
        public string Var35
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var35);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var35, value);
            }
        }

        /// <summary>
        /// Var36 is tied to user.var36; any change to the key text has to be made in the static
        /// var36 field, which both accessors read.
        /// </summary>
        public string Var36
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var36);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var36, value);
            }
        }

        /// <summary>
        /// Var37 reads and writes user.var37; the setter adds no try/catch, so m_lastErrorMessage
        /// does not reflect write failures.
        /// </summary>
        public string Var37
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var37);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var37, value);
            }
        }

        /// <summary>
        /// Var38 maps to user.var38; the value returned is whatever string Get produced, with no
        /// trimming or conversion.
        /// </summary>
        public string Var38
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var38);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var38, value);
            }
        }

        /// <summary>
        /// Var39 forwards to user.var39; callers that read it in a loop make one Get call per
        /// iteration.
        /// </summary>
        public string Var39
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var39);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var39, value);
            }
        }

        /// <summary>
        /// Var40 uses user.var40; a thrown exception on read is never rethrown, so callers up the
        /// stack will not see it.
        /// </summary>
        public string Var40
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var40);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var40, value);
            }
        }

        /// <summary>
        /// Var41 is bound to user.var41; the property holds no backing field, so its value exists
        /// only in the data manager.
        /// </summary>
        public string Var41
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var41);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var41, value);
            }
        }

        /// <summary>
        /// Var42 reads and writes user.var42; writing an identical value still calls Set again,
        /// because nothing compares against a previous value.
        /// </summary>
        public string Var42
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var42);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var42, value);
            }
        }

        /// <summary>
        /// Var43 maps to user.var43; like Var1 to Var42, its getter yields null on any error.
        /// </summary>
        public string Var43
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var43);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var43, value);
            }
        }

        /// <summary>
        /// Var44 forwards to user.var44; its key comes from the static var44 field, which both
        /// accessors share.
        /// </summary>
        public string Var44
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var44);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var44, value);
            }
        }

        /// <summary>
        /// Var45 uses user.var45; assigning an empty string calls Set with "" rather than treating
        /// it as a clear.
        /// </summary>
        public string Var45
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var45);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var45, value);
            }
        }

        /// <summary>
        /// Var46 is tied to user.var46; a read error here replaces any message a write caller might
        /// expect to find in m_lastErrorMessage.
        /// </summary>
        public string Var46
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var46);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var46, value);
            }
        }

        /// <summary>
        /// Var47 reads and writes user.var47; nothing outside the data manager records what was
        /// last written.
        /// </summary>
        public string Var47
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var47);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var47, value);
            }
        }

        /// <summary>
        /// Var48 maps to user.var48; when several properties are read in sequence,
        /// m_lastErrorMessage afterwards describes only the last one that failed.
        /// </summary>
        public string Var48
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var48);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var48, value);
            }
        }

        /// <summary>
        /// Var49 forwards to user.var49; the setter's only action is one Set call with the key and
        /// the value.
        /// </summary>
        public string Var49
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var49);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var49, value);
            }
        }

        /// <summary>
        /// Var50 uses user.var50; since the getter returns null on failure, a null check alone
        /// cannot separate an unset variable from an error.
        /// </summary>
        public string Var50
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var50);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var50, value);
            }
        }

        /// <summary>
        /// Var51 is bound to user.var51; the key is built into the static field, not derived from
        /// the property name at run time.
        /// </summary>
        public string Var51
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var51);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var51, value);
            }
        }

        /// <summary>
        /// Var52 reads and writes user.var52; no conversion is applied in either direction.
        /// </summary>
        public string Var52
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var52);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var52, value);
            }
        }

        /// <summary>
        /// Var53 maps to user.var53; exceptions from Set are not caught, so a write in a loop stops
        /// at the first failure.
        /// </summary>
        public string Var53
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var53);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var53, value);
            }
        }

        /// <summary>
        /// Var54 forwards to user.var54; the getter swallows exceptions the same way as in every
        /// other property here.
        /// </summary>
        public string Var54
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var54);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var54, value);
            }
        }

        /// <summary>
        /// Var55 uses user.var55; changing var55 at run time affects later reads and writes but not
        /// calls already in progress.
        /// </summary>
        public string Var55
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var55);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var55, value);
            }
        }

        /// <summary>
        /// Var56 is tied to user.var56; both accessors depend on m_dataManager having been set up
        /// by the BaseManager constructor.
        /// </summary>
        public string Var56
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var56);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var56, value);
            }
        }

        /// <summary>
        /// Var57 reads and writes user.var57; a read and a write are two separate data manager
        /// calls, so this class does not make them atomic.
        /// </summary>
        public string Var57
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var57);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var57, value);
            }
        }

        /// <summary>
        /// Var58 maps to user.var58; strings of any length are passed through, and any limit is
        /// left to the data manager.
        /// </summary>
        public string Var58
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var58);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var58, value);
            }
        }

        /// <summary>
        /// Var59 forwards to user.var59; the error text recorded on a failed read is the
        /// exception's Message alone.
        /// </summary>
        public string Var59
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var59);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var59, value);
            }
        }

        /// <summary>
        /// Var60 uses user.var60; among the last few keys, it is handled no differently from
        /// user.var1.
        /// </summary>
        public string Var60
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var60);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var60, value);
            }
        }

        /// <summary>
        /// Var61 is bound to user.var61; writing does not confirm success by reading the value
        /// back.
        /// </summary>
        public string Var61
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var61);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var61, value);
            }
        }

        /// <summary>
        /// Var62 reads and writes user.var62; the getter returns as soon as Get succeeds and
        /// reaches the catch only on an exception.
        /// </summary>
        public string Var62
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var62);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var62, value);
            }
        }

        /// <summary>
        /// Var63 maps to user.var63; its static key field could be reassigned by any code, because
        /// it is public and not readonly.
        /// </summary>
        public string Var63
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var63);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var63, value);
            }
        }

        /// <summary>
        /// Var64 forwards to user.var64, the last of the 64 keys; no property exists here for a
        /// higher-numbered variable.
        /// </summary>
        public string Var64
        {
            get
            {
                try
                {
                    return m_dataManager.Get(var64);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(var64, value);
            }
        }
    }
}
