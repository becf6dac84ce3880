using TELREVIK.iOS.Native.CoreFoundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.CoreGraphics
{
    public class CGContext : CFType
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CGContext"/> class.
        /// </summary>
        /// <param name='helper'>
        /// Use the _newHelper field.
        /// </param>
        public CGContext(_IosBaseClass._NewHelper helper)
            : base(helper)
        {
        }

        public CGContext(_IosBaseClass._NewHelper helper, string uuid)
            : base(helper)
        {
            _Init("CGContext", uuid);
        }

        /// <summary>
        /// Reading _CoreInit._initialized runs _CoreInit's static initializer before any CGContext
        /// is used. The empty if body is all that is needed.
        /// </summary>
        static CGContext()
        {
            // Trigger initialization if needed
            if (_CoreInit._initialized) {}
        }
    }
}
