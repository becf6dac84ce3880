using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.Internals
{
    /// Base of the protocol (delegate, data source) classes: native makes an object of the protocol's class
    /// that forwards each call to the handler registered for it.
    public class _IosBaseDelegate : _IosBaseClass
    {
        public _IosBaseDelegate(_NewHelper helper, string className) : base(helper)
        {
            _Init(className, UP_NSObject_alloc_init(className));
            // Virtual and called before the subclass constructor body runs, so overrides cannot
            // rely on fields that body sets.
            _InitImplementedMethods();
        }

        /// Registers the handlers of the methods this instance implements.
        protected virtual void _InitImplementedMethods() {}

        [DllImport(_Constants.Internal)]
        protected static extern void UP_ProtocolBase_add_optionals(string objUuid, string selectorsJson);
    }
}
