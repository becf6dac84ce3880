using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.CoreFoundation
{
    /// Base of the Core Foundation types (CGImage, CGPath, ...): they travel as plain ids.
    public class CFType : _IosBaseClass
    {
        public CFType(_NewHelper helper) : base(helper) {}

        /// <summary>
        /// Binds this wrapper to the existing native object with this id.
        /// </summary>
        public CFType(_NewHelper helper, string uuid) : base(helper)
        {
            _Init("CFType", uuid);
        }
    }
}
