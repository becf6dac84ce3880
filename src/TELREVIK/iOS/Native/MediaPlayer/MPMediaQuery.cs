/*
 * Wraps a native media query that lives on the native side and is reached from C# only through a
 * string handle kept in Uuid. Instances come from the constructors, which ask native code to
 * allocate one (optionally seeded with serialized filter predicates), or from the static
 * factories, which receive a handle and turn it into a managed object through
 * _ObjectCache._Create. Every property and method forwards the handle to a matching __Internal
 * function. Array results come back as serialized strings rebuilt by _Serializer._Deserialize,
 * while the grouping setting crosses as a plain int. Nothing is cached on the managed side, so
 * each read makes a fresh native call.
 */
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.MediaPlayer
{
    /// <summary>
    /// <para>
    /// 
    /// The MPMediaQuery class defines the properties and methods for constructing 
    /// a query for media items on a device.  
    /// 
    /// </para>        
    /// </summary>
    public class MPMediaQuery : TELREVIK.iOS.Native.Foundation.NSObject
    {

        #region DllImports

        /// <summary>
        /// Each factory import returns the handle of a new native query as a string; the matching
        /// static method below turns that handle into a managed wrapper.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern string UP_MPMediaQuery_albumsQuery();

        [DllImport ("__Internal")]
        protected static extern string UP_MPMediaQuery_artistsQuery();

        [DllImport ("__Internal")]
        protected static extern string UP_MPMediaQuery_audiobooksQuery();

        [DllImport ("__Internal")]
        protected static extern string UP_MPMediaQuery_compilationsQuery();

        [DllImport ("__Internal")]
        protected static extern string UP_MPMediaQuery_composersQuery();

        [DllImport ("__Internal")]
        protected static extern string UP_MPMediaQuery_genresQuery();

        [DllImport ("__Internal")]
        protected static extern string UP_MPMediaQuery_playlistsQuery();

        [DllImport ("__Internal")]
        protected static extern string UP_MPMediaQuery_podcastsQuery();

        [DllImport ("__Internal")]
        protected static extern string UP_MPMediaQuery_songsQuery();

        /// <summary>
        /// Getters take the object's handle and return a serialized string that the managed
        /// properties deserialize; setters take the handle plus a serialized string or an
        /// int-encoded value.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern string UP_MPMediaQuery_get_collections(string objUuid);
        [DllImport ("__Internal")]
        protected static extern string UP_MPMediaQuery_get_collectionSections(string objUuid);
        [DllImport ("__Internal")]
        protected static extern string UP_MPMediaQuery_get_filterPredicates(string objUuid);
        [DllImport ("__Internal")]
        protected static extern void UP_MPMediaQuery_set_filterPredicates(string objUuid, string value);
        [DllImport ("__Internal")]
        protected static extern int UP_MPMediaQuery_get_groupingType(string objUuid);
        [DllImport ("__Internal")]
        protected static extern void UP_MPMediaQuery_set_groupingType(string objUuid, int value);
        [DllImport ("__Internal")]
        protected static extern string UP_MPMediaQuery_get_items(string objUuid);
        [DllImport ("__Internal")]
        protected static extern string UP_MPMediaQuery_get_itemSections(string objUuid);
        /// <summary>
        /// Predicates cross by handle, not in serialized form; the managed callers send an empty
        /// string when the predicate is null.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern void UP_MPMediaQuery_addFilterPredicate_(string objUuid, string predicate);

        /// <summary>
        /// Takes the class name and a serialized predicate array and returns the handle of the
        /// newly created object, which the constructor then checks for null or empty.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern string UP_MPMediaQuery_alloc_initWithFilterPredicates_(string className, string filterPredicates);

        [DllImport ("__Internal")]
        protected static extern void UP_MPMediaQuery_removeFilterPredicate_(string objUuid, string predicate);

        #endregion

        #region Constructors

        /// <summary>
        /// Performs no native allocation and calls no _Init; only the base constructor runs with
        /// the given helper.
        /// </summary>
        public MPMediaQuery(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper): base(helper)
        {
        }

        /// <summary>
        /// Binds this wrapper to an existing native object identified by uuid instead of allocating
        /// a new one.
        /// </summary>
        public MPMediaQuery(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string uuid): base(helper)
        {
            _Init("MPMediaQuery", uuid);
        }

        /// <summary>
        /// Instantiates a new instance of the <c>MPMediaQuery</c> class.
        /// </summary>
        public MPMediaQuery() : base(TELREVIK.iOS.Native.Internals._IosBaseClass._newHelper)
        {
            // Asks native code to allocate and initialize a plain query; the returned string is
            // the handle used by every later call.
            string uuid = UP_NSObject_alloc_init("MPMediaQuery");

            // A null or empty handle means the allocation gave nothing back, so _Init is skipped
            // and _uuid stays null instead of holding an unusable value.
            if (uuid != null && uuid.Length > 0)
            {
                _Init("MPMediaQuery", uuid);
            }
            else
            {
                _uuid = null;
            }
        }
        

        public MPMediaQuery(object[] filterPredicates) : base(TELREVIK.iOS.Native.Internals._IosBaseClass._newHelper)
        {
            // The managed array is serialized into a single string before it crosses, so the whole
            // predicate list reaches native code in one argument.
            string uuid = UP_MPMediaQuery_alloc_initWithFilterPredicates_("MPMediaQuery", TELREVIK.iOS.Native.Internals._Serializer._Serialize(filterPredicates));

            // Same check as the parameterless constructor: on a null or empty handle, _uuid stays
            // null.
            if (uuid != null && uuid.Length > 0)
            {
                _Init("MPMediaQuery", uuid);
            }
            else
            {
                _uuid = null;
            }
        }
        #endregion

        #region Sharp Monodevelop Specific Methods


        static MPMediaQuery()
        {
            // Reading this static field makes the runtime initialize _MediaPlayerInit before this
            // class is used; the branch body is empty, so the read is the only effect.
            if (TELREVIK.iOS.Native.Internals._MediaPlayerInit._initialized)
            {
            }
        }

        /// <summary>
        /// Check if instances of this class respond to a given selector.
        /// </summary>
        public static bool InstancesRespondToSelector(string selectorName) {
            // Asks about the class by name, so the check works without any instance having been
            // created.
            return UP_NSObject_instancesRespondToSelector("MPMediaQuery", selectorName);
        }

        /// <value>
        /// <c>true</c> if this class is available on the current iOS version; otherwise <c>false</c>.
        /// </value>
        public static bool ClassExists {
            get {
                // Uses the init selector as the probe: the result is true only when the native
                // side reports that instances respond to init.
                return InstancesRespondToSelector("init");
            }
        }
        #endregion

        #region Static Methods


        
        public static MPMediaQuery AlbumsQuery()
        {
            
            // Native code builds the preset query and returns its handle; _ObjectCache._Create
            // wraps it, and the as cast yields null instead of throwing if the created object is
            // not an MPMediaQuery.
            string _retval = UP_MPMediaQuery_albumsQuery();
            
            return TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(MPMediaQuery), _retval) as MPMediaQuery;
        }
        

        public static MPMediaQuery ArtistsQuery()
        {
            
            string _retval = UP_MPMediaQuery_artistsQuery();
            
            return TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(MPMediaQuery), _retval) as MPMediaQuery;
        }
        

        public static MPMediaQuery AudiobooksQuery()
        {
            
            string _retval = UP_MPMediaQuery_audiobooksQuery();
            
            return TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(MPMediaQuery), _retval) as MPMediaQuery;
        }
        

        public static MPMediaQuery CompilationsQuery()
        {
            
            string _retval = UP_MPMediaQuery_compilationsQuery();
            
            return TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(MPMediaQuery), _retval) as MPMediaQuery;
        }
        

        public static MPMediaQuery ComposersQuery()
        {
            
            string _retval = UP_MPMediaQuery_composersQuery();
            
            return TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(MPMediaQuery), _retval) as MPMediaQuery;
        }
        

        public static MPMediaQuery GenresQuery()
        {
            
            string _retval = UP_MPMediaQuery_genresQuery();
            
            return TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(MPMediaQuery), _retval) as MPMediaQuery;
        }
        

        public static MPMediaQuery PlaylistsQuery()
        {
            
            string _retval = UP_MPMediaQuery_playlistsQuery();
            
            return TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(MPMediaQuery), _retval) as MPMediaQuery;
        }
        

        public static MPMediaQuery PodcastsQuery()
        {
            
            string _retval = UP_MPMediaQuery_podcastsQuery();
            
            return TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(MPMediaQuery), _retval) as MPMediaQuery;
        }
        

        public static MPMediaQuery SongsQuery()
        {
            
            // Same pattern as the other factories; only the native entry point differs.
            string _retval = UP_MPMediaQuery_songsQuery();
            
            return TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(MPMediaQuery), _retval) as MPMediaQuery;
        }
        #endregion

        #region Methods and Properties

        
        public virtual object[] collections
        {
            get {
                
                // If the serialized result does not deserialize to an object array, the as cast
                // returns null instead of throwing, so callers should check for null.
                return TELREVIK.iOS.Native.Internals._Serializer._Deserialize(UP_MPMediaQuery_get_collections(Uuid)) as object[];
            }
        }
        
        public virtual object[] collectionSections
        {
            get {
                
                // Same deserialize-then-cast path as collections; a result that is not an object
                // array comes back as null.
                return TELREVIK.iOS.Native.Internals._Serializer._Deserialize(UP_MPMediaQuery_get_collectionSections(Uuid)) as object[];
            }
        }
        
        public virtual object[] filterPredicates
        {
            get {
                
                // Each read deserializes a fresh array, so changing the returned array does
                // nothing to the native query until it is assigned back through the setter.
                return TELREVIK.iOS.Native.Internals._Serializer._Deserialize(UP_MPMediaQuery_get_filterPredicates(Uuid)) as object[];
            }
            set {
                
                // The whole array is serialized and sent in one call; a single predicate can
                // instead go through AddFilterPredicate or RemoveFilterPredicate, which pass only
                // its handle.
                UP_MPMediaQuery_set_filterPredicates(Uuid, TELREVIK.iOS.Native.Internals._Serializer._Serialize(value));
            }
        }
        
        public virtual MPMediaGrouping groupingType
        {
            get {
                
                int _retval = UP_MPMediaQuery_get_groupingType(Uuid);
                // The cast does not check the value, so a number with no matching MPMediaGrouping
                // member still comes back, wrapped in the enum type.
                return (MPMediaGrouping) _retval;
            }
            set {
                
                // The enum's underlying number is what crosses to native code, so the managed
                // member values must match the native ones.
                UP_MPMediaQuery_set_groupingType(Uuid, (int) value);
            }
        }
        
        public virtual object[] items
        {
            get {
                
                // Same deserialize-then-cast path as collections, with null for any result that is
                // not an object array.
                return TELREVIK.iOS.Native.Internals._Serializer._Deserialize(UP_MPMediaQuery_get_items(Uuid)) as object[];
            }
        }
        
        public virtual object[] itemSections
        {
            get {
                
                // Follows the itemSections counterpart of collectionSections, with the same null
                // result when deserialization gives something other than an object array.
                return TELREVIK.iOS.Native.Internals._Serializer._Deserialize(UP_MPMediaQuery_get_itemSections(Uuid)) as object[];
            }
        }
        
        public virtual void AddFilterPredicate(TELREVIK.iOS.Native.MediaPlayer.MPMediaPredicate predicate)
        {
            // A null predicate is sent as an empty string, not as null; a non-null predicate is
            // identified only by its Uuid.
            UP_MPMediaQuery_addFilterPredicate_(Uuid, predicate == null ? "" : predicate.Uuid);
        }
        
        public virtual void RemoveFilterPredicate(TELREVIK.iOS.Native.MediaPlayer.MPMediaPredicate predicate)
        {
            // Uses the same null-to-empty-string mapping as AddFilterPredicate, and the predicate
            // is again identified only by its handle.
            UP_MPMediaQuery_removeFilterPredicate_(Uuid, predicate == null ? "" : predicate.Uuid);
        }
        #endregion
    }

}
