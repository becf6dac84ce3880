/*
 * Exposes the native operation queue class through the same identifier-based wrapper as NSObject.
 * Static members ask native code about the "NSOperationQueue" class, and MainQueue turns the
 * identifier native code returns into a wrapper through _ObjectCache.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.Utils;

namespace TELREVIK.iOS.Native.Foundation {
public class NSOperationQueue : NSObject
{
    #region Methods


    static NSOperationQueue ()
    {
            // Only the read of _CoreInit._initialized matters: it makes the runtime initialize
            // _CoreInit before this class's statics are used, and the empty branch does nothing.
            if (_CoreInit._initialized) {
            }
    }


    public static bool InstancesRespondToSelector (string selectorName)
    {
            return NSObject.UP_NSObject_instancesRespondToSelector("NSOperationQueue", selectorName);
    }


    public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }


    [DllImport ("__Internal", EntryPoint = "UP_NSOperationQueue_mainQueue")]
    protected static extern string UP_NSOperationQueue_mainQueue ();
    public static NSOperationQueue MainQueue ()
    {
            string _r_uuid = UP_NSOperationQueue_mainQueue();
            // The as cast yields null if _ObjectCache hands back anything other than an
            // NSOperationQueue.
            return _ObjectCache._Create(typeof(NSOperationQueue), _r_uuid) as NSOperationQueue;
    }

    #endregion

    #region Constructors

    public NSOperationQueue(_NewHelper helper) : base(helper) {}

    public NSOperationQueue(_NewHelper helper, string uuid) : base(helper)
    {
            _Init("NSOperationQueue", uuid);
    }

    public NSOperationQueue() : base (_newHelper)
    {
            string uuid = UP_NSObject_alloc_init("NSOperationQueue");
            if (uuid != null && uuid.Length > 0) {
                    _Init("NSOperationQueue", uuid);
            } else {
                    _uuid = null;
            }
    }

    #endregion
}

} // namespace TELREVIK.iOS.Native.Foundation
