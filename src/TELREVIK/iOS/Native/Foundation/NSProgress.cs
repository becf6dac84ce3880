using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.Foundation
{
    public class NSProgress : NSObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NSProgress"/> class.
        /// </summary>
        /// <param name='helper'>
        /// Use the _newHelper field.
        /// </param>
        public NSProgress(_IosBaseClass._NewHelper helper)
            : base(helper)
        {
        }

        public NSProgress(_IosBaseClass._NewHelper helper, string uuid)
            : base(helper)
        {
            _Init("NSProgress", uuid);
        }

        /// <summary>
        /// Reading _CoreInit._initialized forces _CoreInit's static setup to run before any
        /// NSProgress member is used.
        /// </summary>
        static NSProgress()
        {
            // Trigger initialization if needed
            if (_CoreInit._initialized) {}
        }
    }
}
