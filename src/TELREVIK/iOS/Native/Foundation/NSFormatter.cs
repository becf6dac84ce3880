/*
 * Binds a managed wrapper to a native NSFormatter object by uuid. It declares no externs or
 * methods of its own, so it provides only construction and the class checks, and inherits the rest
 * from NSObject.
 */
namespace TELREVIK.iOS.Native.Foundation
{
    public class NSFormatter : NSObject
    {
        #region Delegates and Members


        #endregion


        #region Externs

        #endregion


        #region Constructors

        public NSFormatter(Internals._IosBaseClass._NewHelper helper)
            : base(helper)
        {

        }

        public NSFormatter(Internals._IosBaseClass._NewHelper helper, string uuid)
            : base(helper)
        {
            _Init("NSFormatter", uuid);
        }

        /// <summary>
        /// A null or empty uuid from alloc_init leaves _uuid null and the wrapper unbound.
        /// </summary>
        public NSFormatter()
            : base(Internals._IosBaseClass._newHelper)
        {
            string allocUuid = Internals._IosBaseClass.UP_NSObject_alloc_init("NSFormatter");
            if (allocUuid != null && allocUuid.Length > 0)
            {
                _Init("NSFormatter", allocUuid);
            }
            else
            {
                _uuid = null;
            }
        }

        #endregion


        #region Static Methods

        static NSFormatter()
        {
            if (Internals._CoreInit._initialized)
            {

            }
        }

        /// <summary>
        /// Passes the class name NSFormatter, so the check is made against this class and not
        /// against NSObject.
        /// </summary>
        public static bool InstancesRespondToSelector(string selectorName)
        {
            return NSObject.UP_NSObject_instancesRespondToSelector("NSFormatter", selectorName);
        }

        public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }

        #endregion


        #region Public Methods

        #endregion


        #region Default Implementations



        #endregion
    }
}
