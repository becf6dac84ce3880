namespace TELREVIK.iOS.Native.MediaPlayer
{
    /// <summary>
    /// <para>
    /// 
    /// The MPMediaPredicate class is the abstract base class for 
    /// a number of specialized klasses used for refining result sets 
    /// from MPMediaQuery subclasses.
    /// 
    /// </para>        
    /// <para> 
    /// The MPMediaPredicate class defines the base class functionality 
    /// and is not directly instantiable.  Instances of its subclasses 
    /// should be constructed and passed to an MPMediaQuery object’s 
    /// filterPredicates property, as well as to the AddFilterPredicate method 
    /// and RemoveFilterPredicate method.  You should not create subclasses 
    /// of MPMediaPredicate yourself. 
    /// 
    /// </para>        
    /// </summary>
    public class MPMediaPredicate : TELREVIK.iOS.Native.Foundation.NSObject
    {


        #region Constructors

        /// <summary>
        /// Builds only the managed wrapper, with no native object; subclasses chain here and then
        /// call _Init with their own class name.
        /// </summary>
        public MPMediaPredicate(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper): base(helper)
        {
        }

        public MPMediaPredicate(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string uuid): base(helper)
        {
            _Init("MPMediaPredicate", uuid);
        }

        /// <summary>
        /// Instantiates a new instance of the <c>MPMediaPredicate</c> class.
        /// </summary>
        public MPMediaPredicate() : base(TELREVIK.iOS.Native.Internals._IosBaseClass._newHelper)
        {
            // The native side returns a string uuid that names the new object; null or empty means
            // no object was made.
            string uuid = UP_NSObject_alloc_init("MPMediaPredicate");

            if (uuid != null && uuid.Length > 0)
            {
                _Init("MPMediaPredicate", uuid);
            }
            else
            {
                // When allocation fails the wrapper still exists but holds no native handle, and
                // no exception is raised here.
                _uuid = null;
            }
        }
        #endregion

        #region Sharp Monodevelop Specific Methods


        static MPMediaPredicate()
        {
            // The branch body is empty; reading the flag is what counts, because it makes the
            // runtime initialize _MediaPlayerInit before this class is used.
            if (TELREVIK.iOS.Native.Internals._MediaPlayerInit._initialized)
            {
            }
        }

        /// <summary>
        /// Check if instances of this class respond to a given selector.
        /// </summary>
        public static bool InstancesRespondToSelector(string selectorName) {
            return UP_NSObject_instancesRespondToSelector("MPMediaPredicate", selectorName);
        }

        /// <value>
        /// <c>true</c> if this class is available on the current iOS version; otherwise <c>false</c>.
        /// </value>
        public static bool ClassExists {
            get {
                // Availability is judged by whether instances answer the init selector.
                return InstancesRespondToSelector("init");
            }
        }
        #endregion
    }

}
