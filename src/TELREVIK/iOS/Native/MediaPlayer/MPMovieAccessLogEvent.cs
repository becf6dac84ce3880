/*
 * Exposes the fields of one native playback access-log entry as read-only managed properties. The
 * wrapper holds only a string handle in Uuid. Every getter passes that handle to its own
 * __Internal function and returns the result, so values are fetched again on each access and
 * nothing is cached. Numeric fields cross as plain doubles, ints, uints or longs with no
 * conversion, and strings come back directly. The start date is the only value reshaped: a seconds
 * count is turned into a DateTime.
 */
using System;
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.MediaPlayer
{
    /// <summary>
    /// <para>
    /// 
    /// Represents an entry of access activity for a streaming media item 
    /// played by the Movie Player framework.  
    /// 
    /// </para>        
    /// <para> 
    /// You typically do not create instances of this class directly, but 
    /// instead retrieve them from an MPMovieAccessLog instance. 
    /// 
    /// </para>        
    /// </summary>
    public class MPMovieAccessLogEvent : TELREVIK.iOS.Native.Foundation.NSObject
    {

        #region DllImports

        /// <summary>
        /// Each import takes the object handle and returns one field; the C# return type fixes how
        /// the value is marshalled, so it must match the native declaration.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern double UP_MPMovieAccessLogEvent_get_durationWatched(string objUuid);
        [DllImport ("__Internal")]
        protected static extern double UP_MPMovieAccessLogEvent_get_indicatedBitrate(string objUuid);
        /// <summary>
        /// A 64-bit long carries the byte count, so totals beyond int range, such as 3,000,000,000
        /// bytes, survive the call.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern long UP_MPMovieAccessLogEvent_get_numberOfBytesTransferred(string objUuid);
        [DllImport ("__Internal")]
        protected static extern int UP_MPMovieAccessLogEvent_get_numberOfDroppedVideoFrames(string objUuid);
        /// <summary>
        /// Unsigned 32-bit, so the managed side cannot see a negative count for the segment or
        /// server-change counters.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern uint UP_MPMovieAccessLogEvent_get_numberOfSegmentsDownloaded(string objUuid);
        [DllImport ("__Internal")]
        protected static extern uint UP_MPMovieAccessLogEvent_get_numberOfServerAddressChanges(string objUuid);
        [DllImport ("__Internal")]
        protected static extern int UP_MPMovieAccessLogEvent_get_numberOfStalls(string objUuid);
        [DllImport ("__Internal")]
        protected static extern double UP_MPMovieAccessLogEvent_get_observedBitrate(string objUuid);
        [DllImport ("__Internal")]
        protected static extern string UP_MPMovieAccessLogEvent_get_playbackSessionID(string objUuid);
        /// <summary>
        /// The start date arrives as a plain double count of seconds; the managed property converts
        /// it to a DateTime.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern double UP_MPMovieAccessLogEvent_get_playbackStartDate(string objUuid);
        [DllImport ("__Internal")]
        protected static extern double UP_MPMovieAccessLogEvent_get_playbackStartOffset(string objUuid);
        [DllImport ("__Internal")]
        protected static extern double UP_MPMovieAccessLogEvent_get_segmentsDownloadedDuration(string objUuid);
        [DllImport ("__Internal")]
        protected static extern string UP_MPMovieAccessLogEvent_get_serverAddress(string objUuid);
        [DllImport ("__Internal")]
        protected static extern string UP_MPMovieAccessLogEvent_get_URI(string objUuid);
        #endregion

        #region Constructors

        /// <summary>
        /// Performs no native allocation and calls no _Init; only the base constructor runs with
        /// the given helper.
        /// </summary>
        public MPMovieAccessLogEvent(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper): base(helper)
        {
        }

        /// <summary>
        /// Binds this wrapper to an existing native entry identified by uuid instead of allocating
        /// a new one.
        /// </summary>
        public MPMovieAccessLogEvent(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string uuid): base(helper)
        {
            _Init("MPMovieAccessLogEvent", uuid);
        }

        /// <summary>
        /// Instantiates a new instance of the <c>MPMovieAccessLogEvent</c> class.
        /// </summary>
        public MPMovieAccessLogEvent() : base(TELREVIK.iOS.Native.Internals._IosBaseClass._newHelper)
        {
            // Asks native code to allocate and initialize an empty entry and returns its handle.
            string uuid = UP_NSObject_alloc_init("MPMovieAccessLogEvent");

            // On a null or empty handle, _Init is skipped and _uuid stays null.
            if (uuid != null && uuid.Length > 0)
            {
                _Init("MPMovieAccessLogEvent", uuid);
            }
            else
            {
                _uuid = null;
            }
        }
        #endregion

        #region Sharp Monodevelop Specific Methods


        static MPMovieAccessLogEvent()
        {
            // Reading this static field makes the runtime initialize _MediaPlayerInit before this
            // class is used; the empty branch has no other effect.
            if (TELREVIK.iOS.Native.Internals._MediaPlayerInit._initialized)
            {
            }
        }

        /// <summary>
        /// Check if instances of this class respond to a given selector.
        /// </summary>
        public static bool InstancesRespondToSelector(string selectorName) {
            // The class is looked up by name, so no instance is needed for the check.
            return UP_NSObject_instancesRespondToSelector("MPMovieAccessLogEvent", selectorName);
        }

        /// <value>
        /// <c>true</c> if this class is available on the current iOS version; otherwise <c>false</c>.
        /// </value>
        public static bool ClassExists {
            get {
                // True only when the native side reports that instances respond to init.
                return InstancesRespondToSelector("init");
            }
        }
        #endregion

        #region Methods and Properties

        
        public virtual double durationWatched
        {
            get {
                
                // Passed straight through as a double, with no rounding or change of unit.
                return UP_MPMovieAccessLogEvent_get_durationWatched(Uuid);
            }
        }
        
        public virtual double indicatedBitrate
        {
            get {
                
                return UP_MPMovieAccessLogEvent_get_indicatedBitrate(Uuid);
            }
        }
        
        public virtual long numberOfBytesTransferred
        {
            get {
                
                // Read again on every access, so two reads during playback may differ.
                return UP_MPMovieAccessLogEvent_get_numberOfBytesTransferred(Uuid);
            }
        }
        
        public virtual int numberOfDroppedVideoFrames
        {
            get {
                
                return UP_MPMovieAccessLogEvent_get_numberOfDroppedVideoFrames(Uuid);
            }
        }
        
        public virtual uint numberOfSegmentsDownloaded
        {
            get {
                
                // The unsigned value is returned as is, without conversion to int.
                return UP_MPMovieAccessLogEvent_get_numberOfSegmentsDownloaded(Uuid);
            }
        }
        
        public virtual uint numberOfServerAddressChanges
        {
            get {
                
                return UP_MPMovieAccessLogEvent_get_numberOfServerAddressChanges(Uuid);
            }
        }
        
        public virtual int numberOfStalls
        {
            get {
                
                // A signed int from native code, returned unchanged.
                return UP_MPMovieAccessLogEvent_get_numberOfStalls(Uuid);
            }
        }
        
        public virtual double observedBitrate
        {
            get {
                
                return UP_MPMovieAccessLogEvent_get_observedBitrate(Uuid);
            }
        }
        
        public virtual string playbackSessionID
        {
            get {
                
                // The raw native string, returned with no parsing.
                return UP_MPMovieAccessLogEvent_get_playbackSessionID(Uuid);
            }
        }
        
        public virtual System.DateTime playbackStartDate
        {
            get {
                
                // The seconds value is multiplied by 10,000,000 to get 100-nanosecond ticks,
                // counted from DateTime.MinValue and marked UTC. For example, 1.5 becomes
                // 15,000,000 ticks, and the long cast drops any fraction of a tick. A negative or
                // too-large tick count makes the DateTime constructor throw
                // ArgumentOutOfRangeException.
                System.DateTime _date = new System.DateTime((long)(UP_MPMovieAccessLogEvent_get_playbackStartDate(Uuid) * 10000000L), System.DateTimeKind.Utc);
                // A new value is built on every read; DateTime is a struct, so callers receive a
                // copy.
                return _date;
            }
        }
        
        public virtual double playbackStartOffset
        {
            get {
                
                // Returned unchanged as a double, with no unit conversion.
                return UP_MPMovieAccessLogEvent_get_playbackStartOffset(Uuid);
            }
        }
        
        public virtual double segmentsDownloadedDuration
        {
            get {
                
                return UP_MPMovieAccessLogEvent_get_segmentsDownloadedDuration(Uuid);
            }
        }
        
        public virtual string serverAddress
        {
            get {
                
                // The raw native string; no address parsing happens here.
                return UP_MPMovieAccessLogEvent_get_serverAddress(Uuid);
            }
        }
        
        public virtual string URI
        {
            get {
                
                // The raw native string; no URI parsing or validation happens here.
                return UP_MPMovieAccessLogEvent_get_URI(Uuid);
            }
        }
        #endregion
    }

}
