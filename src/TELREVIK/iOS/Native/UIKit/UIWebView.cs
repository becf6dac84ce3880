/*
 * Wraps a native iOS web view so managed code can drive it: each property and method forwards to
 * an exported native function, passing the wrapper's Uuid to name the native object. Object
 * references cross the boundary as their Uuid strings, with an empty string standing in for null,
 * and returned Uuids are turned back into wrappers through _ObjectCache. The three load events and
 * the should-start-load handler all share one private _UIWebViewDelegate per wrapper. That
 * delegate is created on first use and installed as the native delegate. When native code calls it
 * back, it fans each call out to whatever managed handlers are registered at that moment.
 */
namespace TELREVIK.iOS.Native.UIKit {
    using System;
    using System.Runtime.InteropServices;
    using TELREVIK.iOS.Native.Foundation;
    using TELREVIK.iOS.Native.Internals;
    using UnityEngine;
    public class UIWebView : UIView {
        /// <summary>
        /// Lazily created holder for every managed load handler on this wrapper. It stays null
        /// until an event is subscribed or shouldStartLoadHandler is set, and it is never cleared
        /// once made.
        /// </summary>
        private _UIWebViewDelegate _Delegate;
        /// <summary>
        /// Native method UP_UIWebView_get_allowsInlineMediaPlayback
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIWebView_get_allowsInlineMediaPlayback")]
        protected static extern bool UP_UIWebView_get_allowsInlineMediaPlayback (string objUuid);
        /// <summary>
        /// Native method UP_UIWebView_set_allowsInlineMediaPlayback
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIWebView_set_allowsInlineMediaPlayback")]
        protected static extern void UP_UIWebView_set_allowsInlineMediaPlayback (string objUuid, bool value);
        /// <summary>
        /// Native method UP_UIWebView_get_canGoBack
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIWebView_get_canGoBack")]
        protected static extern bool UP_UIWebView_get_canGoBack (string objUuid);
        /// <summary>
        /// Native method UP_UIWebView_get_canGoForward
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIWebView_get_canGoForward")]
        protected static extern bool UP_UIWebView_get_canGoForward (string objUuid);
        /// <summary>
        /// Native method UP_UIWebView_get_dataDetectorTypes
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIWebView_get_dataDetectorTypes")]
        protected static extern uint UP_UIWebView_get_dataDetectorTypes (string objUuid);
        /// <summary>
        /// Native method UP_UIWebView_set_dataDetectorTypes
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIWebView_set_dataDetectorTypes")]
        protected static extern void UP_UIWebView_set_dataDetectorTypes (string objUuid, uint value);
        /// <summary>
        /// Native method UP_UIWebView_get_delegate
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIWebView_get_delegate")]
        protected static extern string UP_UIWebView_get_delegate (string objUuid);
        /// <summary>
        /// Native method UP_UIWebView_set_delegate
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIWebView_set_delegate")]
        protected static extern void UP_UIWebView_set_delegate (string objUuid, string value);
        /// <summary>
        /// Native method UP_UIWebView_get_detectsPhoneNumbers
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIWebView_get_detectsPhoneNumbers")]
        protected static extern bool UP_UIWebView_get_detectsPhoneNumbers (string objUuid);
        /// <summary>
        /// Native method UP_UIWebView_set_detectsPhoneNumbers
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIWebView_set_detectsPhoneNumbers")]
        protected static extern void UP_UIWebView_set_detectsPhoneNumbers (string objUuid, bool value);
        /// <summary>
        /// Native method UP_UIWebView_get_keyboardDisplayRequiresUserAction
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIWebView_get_keyboardDisplayRequiresUserAction")]
        protected static extern bool UP_UIWebView_get_keyboardDisplayRequiresUserAction (string objUuid);
        /// <summary>
        /// Native method UP_UIWebView_set_keyboardDisplayRequiresUserAction
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIWebView_set_keyboardDisplayRequiresUserAction")]
        protected static extern void UP_UIWebView_set_keyboardDisplayRequiresUserAction (string objUuid, bool value);
        /// <summary>
        /// Native method UP_UIWebView_get_loading
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIWebView_get_loading")]
        protected static extern bool UP_UIWebView_get_loading (string objUuid);
        /// <summary>
        /// Native method UP_UIWebView_get_mediaPlaybackAllowsAirPlay
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIWebView_get_mediaPlaybackAllowsAirPlay")]
        protected static extern bool UP_UIWebView_get_mediaPlaybackAllowsAirPlay (string objUuid);
        /// <summary>
        /// Native method UP_UIWebView_set_mediaPlaybackAllowsAirPlay
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIWebView_set_mediaPlaybackAllowsAirPlay")]
        protected static extern void UP_UIWebView_set_mediaPlaybackAllowsAirPlay (string objUuid, bool value);
        /// <summary>
        /// Native method UP_UIWebView_get_mediaPlaybackRequiresUserAction
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIWebView_get_mediaPlaybackRequiresUserAction")]
        protected static extern bool UP_UIWebView_get_mediaPlaybackRequiresUserAction (string objUuid);
        /// <summary>
        /// Native method UP_UIWebView_set_mediaPlaybackRequiresUserAction
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIWebView_set_mediaPlaybackRequiresUserAction")]
        protected static extern void UP_UIWebView_set_mediaPlaybackRequiresUserAction (string objUuid, bool value);
        /// <summary>
        /// Native method UP_UIWebView_get_request
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIWebView_get_request")]
        protected static extern string UP_UIWebView_get_request (string objUuid);
        /// <summary>
        /// Native method UP_UIWebView_get_scalesPageToFit
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIWebView_get_scalesPageToFit")]
        protected static extern bool UP_UIWebView_get_scalesPageToFit (string objUuid);
        /// <summary>
        /// Native method UP_UIWebView_set_scalesPageToFit
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIWebView_set_scalesPageToFit")]
        protected static extern void UP_UIWebView_set_scalesPageToFit (string objUuid, bool value);
        /// <summary>
        /// Native method UP_UIWebView_get_suppressesIncrementalRendering
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIWebView_get_suppressesIncrementalRendering")]
        protected static extern bool UP_UIWebView_get_suppressesIncrementalRendering (string objUuid);
        /// <summary>
        /// Native method UP_UIWebView_set_suppressesIncrementalRendering
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIWebView_set_suppressesIncrementalRendering")]
        protected static extern void UP_UIWebView_set_suppressesIncrementalRendering (string objUuid, bool value);
        /// <summary>
        /// Native method UP_UIWebView_goBack
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIWebView_goBack")]
        protected static extern void UP_UIWebView_goBack (string objUuid);
        /// <summary>
        /// Native method UP_UIWebView_goForward
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIWebView_goForward")]
        protected static extern void UP_UIWebView_goForward (string objUuid);
        /// <summary>
        /// Native method UP_UIWebView_loadData_MIMEType_textEncodingName_baseURL_
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIWebView_loadData_MIMEType_textEncodingName_baseURL_")]
        protected static extern void UP_UIWebView_loadData_MIMEType_textEncodingName_baseURL_ (string objUuid, string data, string MIMEType, string textEncodingName, string baseURL);
        /// <summary>
        /// Native method UP_UIWebView_loadHTMLString_baseURL_
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIWebView_loadHTMLString_baseURL_")]
        protected static extern void UP_UIWebView_loadHTMLString_baseURL_ (string objUuid, string aString, string baseURL);
        /// <summary>
        /// Native method UP_UIWebView_loadRequest_
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIWebView_loadRequest_")]
        protected static extern void UP_UIWebView_loadRequest_ (string objUuid, string request);
        /// <summary>
        /// Native method UP_UIWebView_reload
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIWebView_reload")]
        protected static extern void UP_UIWebView_reload (string objUuid);
        /// <summary>
        /// Native method UP_UIWebView_stopLoading
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIWebView_stopLoading")]
        protected static extern void UP_UIWebView_stopLoading (string objUuid);
        /// <summary>
        /// Native method UP_UIWebView_stringByEvaluatingJavaScriptFromString_
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_UIWebView_stringByEvaluatingJavaScriptFromString_")]
        protected static extern string UP_UIWebView_stringByEvaluatingJavaScriptFromString_ (string objUuid, string script);
    
        // Constructor for registering native instance
        public UIWebView (_IosBaseClass._NewHelper helper) : base(helper) {}
    
        // Constructor for existing native instance
        public UIWebView (_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
            // Binds this wrapper to a native object that already exists. The caller supplies the
            // Uuid instead of allocating a new one.
            _Init ("UIWebView", uuid);
        }
    
        // Constructor for new native instance
        public UIWebView () : base(_IosBaseClass._newHelper) {
            // Allocates and initializes a fresh native UIWebView by class name. The result is the
            // new object's Uuid.
            string uuid = _IosBaseClass.UP_NSObject_alloc_init ("UIWebView");
            // A null or empty Uuid means the native allocation produced nothing. In that case the
            // wrapper is left unbound with _uuid set to null rather than registered.
            if (uuid != null && uuid.Length > 0) {
                _Init ("UIWebView", uuid);
            } else {
                _uuid = null;
            }
        }
    
        // Constructor for new native instance
        public UIWebView (Rect frame) : base(_IosBaseClass._newHelper) {
            // Uses the UIView initWithFrame entry point with the class name "UIWebView", so the
            // subclass is what gets allocated. The Rect is serialized to a string because only
            // strings and primitives cross this boundary.
            string uuid = UIView.UP_UIView_alloc_initWithFrame_ ("UIWebView", _Serializer._Serialize (frame));
            // Same rule as the parameterless constructor: an empty or null Uuid leaves _uuid null.
            if (uuid != null && uuid.Length > 0) {
                _Init ("UIWebView", uuid);
            } else {
                _uuid = null;
            }
        }
    
        static UIWebView () {
            // Reading _CoreInit._initialized touches _CoreInit, so its static initialization has
            // run before this type is first used. The branch itself does nothing.
            if (_CoreInit._initialized) {
            }
        }
    
        /// <summary>
        /// Subscribing wires up the shared delegate, while unsubscribing only detaches the handler.
        /// The native delegate stays installed even after the last handler is removed.
        /// </summary>
        public event EventHandler<DidFailLoadEventArgs> DidFailLoad {
            add {
                // The first subscription of any event, or the first set of shouldStartLoadHandler,
                // creates the shared delegate. Later ones reuse it.
                if (_Delegate == null) {
                    _Delegate = new _UIWebViewDelegate ();
                }
                // Delegate is read back from native each time and mapped to a wrapper. If it is
                // not our _Delegate, for example on first subscription or after other code
                // assigned a different delegate, this re-installs ours. That replaces the other
                // delegate.
                if (Delegate != _Delegate) {
                    Delegate = _Delegate;
                }
                // Multicast combine, so several subscribers can coexist. Adding the same handler
                // twice makes it run twice per failure.
                _Delegate._DidFailLoadHandlers += value;
            }
            remove {
                // Removing before any subscription is a no-op, because no delegate exists yet.
                if (_Delegate != null) {
                    _Delegate._DidFailLoadHandlers -= value;
                }
            }
        }
    
        /// <summary>
        /// Carries the native error object that came with a failed load to DidFailLoad subscribers.
        /// </summary>
        public class DidFailLoadEventArgs : EventArgs {
            /// <summary>
            /// Readonly and set once in the constructor. It may be null if the native callback
            /// supplied no error.
            /// </summary>
            public readonly NSError error;
    
            public DidFailLoadEventArgs (NSError error) {
                this.error = error;
            }
        }
    
        /// <summary>
        /// Follows the same lazy create-and-install pattern as DidFailLoad. Subscribers receive
        /// EventArgs.Empty and the web view as sender.
        /// </summary>
        public event EventHandler<EventArgs> DidFinishLoad {
            add {
                if (_Delegate == null) {
                    _Delegate = new _UIWebViewDelegate ();
                }
                // Re-checks the native delegate on every add, so subscribing here also reclaims
                // the delegate slot if it was reassigned.
                if (Delegate != _Delegate) {
                    Delegate = _Delegate;
                }
                _Delegate._DidFinishLoadHandlers += value;
            }
            remove {
                if (_Delegate != null) {
                    _Delegate._DidFinishLoadHandlers -= value;
                }
            }
        }
    
        /// <summary>
        /// Raised when the native view reports that a load began. The wiring matches the other two
        /// events.
        /// </summary>
        public event EventHandler<EventArgs> DidStartLoad {
            add {
                if (_Delegate == null) {
                    _Delegate = new _UIWebViewDelegate ();
                }
                if (Delegate != _Delegate) {
                    Delegate = _Delegate;
                }
                // Only the delegate's start-load handler list changes here. The fail and finish
                // lists are left untouched.
                _Delegate._DidStartLoadHandlers += value;
            }
            remove {
                if (_Delegate != null) {
                    _Delegate._DidStartLoadHandlers -= value;
                }
            }
        }
    
        /// <summary>
        /// A single decision callback, not an event, because only one answer can be returned to
        /// native code. Assigning replaces any earlier handler instead of adding to it.
        /// </summary>
        public Func<UIWebView, NSURLRequest, UIWebViewNavigationType, bool>  shouldStartLoadHandler {
            get {
                // Reading never creates the delegate or calls native code. It is null until
                // something has been assigned.
                if (_Delegate == null) {
                    return null;
                }
                return _Delegate._ShouldStartLoadHandler;
            }
            // Even assigning null creates and installs the delegate. With a null handler, every
            // load is then allowed.
            set {
                if (_Delegate == null) {
                    _Delegate = new _UIWebViewDelegate ();
                }
                if (Delegate != _Delegate) {
                    Delegate = _Delegate;
                }
                // Overwrites the previous callback outright. The last assignment wins.
                _Delegate._ShouldStartLoadHandler = value;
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
            // Asks the Objective-C runtime about instances of the class named "UIWebView". It
            // reports only whether the selector is answered.
            return NSObject.UP_NSObject_instancesRespondToSelector ("UIWebView", selectorName);
        }
    
        /// <summary>
        /// This is the dynamically determined check that UIWebView
        /// exists per the ObjectiveC runtime.
        /// </summary>
        public static bool ClassExists {
            // Uses "init" as the probe selector. A class lacking it reads as absent even if it
            // exists.
            get { return InstancesRespondToSelector ("init"); }
        }
    
        // Public property accessor
        public virtual bool allowsInlineMediaPlayback {
            // Every read asks native code. Nothing is cached on the managed side.
            get {
                return UP_UIWebView_get_allowsInlineMediaPlayback (Uuid);
            }
            set {
                // The value is applied to the native object at once.
                UP_UIWebView_set_allowsInlineMediaPlayback (Uuid, value);
            }
        }
    
        // Public property accessor
        public virtual bool canGoBack {
            get {
                // Reflects the native back history as of this call. It can change after any
                // navigation.
                return UP_UIWebView_get_canGoBack (Uuid);
            }
        }
    
        // Public property accessor
        public virtual bool canGoForward {
            get {
                // Reflects the native forward history as of this call. It can change after any
                // navigation.
                return UP_UIWebView_get_canGoForward (Uuid);
            }
        }
    
        // Public property accessor
        public virtual UIDataDetectorTypes dataDetectorTypes {
            get {
                // Native code reports the detector flags as an unsigned integer.
                uint uintValue = UP_UIWebView_get_dataDetectorTypes (Uuid);
                // The cast keeps every bit, so flags not named in UIDataDetectorTypes still
                // survive a round trip through the setter.
                return (UIDataDetectorTypes)uintValue;
            }
            set {
                // Converted back to the unsigned form the native setter expects.
                UP_UIWebView_set_dataDetectorTypes (Uuid, (uint)value);
            }
        }
    
        // Public property accessor
        public virtual UIWebViewDelegate Delegate {
            get {
                // Fetches the current native delegate's Uuid.
                string uuid = UP_UIWebView_get_delegate (Uuid);
                // Maps that Uuid to a UIWebViewDelegate wrapper. The event accessors compare this
                // result with _Delegate.
                return _ObjectCache._Create (typeof (UIWebViewDelegate), uuid) as UIWebViewDelegate;
            }
            set {
                // A null value becomes an empty Uuid string when passed to native.
                UP_UIWebView_set_delegate (Uuid, (value == null ? "" : value.Uuid));
            }
        }
    
        // Public property accessor
        public virtual bool detectsPhoneNumbers {
            get {
                // Reads the native phone-number detection flag on each access.
                return UP_UIWebView_get_detectsPhoneNumbers (Uuid);
            }
            set {
                UP_UIWebView_set_detectsPhoneNumbers (Uuid, value);
            }
        }
    
        // Public property accessor
        public virtual bool keyboardDisplayRequiresUserAction {
            get {
                // Reads the native flag on each access.
                return UP_UIWebView_get_keyboardDisplayRequiresUserAction (Uuid);
            }
            set {
                UP_UIWebView_set_keyboardDisplayRequiresUserAction (Uuid, value);
            }
        }
    
        // Public property accessor
        public virtual bool loading {
            get {
                // Reports the native loading state at the moment of the call. It is polled, not
                // tracked.
                return UP_UIWebView_get_loading (Uuid);
            }
        }
    
        // Public property accessor
        public virtual bool mediaPlaybackAllowsAirPlay {
            get {
                // Reads the native flag on each access.
                return UP_UIWebView_get_mediaPlaybackAllowsAirPlay (Uuid);
            }
            set {
                UP_UIWebView_set_mediaPlaybackAllowsAirPlay (Uuid, value);
            }
        }
    
        // Public property accessor
        public virtual bool mediaPlaybackRequiresUserAction {
            get {
                // Reads the native flag on each access.
                return UP_UIWebView_get_mediaPlaybackRequiresUserAction (Uuid);
            }
            set {
                UP_UIWebView_set_mediaPlaybackRequiresUserAction (Uuid, value);
            }
        }
    
        // Public property accessor
        public virtual NSURLRequest request {
            get {
                // The current request comes back as a Uuid.
                string uuid = UP_UIWebView_get_request (Uuid);
                // The Uuid is mapped to an NSURLRequest wrapper through the object cache.
                return _ObjectCache._Create (typeof (NSURLRequest), uuid) as NSURLRequest;
            }
        }
    
        // Public property accessor
        public virtual bool scalesPageToFit {
            get {
                // Reads the native flag on each access.
                return UP_UIWebView_get_scalesPageToFit (Uuid);
            }
            set {
                UP_UIWebView_set_scalesPageToFit (Uuid, value);
            }
        }
    
        // Public property accessor
        public virtual bool suppressesIncrementalRendering {
            get {
                // Reads the native flag on each access.
                return UP_UIWebView_get_suppressesIncrementalRendering (Uuid);
            }
            set {
                UP_UIWebView_set_suppressesIncrementalRendering (Uuid, value);
            }
        }
    
        /// <summary>
        /// Public method GoBack
        /// </summary>
        public virtual void GoBack () {
            // Whether this does anything depends on canGoBack at the time of the call.
            UP_UIWebView_goBack (Uuid);
        }
    
        /// <summary>
        /// Public method Go (navigates forward)
        /// </summary>
        public virtual void Go () {
            // Calls the native goForward entry point. canGoForward tells whether there is anywhere
            // to go.
            UP_UIWebView_goForward (Uuid);
        }
    
        /// <summary>
        /// Public method LoadData
        /// </summary>
        public virtual void LoadData (NSData data, string MIMEType, string textEncodingName, NSURL baseURL) {
            // The data and baseURL objects are passed by Uuid, with null becoming an empty string.
            // MIMEType and textEncodingName are passed through unchanged.
            UP_UIWebView_loadData_MIMEType_textEncodingName_baseURL_ (Uuid, (data == null ? "" : data.Uuid), MIMEType, textEncodingName, (baseURL == null ? "" : baseURL.Uuid));
        }
    
        /// <summary>
        /// Public method LoadHTMLString
        /// </summary>
        public virtual void LoadHTMLString (string aString, NSURL baseURL) {
            // The HTML is passed as a string. baseURL is passed by Uuid, with null becoming an
            // empty string.
            UP_UIWebView_loadHTMLString_baseURL_ (Uuid, aString, (baseURL == null ? "" : baseURL.Uuid));
        }
    
        /// <summary>
        /// Public method LoadRequest
        /// </summary>
        public virtual void LoadRequest (NSURLRequest request) {
            // A null request is sent as an empty Uuid.
            UP_UIWebView_loadRequest_ (Uuid, (request == null ? "" : request.Uuid));
        }
    
        /// <summary>
        /// Public method Reload
        /// </summary>
        public virtual void Reload () {
            UP_UIWebView_reload (Uuid);
        }
    
        /// <summary>
        /// Public method StopLoading
        /// </summary>
        public virtual void StopLoading () {
            // Only the native loader is affected. The managed handlers stay registered.
            UP_UIWebView_stopLoading (Uuid);
        }
    
        /// <summary>
        /// Public method StringByEvaluatingJavaScript
        /// </summary>
        public virtual string StringByEvaluatingJavaScript (string script) {
            // Returns the native string result directly to the caller.
            return UP_UIWebView_stringByEvaluatingJavaScriptFromString_ (Uuid, script);
        }
    
        /// <summary>
        /// Managed delegate whose overrides are invoked for native web view callbacks. Each
        /// override reads its handler field at call time, so handlers added or removed later take
        /// effect on the next callback.
        /// </summary>
        internal class _UIWebViewDelegate : UIWebViewDelegate {
            /// <summary>
            /// Combined DidFailLoad subscribers. It is null when there are none.
            /// </summary>
            internal EventHandler<DidFailLoadEventArgs> _DidFailLoadHandlers;
            /// <summary>
            /// Combined DidFinishLoad subscribers. It is null when there are none.
            /// </summary>
            internal EventHandler<EventArgs> _DidFinishLoadHandlers;
            /// <summary>
            /// Combined DidStartLoad subscribers. It is null when there are none.
            /// </summary>
            internal EventHandler<EventArgs> _DidStartLoadHandlers;
            /// <summary>
            /// Single decision callback set through shouldStartLoadHandler. Null means every load
            /// is allowed.
            /// </summary>
            internal Func<UIWebView, NSURLRequest, UIWebViewNavigationType, bool> _ShouldStartLoadHandler;
    
            public override void DidFailLoad (UIWebView webView, NSError error) {
                // Skips silently when nobody subscribed. Otherwise it invokes each subscriber with
                // the web view as sender and the error wrapped in DidFailLoadEventArgs.
                if (_DidFailLoadHandlers != null) {
                    _DidFailLoadHandlers (webView, new DidFailLoadEventArgs (error));
                }
            }
    
            public override bool ShouldStartLoad (UIWebView webView, NSURLRequest request, UIWebViewNavigationType navigationType) {
                // The short-circuit means a missing handler returns true, so the load proceeds. A
                // handler that returns false for some request blocks that navigation, and
                // returning true lets it through.
                return _ShouldStartLoadHandler == null || _ShouldStartLoadHandler (webView, request, navigationType);
            }
    
            public override void DidFinishLoad (UIWebView webView) {
                // Fires only when subscribers exist, passing EventArgs.Empty because no extra data
                // comes with this callback.
                if (_DidFinishLoadHandlers != null) {
                    _DidFinishLoadHandlers (webView, EventArgs.Empty);
                }
            }
    
            public override void DidStartLoad (UIWebView webView) {
                // Same null check as the other events, so a start-load callback without
                // subscribers does nothing.
                if (_DidStartLoadHandlers != null) {
                    _DidStartLoadHandlers (webView, EventArgs.Empty);
                }
            }
        }
    }
}
