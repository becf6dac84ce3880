/*
 * Connects native web view delegate callbacks to four overridable C# methods. At setup,
 * _InitImplementedMethods finds which of those methods a subclass overrides. For each one it
 * stores a delegate in a field and assigns it to a setter-only property. That setter registers a
 * static callback through _CallbackCache._Add and passes the returned string, with this object's
 * Uuid, to a native setter. The selector names of the overridden methods are then sent to the
 * native side in one serialized list. When native code fires an event, the matching static
 * callback receives the stored delegate and an argument dictionary. It turns the identifier
 * strings into wrapper objects with _ObjectCache._Create, invokes the delegate, and returns null
 * or a serialized result.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.CoreFoundation;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.iOS.Native.Internals;

// AUTO GENERATED, DO NOT MODIFY
namespace TELREVIK.iOS.Native.UIKit
{    
    public class UIWebViewDelegate : _IosBaseDelegate
    {
        #region Class methods and properties

        

        #endregion
        #region Constructors and initializers
        
        /// <summary>
        /// Passes the shared _newHelper and the class name "UP_UIWebViewDelegate" to the base
        /// constructor.
        /// </summary>
        public UIWebViewDelegate(): this(_newHelper, "UP_UIWebViewDelegate")
        {
        }
        
        /// <summary>
        /// Lets a subclass supply its own helper and class name instead of the defaults above.
        /// </summary>
        protected UIWebViewDelegate(_NewHelper helper, string className):
            base(helper, className)
        {
        }
        
        static UIWebViewDelegate()
        {
			if(_CoreInit._initialized)
			{

			}
        }

        override protected void _InitImplementedMethods()
        {   
            // Base registration runs before this class collects its own optional selectors.
            base._InitImplementedMethods();
            
            // Only overrides declared below this exact type count. A method inherited unchanged
            // reports UIWebViewDelegate as its DeclaringType and is skipped.
            var baseClass = typeof(UIWebViewDelegate);
            var optionals = new List<string>();
            
            // A delegate built from a virtual method binds to the most-derived override, so its
            // Method.DeclaringType shows where the override lives. For example, a subclass that
            // overrides only DidFinishLoad leads to just "webViewDidFinishLoad:" being added.
            if(new Action<UIWebView,TELREVIK.iOS.Native.Foundation.NSError>(DidFailLoad).Method.DeclaringType != baseClass)   {
                // The _ref field keeps the delegate reachable from this object, because the
                // handler property below has no getter.
                _webView_didFailLoadWithError__handler_ref = DidFailLoad;
                // Assigning to the setter-only property is what registers the callback with the
                // native side.
                _webView_didFailLoadWithError__handler = _webView_didFailLoadWithError__handler_ref;
                optionals.Add("webView:didFailLoadWithError:");
            }
            
            // Same check for the method that returns a bool; its result travels back through the
            // serializer.
            if(new Func<UIWebView,TELREVIK.iOS.Native.Foundation.NSURLRequest,UIWebViewNavigationType,bool>(ShouldStartLoad).Method.DeclaringType != baseClass)   {
                _webView_shouldStartLoadWithRequest_navigationType__handler_ref = ShouldStartLoad;
                _webView_shouldStartLoadWithRequest_navigationType__handler = _webView_shouldStartLoadWithRequest_navigationType__handler_ref;
                optionals.Add("webView:shouldStartLoadWithRequest:navigationType:");
            }
            
            if(new Action<UIWebView>(DidFinishLoad).Method.DeclaringType != baseClass)   {
                _webViewDidFinishLoad__handler_ref = DidFinishLoad;
                _webViewDidFinishLoad__handler = _webViewDidFinishLoad__handler_ref;
                optionals.Add("webViewDidFinishLoad:");
            }
            
            if(new Action<UIWebView>(DidStartLoad).Method.DeclaringType != baseClass)   {
                _webViewDidStartLoad__handler_ref = DidStartLoad;
                _webViewDidStartLoad__handler = _webViewDidStartLoad__handler_ref;
                optionals.Add("webViewDidStartLoad:");
            }
            
            // When nothing is overridden, the native call is skipped entirely.
            if(optionals.Count > 0) {
                // The selector names go across as one serialized string, keyed by this object's
                // Uuid.
                UP_ProtocolBase_add_optionals(Uuid, _Serializer._Serialize(optionals));
            }
        }

        #endregion
        #region Properties
        

        #endregion
        #region Methods
        

        #endregion

        #region Delegate methods
        
        /// <summary>
        /// Empty by default. _InitImplementedMethods registers it only when a subclass overrides
        /// it.
        /// </summary>
        public virtual void DidFailLoad(UIWebView  webView, TELREVIK.iOS.Native.Foundation.NSError  error)
        {
        }
                
        /// <summary>
        /// The base version returns false. It is never registered from this class, because
        /// registration needs an override.
        /// </summary>
        public virtual bool ShouldStartLoad(UIWebView  webView, TELREVIK.iOS.Native.Foundation.NSURLRequest  request, UIWebViewNavigationType  navigationType)
        {
            return default(bool);
        }
                
        public virtual void DidFinishLoad(UIWebView  webView)
        {
        }
                
        public virtual void DidStartLoad(UIWebView  webView)
        {
        }

        #endregion

        #region Delegate properties
        
        /// <summary>
        /// Native setter taking the object's Uuid and the string returned by _CallbackCache._Add.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern void UP_UIWebViewDelegate_set__webView_didFailLoadWithError__handler(string objUuid, string value);

        System.Action<UIWebView,TELREVIK.iOS.Native.Foundation.NSError> _webView_didFailLoadWithError__handler_ref;
        /// <summary>
        /// Setter only. A null handler is sent as an empty string and not added to the callback
        /// cache.
        /// </summary>
        private System.Action<UIWebView,TELREVIK.iOS.Native.Foundation.NSError> _webView_didFailLoadWithError__handler {
            set {
                UP_UIWebViewDelegate_set__webView_didFailLoadWithError__handler(Uuid, value == null ? "" : _CallbackCache._Add(_set__webView_didFailLoadWithError__handler_value_callback, value, this));
            }
        }
        /// <summary>
        /// Static trampoline. It casts the cached delegate back to its exact type, resolves the
        /// "webView" and "error" identifier strings into wrappers, and calls the delegate. It
        /// returns null because the delegate returns nothing.
        /// </summary>
        static private object _set__webView_didFailLoadWithError__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
        {
            var value = _callbackGeneric as System.Action<UIWebView,TELREVIK.iOS.Native.Foundation.NSError>;
            
            // If a key is missing, the dictionary indexer throws KeyNotFoundException. A value
            // that is not a string becomes null through "as".
            var webView = _ObjectCache._Create(typeof(UIWebView), args["webView"] as string) as UIWebView;

            var error = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSError), args["error"] as string) as TELREVIK.iOS.Native.Foundation.NSError;
                value(webView, error);

            return null;
        }

        [DllImport ("__Internal")]
        protected static extern void UP_UIWebViewDelegate_set__webView_shouldStartLoadWithRequest_navigationType__handler(string objUuid, string value);

        System.Func<UIWebView,TELREVIK.iOS.Native.Foundation.NSURLRequest,UIWebViewNavigationType,bool> _webView_shouldStartLoadWithRequest_navigationType__handler_ref;
        private System.Func<UIWebView,TELREVIK.iOS.Native.Foundation.NSURLRequest,UIWebViewNavigationType,bool> _webView_shouldStartLoadWithRequest_navigationType__handler {
            set {
                UP_UIWebViewDelegate_set__webView_shouldStartLoadWithRequest_navigationType__handler(Uuid, value == null ? "" : _CallbackCache._Add(_set__webView_shouldStartLoadWithRequest_navigationType__handler_value_callback, value, this));
            }
        }
        /// <summary>
        /// Same pattern, except the delegate's bool result is serialized and returned.
        /// </summary>
        static private object _set__webView_shouldStartLoadWithRequest_navigationType__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
        {
            var value = _callbackGeneric as System.Func<UIWebView,TELREVIK.iOS.Native.Foundation.NSURLRequest,UIWebViewNavigationType,bool>;
            
            var webView = _ObjectCache._Create(typeof(UIWebView), args["webView"] as string) as UIWebView;

            var request = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSURLRequest), args["request"] as string) as TELREVIK.iOS.Native.Foundation.NSURLRequest;
            
            // Converts the raw numeric argument to the enum. For example, 0 gives LinkClicked and
            // 5 gives Other.
            var navigationType = (UIWebViewNavigationType)Enum.ToObject(typeof(UIWebViewNavigationType), args["navigationType"]);
            var _result = _Serializer._Serialize(value(webView, request, navigationType));

            return (_result);
        }

        [DllImport ("__Internal")]
        protected static extern void UP_UIWebViewDelegate_set__webViewDidFinishLoad__handler(string objUuid, string value);

        System.Action<UIWebView> _webViewDidFinishLoad__handler_ref;
        private System.Action<UIWebView> _webViewDidFinishLoad__handler {
            set {
                UP_UIWebViewDelegate_set__webViewDidFinishLoad__handler(Uuid, value == null ? "" : _CallbackCache._Add(_set__webViewDidFinishLoad__handler_value_callback, value, this));
            }
        }
        /// <summary>
        /// Trampoline for the finish-load event. It resolves only the "webView" argument.
        /// </summary>
        static private object _set__webViewDidFinishLoad__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
        {
            var value = _callbackGeneric as System.Action<UIWebView>;
            
            var webView = _ObjectCache._Create(typeof(UIWebView), args["webView"] as string) as UIWebView;

                value(webView);

            return null;
        }

        [DllImport ("__Internal")]
        protected static extern void UP_UIWebViewDelegate_set__webViewDidStartLoad__handler(string objUuid, string value);

        System.Action<UIWebView> _webViewDidStartLoad__handler_ref;
        private System.Action<UIWebView> _webViewDidStartLoad__handler {
            set {
                UP_UIWebViewDelegate_set__webViewDidStartLoad__handler(Uuid, value == null ? "" : _CallbackCache._Add(_set__webViewDidStartLoad__handler_value_callback, value, this));
            }
        }
        /// <summary>
        /// Trampoline for the start-load event, built the same way as the finish-load one.
        /// </summary>
        static private object _set__webViewDidStartLoad__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
        {
            var value = _callbackGeneric as System.Action<UIWebView>;
            
            var webView = _ObjectCache._Create(typeof(UIWebView), args["webView"] as string) as UIWebView;

                value(webView);

            return null;
        }
        #endregion
    }
}
