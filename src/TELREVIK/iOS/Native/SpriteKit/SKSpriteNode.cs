/*
 * Wraps a native SpriteKit sprite node in a C# object that holds only a string handle, and
 * forwards every constructor, factory and property to an extern "__Internal" function keyed by
 * that handle. Each allocating constructor asks native code to create an instance and keeps the
 * returned handle. If native code returns null or an empty string, _uuid is left null instead.
 * Object arguments cross the boundary as their Uuid strings, with null sent as the empty string.
 * Sizes, points and rects cross as _Serializer text and enums as ints. Results that name native
 * objects are turned back into wrappers through _ObjectCache.
 */
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.SpriteKit
{
    /// <summary>
    /// Derives from SKNode; the handle lives in inherited state set by _Init, and the properties
    /// below keep no managed copy of their values, so each read or write is a fresh native call.
    /// </summary>
    public class SKSpriteNode : SKNode
    {
        #region PInvoke

        /// <summary>
        /// Every import binds to a symbol linked into the app binary itself ("__Internal"); handles
        /// and serialized values travel as strings, while blend mode and blend factor travel as a
        /// plain int and float.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKSpriteNode_spriteNodeWithTexture_size_(string texture, string size);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKSpriteNode_get_anchorPoint(string objUuid);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern void UP_SKSpriteNode_set_anchorPoint(string objUuid, string value);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern int UP_SKSpriteNode_get_blendMode(string objUuid);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern void UP_SKSpriteNode_set_blendMode(string objUuid, int value);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKSpriteNode_get_centerRect(string objUuid);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern void UP_SKSpriteNode_set_centerRect(string objUuid, string value);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKSpriteNode_get_color(string objUuid);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern void UP_SKSpriteNode_set_color(string objUuid, string value);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern float UP_SKSpriteNode_get_colorBlendFactor(string objUuid);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern void UP_SKSpriteNode_set_colorBlendFactor(string objUuid, float value);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKSpriteNode_get_size(string objUuid);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern void UP_SKSpriteNode_set_size(string objUuid, string value);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKSpriteNode_get_texture(string objUuid);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern void UP_SKSpriteNode_set_texture(string objUuid, string value);

        /// <summary>
        /// The alloc_init imports take the native class name as their first argument; every
        /// constructor here passes the literal "SKSpriteNode".
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKSpriteNode_alloc_initWithColor_size_(string className, string color, string size);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKSpriteNode_alloc_initWithImageNamed_(string className, string name);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKSpriteNode_alloc_initWithTexture_(string className, string texture);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKSpriteNode_alloc_initWithTexture_color_size_(string className, string texture, string color, string size);

        /// <summary>
        /// Takes no handle and no arguments; the returned string is the handle of a node created on
        /// the native side.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKSpriteNode_node();

        #endregion

        #region Construction

        /**
        	Required helper constructor for xsubs
        */
        public SKSpriteNode(_IosBaseClass._NewHelper helper) : base(helper) { }

        /**
        	Normal wrapper constructor
        */
        public SKSpriteNode(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
        {
            // Binds to a handle that already exists instead of allocating, and unlike the
            // allocating constructors it makes no null or empty check before _Init.
            _Init("SKSpriteNode", uuid);
        }

        /**
        	Base constructor
        */
        public SKSpriteNode() : base(_IosBaseClass._newHelper)
        {
            // Allocates through the generic NSObject alloc/init import with the class name, not
            // through a sprite-specific import.
            var uuid = UP_NSObject_alloc_init("SKSpriteNode");
            // A null or empty handle means native creation produced nothing: _Init is skipped and
            // the wrapper is left referring to no native object, so later property calls pass a
            // null Uuid.
            if(uuid == null || uuid.Length == 0)
                _uuid = null;
            else
                _Init("SKSpriteNode", uuid);
        }

        public SKSpriteNode(UIColor color, TELREVIK.Utils.Size size) : base(_IosBaseClass._newHelper)
        {
            // A null color is sent as the empty string, and the size is converted to text by
            // _Serializer before crossing.
            var uuid = UP_SKSpriteNode_alloc_initWithColor_size_("SKSpriteNode", color == null ? "" : color.Uuid, _Serializer._Serialize(size));
            if(uuid == null || uuid.Length == 0)
                _uuid = null;
            else
                _Init("SKSpriteNode", uuid);
        }

        public SKSpriteNode(string name) : base(_IosBaseClass._newHelper)
        {
            // The image name is passed through unchanged, null included, and the same empty-handle
            // rule decides whether _Init runs.
            var uuid = UP_SKSpriteNode_alloc_initWithImageNamed_("SKSpriteNode", name);
            if(uuid == null || uuid.Length == 0)
                _uuid = null;
            else
                _Init("SKSpriteNode", uuid);
        }

        public SKSpriteNode(SKTexture texture) : base(_IosBaseClass._newHelper)
        {
            // A null texture is sent as the empty string rather than skipped, so native code
            // decides what an empty handle means.
            var uuid = UP_SKSpriteNode_alloc_initWithTexture_("SKSpriteNode", texture == null ? "" : texture.Uuid);
            if(uuid == null || uuid.Length == 0)
                _uuid = null;
            else
                _Init("SKSpriteNode", uuid);
        }

        public SKSpriteNode(SKTexture texture, UIColor color, TELREVIK.Utils.Size size) : base(_IosBaseClass._newHelper)
        {
            // Encodes texture, color and size the same way as the single-argument constructors,
            // and applies the same null-or-empty failure rule to the result.
            var uuid = UP_SKSpriteNode_alloc_initWithTexture_color_size_("SKSpriteNode", texture == null ? "" : texture.Uuid, color == null ? "" : color.Uuid, _Serializer._Serialize(size));
            if(uuid == null || uuid.Length == 0)
                _uuid = null;
            else
                _Init("SKSpriteNode", uuid);
        }

        #endregion

        #region Class Stuff

        /**
        	Force initialization of parent's static code & fields
        */
        static SKSpriteNode()
        {
            // The if body is empty because only the read matters: touching the static field makes
            // the runtime run _SpriteKitInit's type initialization before this class is used.
            if(_SpriteKitInit._initialized) { }

        }
        public static bool InstancesRespondToSelector(string selectorName)
        {
            // Queries the native class named by the fixed literal "SKSpriteNode", so calling this
            // through a derived type still asks about the base native class.
            return NSObject.UP_NSObject_instancesRespondToSelector(@"SKSpriteNode", selectorName);
        }
        /// <summary>
        /// Reports the class as present when its instances respond to init; each read makes a new
        /// native query.
        /// </summary>
        public static bool ClassExists {get{return InstancesRespondToSelector(@"init");}}

        #endregion

        #region Static Methods

        public static SKSpriteNode SpriteNode(SKTexture texture, TELREVIK.Utils.Size size)
        {
            // Native code creates the node and returns its handle; _ObjectCache builds the
            // wrapper, and the `as` cast yields null instead of throwing if that object is not an
            // SKSpriteNode.
            var retVal_Uuid = UP_SKSpriteNode_spriteNodeWithTexture_size_(texture == null ? "" : texture.Uuid, _Serializer._Serialize(size));
            return _ObjectCache._Create(typeof(SKSpriteNode), retVal_Uuid) as SKSpriteNode;
        }

        public static SKSpriteNode Node()
        {
            // Wraps the handle from the argument-free native factory using the same _ObjectCache
            // pattern and null-on-mismatch cast.
            var retVal_Uuid = UP_SKSpriteNode_node();
            return _ObjectCache._Create(typeof(SKSpriteNode), retVal_Uuid) as SKSpriteNode;
        }

        #endregion

        /// <summary>
        /// The point round-trips as _Serializer text; the getter's direct cast throws if the
        /// deserialized value is not a Vector2, and also when it is null, since null cannot unbox
        /// to a struct.
        /// </summary>
        public virtual UnityEngine.Vector2 anchorPoint
        {
            get
            {
                var val = UP_SKSpriteNode_get_anchorPoint(Uuid);
                return (UnityEngine.Vector2)_Serializer._Deserialize(val);
            }
            set
            {
                var val = _Serializer._Serialize(value);
                UP_SKSpriteNode_set_anchorPoint(Uuid, val);
            }
        }
        /// <summary>
        /// Stored natively as an int; the cast back to SKBlendMode is unchecked, so an int with no
        /// named member still comes back as that numeric enum value.
        /// </summary>
        public virtual SKBlendMode blendMode
        {
            get
            {
                var val = UP_SKSpriteNode_get_blendMode(Uuid);
                return (SKBlendMode)val;
            }
            set
            {
                var val = (int)value;
                UP_SKSpriteNode_set_blendMode(Uuid, val);
            }
        }
        /// <summary>
        /// Same serialized round trip as anchorPoint; Rect is a struct, so a null or non-Rect
        /// deserialization throws in the getter.
        /// </summary>
        public virtual UnityEngine.Rect centerRect
        {
            get
            {
                var val = UP_SKSpriteNode_get_centerRect(Uuid);
                return (UnityEngine.Rect)_Serializer._Deserialize(val);
            }
            set
            {
                var val = _Serializer._Serialize(value);
                UP_SKSpriteNode_set_centerRect(Uuid, val);
            }
        }
        /// <summary>
        /// The getter builds or fetches a UIColor wrapper through _ObjectCache on every read; the
        /// setter sends null as the empty string.
        /// </summary>
        public virtual UIColor color
        {
            get
            {
                var val = UP_SKSpriteNode_get_color(Uuid);
                return _ObjectCache._Create(typeof(UIColor), val) as UIColor;
            }
            set
            {
                var val = value == null ? "" : value.Uuid;
                UP_SKSpriteNode_set_color(Uuid, val);
            }
        }
        /// <summary>
        /// The float goes to native code as-is, with no range check or clamping on this side.
        /// </summary>
        public virtual float colorBlendFactor
        {
            get
            {
                return UP_SKSpriteNode_get_colorBlendFactor(Uuid);
            }
            set
            {
                UP_SKSpriteNode_set_colorBlendFactor(Uuid, value);
            }
        }
        /// <summary>
        /// Serialized like the constructors' size argument; the getter's cast throws
        /// InvalidCastException if the text deserializes to some other type.
        /// </summary>
        public virtual TELREVIK.Utils.Size size
        {
            get
            {
                var val = UP_SKSpriteNode_get_size(Uuid);
                return (TELREVIK.Utils.Size)_Serializer._Deserialize(val);
            }
            set
            {
                var val = _Serializer._Serialize(value);
                UP_SKSpriteNode_set_size(Uuid, val);
            }
        }
        /// <summary>
        /// Mirrors color: the getter wraps the returned handle as an SKTexture via _ObjectCache,
        /// and a null assignment sends the empty string.
        /// </summary>
        public virtual SKTexture texture
        {
            get
            {
                var val = UP_SKSpriteNode_get_texture(Uuid);
                return _ObjectCache._Create(typeof(SKTexture), val) as SKTexture;
            }
            set
            {
                var val = value == null ? "" : value.Uuid;
                UP_SKSpriteNode_set_texture(Uuid, val);
            }
        }
    }
}
