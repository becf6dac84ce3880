/*
 * Wraps a native activity indicator view addressed by uuid: each property and method forwards this
 * object's Uuid to a matching native entry point, converting enums to int and objects to their
 * uuids. The constructors either allocate the native object in one of three ways or bind an
 * existing uuid. Each allocating constructor leaves _uuid null when allocation returns a null or
 * empty uuid.
 */
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using System.Runtime.InteropServices;
using UnityEngine;

namespace TELREVIK.iOS.Native.UIKit {
    public class UIActivityIndicatorView : UIView {
        [DllImport ("__Internal", EntryPoint="UP_UIActivityIndicatorView_get_activityIndicatorViewStyle")]
        protected static extern int UP_UIActivityIndicatorView_get_activityIndicatorViewStyle(string objUuid);
        
        [DllImport ("__Internal", EntryPoint="UP_UIActivityIndicatorView_set_activityIndicatorViewStyle")]
        protected static extern void UP_UIActivityIndicatorView_set_activityIndicatorViewStyle(string objUuid, int value);
        
        [DllImport ("__Internal", EntryPoint="UP_UIActivityIndicatorView_get_color")]
        protected static extern string UP_UIActivityIndicatorView_get_color(string objUuid);
        
        [DllImport ("__Internal", EntryPoint="UP_UIActivityIndicatorView_set_color")]
        protected static extern void UP_UIActivityIndicatorView_set_color(string objUuid, string value);
        
        [DllImport ("__Internal", EntryPoint="UP_UIActivityIndicatorView_get_hidesWhenStopped")]
        protected static extern bool UP_UIActivityIndicatorView_get_hidesWhenStopped(string objUuid);
        
        [DllImport ("__Internal", EntryPoint="UP_UIActivityIndicatorView_set_hidesWhenStopped")]
        protected static extern void UP_UIActivityIndicatorView_set_hidesWhenStopped(string objUuid, bool value);
        
        /// <summary>
        /// Allocates and initializes natively with the style as an int and returns the new uuid;
        /// callers treat null or empty as failure.
        /// </summary>
        [DllImport ("__Internal", EntryPoint="UP_UIActivityIndicatorView_alloc_initWithActivityIndicatorStyle_")]
        protected static extern string UP_UIActivityIndicatorView_alloc_initWithActivityIndicatorStyle_(string className, int style);
        
        [DllImport ("__Internal", EntryPoint="UP_UIActivityIndicatorView_isAnimating")]
        protected static extern bool UP_UIActivityIndicatorView_isAnimating(string objUuid);
        
        [DllImport ("__Internal", EntryPoint="UP_UIActivityIndicatorView_startAnimating")]
        protected static extern void UP_UIActivityIndicatorView_startAnimating(string objUuid);
        
        [DllImport ("__Internal", EntryPoint="UP_UIActivityIndicatorView_stopAnimating")]
        protected static extern void UP_UIActivityIndicatorView_stopAnimating(string objUuid);
        
        /// <summary>
        /// Only passes the helper to the base; no native object is created or bound here.
        /// </summary>
        public UIActivityIndicatorView(_IosBaseClass._NewHelper helper)
            : base(helper) {
        }
        
        /// <summary>
        /// Binds an existing native object by uuid without allocating.
        /// </summary>
        public UIActivityIndicatorView(_IosBaseClass._NewHelper helper, string uuid)
            : base(helper) {
            _Init("UIActivityIndicatorView", uuid);
        }
        
        public UIActivityIndicatorView()
            : base(_IosBaseClass._newHelper) {
            string uuid = _IosBaseClass.UP_NSObject_alloc_init("UIActivityIndicatorView");
            if (uuid != null && uuid.Length > 0) {
                _Init("UIActivityIndicatorView", uuid);
            }
            else {
                _uuid = null;
            }
        }
        
        public UIActivityIndicatorView(UIActivityIndicatorViewStyle style)
            : base(_IosBaseClass._newHelper) {
            // The style crosses as its int value, and a null or empty uuid leaves the wrapper
            // unbound.
            string uuid = UP_UIActivityIndicatorView_alloc_initWithActivityIndicatorStyle_("UIActivityIndicatorView", (int) style);
            if (uuid != null && uuid.Length > 0) {
                _Init("UIActivityIndicatorView", uuid);
            }
            else {
                _uuid = null;
            }
        }
        
        public UIActivityIndicatorView(Rect frame)
            : base(_IosBaseClass._newHelper) {
            // The frame is sent as serialized JSON, e.g. new Rect(10, 20, 30, 40) becomes
            // {"type":"Rectangle","value":{"x":10,"y":20,"width":30,"height":40}};
            // UP_UIView_alloc_initWithFrame_ comes from the base class.
            string uuid = UP_UIView_alloc_initWithFrame_("UIActivityIndicatorView", _Serializer._Serialize(frame));
            if (uuid != null && uuid.Length > 0) {
                _Init("UIActivityIndicatorView", uuid);
            }
            else {
                _uuid = null;
            }
        }
        
        static UIActivityIndicatorView() {
            if (_CoreInit._initialized) {
            }
        }
        
        public static new bool InstancesRespondToSelector(string selectorName) {
            return UP_NSObject_instancesRespondToSelector("UIActivityIndicatorView", selectorName);
        }
        
        public static new bool ClassExists {
            // True when native instances of this class respond to init, as reported by
            // instancesRespondToSelector.
            get { return InstancesRespondToSelector("init"); }
        }
        
        public virtual UIActivityIndicatorViewStyle activityIndicatorViewStyle {
            get {
                // The native int is cast straight to the enum without checking that it names a
                // defined member.
                int ret = UP_UIActivityIndicatorView_get_activityIndicatorViewStyle(Uuid);
                return (UIActivityIndicatorViewStyle) ret;
            }
            set { UP_UIActivityIndicatorView_set_activityIndicatorViewStyle(Uuid, (int) value); }
        }
        
        public virtual UIColor color {
            get {
                // The native side returns the color's uuid, and _ObjectCache._Create maps it to a
                // UIColor wrapper.
                string uuid = UP_UIActivityIndicatorView_get_color(Uuid);
                return _ObjectCache._Create(typeof(UIColor), uuid) as UIColor;
            }
            // A null color is sent as an empty uuid string.
            set { UP_UIActivityIndicatorView_set_color(Uuid, value == null ? "" : value.Uuid); }
        }
        
        public virtual bool hidesWhenStopped {
            get { return UP_UIActivityIndicatorView_get_hidesWhenStopped(Uuid); }
            set { UP_UIActivityIndicatorView_set_hidesWhenStopped(Uuid, value); }
        }
        
        public virtual bool IsAnimating() {
            return UP_UIActivityIndicatorView_isAnimating(Uuid);
        }
        
        /// <summary>
        /// Start, stop and IsAnimating forward only this view's uuid; the animation state lives on
        /// the native side and is read back by IsAnimating.
        /// </summary>
        public virtual void StartAnimating() {
            UP_UIActivityIndicatorView_startAnimating(Uuid);
        }
        
        public virtual void StopAnimating() {
            UP_UIActivityIndicatorView_stopAnimating(Uuid);
        }
    }
}
