/*
 * Wraps a single inner connection manager and passes each public call through to it, after a guard
 * that throws ConnectionException once the inner object is gone. Inner read errors come back as
 * this namespace's ReaderException, and any other failure becomes a ConnectionException that keeps
 * only the message. GetEventChannel links a caller callback to a channel id in a shared table, and
 * EventReceivedHandler later uses that table to deliver events from the inner manager. Dispose
 * clears the inner reference, so guarded calls made after it throw instead of reaching a released
 * object.
 */
using System;
using System.Collections;
using System.Collections.Specialized;

using SENSE.Mapping;
using SENSE.Driver;

using Welrivio.Log;
using Welrivio.Data;
using InternalEventFound = Welrivio.Driver.EventFound;

namespace SENSE.Data
{
    /// <summary>
    /// Wraps one inner Welrivio.Data.DataManager and translates its exceptions. It also routes
    /// incoming events to per-channel callbacks.
    /// </summary>
    public class DataManager: IDisposable
    {
        /// <summary>
        /// Values are cast by number, not by name, to the inner enum in the second constructor, so
        /// SOCKET=0, SERIAL=1 and SECURED=2 must keep the same order as the inner type.
        /// </summary>
        public enum ConnectionTypes
        {
            SOCKET,
            SERIAL,
            SECURED
        }

        #region Class data.
        /// <summary>
        /// Set only by a constructor that succeeded, so it is null only after Dispose; each guarded
        /// method checks it first.
        /// </summary>
        private Welrivio.Data.DataManager m_dataManager;
        /// <summary>
        /// Maps a channel id string to the caller's EventFound callback. GetEventChannel writes it
        /// and EventReceivedHandler reads it; entries are only added or overwritten, never removed
        /// here.
        /// </summary>
        private Hashtable m_eventDelegates;
        #endregion

        #region Property.
        public bool Live
        {
            // Returns false after Dispose instead of throwing, so it can be polled at any time.
            get { return m_dataManager != null && m_dataManager.Live; }
        }

        public object Data
        {
            // Exposes the inner manager untyped; it is null after Dispose.
            get { return m_dataManager; }
        }
        #endregion

        public DataManager( NameValueCollection paramters )
        {
            // This is a static, process-wide setting, and every construction writes the same value
            // to it again.
            Welrivio.Log.Logger.s_iniFile = "OEM_log.ini";

            m_eventDelegates = new Hashtable();
            // A failed construction throws before the instance exists, so callers never receive an
            // object whose inner manager is null.
            try { m_dataManager = new Welrivio.Data.DataManager( paramters ); }
            catch ( Exception ex )
            {
                throw new SENSE.Driver.ConnectionException( ex.Message );
            }
        } //end

        public DataManager(
            DataManager.ConnectionTypes type,
            string name, int rate )
        {
            Welrivio.Log.Logger.s_iniFile = "OEM_log.ini";

            m_eventDelegates = new Hashtable();
            // With type SERIAL (1), the inner manager receives its own enum value 1, whatever that
            // value is named there.
            try { m_dataManager = new Welrivio.Data.DataManager( (Welrivio.Data.DataManager.ConnectionTypes) type, name, rate ); }
            catch ( Exception ex )
            {
                throw new SENSE.Driver.ConnectionException( ex.Message );
            }
        } //end

        public void OpenConnection()
        {
            if ( m_dataManager == null )
                throw new SENSE.Driver.ConnectionException
                    ( "Attempt to use an invalid DataManager object" );

            // Only the message of the inner exception is carried over; its type and inner chain
            // are not.
            try { m_dataManager.OpenConnection(); }
            catch ( Exception ex )
            {
                throw new SENSE.Driver.ConnectionException( ex.Message );
            }
        } //end

        public void Close()
        {
            if ( m_dataManager == null )
                throw new SENSE.Driver.ConnectionException
                    ( "Attempt to use an invalid DataManager object" );

            try { m_dataManager.Close(); }
            catch ( Exception ex )
            {
                throw new SENSE.Driver.ConnectionException( ex.Message );
            }
        } //end

        public string Send( string command )
        {
            if ( m_dataManager == null )
                throw new SENSE.Driver.ConnectionException
                    ( "Attempt to use an invalid DataManager object" );

            try { return m_dataManager.Send( command ); }
            catch ( Exception ex )
            {
                throw new SENSE.Driver.ConnectionException( ex.Message );
            }
        } //end

        public string Get( string configname )
        {
            if ( m_dataManager == null )
                throw new SENSE.Driver.ConnectionException
                    ( "Attempt to use an invalid DataManager object" );

            // The ReaderException catch must come before the general Exception catch, because C#
            // rejects a specific catch placed after a broader one. Mapping errors keep their
            // ErrorMessage; everything else becomes a ConnectionException.
            try { return m_dataManager.Get( configname ); }
            catch ( Welrivio.Mapping.ReaderException ex )
            {
                throw new SENSE.Mapping.ReaderException( ex.ErrorMessage );
            }
            catch ( Exception ex )
            {
                throw new SENSE.Driver.ConnectionException( ex.Message );
            }
        } //end

        public void Set( string configname, string configvalue )
        {
            if ( m_dataManager == null )
                throw new SENSE.Driver.ConnectionException
                    ( "Attempt to use an invalid DataManager object" );

            try { m_dataManager.Set( configname, configvalue ); }
            catch ( Welrivio.Mapping.ReaderException ex )
            {
                throw new SENSE.Mapping.ReaderException( ex.ErrorMessage );
            }
            catch ( Exception ex )
            {
                throw new SENSE.Driver.ConnectionException( ex.Message );
            }
        } //end

        /// <summary>
        /// Returns the inner Hashtable unchanged, so its keys and values are whatever the inner
        /// Exec produces.
        /// </summary>
        public Hashtable Exec( string functionname, NameValueCollection parameters )
        {
            if ( m_dataManager == null )
                throw new SENSE.Driver.ConnectionException
                    ( "Attempt to use an invalid DataManager object" );

            try { return m_dataManager.Exec( functionname, parameters ); }
            catch ( Welrivio.Mapping.ReaderException ex )
            {
                throw new SENSE.Mapping.ReaderException( ex.ErrorMessage );
            }
            catch ( Exception ex )
            {
                throw new SENSE.Driver.ConnectionException( ex.Message );
            }
        } //end

        /// <summary>
        /// Same translation as the other overload; only the form of the parameters differs.
        /// </summary>
        public Hashtable Exec(
            string functionname, string parameters )
        {
            if ( m_dataManager == null )
                throw new SENSE.Driver.ConnectionException
                    ( "Attempt to use an invalid DataManager object" );

            try { return m_dataManager.Exec( functionname, parameters ); }
            catch ( Welrivio.Mapping.ReaderException ex )
            {
                throw new SENSE.Mapping.ReaderException( ex.ErrorMessage );
            }
            catch ( Exception ex )
            {
                throw new SENSE.Driver.ConnectionException( ex.Message );
            }
        } //end

        public void RegisterEvent( string id, string eventName )
        {
            if ( m_dataManager == null )
                throw new SENSE.Driver.ConnectionException
                    ( "Attempt to use an invalid DataManager object" );

            // Forwards the id and event name only; it does not touch the callback table, which
            // GetEventChannel fills.
            try { m_dataManager.RegisterEvent( id, eventName ); }
            catch ( Welrivio.Mapping.ReaderException ex )
            {
                throw new SENSE.Mapping.ReaderException( ex.ErrorMessage );
            }
            catch ( Exception ex )
            {
                throw new SENSE.Driver.ConnectionException( ex.Message );
            }
        } //end

        public void UnregisterEvent( string id, string eventName )
        {
            if ( m_dataManager == null )
                throw new SENSE.Driver.ConnectionException
                    ( "Attempt to use an invalid DataManager object" );

            try { m_dataManager.UnregisterEvent( id, eventName ); }
            catch ( Welrivio.Mapping.ReaderException ex )
            {
                throw new SENSE.Mapping.ReaderException( ex.ErrorMessage );
            }
            catch ( Exception ex )
            {
                throw new SENSE.Driver.ConnectionException( ex.Message );
            }
        } //end

        /// <summary>
        /// There is no null guard here: after Dispose the inner call throws, and the catch returns
        /// null. Any other failure also returns null rather than an exception.
        /// </summary>
        public string GetEventChannel( EventFound eventfound )
        {
            try
            {
                string channel;

                // Each call passes a new delegate that points at this instance's
                // EventReceivedHandler, so every channel reports through one handler that picks
                // the callback by channel id.
                channel = m_dataManager.GetEventChannel(
                    new InternalEventFound( this.EventReceivedHandler ) );

                // The indexer adds the entry or replaces it, so asking again for a channel id that
                // is already mapped redirects its events to the newest callback.
                m_eventDelegates[ channel ] = eventfound;

                return channel;
            }
            catch ( Exception )
            {
                return null;
            }
        } //end

        public void SetTimeout( int timeout )
        {
            if ( m_dataManager == null )
                throw new SENSE.Driver.ConnectionException
                    ( "Attempt to use an invalid DataManager object" );

            try { m_dataManager.SetTimeout( timeout ); }
            catch ( Exception ex )
            {
                throw new SENSE.Driver.ConnectionException( ex.Message );
            }
        } //end

        public void UpgradeFirmware( string filename )
        {
            if ( m_dataManager == null )
                throw new SENSE.Driver.ConnectionException
                    ( "Attempt to use an invalid DataManager object" );

            try { m_dataManager.UpgradeFirmware( filename ); }
            catch ( Exception ex )
            {
                throw new SENSE.Driver.ConnectionException( ex.Message );
            }
        } //end

        public void UploadApp( string filename )
        {
            if ( m_dataManager == null )
                throw new SENSE.Driver.ConnectionException
                    ( "Attempt to use an invalid DataManager object" );

            try { m_dataManager.UploadApp( filename ); }
            catch ( Exception ex )
            {
                throw new SENSE.Driver.ConnectionException( ex.Message );
            }
        } //end

        /// <summary>
        /// An event is dropped in two cases: the sender is not an inner IEvent, or no callback is
        /// stored for its id.
        /// </summary>
        private void EventReceivedHandler( object sender, Welrivio.Mapping.EventInfo eventInfo )
        {
            Welrivio.Driver.IEvent eventChannel = sender as Welrivio.Driver.IEvent;
            if ( eventChannel != null )
            {
                string channel = eventChannel.GetID();
                // Hashtable returns null for a missing key, and casting null to the delegate type
                // gives null, which the check below handles.
                EventFound eventfound = ( EventFound ) m_eventDelegates[ channel ];

                if ( eventfound != null )
                {
                    SENSE.Mapping.EventInfo eventinfo = null;
                    // Builds this namespace's EventInfo from the inner one, copying only Data and
                    // IPAddress. The original sender is passed on unchanged.
                    eventinfo = new SENSE.Mapping.EventInfo( eventInfo.Data );
                    eventinfo.IPAddress = eventInfo.IPAddress;
                    eventfound( sender, eventinfo );
                }
            }
        } //end

        /// <summary>
        /// Releases the inner manager's connection and event channels, then drops the reference.
        /// Afterwards guarded calls throw ConnectionException and Data is null.
        /// </summary>
        public void Dispose()
        {
            // The null check makes a second Dispose call do nothing.
            if ( m_dataManager != null )
                m_dataManager.Dispose();
            m_dataManager = null;
        } //end
    } //end class

} //end namespace
