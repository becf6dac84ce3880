namespace TELREVIK.iOS.Native.UIKit {
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using TELREVIK.iOS.Native.Foundation;
    using TELREVIK.iOS.Native.Internals;
    using UnityEngine;
    /// <summary>
    /// Each instance stands for one native UIViewController, reached through the __Internal entry
    /// points by its uuid.
    /// </summary>
    public class UIViewController : UIResponder {
        /// <summary>
        /// Native method UP_UIViewController_get_childViewControllers
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIViewController_get_childViewControllers")]
        protected static extern string UP_UIViewController_get_childViewControllers (string objUuid);
        /// <summary>
        /// Native method UP_UIViewController_get_navigationController
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIViewController_get_navigationController")]
        protected static extern string UP_UIViewController_get_navigationController (string objUuid);
        /// <summary>
        /// Native method UP_UIViewController_get_parentViewController
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIViewController_get_parentViewController")]
        protected static extern string UP_UIViewController_get_parentViewController (string objUuid);
        /// <summary>
        /// Native method UP_UIViewController_get_presentedViewController
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIViewController_get_presentedViewController")]
        protected static extern string UP_UIViewController_get_presentedViewController (string objUuid);
        /// <summary>
        /// Native method UP_UIViewController_get_presentingViewController
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIViewController_get_presentingViewController")]
        protected static extern string UP_UIViewController_get_presentingViewController (string objUuid);
        /// <summary>
        /// Native method UP_UIViewController_get_title
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIViewController_get_title")]
        protected static extern string UP_UIViewController_get_title (string objUuid);
        /// <summary>
        /// Native method UP_UIViewController_set_title
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIViewController_set_title")]
        protected static extern void UP_UIViewController_set_title (string objUuid, string value);
        /// <summary>
        /// Native method UP_UIViewController_get_view
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIViewController_get_view")]
        protected static extern string UP_UIViewController_get_view (string objUuid);
        /// <summary>
        /// Native method UP_UIViewController_set_view
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIViewController_set_view")]
        protected static extern void UP_UIViewController_set_view (string objUuid, string value);
        /// <summary>
        /// Native method UP_UIViewController_addChildViewController_
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIViewController_addChildViewController_")]
        protected static extern void UP_UIViewController_addChildViewController_ (string objUuid, string childController);
        /// <summary>
        /// Native method UP_UIViewController_dismissViewControllerAnimated_completion_
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIViewController_dismissViewControllerAnimated_completion_")]
        protected static extern void UP_UIViewController_dismissViewControllerAnimated_completion_ (string objUuid, bool flag, string completion);
        /// <summary>
        /// Native method UP_UIViewController_isViewLoaded
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIViewController_isViewLoaded")]
        protected static extern bool UP_UIViewController_isViewLoaded (string objUuid);
        /// <summary>
        /// Native method UP_UIViewController_presentViewController_animated_completion_
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIViewController_presentViewController_animated_completion_")]
        protected static extern void UP_UIViewController_presentViewController_animated_completion_ (string objUuid, string viewControllerToPresent, bool flag, string completion);
        /// <summary>
        /// Native method UP_UIViewController_removeFromParentViewController
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIViewController_removeFromParentViewController")]
        protected static extern void UP_UIViewController_removeFromParentViewController (string objUuid);
    
        // Constructor for registering native instance
        public UIViewController (_IosBaseClass._NewHelper helper) : base(helper) {}
    
        // Constructor for existing native instance
        public UIViewController (_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
            // This adopts a native object that already exists under the given uuid, and no new one
            // is allocated.
            _Init ("UIViewController", uuid);
        }
    
        // Constructor for new native instance
        public UIViewController () : base(_IosBaseClass._newHelper) {
            // Allocation happens on the native side and comes back only as a uuid string; every
            // later call on this wrapper is addressed by that uuid.
            string uuid = _IosBaseClass.UP_NSObject_alloc_init ("UIViewController");
            if (uuid != null && uuid.Length > 0) {
                _Init ("UIViewController", uuid);
            } else {
                // A null or empty uuid means no native object was created, so the wrapper stays
                // unbound instead of registering a blank identifier.
                _uuid = null;
            }
        }
    
        static UIViewController () {
            if (_CoreInit._initialized) {
            }
        }
    
        /// <summary>
        /// Types are considered to exist on the ObjectiveC side
        /// if they respond to a simple init selector
        /// This is seems to work for lot of classes from iOS Foundation
        /// and others, but some classes won't have this selector
        /// in these cases, you can try to appropriate instancesRespondToSelector
        /// methods to determine if the type is available
        /// </summary>
        public static bool InstancesRespondToSelector (string selectorName) {
            // The check is made against the class name string, so it does not depend on any
            // instance of this wrapper.
            return NSObject.UP_NSObject_instancesRespondToSelector ("UIViewController", selectorName);
        }
    
        /// <summary>
        /// This is the dynamically determined check that UIViewController
        /// exists per the ObjectiveC runtime.
        /// </summary>
        public static bool ClassExists {
            // This relies on "init" being answered. A class that lacks that selector reports false
            // even when it is present.
            get { return InstancesRespondToSelector ("init"); }
        }
    
        // Public property accessor
        public virtual object[] childViewControllers {
            get {
                // The native side returns a serialized string. If it does not deserialize to an
                // object array, "as" yields null instead of throwing.
                return _Serializer._Deserialize (UP_UIViewController_get_childViewControllers (Uuid)) as object[];
            }
        }
    
        // Public property accessor
        public virtual UINavigationController navigationController {
            get {
                string uuid = UP_UIViewController_get_navigationController (Uuid);
                // The native getter returns only a uuid, and the object cache turns it into a
                // wrapper of the requested type; the "as" cast gives null instead of throwing if
                // the cached object is of another type.
                return _ObjectCache._Create (typeof (UINavigationController), uuid) as UINavigationController;
            }
        }
    
        // Public property accessor
        public virtual UIViewController parentViewController {
            get {
                string uuid = UP_UIViewController_get_parentViewController (Uuid);
                return _ObjectCache._Create (typeof (UIViewController), uuid) as UIViewController;
            }
        }
    
        // Public property accessor
        public virtual UIViewController presentedViewController {
            get {
                string uuid = UP_UIViewController_get_presentedViewController (Uuid);
                return _ObjectCache._Create (typeof (UIViewController), uuid) as UIViewController;
            }
        }
    
        // Public property accessor
        public virtual UIViewController presentingViewController {
            get {
                string uuid = UP_UIViewController_get_presentingViewController (Uuid);
                return _ObjectCache._Create (typeof (UIViewController), uuid) as UIViewController;
            }
        }
    
        // Public property accessor
        public virtual string title {
            get {
                // The title string is passed through and returned as-is, with none of the
                // empty-string encoding used for object arguments.
                return UP_UIViewController_get_title (Uuid);
            }
            set {
                UP_UIViewController_set_title (Uuid, value);
            }
        }
    
        // Public property accessor
        public virtual UIView view {
            get {
                string uuid = UP_UIViewController_get_view (Uuid);
                return _ObjectCache._Create (typeof (UIView), uuid) as UIView;
            }
            set {
                // A null view is sent as an empty string, since the native setter accepts only a
                // uuid.
                UP_UIViewController_set_view (Uuid, (value == null ? "" : value.Uuid));
            }
        }
    
        /// <summary>
        /// Public method AddChildViewController
        /// </summary>
        public virtual void AddChildViewController (UIViewController childController) {
            // A null child is sent as an empty string, the same encoding the view setter uses.
            UP_UIViewController_addChildViewController_ (Uuid, (childController == null ? "" : childController.Uuid));
        }
    
        /// <summary>
        /// Public method DismissViewController
        /// </summary>
        public virtual void DismissViewController (bool flag, System.Action completion) {
            // The completion cannot cross to native code as a delegate, so it is stored in the
            // callback cache and only the returned key string is passed; a null completion is sent
            // as an empty string instead of a key.
            UP_UIViewController_dismissViewControllerAnimated_completion_ (Uuid, flag, (completion == null ? "" : _CallbackCache._Add (new _CallbackCache.HelperDelegate (_dismissViewControllerAnimated_completion__completion_callback), completion, this)));
        }
    
        /// <summary>
        /// Native code reaches this static helper through the cache key, not the closure. The args
        /// dictionary is ignored because the completion takes no arguments. If the stored delegate
        /// is not a System.Action, the cast yields null and the call throws NullReferenceException.
        /// </summary>
        private static object _dismissViewControllerAnimated_completion__completion_callback(System.Delegate _callbackGeneric, Dictionary<string, object> args) {
            System.Action callback = _callbackGeneric as System.Action;
            callback();
            return null;
        }
    
        /// <summary>
        /// Public method IsViewLoaded
        /// </summary>
        public virtual bool IsViewLoaded () {
            return UP_UIViewController_isViewLoaded (Uuid);
        }
    
        /// <summary>
        /// Public method PresentViewController
        /// </summary>
        public virtual void PresentViewController (UIViewController viewControllerToPresent, bool flag, System.Action completion) {
            // Both a null controller and a null completion become empty strings, because the
            // native entry point takes uuid and key strings instead of object references.
            UP_UIViewController_presentViewController_animated_completion_ (Uuid, (viewControllerToPresent == null ? "" : viewControllerToPresent.Uuid), flag, (completion == null ? "" : _CallbackCache._Add (new _CallbackCache.HelperDelegate (_presentViewController_animated_completion__completion_callback), completion, this)));
        }
    
        /// <summary>
        /// Same contract as the dismiss helper: args are ignored, a non-Action delegate throws
        /// here, and null is returned because the completion yields no value.
        /// </summary>
        private static object _presentViewController_animated_completion__completion_callback(System.Delegate _callbackGeneric, Dictionary<string, object> args) {
            System.Action callback = _callbackGeneric as System.Action;
            callback();
            return null;
        }
    
        /// <summary>
        /// Public method RemoveFromParentViewController
        /// </summary>
        public virtual void RemoveFromParentViewController () {
            UP_UIViewController_removeFromParentViewController (Uuid);
        }
    }
}
