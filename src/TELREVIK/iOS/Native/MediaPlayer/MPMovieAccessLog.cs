using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.MediaPlayer
{
    /// <summary>
    /// <para>
    /// 
    /// Represents access information recorded for a media item currently 
    /// played by the Movie Player framework.  
    /// 
    /// </para>        
    /// <para> 
    /// You typically do not create instances of this class directly, but 
    /// instead retrieve them from an MPMoviePlayerViewController or 
    /// MPMoviePlayerController instance. 
    /// 
    /// </para>        
    /// </summary>
    public class MPMovieAccessLog : TELREVIK.iOS.Native.Foundation.NSObject
    {

        #region DllImports

        /// <summary>
        /// Each getter here makes a fresh native call keyed by the object's uuid. Nothing is cached
        /// on the managed side.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern string UP_MPMovieAccessLog_get_events(string objUuid);
        [DllImport ("__Internal")]
        protected static extern string UP_MPMovieAccessLog_get_extendedLogData(string objUuid);
        [DllImport ("__Internal")]
        protected static extern int UP_MPMovieAccessLog_get_extendedLogDataStringEncoding(string objUuid);
        #endregion

        #region Constructors

        public MPMovieAccessLog(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper): base(helper)
        {
        }

        public MPMovieAccessLog(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string uuid): base(helper)
        {
            _Init("MPMovieAccessLog", uuid);
        }

        /// <summary>
        /// Instantiates a new instance of the <c>MPMovieAccessLog</c> class.
        /// </summary>
        public MPMovieAccessLog() : base(TELREVIK.iOS.Native.Internals._IosBaseClass._newHelper)
        {
            string uuid = UP_NSObject_alloc_init("MPMovieAccessLog");

            if (uuid != null && uuid.Length > 0)
            {
                _Init("MPMovieAccessLog", uuid);
            }
            else
            {
                _uuid = null;
            }
        }
        #endregion

        #region Sharp Monodevelop Specific Methods


        static MPMovieAccessLog()
        {
            // Reading the flag forces _MediaPlayerInit to be initialized first; the empty body is
            // all that is needed.
            if (TELREVIK.iOS.Native.Internals._MediaPlayerInit._initialized)
            {
            }
        }

        /// <summary>
        /// Check if instances of this class respond to a given selector.
        /// </summary>
        public static bool InstancesRespondToSelector(string selectorName) {
            return UP_NSObject_instancesRespondToSelector("MPMovieAccessLog", selectorName);
        }

        /// <value>
        /// <c>true</c> if this class is available on the current iOS version; otherwise <c>false</c>.
        /// </value>
        public static bool ClassExists {
            get {
                return InstancesRespondToSelector("init");
            }
        }
        #endregion

        #region Methods and Properties

        
        public virtual object[] events
        {
            get {
                
                // Events come back serialized; the "as" cast yields null when the result is not an
                // array, and element types are whatever the serializer produces.
                return TELREVIK.iOS.Native.Internals._Serializer._Deserialize(UP_MPMovieAccessLog_get_events(Uuid)) as object[];
            }
        }
        
        public virtual TELREVIK.iOS.Native.Foundation.NSData extendedLogData
        {
            get {
                
                string _retval = UP_MPMovieAccessLog_get_extendedLogData(Uuid);
                // The returned uuid is wrapped as NSData through the object cache. The "as" cast
                // gives null if the wrapper has another type.
                return TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSData), _retval) as TELREVIK.iOS.Native.Foundation.NSData;
            }
        }
        
        public virtual TELREVIK.iOS.Native.Foundation.NSStringEncoding extendedLogDataStringEncoding
        {
            get {
                
                int _retval = UP_MPMovieAccessLog_get_extendedLogDataStringEncoding(Uuid);
                // This is the encoding for reading extendedLogData as text. The raw int is cast
                // without checking, so NSStringEncoding values must match the native constants.
                return (TELREVIK.iOS.Native.Foundation.NSStringEncoding) _retval;
            }
        }
        #endregion
    }

}
