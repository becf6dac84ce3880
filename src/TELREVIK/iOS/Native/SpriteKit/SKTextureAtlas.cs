/*
 * Wraps a native SpriteKit texture atlas by string handle. AtlasNamed looks an atlas up by name,
 * textureNames lists its entries, and TextureNamed fetches one entry as an SKTexture wrapper.
 * Static and instance preloads report completion through a C# Action, registered in _CallbackCache
 * with a static dispatcher and passed to native code as a key string; a null handler is sent as
 * the empty string. Construction and class checks follow the same handle pattern as the other
 * SpriteKit wrappers.
 */
using System;
using TELREVIK.iOS.Native.Internals; 
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.SpriteKit
{
    /// <summary>
    /// Derives from NSObject; the handle is set through _Init and read afresh by each member.
    /// </summary>
    public class SKTextureAtlas : NSObject
    {
        #region PInvoke

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKTextureAtlas_atlasNamed_(string name);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern void UP_SKTextureAtlas_preloadTextureAtlases_withCompletionHandler_(string textureAtlases, string completionHandler);

        /// <summary>
        /// Returns the name list as one serialized string that the textureNames property
        /// deserializes.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKTextureAtlas_get_textureNames(string objUuid);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern void UP_SKTextureAtlas_preloadWithCompletionHandler_(string objUuid, string completionHandler);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKTextureAtlas_textureNamed_(string objUuid, string name);

        #endregion

        #region Construction

        /**
        	Required helper constructor for xsubs
        */
        public SKTextureAtlas(_IosBaseClass._NewHelper helper) : base(helper) { }

        /**
        	Normal wrapper constructor
        */
        public SKTextureAtlas(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
        {
            // Binds to an existing handle without allocating and without checking it for null or
            // empty.
            _Init("SKTextureAtlas", uuid);
        }

        /**
        	Base constructor
        */
        public SKTextureAtlas() : base(_IosBaseClass._newHelper)
        {
            var uuid = UP_NSObject_alloc_init("SKTextureAtlas");
            // A null or empty handle leaves _uuid null and skips _Init.
            if(uuid == null || uuid.Length == 0)
                _uuid = null;
            else
                _Init("SKTextureAtlas", uuid);
        }

        #endregion

        #region Class Stuff

        /**
        	Force initialization of parent's static code & fields
        */
        static SKTextureAtlas()
        {
            // Reading the static field is what matters here; it forces _SpriteKitInit's type
            // initialization first.
            if(_SpriteKitInit._initialized) { }

        }
        public static bool InstancesRespondToSelector(string selectorName)
        {
            // Always asks about the native class named "SKTextureAtlas", whatever C# type the call
            // goes through.
            return NSObject.UP_NSObject_instancesRespondToSelector(@"SKTextureAtlas", selectorName);
        }
        public static bool ClassExists {get{return InstancesRespondToSelector(@"init");}}

        #endregion

        #region Static Methods

        public static SKTextureAtlas AtlasNamed(string name)
        {
            var retVal_Uuid = UP_SKTextureAtlas_atlasNamed_(name);
            // The name is passed unchanged; the `as` cast yields null rather than throwing if the
            // cached object is not an SKTextureAtlas.
            return _ObjectCache._Create(typeof(SKTextureAtlas), retVal_Uuid) as SKTextureAtlas;
        }

        public static void PreloadTextureAtlases(object[] textureAtlases, System.Action completionHandler)
        {
            // Serializes the whole array into one string and registers the handler with a null
            // owner; a null handler sends the empty string and registers nothing.
            UP_SKTextureAtlas_preloadTextureAtlases_withCompletionHandler_(_Serializer._Serialize(textureAtlases), completionHandler == null ? "" : _CallbackCache._Add(new _CallbackCache.HelperDelegate(SKTextureAtlas._preloadTextureAtlases_withCompletionHandler__completionHandler_callback), completionHandler, null));
        }
        /// <summary>
        /// Ignores args, runs the stored Action and returns null; a non-Action delegate makes the
        /// `as` cast null and the call throw.
        /// </summary>
        private static System.Object _preloadTextureAtlases_withCompletionHandler__completionHandler_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args)
        {
            var callback = _callbackGeneric as System.Action;
            callback();
            return null;
        }

        #endregion

        /// <summary>
        /// Read-only; each read deserializes afresh, and the `as` cast returns null instead of
        /// throwing when the result is not an object array.
        /// </summary>
        public virtual object[] textureNames
        {
            get
            {
                var val = UP_SKTextureAtlas_get_textureNames(Uuid);
                return _Serializer._Deserialize(val) as object[];
            }
        }

        public virtual void Preload(System.Action completionHandler)
        {
            // Passes this as the callback owner, unlike the static preload, which passes null.
            UP_SKTextureAtlas_preloadWithCompletionHandler_(Uuid, completionHandler == null ? "" : _CallbackCache._Add(new _CallbackCache.HelperDelegate(SKTextureAtlas._preloadWithCompletionHandler__completionHandler_callback), completionHandler, this));
        }
        private static System.Object _preloadWithCompletionHandler__completionHandler_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args)
        {
            var callback = _callbackGeneric as System.Action;
            callback();
            return null;
        }
        /// <summary>
        /// Asks this atlas for one texture by name and wraps the result as an SKTexture; the `as`
        /// cast yields null if the cached object is not an SKTexture.
        /// </summary>
        public virtual SKTexture TextureNamed(string name)
        {
            var retVal_Uuid = UP_SKTextureAtlas_textureNamed_(Uuid, name);
            return _ObjectCache._Create(typeof(SKTexture), retVal_Uuid) as SKTexture;
        }
    }
}
