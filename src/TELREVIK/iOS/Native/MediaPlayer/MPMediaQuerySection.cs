using TELREVIK.iOS.Native.Foundation;
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.MediaPlayer
{
    /// <summary>
    /// <para>
    /// 
    /// The MPMediaQuerySection class defines the properties for organizing 
    /// groups of media items (or groups of collections) into sections in 
    /// an alphabetized index.   
    /// 
    /// </para>        
    /// <para> 
    /// You typically do not create instances of this class directly, but 
    /// instead retrieve them as part of the result of a media query. 
    /// 
    /// </para>        
    /// </summary>
    public class MPMediaQuerySection : TELREVIK.iOS.Native.Foundation.NSObject
    {

        #region DllImports

        [DllImport ("__Internal")]
        protected static extern string UP_MPMediaQuerySection_get_range(string objUuid);
        [DllImport ("__Internal")]
        protected static extern string UP_MPMediaQuerySection_get_title(string objUuid);
        #endregion

        #region Constructors

        public MPMediaQuerySection(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper): base(helper)
        {
        }

        public MPMediaQuerySection(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string uuid): base(helper)
        {
            // Wraps an existing native section named by uuid. Sections normally come from a query
            // result instead of being created directly.
            _Init("MPMediaQuerySection", uuid);
        }

        /// <summary>
        /// Instantiates a new instance of the <c>MPMediaQuerySection</c> class.
        /// </summary>
        public MPMediaQuerySection() : base(TELREVIK.iOS.Native.Internals._IosBaseClass._newHelper)
        {
            string uuid = UP_NSObject_alloc_init("MPMediaQuerySection");

            if (uuid != null && uuid.Length > 0)
            {
                _Init("MPMediaQuerySection", uuid);
            }
            else
            {
                _uuid = null;
            }
        }
        #endregion

        #region Sharp Monodevelop Specific Methods


        static MPMediaQuerySection()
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
            return UP_NSObject_instancesRespondToSelector("MPMediaQuerySection", selectorName);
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

        
        public virtual NSRange range
        {
            get {
                
                string _retval = UP_MPMediaQuerySection_get_range(Uuid);
                // This is an explicit cast rather than "as", so if the deserialized value is some
                // other type the getter throws instead of returning null.
                return (NSRange)TELREVIK.iOS.Native.Internals._Serializer._Deserialize(_retval);
            }
        }
        
        public virtual string title
        {
            get {
                
                // The title comes back as a plain string with no deserialization step, unlike
                // range.
                return UP_MPMediaQuerySection_get_title(Uuid);
            }
        }
        #endregion
    }

}
