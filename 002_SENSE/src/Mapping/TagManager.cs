/*
 * Exposes a reader's tag operations and settings through a wrapper that forwards every call to one
 * Welrivio.Mapping.TagManager, built from the DataManager given to the constructor. Setters and
 * operation methods first require that inner object to exist, then call it and translate its
 * failures: a Welrivio.Mapping.ReaderException becomes a ReaderException with the same message,
 * and any other exception becomes a Driver.ConnectionException. Getters take a softer path and
 * return null instead of throwing when the inner object is absent. Inner TagResponse and
 * TagResponseList results are rewrapped into the unqualified TagResponse and TagResponseList types
 * by assigning each inner response to a new wrapper's Data. Settings and arguments travel as
 * strings and are passed on unchanged, so any parsing or range checking belongs to the inner
 * object.
 */
using System;

namespace SENSE.Mapping
{
    /// <summary>
    /// Handles TagManager commands from the reader
    /// </summary>
    public class TagManager
    {
        /// <summary>
        /// The single inner object that every member forwards to. It is assigned only in the
        /// constructor. Each member tests it for null before use: reads then return null, while
        /// writes and operations throw Driver.ConnectionException.
        /// </summary>
        private Welrivio.Mapping.TagManager m_tagManager = null;

        /// <summary>
        /// Construct the object.
        /// </summary>
        /// <param name="dataManager">An instance of DataManager</param>
        public TagManager( Data.DataManager dataManager )
        {
            // dataManager.Data is cast to Welrivio.Data.DataManager, so the constructor needs a
            // DataManager whose Data is of that type; otherwise the cast throws
            // InvalidCastException, and a null dataManager throws NullReferenceException when Data
            // is read. The constructor has no try block, so neither exception is translated, and
            // callers see those raw types here rather than ReaderException or ConnectionException.
            m_tagManager = new Welrivio.Mapping.TagManager( (Welrivio.Data.DataManager)dataManager.Data );
        }

        /// <summary>
        /// Clear the error message.
        /// </summary>
        public void ClearErrorMessage()
        {
            // This guard sits outside any try block, so its ConnectionException reaches the caller
            // directly instead of passing through the catch-all below. The same guard, with the
            // same message, opens every setter and operation in the class.
            if( m_tagManager == null )
                throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
            
            // Unlike the setters and operations, this call has no try block. Whatever the inner
            // ClearErrorMessage throws reaches the caller with its own type and is not turned into
            // ReaderException or ConnectionException.
            m_tagManager.ClearErrorMessage();
        }

        /// <summary>
        /// The error message.
        /// </summary>
        public string LastErrorMessage
        {
            // Reading never throws a ConnectionException. With no inner object it returns null;
            // otherwise it returns the inner value as is. A null result therefore does not show
            // which of the two cases happened. There is no try block, so an exception from the
            // inner getter reaches the caller untranslated, and every getter in the class works
            // the same way.
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.LastErrorMessage;
                else
                    return null;
            }
        }

        /// <summary>
        /// The max number of matching tags stored in the database cache.
        /// </summary>
        public string DbMaxCount
        {
            // The count comes back as a string exactly as the inner object holds it; nothing here
            // converts it to a number. A caller that needs an integer must parse it itself and
            // must also handle null, which is what this getter returns when there is no inner
            // object.
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.DbMaxCount;
                else
                    return null;
            }
            // Every setter in the class has this shape: guard against a missing inner object,
            // forward the value, then translate failures. The incoming string, including null or
            // an empty string, is passed through without any check, so whether such a value is
            // accepted depends entirely on the inner property.
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                // The try covers only the inner assignment. The guard's exception above is
                // therefore never caught and rewrapped, and only failures raised by the inner
                // object go through the translation below.
                try
                {
                    // The value is forwarded at once; nothing is buffered or batched in this
                    // class, so each assignment from a caller becomes exactly one assignment on
                    // the inner object.
                    m_tagManager.DbMaxCount = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    // The catch for the inner ReaderException has to come before the catch for
                    // Exception, because C# rejects a catch clause that follows a more general
                    // one. Only the Message string is carried over: the original exception's type,
                    // stack trace and inner exception are not attached, so a caller sees only the
                    // text of the rejection.
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    // Every exception type other than the inner ReaderException, or types derived
                    // from it, ends up here. A caller of this setter therefore needs to handle
                    // only ReaderException and Driver.ConnectionException. The message is kept and
                    // the original exception object is dropped.
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }
        
        /// <summary>
        /// Enable Filter 1.
        /// </summary>
        public string Filter1Enabled
        {
            // Filter1Enabled is read as a raw string. This class neither parses it as a flag nor
            // keeps a copy in a field, so every read goes to the inner object, and null comes back
            // when there is none.
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter1Enabled;
                else
                    return null;
            }
            // Same path as the DbMaxCount setter: guard, forward, translate. If the inner object
            // throws its ReaderException for the given value, the caller receives this class's
            // ReaderException with the same text.
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    m_tagManager.Filter1Enabled = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Inclusive or exclusive filter.
        /// </summary>
        public string Filter1Inclusive
        {
            // Whatever string the inner object holds is returned as is. This class gives it no
            // meaning of its own and does not tie it to the value of Filter1Enabled.
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter1Inclusive;
                else
                    return null;
            }
            // Setting Filter1Inclusive does not touch Filter1Enabled or any other property here.
            // Each property in the eight filter groups is forwarded to the inner member with the
            // same name and number, and to no other member.
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    m_tagManager.Filter1Inclusive = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Filter bitmask.
        /// </summary>
        public string Filter1Mask
        {
            // The mask is returned as the inner string without conversion to bits or bytes, so any
            // bit arithmetic a caller needs starts from this text.
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter1Mask;
                else
                    return null;
            }
            // Setter for the mask. This class does not check the string's format, length or
            // characters before forwarding it.
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Because each property forwards immediately, setting Filter1Mask and then
                    // Filter1Pattern makes two separate inner calls in that order. If the second
                    // throws, the first call has already returned and nothing here undoes it.
                    m_tagManager.Filter1Mask = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Filter Name.
        /// </summary>
        public string Filter1Name
        {
            // Returns the name string held by the inner object, or null when the inner object is
            // missing.
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter1Name;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // The name is forwarded as given. This layer does not compare it with the
                    // names of the other seven filters, so it accepts two filters being given the
                    // same name.
                    m_tagManager.Filter1Name = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Filter bit pattern.
        /// </summary>
        public string Filter1Pattern
        {
            // Returns the pattern text unchanged. This class never compares it with Filter1Mask,
            // so a caller reading both gets two independent strings.
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter1Pattern;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // The pattern is forwarded as given, with no check here that its length
                    // matches Filter1Mask. Any such rule would come from the inner object, as a
                    // ReaderException or a ConnectionException.
                    m_tagManager.Filter1Pattern = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }
        
        /// <summary>
        /// Enable Filter 2.
        /// </summary>
        public string Filter2Enabled
        {
            // Filter2Enabled mirrors Filter1Enabled but is wired to the inner Filter2Enabled
            // member. Filter number 2 here always maps to inner number 2, and the same holds for
            // the other filter numbers.
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter2Enabled;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // The assignment is the only statement inside the try, so an exception can
                    // come from it alone; the other statements in this setter sit outside the try.
                    m_tagManager.Filter2Enabled = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    // A catch clause also matches derived types, so an exception of any type
                    // derived from Welrivio.Mapping.ReaderException also arrives here and becomes
                    // ReaderException, with only its message kept.
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    // When the inner setter throws anything else, the caller gets a new
                    // Driver.ConnectionException. A caller cannot tell from the type alone what
                    // went wrong; only the message text remains.
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Inclusive or exclusive filter.
        /// </summary>
        public string Filter2Inclusive
        {
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter2Inclusive;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Same forwarding as Filter1Inclusive, but sent to the second filter's inner
                    // member.
                    m_tagManager.Filter2Inclusive = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Filter bitmask.
        /// </summary>
        public string Filter2Mask
        {
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter2Mask;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Filter2Mask is forwarded independently of Filter1Mask. Each filter's mask
                    // lives in its own inner property, and nothing here copies one filter's
                    // settings to another.
                    m_tagManager.Filter2Mask = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Filter Name.
        /// </summary>
        public string Filter2Name
        {
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter2Name;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the second filter's name unchanged, with the same translation of
                    // failures as every other setter.
                    m_tagManager.Filter2Name = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Filter bit pattern.
        /// </summary>
        public string Filter2Pattern
        {
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter2Pattern;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // The second filter's pattern goes to the inner Filter2Pattern. Order relative
                    // to Filter2Mask is up to the caller, and each of the two setters makes its
                    // own inner call.
                    m_tagManager.Filter2Pattern = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }
        
        /// <summary>
        /// Enable Filter 3.
        /// </summary>
        public string Filter3Enabled
        {
            // Returns the inner Filter3Enabled string. When no inner object exists, reading any of
            // the eight FilterNEnabled properties returns null rather than throwing, which code
            // that reads settings in a loop has to account for.
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter3Enabled;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the third filter's enable value as a plain string. This class does
                    // no mapping of words such as true or on; the inner object receives exactly
                    // what was assigned.
                    m_tagManager.Filter3Enabled = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    // Any failure other than the inner ReaderException while enabling filter 3
                    // comes back as a ConnectionException built from its message alone.
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Inclusive or exclusive filter.
        /// </summary>
        public string Filter3Inclusive
        {
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter3Inclusive;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the third filter's Inclusive value to the inner member of the same
                    // name and number.
                    m_tagManager.Filter3Inclusive = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Filter bitmask.
        /// </summary>
        public string Filter3Mask
        {
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter3Mask;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the third filter's mask. An empty string is passed on like any
                    // other value, because the setter only rejects the case where the inner object
                    // is missing.
                    m_tagManager.Filter3Mask = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Filter Name.
        /// </summary>
        public string Filter3Name
        {
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter3Name;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the third filter's name unchanged.
                    m_tagManager.Filter3Name = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Filter bit pattern.
        /// </summary>
        public string Filter3Pattern
        {
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter3Pattern;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the third filter's pattern. Like the other pattern setters, it does
                    // not read Filter3Mask first.
                    m_tagManager.Filter3Pattern = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }
        
        /// <summary>
        /// Enable Filter 4.
        /// </summary>
        public string Filter4Enabled
        {
            // Returns the inner Filter4Enabled value, or null when the inner object is missing.
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter4Enabled;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the fourth filter's enable value. Enabling filter 4 does not need
                    // filters 1 to 3 to be set first as far as this class is concerned, because no
                    // setter reads any other property.
                    m_tagManager.Filter4Enabled = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Inclusive or exclusive filter.
        /// </summary>
        public string Filter4Inclusive
        {
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter4Inclusive;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the fourth filter's Inclusive value.
                    m_tagManager.Filter4Inclusive = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Filter bitmask.
        /// </summary>
        public string Filter4Mask
        {
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter4Mask;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the fourth filter's mask string as given.
                    m_tagManager.Filter4Mask = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Filter Name.
        /// </summary>
        public string Filter4Name
        {
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter4Name;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the fourth filter's name.
                    m_tagManager.Filter4Name = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Filter bit pattern.
        /// </summary>
        public string Filter4Pattern
        {
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter4Pattern;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the fourth filter's pattern. A rejected pattern comes back as
                    // ReaderException carrying only the inner message.
                    m_tagManager.Filter4Pattern = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }
        
        /// <summary>
        /// Enable Filter 5.
        /// </summary>
        public string Filter5Enabled
        {
            // Returns the inner Filter5Enabled value. Reading it has no side effect in this class.
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter5Enabled;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the fifth filter's enable value to its own inner member.
                    m_tagManager.Filter5Enabled = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Inclusive or exclusive filter.
        /// </summary>
        public string Filter5Inclusive
        {
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter5Inclusive;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the fifth filter's Inclusive value.
                    m_tagManager.Filter5Inclusive = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Filter bitmask.
        /// </summary>
        public string Filter5Mask
        {
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter5Mask;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the fifth filter's mask.
                    m_tagManager.Filter5Mask = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Filter Name.
        /// </summary>
        public string Filter5Name
        {
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter5Name;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the fifth filter's name.
                    m_tagManager.Filter5Name = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Filter bit pattern.
        /// </summary>
        public string Filter5Pattern
        {
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter5Pattern;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the fifth filter's pattern.
                    m_tagManager.Filter5Pattern = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }
        
        /// <summary>
        /// Enable Filter 6.
        /// </summary>
        public string Filter6Enabled
        {
            // Returns the inner Filter6Enabled value, or null when the inner object is missing.
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter6Enabled;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the sixth filter's enable value.
                    m_tagManager.Filter6Enabled = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Inclusive or exclusive filter.
        /// </summary>
        public string Filter6Inclusive
        {
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter6Inclusive;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the sixth filter's Inclusive value.
                    m_tagManager.Filter6Inclusive = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Filter bitmask.
        /// </summary>
        public string Filter6Mask
        {
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter6Mask;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the sixth filter's mask.
                    m_tagManager.Filter6Mask = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Filter Name.
        /// </summary>
        public string Filter6Name
        {
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter6Name;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the sixth filter's name.
                    m_tagManager.Filter6Name = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Filter bit pattern.
        /// </summary>
        public string Filter6Pattern
        {
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter6Pattern;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the sixth filter's pattern.
                    m_tagManager.Filter6Pattern = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }
        
        /// <summary>
        /// Enable Filter 7.
        /// </summary>
        public string Filter7Enabled
        {
            // Returns the inner Filter7Enabled value, or null when the inner object is missing.
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter7Enabled;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the seventh filter's enable value.
                    m_tagManager.Filter7Enabled = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Inclusive or exclusive filter.
        /// </summary>
        public string Filter7Inclusive
        {
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter7Inclusive;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the seventh filter's Inclusive value.
                    m_tagManager.Filter7Inclusive = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Filter bitmask.
        /// </summary>
        public string Filter7Mask
        {
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter7Mask;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the seventh filter's mask.
                    m_tagManager.Filter7Mask = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Filter Name.
        /// </summary>
        public string Filter7Name
        {
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter7Name;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the seventh filter's name.
                    m_tagManager.Filter7Name = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Filter bit pattern.
        /// </summary>
        public string Filter7Pattern
        {
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter7Pattern;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the seventh filter's pattern.
                    m_tagManager.Filter7Pattern = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }
        
        /// <summary>
        /// Enable Filter 8.
        /// </summary>
        public string Filter8Enabled
        {
            // Returns the inner Filter8Enabled value. Filter 8 is the highest number this class
            // exposes, and it has no property or indexer that takes a filter number.
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter8Enabled;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the eighth filter's enable value.
                    m_tagManager.Filter8Enabled = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Inclusive or exclusive filter.
        /// </summary>
        public string Filter8Inclusive
        {
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter8Inclusive;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the eighth filter's Inclusive value.
                    m_tagManager.Filter8Inclusive = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Filter bitmask.
        /// </summary>
        public string Filter8Mask
        {
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter8Mask;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the eighth filter's mask.
                    m_tagManager.Filter8Mask = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Filter Name.
        /// </summary>
        public string Filter8Name
        {
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter8Name;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the eighth filter's name.
                    m_tagManager.Filter8Name = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }

        /// <summary>
        /// Filter bit pattern.
        /// </summary>
        public string Filter8Pattern
        {
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.Filter8Pattern;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the eighth filter's pattern, the last of the filter settings.
                    m_tagManager.Filter8Pattern = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }
        
        /// <summary>
        /// Determines which fields are included in the arrive report.
        /// </summary>
        public string ReportingArriveFields
        {
            // Returns the arrive-report field list as the inner object's string. This class does
            // not split it into separate field names.
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.ReportingArriveFields;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // The field list is forwarded as one string. The format and separators of that
                    // list are decided by the inner object, not here.
                    m_tagManager.ReportingArriveFields = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }
        
        /// <summary>
        /// Determines which fields are included in the depart report.
        /// </summary>
        public string ReportingDepartFields
        {
            // Returns the depart-report field list as a single string, or null when the inner
            // object is missing.
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.ReportingDepartFields;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwarded independently of ReportingArriveFields, so the arrive and depart
                    // lists can be set to different values with two separate calls.
                    m_tagManager.ReportingDepartFields = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }
        
        /// <summary>
        /// Determines the amount of time a tag must not be arrived to qualify for a depart.
        /// </summary>
        public string ReportingDepartTime
        {
            // The time is returned as text with no unit conversion. A caller that needs a number
            // must parse it and handle the null returned when the inner object is missing.
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.ReportingDepartTime;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the depart time string unchanged. Any range or unit rule is
                    // enforced only by the inner object, and a rejection comes back as
                    // ReaderException or ConnectionException.
                    m_tagManager.ReportingDepartTime = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }
        
        /// <summary>
        /// Specifies whether tag reports should include a clear text representation of the tag response.
        /// </summary>
        public string ReportingRawTagData
        {
            // Returns the raw-tag-data setting as the inner string, without turning it into a
            // flag.
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.ReportingRawTagData;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the raw-tag-data setting unchanged.
                    m_tagManager.ReportingRawTagData = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }
        
        /// <summary>
        /// Enables or disables the report fields feature.
        /// </summary>
        public string ReportingReportFields
        {
            // Returns the report-fields setting as the inner string.
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.ReportingReportFields;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the report-fields setting. This class does not relate it to the
                    // three field-list properties, and each is set by its own call.
                    m_tagManager.ReportingReportFields = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }
        
        /// <summary>
        /// Specifies whether each write is verified after execution.
        /// </summary>
        public string ReportingReportWriteVerify
        {
            // Returns the write-verify setting as the inner string.
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.ReportingReportWriteVerify;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the write-verify setting. Write and the other write methods below
                    // do not read it here; any effect it has on writes happens inside the inner
                    // object.
                    m_tagManager.ReportingReportWriteVerify = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }
        
        /// <summary>
        /// Determines which fields are included in the tag list report.
        /// </summary>
        public string ReportingTaglistFields
        {
            // Returns the tag-list field setting as the inner string.
            get
            {
                if( m_tagManager != null )
                    return m_tagManager.ReportingTaglistFields;
                else
                    return null;
            }
            set
            {
                if( m_tagManager == null )
                    throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
                
                try
                {
                    // Forwards the tag-list field setting, the last of the reporting properties.
                    m_tagManager.ReportingTaglistFields = value;
                }
                catch( Welrivio.Mapping.ReaderException ex )
                {
                    throw new ReaderException( ex.Message );
                }
                catch( Exception ex )
                {
                    throw new Driver.ConnectionException( ex.Message );
                }
            }
        }
        
        /// <summary>
        /// Erase the given tag.
        /// </summary>
        /// <param name="tag_id">Tag ID.</param>
        /// <param name="pwd">Access Password.</param>
        /// <param name="antenna">Antenna number.</param>
        public bool Erase( string tag_id, string pwd, string antenna )
        {
            // Every operation from here down starts with the same guard. With no inner object, the
            // call throws before any argument is examined.
            if( m_tagManager == null )
                throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );

            try
            {
                // The inner bool is returned unchanged. A false result and a thrown exception are
                // different outcomes: false reaches the caller as false, and only exceptions are
                // translated.
                return m_tagManager.Erase( tag_id, pwd, antenna );
            }
            catch( Welrivio.Mapping.ReaderException ex )
            {
                // As in the setters, only the message of the inner ReaderException reaches the
                // caller, so code that branches on the reason for a failed erase must go by that
                // text.
                throw new ReaderException( ex.Message );
            }
            catch( Exception ex )
            {
                // Every other failure of the erase becomes Driver.ConnectionException with the
                // original message.
                throw new Driver.ConnectionException( ex.Message );
            }
        }

        /// <summary>
        /// Kill the given tag.
        /// </summary>
        /// <param name="tag_id">Tag ID.</param>
        /// <param name="kill_pwd">Kill Password.</param>
        /// <param name="antenna">Antenna number.</param>
        public bool Kill( string tag_id, string kill_pwd, string antenna )
        {
            if( m_tagManager == null )
                throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );

            try
            {
                // Forwards the three strings in the order given and returns the inner bool.
                // Nothing here checks the kill password before it is sent.
                return m_tagManager.Kill( tag_id, kill_pwd, antenna );
            }
            catch( Welrivio.Mapping.ReaderException ex )
            {
                throw new ReaderException( ex.Message );
            }
            catch( Exception ex )
            {
                throw new Driver.ConnectionException( ex.Message );
            }
        }

        /// <summary>
        /// Lock the given fields
        /// </summary>
        /// <param name="lock_fields">The fields to lock</param>
        /// <param name="lock_type">The lock type</param>
        /// <param name="tag_id">Tag ID.</param>
        /// <param name="pwd">Access Password</param>
        /// <param name="antenna">Antenna number</param>
        public bool Lock( string lock_fields, string lock_type, string tag_id, string pwd, string antenna )
        {
            if( m_tagManager == null )
                throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );

            try
            {
                // All five parameters are strings and are forwarded in the same positional order.
                // Because they share a type, swapping two arguments at a call site still compiles,
                // so callers must keep the order lock_fields, lock_type, tag_id, pwd, antenna.
                return m_tagManager.Lock( lock_fields, lock_type, tag_id, pwd, antenna );
            }
            catch( Welrivio.Mapping.ReaderException ex )
            {
                throw new ReaderException( ex.Message );
            }
            catch( Exception ex )
            {
                throw new Driver.ConnectionException( ex.Message );
            }
        }

        /// <summary>
        /// Lock Access Password.
        /// </summary>
        /// <param name="lock_type">The lock type</param>
        /// <param name="tag_id">Tag ID.</param>
        /// <param name="pwd">Access Password</param>
        /// <param name="antenna">Antenna number</param>
        public bool LockAccessPwd( string lock_type, string tag_id, string pwd, string antenna )
        {
            if( m_tagManager == null )
                throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );

            try
            {
                // Forwards lock_type, tag_id, pwd and antenna in that order. Unlike Lock, this
                // method has no field-list argument, so which area it locks is fixed by the inner
                // member called.
                return m_tagManager.LockAccessPwd( lock_type, tag_id, pwd, antenna );
            }
            catch( Welrivio.Mapping.ReaderException ex )
            {
                throw new ReaderException( ex.Message );
            }
            catch( Exception ex )
            {
                throw new Driver.ConnectionException( ex.Message );
            }
        }

        /// <summary>
        /// Lock EPC ID.
        /// </summary>
        /// <param name="lock_type">The lock type</param>
        /// <param name="tag_id">Tag ID.</param>
        /// <param name="pwd">Access Password</param>
        /// <param name="antenna">Antenna number</param>
        public bool LockId( string lock_type, string tag_id, string pwd, string antenna )
        {
            if( m_tagManager == null )
                throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );

            try
            {
                // Same argument order as LockAccessPwd, forwarded to the inner LockId. The bool
                // result is returned unchanged.
                return m_tagManager.LockId( lock_type, tag_id, pwd, antenna );
            }
            catch( Welrivio.Mapping.ReaderException ex )
            {
                throw new ReaderException( ex.Message );
            }
            catch( Exception ex )
            {
                throw new Driver.ConnectionException( ex.Message );
            }
        }

        /// <summary>
        /// Lock Kill Password.
        /// </summary>
        /// <param name="lock_type">The lock type</param>
        /// <param name="tag_id">Tag ID.</param>
        /// <param name="pwd">Access Password</param>
        /// <param name="antenna">Antenna number</param>
        public bool LockKillPwd( string lock_type, string tag_id, string pwd, string antenna )
        {
            if( m_tagManager == null )
                throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );

            try
            {
                // Forwards to the inner LockKillPwd with the same four-string order as the other
                // single-field lock methods.
                return m_tagManager.LockKillPwd(lock_type, tag_id, pwd, antenna);
            }
            catch( Welrivio.Mapping.ReaderException ex )
            {
                throw new ReaderException( ex.Message );
            }
            catch( Exception ex )
            {
                throw new Driver.ConnectionException( ex.Message );
            }
        }

        /// <summary>
        /// Lock TID Data.
        /// </summary>
        /// <param name="lock_type">The lock type</param>
        /// <param name="tag_id">Tag ID.</param>
        /// <param name="pwd">Access Password</param>
        /// <param name="antenna">Antenna number</param>
        public bool LockTid( string lock_type, string tag_id, string pwd, string antenna )
        {
            if( m_tagManager == null )
                throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );

            try
            {
                // Forwards to the inner LockTid and returns its bool.
                return m_tagManager.LockTid( lock_type, tag_id, pwd, antenna );
            }
            catch( Welrivio.Mapping.ReaderException ex )
            {
                throw new ReaderException( ex.Message );
            }
            catch( Exception ex )
            {
                throw new Driver.ConnectionException( ex.Message );
            }
        }

        /// <summary>
        /// Lock User Data.
        /// </summary>
        /// <param name="lock_type">The lock type</param>
        /// <param name="tag_id">Tag ID.</param>
        /// <param name="pwd">Access Password</param>
        /// <param name="antenna">Antenna number</param>
        public bool LockUserData( string lock_type, string tag_id, string pwd, string antenna )
        {
            if( m_tagManager == null )
                throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );

            try
            {
                // Forwards to the inner LockUserData and returns its bool.
                return m_tagManager.LockUserData( lock_type, tag_id, pwd, antenna );
            }
            catch( Welrivio.Mapping.ReaderException ex )
            {
                throw new ReaderException( ex.Message );
            }
            catch( Exception ex )
            {
                throw new Driver.ConnectionException( ex.Message );
            }
        }

        /// <summary>
        /// Read the Access Password.
        /// </summary>
        /// <param name="tag_id">Normally used to identify a single tag.</param>
        /// <param name="pwd">Read Password.</param>
        /// <param name="antenna">Antenna number</param>
        public string ReadAccessPwd( string tag_id, string pwd, string antenna )
        {
            if( m_tagManager == null )
                throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );

            try
            {
                // The inner result string is returned as is, with no decoding or trimming here.
                // Exceptions are translated in the same two ways as in the setters.
                return m_tagManager.ReadAccessPwd( tag_id, pwd, antenna );
            }
            catch( Welrivio.Mapping.ReaderException ex )
            {
                throw new ReaderException( ex.Message );
            }
            catch( Exception ex )
            {
                throw new Driver.ConnectionException( ex.Message );
            }
        }

        /// <summary>
        /// Read from the EPC tag id.
        /// </summary>
        /// <param name="antenna">Antenna</param>
        public string ReadId( string antenna )
        {
            if( m_tagManager == null )
                throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );

            try
            {
                // Unlike the other reads, this one takes only the antenna string, and no tag ID or
                // password is passed to the inner ReadId.
                return m_tagManager.ReadId( antenna );
            }
            catch( Welrivio.Mapping.ReaderException ex )
            {
                throw new ReaderException( ex.Message );
            }
            catch( Exception ex )
            {
                throw new Driver.ConnectionException( ex.Message );
            }
        }

        /// <summary>
        /// Read the Kill Password.
        /// </summary>
        /// <param name="tag_id">Normally used to identify a single tag.</param>
        /// <param name="pwd">Read Password.</param>
        /// <param name="antenna">Antenna Number</param>
        public string ReadKillPwd( string tag_id, string pwd, string antenna )
        {
            if( m_tagManager == null )
                throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );

            try
            {
                // Same argument order as ReadAccessPwd; the inner string is returned as is.
                return m_tagManager.ReadKillPwd( tag_id, pwd, antenna );
            }
            catch( Welrivio.Mapping.ReaderException ex )
            {
                throw new ReaderException( ex.Message );
            }
            catch( Exception ex )
            {
                throw new Driver.ConnectionException( ex.Message );
            }
        }

        /// <summary>
        /// Read the TID.
        /// </summary>
        /// <param name="tag_id">Normally used to identify a single tag.</param>
        /// <param name="pwd">Read Password.</param>
        /// <param name="antenna">Antenna number</param>
        public string ReadTid(string tag_id, string pwd, string antenna)
        {
            if( m_tagManager == null )
                throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );

            try
            {
                // Forwards to the inner ReadTid and returns its string unchanged.
                return m_tagManager.ReadTid( tag_id, pwd, antenna );
            }
            catch( Welrivio.Mapping.ReaderException ex )
            {
                throw new ReaderException( ex.Message );
            }
            catch( Exception ex )
            {
                throw new Driver.ConnectionException( ex.Message );
            }
        }

        /// <summary>
        /// Read User Data.
        /// </summary>
        /// <param name="tag_id">Normally used to identify a single tag.</param>
        /// <param name="pwd">Read Password.</param>
        /// <param name="antenna">Antenna number</param>
        public string ReadUserData( string tag_id, string pwd, string antenna )
        {
            if( m_tagManager == null )
                throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
            
            try
            {
                // Forwards to the inner ReadUserData and returns its string unchanged.
                return m_tagManager.ReadUserData( tag_id, pwd, antenna );
            }
            catch( Welrivio.Mapping.ReaderException ex )
            {
                throw new ReaderException( ex.Message );
            }
            catch( Exception ex )
            {
                throw new Driver.ConnectionException( ex.Message );
            }
        }

        /// <summary>
        /// Unlock the given fields.
        /// </summary>
        /// <param name="unlock_fields">The unlocked fields.</param>
        /// <param name="tag_id">Tag ID.</param>
        /// <param name="pwd">Access Password.</param>
        /// <param name="antenna">Antenna number</param>
        public bool Unlock( string unlock_fields, string tag_id, string pwd, string antenna )
        {
            if( m_tagManager == null )
                throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
            
            try
            {
                // Argument order is unlock_fields, tag_id, pwd, antenna. Unlock has no lock_type
                // counterpart, so it takes one string fewer than Lock.
                return m_tagManager.Unlock( unlock_fields, tag_id, pwd, antenna );
            }
            catch( Welrivio.Mapping.ReaderException ex )
            {
                throw new ReaderException( ex.Message );
            }
            catch( Exception ex )
            {
                throw new Driver.ConnectionException( ex.Message );
            }
        }

        /// <summary>
        /// Clear the database.
        /// </summary>
        public bool DbPurge()
        {
            if( m_tagManager == null )
                throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
            
            try
            {
                // The inner bool is returned unchanged, and a failure is translated like the other
                // operations. This class keeps no cached tags of its own, so it has nothing to
                // clear alongside the inner call.
                return m_tagManager.DbPurge();
            }
            catch( Welrivio.Mapping.ReaderException ex )
            {
                throw new ReaderException( ex.Message );
            }
            catch( Exception ex )
            {
                throw new Driver.ConnectionException( ex.Message );
            }
        }

        /// <summary>
        /// Read a tag.
        /// </summary>
        /// <param name="report">Fields to report.</param>
        /// <param name="tag_id">ID of the TAG(s) being acted upon.</param>
        /// <param name="pwd">Password that is programmed into the TAG.</param>
        /// <param name="antenna">The antenna that TAG should activate.</param>
        /// <returns>TagResponse</returns>
        public TagResponse Read( string report, string tag_id, string pwd, string antenna )
        {
            if( m_tagManager == null )
                throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );
            
            try
            {
                // The inner Read result is taken first; the local wrapper is built only after the
                // inner call has returned.
                Welrivio.Mapping.TagResponse response = m_tagManager.Read( report, tag_id, pwd, antenna );

                // Only return response if needed
                TagResponse res = null;
                // A null inner response stays null, so the caller gets null rather than an empty
                // TagResponse. For example, if the inner Read returns null, res is never assigned
                // and the method returns null; if it returns an object, exactly one wrapper is
                // made for it.
                if( response != null )
                {   
                    res = new TagResponse();

                    // The wrapper gets the inner response through its Data property; this method
                    // copies no fields itself.
                    res.Data = response;
                }
                
                // Returns either null or a wrapper around the inner response, never a wrapper with
                // no Data set.
                return res;
            }
            catch( Welrivio.Mapping.ReaderException ex )
            {
                throw new ReaderException( ex.Message );
            }
            catch( Exception ex )
            {
                throw new Driver.ConnectionException( ex.Message );
            }
        }

        /// <summary>
        /// Return the maximum of max tags in the database cache.
        /// </summary>
        /// <param name="tag_id">Tag id to get only a single tag.</param>
        /// <param name="max">Enter the maximum tags to return.</param>
        /// <returns>TagResponseList</returns>
        public TagResponseList DbGet( string tag_id, string max )
        {
            if( m_tagManager == null )
                throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );

            try
            {
                // The inner list is fetched first; tag_id and max are forwarded as strings, so any
                // limit or filtering by tag is applied inside the inner call and not here.
                Welrivio.Mapping.TagResponseList response = m_tagManager.DbGet( tag_id, max );

                // Only return response if needed
                TagResponseList list = null;

                // A null inner list gives a null result, but an inner list with no entries gives
                // an empty, non-null TagResponseList, because the list is created before the loop
                // checks the count.
                if( response != null )
                {
                    list = new TagResponseList();

                    // Walks the inner list by index from 0 to Count minus 1, so the output keeps
                    // the inner order. For example, an inner list of 3 responses produces 3
                    // wrappers, with output entry 0 wrapping inner entry 0 and output entry 2
                    // wrapping inner entry 2.
                    for( int i = 0; i < response.Count; i++ )
                    {
                        TagResponse res = new TagResponse();
                        // Each inner entry is assigned to the Data of a new wrapper, so every
                        // output entry corresponds to exactly one inner entry.
                        res.Data = response[i];

                        list.Add( res );
                    }
                }

                // Any exception thrown while building the list is inside the try, so it reaches
                // the caller as ReaderException or ConnectionException.
                return list;
            }
            catch( Welrivio.Mapping.ReaderException ex )
            {
                throw new ReaderException( ex.Message );
            }
            catch( Exception ex )
            {
                throw new Driver.ConnectionException( ex.Message );
            }
        }

        /// <summary>
        /// Return the tags in the database cache, then purge the database.
        /// </summary>
        /// <returns>TagResponseList</returns>
        public TagResponseList DbGetAndPurge()
        {
            if( m_tagManager == null )
                throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );

            try
            {
                // The inner call has already completed when the loop below runs. An exception
                // raised while building the list therefore arrives as a ConnectionException after
                // that call has done its work on the reader.
                Welrivio.Mapping.TagResponseList response = m_tagManager.DbGetAndPurge();

                // Only return response if needed
                TagResponseList list = null;

                // Same null and empty rules as DbGet: null stays null, and an empty inner list
                // becomes an empty wrapper list.
                if( response != null )
                {
                    list = new TagResponseList();

                    // Copies entries by index in the inner order, one new wrapper per entry, so an
                    // inner list of 5 gives a result of 5 in the same order.
                    for( int i = 0; i < response.Count; i++ )
                    {
                        TagResponse res = new TagResponse();
                        res.Data = response[i];

                        list.Add( res );
                    }
                }

                // Returns the rebuilt list or null. This class holds no reference to it
                // afterwards.
                return list;
            }
            catch( Welrivio.Mapping.ReaderException ex )
            {
                throw new ReaderException( ex.Message );
            }
            catch( Exception ex )
            {
                throw new Driver.ConnectionException( ex.Message );
            }
        }

        /// <summary>
        /// Return a list of all tags in the field of view
        /// </summary>
        /// <param name="ms">Ms to wait for tags</param>
        /// <param name="block">Block</param>
        /// <param name="antenna">Antenna</param>
        /// <returns>TagResponseList</returns>
        public TagResponseList DbScanTags(string ms, string block, string antenna)
        {
            if( m_tagManager == null )
                throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );

            try
            {
                // ms, block and antenna are passed as strings. Any waiting implied by ms happens
                // inside the inner call, and this wrapper adds no timing of its own.
                Welrivio.Mapping.TagResponseList response = m_tagManager.DbScanTags( ms, block, antenna );

                // Only return response if needed
                TagResponseList list = null;

                // A null result from the scan stays null, and an empty one becomes an empty list,
                // following the same rule as DbGet.
                if( response != null )
                {
                    list = new TagResponseList();

                    // Each scanned response gets its own wrapper, added in the inner list's order.
                    for( int i = 0; i < response.Count; i++ )
                    {
                        TagResponse res = new TagResponse();
                        res.Data = response[i];

                        list.Add( res );
                    }
                }

                // Returns the rebuilt list, or null when the inner scan returned none.
                return list;
            }
            catch( Welrivio.Mapping.ReaderException ex )
            {
                throw new ReaderException( ex.Message );
            }
            catch( Exception ex )
            {
                throw new Driver.ConnectionException( ex.Message );
            }
        }

        /// <summary>
        /// Write.
        /// </summary>
        /// <param name="new_tag_id">New Tag ID.</param>
        /// <param name="kill_pwd">Kill Password.</param>
        /// <param name="access_pwd">Access Password.</param>
        /// <param name="tid">TID bank.</param>
        /// <param name="user_data">Data to write.</param>
        /// <param name="lock_fields">Fields to lock.</param>
        /// <param name="lock_type">Locking option.</param>
        /// <param name="tag_id">Target specific tag.</param>
        /// <param name="pwd">Access password that is programmed into the TAG.</param>
        /// <param name="antenna">Antenna number.</param>
        public bool Write( string new_tag_id, string kill_pwd, string access_pwd, string tid, string user_data, string lock_fields, string lock_type, string tag_id, string pwd, string antenna )
        {
            if( m_tagManager == null )
                throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );

            try
            {
                // The ten strings are forwarded in the declared order. All of them share one type,
                // so a call site with two arguments swapped still compiles, and the positions must
                // match the parameter list exactly. The inner bool is returned unchanged.
                return m_tagManager.Write( new_tag_id, kill_pwd, access_pwd, tid, user_data, lock_fields, lock_type, tag_id, pwd, antenna );
            }
            catch( Welrivio.Mapping.ReaderException ex )
            {
                // A rejected write comes back as ReaderException with the inner message only, the
                // same translation the single-field write methods use.
                throw new ReaderException( ex.Message );
            }
            catch( Exception ex )
            {
                throw new Driver.ConnectionException( ex.Message );
            }
        }

        /// <summary>
        /// Write Access Password.
        /// </summary>
        /// <param name="new_access_pwd">New Password.</param>
        /// <param name="lock_type">Locking option.</param>
        /// <param name="tag_id">Target specific tag.</param>
        /// <param name="pwd">Access password that is programmed into the TAG.</param>
        /// <param name="antenna">Antenna number.</param>
        public bool WriteAccessPwd( string new_access_pwd, string lock_type, string tag_id, string pwd, string antenna )
        {
            if( m_tagManager == null )
                throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );

            try
            {
                // Argument order is new value, lock_type, tag_id, pwd, antenna, and the four write
                // methods below use the same order. Only the first argument and the inner member
                // called differ between them.
                return m_tagManager.WriteAccessPwd( new_access_pwd, lock_type, tag_id, pwd, antenna );
            }
            catch( Welrivio.Mapping.ReaderException ex )
            {
                throw new ReaderException( ex.Message );
            }
            catch( Exception ex )
            {
                throw new Driver.ConnectionException( ex.Message );
            }
        }

        /// <summary>
        /// Write EPC Bank.
        /// </summary>
        /// <param name="new_tag_id">New Tag ID.</param>
        /// <param name="lock_type">Locking option.</param>
        /// <param name="tag_id">Target specific tag.</param>
        /// <param name="pwd">Access password that is programmed into the TAG.</param>
        /// <param name="antenna">Antenna number.</param>
        public bool WriteId( string new_tag_id, string lock_type, string tag_id, string pwd, string antenna )
        {
            if( m_tagManager == null )
                throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );

            try
            {
                // Forwards to the inner WriteId with the shared five-argument order and returns
                // its bool.
                return m_tagManager.WriteId( new_tag_id, lock_type, tag_id, pwd, antenna );
            }
            catch( Welrivio.Mapping.ReaderException ex )
            {
                throw new ReaderException( ex.Message );
            }
            catch( Exception ex )
            {
                throw new Driver.ConnectionException( ex.Message );
            }
        }

        /// <summary>
        /// Write Kill Password.
        /// </summary>
        /// <param name="kill_pwd">New Kill Password.</param>
        /// <param name="lock_type">Locking option.</param>
        /// <param name="tag_id">Target specific tag.</param>
        /// <param name="pwd">Access password that is programmed into the TAG.</param>
        /// <param name="antenna">Antenna number.</param>
        public bool WriteKillPwd( string kill_pwd, string lock_type, string tag_id, string pwd, string antenna )
        {
            if( m_tagManager == null )
                throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );

            try
            {
                // Forwards to the inner WriteKillPwd. Here the first argument is the new kill
                // password, and pwd is still the current password, a separate argument.
                return m_tagManager.WriteKillPwd( kill_pwd, lock_type, tag_id, pwd, antenna );
            }
            catch( Welrivio.Mapping.ReaderException ex )
            {
                throw new ReaderException( ex.Message );
            }
            catch( Exception ex )
            {
                throw new Driver.ConnectionException( ex.Message );
            }
        }

        /// <summary>
        /// Write TID.
        /// </summary>
        /// <param name="tid">New Tid.</param>
        /// <param name="lock_type">Locking option.</param>
        /// <param name="tag_id">Target specific tag.</param>
        /// <param name="pwd">Access password that is programmed into the TAG.</param>
        /// <param name="antenna">Antenna number.</param>
        public bool WriteTid( string tid, string lock_type, string tag_id, string pwd, string antenna )
        {
            if( m_tagManager == null )
                throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );

            try
            {
                // Forwards to the inner WriteTid and returns its bool.
                return m_tagManager.WriteTid( tid, lock_type, tag_id, pwd, antenna );
            }
            catch( Welrivio.Mapping.ReaderException ex )
            {
                throw new ReaderException( ex.Message );
            }
            catch( Exception ex )
            {
                throw new Driver.ConnectionException( ex.Message );
            }
        }

        /// <summary>
        /// Write User Data Bank.
        /// </summary>
        /// <param name="user_data">New User Data.</param>
        /// <param name="lock_type">Locking option.</param>
        /// <param name="tag_id">Target specific tag.</param>
        /// <param name="pwd">Access password that is programmed into the TAG.</param>
        /// <param name="antenna">Antenna number.</param>
        public bool WriteUserData( string user_data, string lock_type, string tag_id, string pwd, string antenna )
        {
            if( m_tagManager == null )
                throw new Driver.ConnectionException( "Attempt to use an invalid TagManager object" );

            try
            {
                // Forwards to the inner WriteUserData and returns its bool.
                return m_tagManager.WriteUserData( user_data, lock_type, tag_id, pwd, antenna );
            }
            catch( Welrivio.Mapping.ReaderException ex )
            {
                throw new ReaderException( ex.Message );
            }
            catch( Exception ex )
            {
                // As in every operation, a failure other than the inner ReaderException reaches
                // the caller as Driver.ConnectionException with only its message.
                throw new Driver.ConnectionException( ex.Message );
            }
        }
    }
}
