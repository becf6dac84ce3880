using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.MultipeerConnectivity
{
    public class MCPeerID : NSObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MCPeerID"/> class.
        /// </summary>
        /// <param name='helper'>
        /// Use the _newHelper field.
        /// </param>
        public MCPeerID(_IosBaseClass._NewHelper helper)
            : base(helper)
        {
        }

        /// <summary>
        /// Wraps a native object that already exists, found by its uuid, instead of creating a new
        /// one.
        /// </summary>
        public MCPeerID(_IosBaseClass._NewHelper helper, string uuid)
            : base(helper)
        {
            _Init("MCPeerID", uuid);
        }

        /// <summary>
        /// Reading _MultipeerInit._initialized makes that class run its static initialization
        /// before MCPeerID is first used. The empty if body is intended.
        /// </summary>
        static MCPeerID()
        {
            // Trigger initialization if needed
            if (_MultipeerInit._initialized) {}
        }
    }
}
