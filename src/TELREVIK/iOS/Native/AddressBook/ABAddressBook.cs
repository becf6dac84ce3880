using TELREVIK.iOS.Native.CoreFoundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.AddressBook
{
    /// <summary>
    /// Wrapper for a native address book. There is no allocating constructor, so instances come
    /// only from a known uuid.
    /// </summary>
    public class ABAddressBook : CFType
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ABAddressBook"/> class.
        /// </summary>
        /// <param name='helper'>
        /// Use the _newHelper field.
        /// </param>
        public ABAddressBook(_IosBaseClass._NewHelper helper)
            : base(helper)
        {
        }

        /// <summary>
        /// Binds the wrapper to an existing native object by uuid.
        /// </summary>
        public ABAddressBook(_IosBaseClass._NewHelper helper, string uuid)
            : base(helper)
        {
            _Init("ABAddressBook", uuid);
        }

        static ABAddressBook()
        {
            // Trigger initialization if needed
            if (_PersonalInit._initialized) {}
        }
    }
}
