/*
 * Wraps the native UIWindow class, identifying each instance by a uuid string. The creating
 * constructors ask native code to allocate an instance, then either bind to the returned uuid with
 * _Init or set _uuid to null when nothing comes back. Static queries pass the class name
 * "UIWindow" to NSObject's native selector check. The rootViewController property crosses the
 * boundary as a uuid string, turned back into a wrapper by _ObjectCache._Create.
 */
using System.Runtime.InteropServices;

using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.CoreFoundation;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.iOS.Native.Internals;

// AUTO GENERATED, DO NOT MODIFY
namespace TELREVIK.iOS.Native.UIKit
{    
    public class UIWindow : UIView
    {
        #region Class methods and properties

        /// <summary>
        /// Passes the class name and selector to NSObject's native query.
        /// </summary>
        public static bool InstancesRespondToSelector(string selectorName)
        {
            return NSObject.UP_NSObject_instancesRespondToSelector("UIWindow", selectorName);
        }

        /// <summary>
        /// A class that answers for "init" is taken to exist.
        /// </summary>
        public static bool ClassExists {
            get {
                return InstancesRespondToSelector("init");
            }
        }

        #endregion
        #region Constructors and initializers
        
        /// <summary>
        /// Does not call _Init, so this constructor binds to no native instance by itself.
        /// </summary>
        public UIWindow(_NewHelper helper): 
            base(helper)
        {
        }
        /// <summary>
        /// Binds the new wrapper to an already existing native instance given by its uuid.
        /// </summary>
        public UIWindow(_NewHelper helper, string uuid): 
            base(helper)
        {
            _Init("UIWindow", uuid);
        }

        public UIWindow(): base(_newHelper)
        {
            var uuid = _IosBaseClass.UP_NSObject_alloc_init("UIWindow");
            // A null or empty uuid means allocation returned nothing. The wrapper then keeps a
            // null _uuid instead of being initialized.
            if(uuid != null && uuid.Length > 0) {
                _Init("UIWindow", uuid);
            }
            else {
                this._uuid = null;
            }
            
        }
        public UIWindow(UnityEngine.Rect frame): base(_newHelper)
        {
            // The Unity Rect is serialized to a string before it is passed to the native
            // initializer.
            var uuid = UIView.UP_UIView_alloc_initWithFrame_("UIWindow", _Serializer._Serialize(frame));
            if(uuid != null && uuid.Length > 0) {
                _Init("UIWindow", uuid);
            }
            else {
                this._uuid = null;
            }
            
        }
        
        static UIWindow()
        {
			if(_CoreInit._initialized)
			{

			}
        }

        #endregion
        #region Properties
        
        [DllImport ("__Internal")]
        protected static extern string UP_UIWindow_get_rootViewController(string objUuid);
        [DllImport ("__Internal")]
        protected static extern void UP_UIWindow_set_rootViewController(string objUuid, string value);
        virtual public UIViewController rootViewController { 
            get {
                // The native getter returns the controller's uuid string.
                var _result = UP_UIWindow_get_rootViewController(Uuid);
                // _ObjectCache._Create maps that uuid to a UIViewController wrapper.
                return _ObjectCache._Create(typeof(UIViewController), _result) as UIViewController;
            }
            set {
                // A null controller is sent as an empty string. Otherwise the controller's Uuid is
                // passed.
                UP_UIWindow_set_rootViewController(Uuid, value == null ? "" : value.Uuid);
            }
        }
        

        #endregion
        #region Methods
        

        #endregion
    }
}
