using TELREVIK.iOS.Native.CoreFoundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.CoreGraphics
{
    public class CGPath : CFType
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CGPath"/> class.
        /// </summary>
        /// <param name='helper'>
        /// Use the _newHelper field.
        /// </param>
        public CGPath(_IosBaseClass._NewHelper helper)
            : base(helper)
        {
        }

        /// <summary>
        /// Unlike the helper-only constructor, this one also calls _Init with the type name and
        /// uuid.
        /// </summary>
        public CGPath(_IosBaseClass._NewHelper helper, string uuid)
            : base(helper)
        {
            _Init("CGPath", uuid);
        }

        /// <summary>
        /// Reading _CoreInit._initialized forces _CoreInit's static initialization to run before
        /// CGPath is first used, so the empty body is enough.
        /// </summary>
        static CGPath()
        {
            // Trigger initialization if needed
            if (_CoreInit._initialized) {}
        }
    }
}
