using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.Foundation
{
    /// <summary>
    /// Wraps a native NSUUID; constructors only wrap an existing id and never allocate.
    /// </summary>
    public class NSUUID : NSObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NSUUID"/> class.
        /// </summary>
        /// <param name='helper'>
        /// Use the _newHelper field.
        /// </param>
        public NSUUID(_IosBaseClass._NewHelper helper)
            : base(helper)
        {
        }

        public NSUUID(_IosBaseClass._NewHelper helper, string uuid)
            : base(helper)
        {
            // A null or empty uuid is stored but not cached.
            _Init("NSUUID", uuid);
        }

        static NSUUID()
        {
            // Trigger initialization if needed
            if (_CoreInit._initialized) {}
        }
    }
}
