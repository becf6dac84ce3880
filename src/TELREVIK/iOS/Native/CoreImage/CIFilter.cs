using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.CoreImage
{
    public class CIFilter : NSObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CIFilter"/> class.
        /// </summary>
        /// <param name='helper'>
        /// Use the _newHelper field.
        /// </param>
        public CIFilter(_IosBaseClass._NewHelper helper)
            : base(helper)
        {
        }

        public CIFilter(_IosBaseClass._NewHelper helper, string uuid)
            : base(helper)
        {
            _Init("CIFilter", uuid);
        }

        /// <summary>
        /// Reading _CoreInit._initialized runs _CoreInit's static initializer before any CIFilter
        /// is used.
        /// </summary>
        static CIFilter()
        {
            // Trigger initialization if needed
            if (_CoreInit._initialized) {}
        }
    }
}
