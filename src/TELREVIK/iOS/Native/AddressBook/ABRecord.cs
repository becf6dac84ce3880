using TELREVIK.iOS.Native.CoreFoundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.AddressBook
{
    /// <summary>
    /// Wrapper for a native address book record. There is no allocating constructor, so instances
    /// exist only for a known uuid.
    /// </summary>
    public class ABRecord : CFType
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ABRecord"/> class.
        /// </summary>
        /// <param name='helper'>
        /// Use the _newHelper field.
        /// </param>
        public ABRecord(_IosBaseClass._NewHelper helper)
            : base(helper)
        {
        }

        /// <summary>
        /// Binds the wrapper to an existing native object by uuid.
        /// </summary>
        public ABRecord(_IosBaseClass._NewHelper helper, string uuid)
            : base(helper)
        {
            _Init("ABRecord", uuid);
        }

        static ABRecord()
        {
            // Trigger initialization if needed
            if (_PersonalInit._initialized) {}
        }
    }
}
