/*
 * Wraps a native crop node, an SKNode that has a mask node, and reaches it by string identifier
 * through P/Invoke. Node() creates one natively and wraps its identifier through _ObjectCache, and
 * maskNode reads and writes the mask across the native boundary on each access. Construction and
 * class checks follow the same pattern as the other wrappers.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.SpriteKit;
using UnityEngine;

namespace TELREVIK.iOS.Native.SpriteKit
{
    public class SKCropNode : SKNode
    {

        /// <summary>
        /// The mask crosses as an identifier string in both directions.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "UP_SKCropNode_get_maskNode")]
        protected static extern string UP_SKCropNode_get_maskNode(string objUuid);
        [DllImport("__Internal", EntryPoint = "UP_SKCropNode_set_maskNode")]
        protected static extern void UP_SKCropNode_set_maskNode(string objUuid, string value);
        /// <summary>
        /// Factory that returns the identifier of a newly made native crop node.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "UP_SKCropNode_node")]
        protected static extern string UP_SKCropNode_node();

        public SKCropNode(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper) : base(helper) {}
        public SKCropNode(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string uuid) : base(helper) {
            _Init("SKCropNode", uuid);
        }

        /// <summary>
        /// Allocates natively; an empty or null identifier leaves the wrapper unbound with _uuid
        /// null.
        /// </summary>
        public SKCropNode() : base (_newHelper) {
            string nuuid = UP_NSObject_alloc_init("SKCropNode");
            if (nuuid != null && nuuid.Length > 0) {
                _Init("SKCropNode", nuuid);
            } else {
                _uuid = null;
            }
        }


        /// <summary>
        /// Forces _SpriteKitInit's type initializer to run before this class is used.
        /// </summary>
        static SKCropNode() {
            var forceInit = _SpriteKitInit._initialized; // Workaround for Mono: force AOT precompiled code
        }
        public static bool InstancesRespondToSelector(string selectorName) {
            return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector("SKCropNode", selectorName);
        }
        public static bool ClassExists {
            get {
                return InstancesRespondToSelector("init");
            }
        }
        // action action Node - + (instancetype)node;
        public static SKCropNode Node() {
            var _ret = UP_SKCropNode_node();
            // The "as" cast yields null if the cache returns some other type.
            return _ObjectCache._Create(typeof(SKCropNode), _ret) as SKCropNode;
        }


        // prop action SKNode * maskNode
        // Variable 'maskNode' on type SKCropNode
        public virtual SKNode maskNode {
            get {
                var _ret = UP_SKCropNode_get_maskNode(Uuid);
                // Wrapped as a plain SKNode, so the returned object is typed as the base class.
                return _ObjectCache._Create(typeof(SKNode), _ret) as SKNode;
            }
            set {
                // Assigning null sends an empty identifier.
                UP_SKCropNode_set_maskNode(Uuid, (value == null ? "" :  value.Uuid));
            }
        }

    }
}
