using TELREVIK.iOS.Native.CoreFoundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.CoreGraphics
{
    public class CGColor : CFType
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CGColor"/> class.
        /// </summary>
        /// <param name='helper'>
        /// Use the _newHelper field.
        /// </param>
        public CGColor(_IosBaseClass._NewHelper helper)
            : base(helper)
        {
        }

        public CGColor(_IosBaseClass._NewHelper helper, string uuid)
            : base(helper)
        {
            _Init("CGColor", uuid);
        }

        /// <summary>
        /// Reading _CoreInit._initialized runs _CoreInit's static initializer before any CGColor is
        /// used. The empty if body is all that is needed.
        /// </summary>
        static CGColor()
        {
            // Trigger initialization if needed
            if (_CoreInit._initialized) {}
        }
    }
}
