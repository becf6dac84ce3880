using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.Internals
{
    /// Base of every wrapper: holds the id of the native object it stands for.
    public class _IosBaseClass
    {
        /// Marks the constructors that wrap an object instead of making one.
        public class _NewHelper
        {
            /// <summary>
            /// Internal, so code outside this assembly can only pass _newHelper.
            /// </summary>
            internal _NewHelper() {}
        }

        public static readonly _NewHelper _newHelper = new _NewHelper();

        protected internal string _uuid;
        protected internal string _className;

        public string Uuid { get { return _uuid; } }

        /// <summary>
        /// Does nothing; subclasses set the id through _Init.
        /// </summary>
        public _IosBaseClass(_NewHelper helper) {}

        /// <summary>
        /// A null or empty uuid is stored but not cached.
        /// </summary>
        protected void _Init(string className, string uuid)
        {
            _className = className;
            _uuid = uuid;
            _ObjectCache._Add(this);
        }

        [DllImport(_Constants.Internal)]
        public static extern string UP_NSObject_alloc_init(string className);
    }
}
