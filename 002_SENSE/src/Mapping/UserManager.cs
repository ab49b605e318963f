/*
 * Forwards reads and writes of 64 numbered string slots, plus the error-message text, to one
 * library user manager built from the data manager given to the constructor. That single library
 * object is the only state, and every member goes through it. Each getter is a null-guarded
 * pass-through. Each setter runs the same three steps: reject a missing library object with
 * ConnectionException, assign the value, then turn a library ReaderException into the local
 * ReaderException and any other exception into ConnectionException. No member needs another to be
 * called first; construction is the only prerequisite.
 */
using System;

namespace SENSE.Mapping
{
  /// <summary>
  /// Thin wrapper over the reader library's user manager. It exposes user variables Var1 to Var64
  /// as strings. Library failures on a write become this application's exception types, so callers
  /// need not reference the Welrivio library to handle them. Reads pass straight through and are not
  /// translated.
  /// </summary>
  public class UserManager
  {
    /// <summary>
    /// The library object that every member forwards to. It is assigned only in the constructor and
    /// never reassigned or cleared here. Getters test it for null and return null, while setters
    /// and ClearErrorMessage throw ConnectionException instead.
    /// </summary>
    private Welrivio.Mapping.UserManager m_userManager;

    /// <summary>
    /// Read-only view of the library's last error text. When the library object is missing this
    /// returns null instead of throwing, so a null result alone does not show whether any error
    /// text exists.
    /// </summary>
    public string LastErrorMessage
    {
      get { return m_userManager == null ? null : m_userManager.LastErrorMessage; }
    }


    /// <summary>
    /// Template for all 64 VarN properties. They differ only in the library member they forward to,
    /// so a change to the null check or the error mapping here must be repeated in each of them to
    /// keep behaviour uniform.
    /// </summary>
    public string Var1
    {
      // A null result can come from a missing library object or from the library itself returning
      // null, and callers cannot tell these apart through this getter.
      get { return m_userManager == null ? null : m_userManager.Var1; }
      set
      {
        // The check runs before the try block, so this ConnectionException is not caught and
        // rewrapped by the catch clauses below. Its fixed message reaches the caller unchanged.
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          // The value, null included, goes to the library as given. This wrapper applies no
          // length, format or null checks of its own.
          m_userManager.Var1 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          // Only the message string is carried into the new exception. The library exception is
          // not attached as an inner exception, so its type and stack trace are not available to
          // the caller. Example: a library ReaderException with message "m" surfaces as the local
          // ReaderException with message "m".
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          // This clause must stay after the ReaderException clause. C# rejects a catch clause that
          // follows one already catching its base type, so the more specific mapping has to come
          // first. Any other exception from the assignment becomes a ConnectionException with the
          // same message.
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    /// <summary>
    /// A write reaches the library's Var10 only. The wrapper keeps no copy, so a later read returns
    /// whatever the library then reports.
    /// </summary>
    public string Var10
    {
      get { return m_userManager == null ? null : m_userManager.Var10; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var10 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var11
    {
      get { return m_userManager == null ? null : m_userManager.Var11; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          // Example: assigning "7" forwards "7" unchanged. If the library throws its
          // ReaderException with message "m", the caller catches the local ReaderException
          // carrying "m".
          m_userManager.Var11 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    /// <summary>
    /// With no library object, reading yields null but writing throws ConnectionException. Code
    /// that probes by reading first will not see that failure.
    /// </summary>
    public string Var12
    {
      get { return m_userManager == null ? null : m_userManager.Var12; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var12 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var13
    {
      get { return m_userManager == null ? null : m_userManager.Var13; }
      set
      {
        // Without this check the assignment would throw NullReferenceException inside the try. The
        // general clause would then turn it into a ConnectionException with the runtime's message
        // instead of this fixed one.
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var13 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    /// <summary>
    /// A null value is passed to the library as is. Whether it is accepted is decided there, and a
    /// refusal comes back through the catch clauses below.
    /// </summary>
    public string Var14
    {
      get { return m_userManager == null ? null : m_userManager.Var14; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var14 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var15
    {
      get { return m_userManager == null ? null : m_userManager.Var15; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var15 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          // The local ReaderException is built from the message alone, so catching code cannot
          // reach any other properties of the library exception through this path.
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var16
    {
      get { return m_userManager == null ? null : m_userManager.Var16; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var16 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          // Exceptions other than the library's ReaderException end up here whatever their cause.
          // A ConnectionException from this setter therefore does not by itself mean a connection
          // was involved.
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    /// <summary>
    /// Writing Var17 does not clear or set LastErrorMessage through this wrapper. Any change to
    /// that text comes from the library object itself.
    /// </summary>
    public string Var17
    {
      get { return m_userManager == null ? null : m_userManager.Var17; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var17 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var18
    {
      get { return m_userManager == null ? null : m_userManager.Var18; }
      set
      {
        // This throw sits outside the try, so it reaches the caller directly rather than passing
        // through the general catch clause.
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var18 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    /// <summary>
    /// Forwards only to the library member of the same name. For example, assigning Var19 never
    /// touches Var1 or Var9 here.
    /// </summary>
    public string Var19
    {
      get { return m_userManager == null ? null : m_userManager.Var19; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var19 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    /// <summary>
    /// Properties are declared in text order of their names, so Var2 follows Var19 and Var20
    /// follows Var2. Search by name rather than scanning in numeric order.
    /// </summary>
    public string Var2
    {
      get { return m_userManager == null ? null : m_userManager.Var2; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var2 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    /// <summary>
    /// Same behaviour as Var1, with the library's Var20 as target. A write with no library object
    /// fails before any library code runs.
    /// </summary>
    public string Var20
    {
      get { return m_userManager == null ? null : m_userManager.Var20; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var20 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var21
    {
      get { return m_userManager == null ? null : m_userManager.Var21; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          // If the assignment succeeds, nothing else happens: no event, no caching and no
          // error-message reset.
          m_userManager.Var21 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var22
    {
      get { return m_userManager == null ? null : m_userManager.Var22; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var22 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          // The library ReaderException clause is matched first, so it maps to the local type and
          // never reaches the general clause below.
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var23
    {
      // When the library object is missing, the getter returns null without throwing. A null Var23
      // can therefore also mean the object was never usable.
      get { return m_userManager == null ? null : m_userManager.Var23; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var23 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var24
    {
      get { return m_userManager == null ? null : m_userManager.Var24; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          // Example: Var24 = "abc" forwards "abc". A library failure with message "bad" surfaces
          // as the local ReaderException or as ConnectionException, depending on its type, and
          // both carry "bad".
          m_userManager.Var24 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    /// <summary>
    /// Each write is a single library assignment. Earlier VarN writes are not rolled back when this
    /// one fails.
    /// </summary>
    public string Var25
    {
      get { return m_userManager == null ? null : m_userManager.Var25; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var25 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var26
    {
      get { return m_userManager == null ? null : m_userManager.Var26; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var26 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          // Catching Exception also takes in exceptions raised by the runtime during the call, and
          // all of them are reported to callers as ConnectionException.
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var27
    {
      get { return m_userManager == null ? null : m_userManager.Var27; }
      set
      {
        // The null check and both catch clauses throw either ConnectionException or the local
        // ReaderException, so those are the two types callers of this setter handle.
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var27 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    /// <summary>
    /// Works like Var1 against the library's Var28. The getter and setter share the library object
    /// but no other state.
    /// </summary>
    public string Var28
    {
      get { return m_userManager == null ? null : m_userManager.Var28; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var28 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var29
    {
      get { return m_userManager == null ? null : m_userManager.Var29; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          // The value is assigned directly to the library's Var29, so any validation, conversion
          // or storage happens in the library, not in this class.
          m_userManager.Var29 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    /// <summary>
    /// Declared after Var29 because of name ordering. Its behaviour matches every other VarN
    /// property.
    /// </summary>
    public string Var3
    {
      get { return m_userManager == null ? null : m_userManager.Var3; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var3 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var30
    {
      get { return m_userManager == null ? null : m_userManager.Var30; }
      set
      {
        // This message is the same one used by every setter and by ClearErrorMessage, so the text
        // alone does not say which member was called.
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var30 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    /// <summary>
    /// A read with a null library object returns null. A write or ClearErrorMessage throws
    /// ConnectionException in that state, while this read does not.
    /// </summary>
    public string Var31
    {
      get { return m_userManager == null ? null : m_userManager.Var31; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var31 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var32
    {
      get { return m_userManager == null ? null : m_userManager.Var32; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          // Example: if the library throws InvalidOperationException("busy") here, the general
          // clause rethrows it as ConnectionException("busy").
          m_userManager.Var32 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var33
    {
      get { return m_userManager == null ? null : m_userManager.Var33; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var33 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          // Because the mapping keeps only the message, two library reader errors with the same
          // text produce identical local exceptions.
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    /// <summary>
    /// Identical in shape to Var1; it differs only in forwarding to the library's Var34.
    /// </summary>
    public string Var34
    {
      get { return m_userManager == null ? null : m_userManager.Var34; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var34 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var35
    {
      get { return m_userManager == null ? null : m_userManager.Var35; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          // No trimming or case change is applied. The string handed to the library is exactly the
          // one the caller passed.
          m_userManager.Var35 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var36
    {
      // Reads go to the library on each access and nothing is cached. Two reads can differ if the
      // library value changes in between.
      get { return m_userManager == null ? null : m_userManager.Var36; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var36 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var37
    {
      get { return m_userManager == null ? null : m_userManager.Var37; }
      set
      {
        // This is checked before the try so callers see the fixed message, not the runtime's
        // NullReferenceException message.
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var37 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var38
    {
      get { return m_userManager == null ? null : m_userManager.Var38; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var38 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          // The local ReaderException replaces the library one, so handlers for
          // Welrivio.Mapping.ReaderException will not catch failures from this setter.
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var39
    {
      get { return m_userManager == null ? null : m_userManager.Var39; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var39 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          // Any exception not matched by the clause above, whatever its type, leaves as
          // ConnectionException with its message kept.
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    /// <summary>
    /// Placed after Var39 by name ordering. Its getter and setter follow the same null and error
    /// rules as Var1.
    /// </summary>
    public string Var4
    {
      get { return m_userManager == null ? null : m_userManager.Var4; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var4 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var40
    {
      get { return m_userManager == null ? null : m_userManager.Var40; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          // Success leaves no trace in the wrapper. It has no fields besides the library object,
          // so the effect of the write lives only there.
          m_userManager.Var40 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    /// <summary>
    /// The getter never throws for a missing library object, while the setter always does. This
    /// asymmetry holds for all VarN properties.
    /// </summary>
    public string Var41
    {
      get { return m_userManager == null ? null : m_userManager.Var41; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var41 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var42
    {
      get { return m_userManager == null ? null : m_userManager.Var42; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          // Example: Var42 = null passes null through. If the library rejects it with its
          // ReaderException, the caller sees the local ReaderException with that message.
          m_userManager.Var42 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var43
    {
      get { return m_userManager == null ? null : m_userManager.Var43; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var43 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          // The new exception is thrown from within the catch, so its stack trace starts at this
          // setter rather than inside the library.
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    /// <summary>
    /// Same forwarding and exception mapping as Var1, aimed at the library's Var44.
    /// </summary>
    public string Var44
    {
      get { return m_userManager == null ? null : m_userManager.Var44; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var44 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var45
    {
      get { return m_userManager == null ? null : m_userManager.Var45; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          // Only this one assignment sits inside the try, so the catch clauses translate failures
          // from the library setter and nothing else.
          m_userManager.Var45 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var46
    {
      // A null read result here comes either from the library or from a missing library object,
      // and the getter does not say which.
      get { return m_userManager == null ? null : m_userManager.Var46; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var46 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    /// <summary>
    /// The setter does not read the current value first or compare old and new values; it always
    /// assigns.
    /// </summary>
    public string Var47
    {
      get { return m_userManager == null ? null : m_userManager.Var47; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var47 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var48
    {
      get { return m_userManager == null ? null : m_userManager.Var48; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var48 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          // The new ReaderException is built with the one-argument constructor. Any data the
          // library exception carried beyond its message is dropped.
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    /// <summary>
    /// Follows the Var1 pattern, with the library's Var49 as its single target.
    /// </summary>
    public string Var49
    {
      get { return m_userManager == null ? null : m_userManager.Var49; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var49 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    /// <summary>
    /// Sorted between Var49 and Var50 by name. It behaves exactly like the other VarN properties.
    /// </summary>
    public string Var5
    {
      get { return m_userManager == null ? null : m_userManager.Var5; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var5 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var50
    {
      get { return m_userManager == null ? null : m_userManager.Var50; }
      set
      {
        // The field is re-tested on every write. Nothing is remembered between calls, so an
        // earlier failure does not change how this check behaves.
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var50 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var51
    {
      get { return m_userManager == null ? null : m_userManager.Var51; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          // Example: Var51 = "42" hands "42" to the library. The wrapper does not parse it as a
          // number.
          m_userManager.Var51 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var52
    {
      get { return m_userManager == null ? null : m_userManager.Var52; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var52 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          // Even library exceptions that describe bad input arrive as ConnectionException unless
          // they are the library's ReaderException.
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var53
    {
      // The result is not checked; a null from either source is returned to the caller unchanged.
      get { return m_userManager == null ? null : m_userManager.Var53; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var53 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    /// <summary>
    /// Setter errors fall into two local types. ConnectionException covers a missing object or any
    /// unmapped library failure, and ReaderException covers the library's own reader error.
    /// </summary>
    public string Var54
    {
      get { return m_userManager == null ? null : m_userManager.Var54; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var54 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var55
    {
      get { return m_userManager == null ? null : m_userManager.Var55; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          // The assignment targets the library's Var55 only. Neighbouring slots such as Var5 or
          // Var56 are unaffected by this write.
          m_userManager.Var55 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var56
    {
      get { return m_userManager == null ? null : m_userManager.Var56; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var56 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          // Example: a library ReaderException with message "timeout" leaves this setter as the
          // local ReaderException with message "timeout", not as ConnectionException.
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    /// <summary>
    /// Same get and set behaviour as Var1, forwarding to the library's Var57.
    /// </summary>
    public string Var57
    {
      get { return m_userManager == null ? null : m_userManager.Var57; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var57 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var58
    {
      get { return m_userManager == null ? null : m_userManager.Var58; }
      set
      {
        // A write to a missing object throws before the value is examined. Even a null value
        // therefore gets ConnectionException rather than any library check.
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var58 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var59
    {
      get { return m_userManager == null ? null : m_userManager.Var59; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          // The library assignment runs synchronously within this setter. When it returns without
          // throwing, the setter returns too.
          m_userManager.Var59 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    /// <summary>
    /// Declared after Var59 by name ordering, with a null-guarded read and an error-mapped write as
    /// in Var1.
    /// </summary>
    public string Var6
    {
      get { return m_userManager == null ? null : m_userManager.Var6; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var6 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var60
    {
      get { return m_userManager == null ? null : m_userManager.Var60; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var60 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          // This clause catches everything derived from Exception that the clause above did not,
          // so no library exception type escapes this setter unchanged.
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var61
    {
      // The conditional expression avoids a NullReferenceException on reads; the property reports
      // null instead.
      get { return m_userManager == null ? null : m_userManager.Var61; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var61 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    /// <summary>
    /// The forwarding target is the library's Var62. Error mapping uses the same two-way split as
    /// every setter.
    /// </summary>
    public string Var62
    {
      get { return m_userManager == null ? null : m_userManager.Var62; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var62 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var63
    {
      get { return m_userManager == null ? null : m_userManager.Var63; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var63 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          // The local ReaderException is chosen for Welrivio.Mapping.ReaderException and for any
          // type derived from it, because catch clauses match by inheritance.
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    /// <summary>
    /// Highest-numbered slot. This class has no Var0 or Var65, so the slot numbers run from 1 to
    /// 64.
    /// </summary>
    public string Var64
    {
      get { return m_userManager == null ? null : m_userManager.Var64; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var64 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    /// <summary>
    /// Placed after Var64 by name ordering, with the same contract as Var1.
    /// </summary>
    public string Var7
    {
      get { return m_userManager == null ? null : m_userManager.Var7; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var7 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    public string Var8
    {
      get { return m_userManager == null ? null : m_userManager.Var8; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          // Example: Var8 = "x" on a working library object ends after this line, with no further
          // effect in the wrapper.
          m_userManager.Var8 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    /// <summary>
    /// Last property in text order of names. It behaves like the other 63 VarN properties.
    /// </summary>
    public string Var9
    {
      get { return m_userManager == null ? null : m_userManager.Var9; }
      set
      {
        if (m_userManager == null)
          throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

        try
        {
          m_userManager.Var9 = value;
        }
        catch (Welrivio.Mapping.ReaderException ex)
        {
          throw new ReaderException(ex.Message);
        }
        catch (Exception ex)
        {
          throw new SENSE.Driver.ConnectionException(ex.Message);
        }
      }
    }

    //Initialization
    public UserManager(SENSE.Data.DataManager dataManager)
    {
      // The cast requires dataManager.Data to be a Welrivio.Data.DataManager, and any other type
      // throws InvalidCastException here. A null dataManager throws NullReferenceException.
      // Neither is turned into the application's exceptions, unlike failures in the setters.
      m_userManager = new Welrivio.Mapping.UserManager((Welrivio.Data.DataManager)dataManager.Data);
    }

    /// <summary>
    /// Resets the library's error text through the library object. Unlike LastErrorMessage, which
    /// returns null when that object is missing, this method throws ConnectionException in that
    /// state. An exception from the library call is not caught or mapped here, unlike in the VarN
    /// setters.
    /// </summary>
    public void ClearErrorMessage()
    {
      if (m_userManager == null)
        throw new SENSE.Driver.ConnectionException("Attempt to use an invalid UserManager object");

      m_userManager.ClearErrorMessage();
    }
  }
}
