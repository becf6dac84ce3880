/*
 * Wraps a native layer object that is addressed by its uuid string; each call passes that uuid to
 * a native entry point. The default constructor allocates the native object and binds the returned
 * uuid, leaving _uuid null if none comes back. The helper constructors bind an existing uuid or
 * none at all.
 */
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.QuartzCore {
    public class CALayer : NSObject {
        [DllImport ("__Internal", EntryPoint="UP_CALayer_renderInContext_")]
        protected static extern void UP_CALayer_renderInContext_(string objUuid, string ctx);
        
        public CALayer(_IosBaseClass._NewHelper helper)
            : base(helper) {
        }
        
        public CALayer(_IosBaseClass._NewHelper helper, string uuid)
            : base(helper) {
            _Init("CALayer", uuid);
        }
        
        public CALayer()
            : base(_IosBaseClass._newHelper) {
            string uuid = _IosBaseClass.UP_NSObject_alloc_init("CALayer");
            if (uuid != null && uuid.Length > 0) {
                _Init("CALayer", uuid);
            }
            else {
                _uuid = null;
            }
        }
        
        static CALayer() {
            if (_CoreInit._initialized) {
            }
        }
        
        public static new bool InstancesRespondToSelector(string selectorName) {
            return UP_NSObject_instancesRespondToSelector("CALayer", selectorName);
        }
        
        public static new bool ClassExists {
            get { return InstancesRespondToSelector("init"); }
        }
        
        public virtual void RenderInContext(CGContext ctx) {
            // A null context is passed as an empty string, since only uuids cross to the native
            // side.
            UP_CALayer_renderInContext_(Uuid, ctx == null ? "" : ctx.Uuid);
        }
    }
}
