/*
 * Wraps a native NSEvent object that the managed side knows only by a string identifier, with
 * constructors to bind or allocate one and static checks for whether the native class is
 * available.
 */
using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.SpriteKit;
using UnityEngine;

namespace TELREVIK.iOS.Native.SpriteKit
{
    public class NSEvent : TELREVIK.iOS.Native.Foundation.NSObject
    {

        public NSEvent(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper) : base(helper) {}
        /// <summary>
        /// Binds this wrapper to an existing native object whose identifier is already known.
        /// </summary>
        public NSEvent(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string uuid) : base(helper) {
            _Init("NSEvent", uuid);
        }

        /// <summary>
        /// Allocates a new native object; if no identifier comes back, the wrapper is left with a
        /// null _uuid and stays unbound.
        /// </summary>
        public NSEvent() : base (_newHelper) {
            string nuuid = UP_NSObject_alloc_init("NSEvent");
            if (nuuid != null && nuuid.Length > 0) {
                _Init("NSEvent", nuuid);
            } else {
                _uuid = null;
            }
        }


        /// <summary>
        /// Reading the static field forces _SpriteKitInit's type initializer to run before any
        /// NSEvent member is used.
        /// </summary>
        static NSEvent() {
            var forceInit = _SpriteKitInit._initialized; // Workaround for Mono: force AOT precompiled code
        }
        public static bool InstancesRespondToSelector(string selectorName) {
            return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector("NSEvent", selectorName);
        }
        /// <summary>
        /// Probes for the "init" selector, so it is false when the native class cannot be found.
        /// </summary>
        public static bool ClassExists {
            get {
                return InstancesRespondToSelector("init");
            }
        }
    }
}
