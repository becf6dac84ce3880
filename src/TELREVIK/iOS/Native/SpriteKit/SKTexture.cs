/*
 * Wraps a native SpriteKit texture by string handle and forwards its factories, properties and
 * preloading to extern "__Internal" functions. The static Texture overloads build a texture from a
 * CGImage, pixel NSData, a UIImage, an image name or a rectangle within another texture. Each
 * overload returns a wrapper from _ObjectCache. Preloading takes a C# Action and registers it with
 * _CallbackCache together with a static dispatcher method, then hands native code the returned key
 * string. The dispatcher, when invoked with the stored delegate, casts it to Action and runs it.
 * Null objects cross as empty strings, value types as _Serializer text.
 */
using System;
using UnityEngine;
using TELREVIK.Utils;
using TELREVIK.iOS.Native.Internals; 
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.CoreImage;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.SpriteKit
{
    /// <summary>
    /// Derives directly from NSObject; the handle is set through _Init, and the properties and
    /// methods read Uuid afresh on each call.
    /// </summary>
    public class SKTexture : NSObject
    {
        #region PInvoke

        /// <summary>
        /// Completion handlers cross the boundary as string keys produced by _CallbackCache, not as
        /// function pointers.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern void UP_SKTexture_preloadTextures_withCompletionHandler_(string textures, string completionHandler);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKTexture_textureWithCGImage_(string image);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKTexture_textureWithData_size_(string pixelData, string size);

        /// <summary>
        /// rowLength and alignment are marshaled as unsigned ints and passed through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKTexture_textureWithData_size_rowLength_alignment_(string pixelData, string size, uint rowLength, uint alignment);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKTexture_textureWithImage_(string image);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKTexture_textureWithImageNamed_(string name);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKTexture_textureWithRect_inTexture_(string rect, string texture);

        /// <summary>
        /// Filtering mode crosses as a plain int, mirrored by the enum casts in the filteringMode
        /// property.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern int UP_SKTexture_get_filteringMode(string objUuid);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern void UP_SKTexture_set_filteringMode(string objUuid, int value);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern bool UP_SKTexture_get_usesMipmaps(string objUuid);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern void UP_SKTexture_set_usesMipmaps(string objUuid, bool value);

        /// <summary>
        /// Takes the texture's own handle plus a callback key, unlike the static preload import,
        /// which takes a serialized collection.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern void UP_SKTexture_preloadWithCompletionHandler_(string objUuid, string completionHandler);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKTexture_size(string objUuid);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKTexture_textureByApplyingCIFilter_(string objUuid, string filter);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKTexture_textureRect(string objUuid);

        #endregion

        #region Construction

        /**
        	Required helper constructor for xsubs
        */
        public SKTexture(_IosBaseClass._NewHelper helper) : base(helper) { }

        /**
        	Normal wrapper constructor
        */
        public SKTexture(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
        {
            // Binds to an existing handle with no null or empty check, unlike the allocating
            // constructor below.
            _Init("SKTexture", uuid);
        }

        /**
        	Base constructor
        */
        public SKTexture() : base(_IosBaseClass._newHelper)
        {
            var uuid = UP_NSObject_alloc_init("SKTexture");
            // A null or empty handle from alloc/init leaves _uuid null and skips _Init, giving a
            // wrapper with no native object behind it.
            if(uuid == null || uuid.Length == 0)
                _uuid = null;
            else
                _Init("SKTexture", uuid);
        }

        #endregion

        #region Class Stuff

        /**
        	Force initialization of parent's static code & fields
        */
        static SKTexture()
        {
            // Only the static field read matters; it runs _SpriteKitInit's type initialization
            // before this class is used.
            if(_SpriteKitInit._initialized) { }

        }
        public static bool InstancesRespondToSelector(string selectorName)
        {
            // Uses the fixed literal "SKTexture", so the answer concerns that native class
            // whatever C# type the call goes through.
            return NSObject.UP_NSObject_instancesRespondToSelector(@"SKTexture", selectorName);
        }
        public static bool ClassExists {get{return InstancesRespondToSelector(@"init");}}

        #endregion

        #region Static Methods

        /// <summary>
        /// The whole array is serialized into one string for native code; a null handler sends the
        /// empty string and registers nothing in _CallbackCache.
        /// </summary>
        public static void PreloadTextures(object[] textures, System.Action completionHandler)
        {
            // _CallbackCache._Add receives the dispatcher, the caller's Action and a null owner,
            // since no instance is involved; its return value is the key native code gets.
            UP_SKTexture_preloadTextures_withCompletionHandler_(_Serializer._Serialize(textures), completionHandler == null ? "" : _CallbackCache._Add(new _CallbackCache.HelperDelegate(SKTexture._preloadTextures_withCompletionHandler__completionHandler_callback), completionHandler, null));
        }
        /// <summary>
        /// Ignores args and returns null, as the completion carries no value; if the stored
        /// delegate is not an Action, the `as` cast gives null and the call throws
        /// NullReferenceException.
        /// </summary>
        private static System.Object _preloadTextures_withCompletionHandler__completionHandler_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args)
        {
            var callback = _callbackGeneric as System.Action;
            callback();
            return null;
        }

        public static SKTexture Texture(CGImage image)
        {
            // A null image is sent as the empty string; the resulting handle is wrapped, and the
            // `as` cast yields null on a type mismatch.
            var retVal_Uuid = UP_SKTexture_textureWithCGImage_(image == null ? "" : image.Uuid);
            return _ObjectCache._Create(typeof(SKTexture), retVal_Uuid) as SKTexture;
        }

        public static SKTexture Texture(NSData pixelData, Utils.Size size)
        {
            // The pixel data crosses by handle while the size crosses as serialized text.
            var retVal_Uuid = UP_SKTexture_textureWithData_size_(pixelData == null ? "" : pixelData.Uuid, _Serializer._Serialize(size));
            return _ObjectCache._Create(typeof(SKTexture), retVal_Uuid) as SKTexture;
        }

        public static SKTexture Texture(NSData pixelData, Utils.Size size, uint rowLength, uint alignment)
        {
            // Extends the previous overload with rowLength and alignment, sent as unsigned ints
            // alongside the same data handle and size text.
            var retVal_Uuid = UP_SKTexture_textureWithData_size_rowLength_alignment_(pixelData == null ? "" : pixelData.Uuid, _Serializer._Serialize(size), rowLength, alignment);
            return _ObjectCache._Create(typeof(SKTexture), retVal_Uuid) as SKTexture;
        }

        public static SKTexture Texture(UIImage image)
        {
            var retVal_Uuid = UP_SKTexture_textureWithImage_(image == null ? "" : image.Uuid);
            return _ObjectCache._Create(typeof(SKTexture), retVal_Uuid) as SKTexture;
        }

        public static SKTexture Texture(string name)
        {
            // The name is passed unchanged, null included.
            var retVal_Uuid = UP_SKTexture_textureWithImageNamed_(name);
            return _ObjectCache._Create(typeof(SKTexture), retVal_Uuid) as SKTexture;
        }

        public static SKTexture Texture(Rect rect, SKTexture texture)
        {
            // The rectangle is serialized and the source texture goes by handle, or the empty
            // string when null.
            var retVal_Uuid = UP_SKTexture_textureWithRect_inTexture_(_Serializer._Serialize(rect), texture == null ? "" : texture.Uuid);
            return _ObjectCache._Create(typeof(SKTexture), retVal_Uuid) as SKTexture;
        }

        #endregion

        /// <summary>
        /// The getter's cast to SKTextureFilteringMode is unchecked, so unnamed int values come
        /// back as numeric enum values.
        /// </summary>
        public virtual SKTextureFilteringMode filteringMode
        {
            get
            {
                var val = UP_SKTexture_get_filteringMode(Uuid);
                return (SKTextureFilteringMode)val;
            }
            set
            {
                var val = (int)value;
                UP_SKTexture_set_filteringMode(Uuid, val);
            }
        }
        /// <summary>
        /// Passed straight through as a marshaled bool in both directions.
        /// </summary>
        public virtual bool usesMipmaps
        {
            get
            {
                return UP_SKTexture_get_usesMipmaps(Uuid);
            }
            set
            {
                UP_SKTexture_set_usesMipmaps(Uuid, value);
            }
        }

        public virtual void Preload(System.Action completionHandler)
        {
            // Passes this as the owner to _CallbackCache._Add, where the static PreloadTextures
            // passes null.
            UP_SKTexture_preloadWithCompletionHandler_(Uuid, completionHandler == null ? "" : _CallbackCache._Add(new _CallbackCache.HelperDelegate(SKTexture._preloadWithCompletionHandler__completionHandler_callback), completionHandler, this));
        }
        /// <summary>
        /// Same dispatch as the static preload: run the stored Action, ignore args, return null.
        /// </summary>
        private static System.Object _preloadWithCompletionHandler__completionHandler_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args)
        {
            var callback = _callbackGeneric as System.Action;
            callback();
            return null;
        }
        /// <summary>
        /// A method rather than a property; the native result is serialized text despite the
        /// variable name, and the cast throws if it does not deserialize to a Size.
        /// </summary>
        public virtual TELREVIK.Utils.Size Size()
        {
            var retVal_Uuid = UP_SKTexture_size(Uuid);
            return (Utils.Size)_Serializer._Deserialize(retVal_Uuid);
        }
        public virtual SKTexture TextureByApplyingCIFilter(CIFilter filter)
        {
            // A null filter is sent as the empty string; the returned handle is wrapped as a
            // separate SKTexture wrapper.
            var retVal_Uuid = UP_SKTexture_textureByApplyingCIFilter_(Uuid, filter == null ? "" : filter.Uuid);
            return _ObjectCache._Create(typeof(SKTexture), retVal_Uuid) as SKTexture;
        }
        public virtual Rect TextureRect()
        {
            // Rect is a struct, so a null or non-Rect deserialization makes this cast throw.
            var retVal_Uuid = UP_SKTexture_textureRect(Uuid);
            return (Rect)_Serializer._Deserialize(retVal_Uuid);
        }
    }
}
