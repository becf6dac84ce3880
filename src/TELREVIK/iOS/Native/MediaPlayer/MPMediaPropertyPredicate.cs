using System;
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.MediaPlayer
{
    /// <summary>
    /// <para>
    /// 
    /// The MPMediaPropertyPredicate class defines the properties and methods 
    /// for filtering media queries based on a single-valued media item property.  
    /// 
    /// </para>        
    /// <para> 
    /// To filter on exactly one media item property, build an instance of 
    /// this class containing the required predicate data and add it to a media 
    /// query by calling the filterPredicates property or one of the 
    /// methods already available for AddFilterPredicate method 
    /// and RemoveFilterPredicate method. 
    /// 
    /// </para>        
    /// </summary>
    public class MPMediaPropertyPredicate : TELREVIK.iOS.Native.MediaPlayer.MPMediaPredicate
    {

        #region DllImports

        /// <summary>
        /// "__Internal" binds to functions linked into the app binary itself rather than to a
        /// separate library.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern string UP_MPMediaPropertyPredicate_predicateWithValue_forProperty_(string value, string property);

        [DllImport ("__Internal")]
        protected static extern string UP_MPMediaPropertyPredicate_predicateWithValue_forProperty_comparisonType_(string value, string property, int comparisonType);

        [DllImport ("__Internal")]
        protected static extern int UP_MPMediaPropertyPredicate_get_comparisonType(string objUuid);
        [DllImport ("__Internal")]
        protected static extern string UP_MPMediaPropertyPredicate_get_property(string objUuid);
        [DllImport ("__Internal")]
        protected static extern string UP_MPMediaPropertyPredicate_get_value(string objUuid);
        #endregion

        #region Constructors

        public MPMediaPropertyPredicate(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper): base(helper)
        {
        }

        public MPMediaPropertyPredicate(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string uuid): base(helper)
        {
            // The class name given to _Init must name the same native class as the uuid, or later
            // calls go to the wrong type.
            _Init("MPMediaPropertyPredicate", uuid);
        }

        /// <summary>
        /// Instantiates a new instance of the <c>MPMediaPropertyPredicate</c> class.
        /// </summary>
        public MPMediaPropertyPredicate() : base(TELREVIK.iOS.Native.Internals._IosBaseClass._newHelper)
        {
            // Same pattern as the base class: a null or empty uuid leaves the wrapper without a
            // native object.
            string uuid = UP_NSObject_alloc_init("MPMediaPropertyPredicate");

            if (uuid != null && uuid.Length > 0)
            {
                _Init("MPMediaPropertyPredicate", uuid);
            }
            else
            {
                _uuid = null;
            }
        }
        #endregion

        #region Sharp Monodevelop Specific Methods


        static MPMediaPropertyPredicate()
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
            return UP_NSObject_instancesRespondToSelector("MPMediaPropertyPredicate", selectorName);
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

        #region Static Methods


        
        public static MPMediaPropertyPredicate Predicate(object value, string property)
        {
            
            // The value crosses the native boundary as a serialized string, while the property key
            // is passed unchanged. The uuid that comes back is wrapped through
            // _ObjectCache._Create, and the "as" cast yields null rather than throwing if the
            // result is not an MPMediaPropertyPredicate.
            string _retval = UP_MPMediaPropertyPredicate_predicateWithValue_forProperty_(TELREVIK.iOS.Native.Internals._Serializer._Serialize(value), property);
            
            return TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(MPMediaPropertyPredicate), _retval) as MPMediaPropertyPredicate;
        }
        
        public static MPMediaPropertyPredicate Predicate(object value, string property, MPMediaPredicateComparison comparisonType)
        {
            
            // The enum is sent as its raw int, so MPMediaPredicateComparison members must keep the
            // same numeric values as the native constants.
            string _retval = UP_MPMediaPropertyPredicate_predicateWithValue_forProperty_comparisonType_(TELREVIK.iOS.Native.Internals._Serializer._Serialize(value), property, (int)comparisonType);
            
            return TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(MPMediaPropertyPredicate), _retval) as MPMediaPropertyPredicate;
        }
        #endregion

        #region Methods and Properties

        
        public virtual MPMediaPredicateComparison comparisonType
        {
            get {
                
                int _retval = UP_MPMediaPropertyPredicate_get_comparisonType(Uuid);
                // The int is cast without checking, so an unknown native value becomes an
                // undefined enum member instead of an error.
                return (MPMediaPredicateComparison) _retval;
            }
        }
        
        public virtual string property
        {
            get {
                
                return UP_MPMediaPropertyPredicate_get_property(Uuid);
            }
        }
        
        public virtual object value
        {
            get {
                
                // Each read makes a new native call, and the runtime type of the result depends
                // entirely on what _Serializer._Deserialize builds from the string.
                return TELREVIK.iOS.Native.Internals._Serializer._Deserialize(UP_MPMediaPropertyPredicate_get_value(Uuid));
            }
        }
        #endregion
    }

}
