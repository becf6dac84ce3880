/*
 * Bridges native speech synthesizer delegate events to overridable C# methods.
 * _InitImplementedMethods finds which of the six virtual event methods a subclass overrides. For
 * each one, it wraps the override in a delegate, keeps it in a _ref field, and assigns it to a
 * setter-only property. That setter registers a callback key with the native object identified by
 * Uuid. The selector names of the registered events are then sent together to
 * UP_ProtocolBase_add_optionals. When a cached callback is invoked, a static helper rebuilds the
 * managed arguments from a dictionary and calls the stored delegate.
 */
using System;
using System.Collections.Generic;
using TELREVIK.iOS.Native.Internals;


namespace TELREVIK.iOS.Native.AVFoundation
{
    /// <summary>
    /// Subclass this and override only the events you need; methods left at their empty base
    /// versions are never registered with the native side.
    /// </summary>
    public class AVSpeechSynthesizerDelegate : _IosBaseDelegate
    {
        /// <summary>
        /// Each of these six fields holds the delegate registered for one event, so this object
        /// keeps its own reference to it; a field stays null when the matching method is not
        /// overridden.
        /// </summary>
        Action<AVSpeechSynthesizer, AVSpeechUtterance> _speechSynthesizer_didCancelSpeechUtterance__handler_ref;
        Action<AVSpeechSynthesizer, AVSpeechUtterance> _speechSynthesizer_didContinueSpeechUtterance__handler_ref;
        Action<AVSpeechSynthesizer, AVSpeechUtterance> _speechSynthesizer_didFinishSpeechUtterance__handler_ref;
        Action<AVSpeechSynthesizer, AVSpeechUtterance> _speechSynthesizer_didPauseSpeechUtterance__handler_ref;
        Action<AVSpeechSynthesizer, AVSpeechUtterance> _speechSynthesizer_didStartSpeechUtterance__handler_ref;
        /// <summary>
        /// Unlike the other five events, this one also carries the character range of the text
        /// about to be spoken.
        /// </summary>
        Action<AVSpeechSynthesizer, Foundation.NSRange, AVSpeechUtterance> _speechSynthesizer_willSpeakRangeOfSpeechString_utterance__handler_ref;



        /// <summary>
        /// Native setters resolved from the app binary through "__Internal"; each takes this
        /// object's uuid plus either a callback cache key or an empty string.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_AVSpeechSynthesizerDelegate_set__speechSynthesizer_didCancelSpeechUtterance__handler")]
		protected static extern void UP_AVSpeechSynthesizerDelegate_set__speechSynthesizer_didCancelSpeechUtterance__handler(string objUuid, string value);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_AVSpeechSynthesizerDelegate_set__speechSynthesizer_didContinueSpeechUtterance__handler")]
		protected static extern void UP_AVSpeechSynthesizerDelegate_set__speechSynthesizer_didContinueSpeechUtterance__handler(string objUuid, string value);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_AVSpeechSynthesizerDelegate_set__speechSynthesizer_didFinishSpeechUtterance__handler")]
		protected static extern void UP_AVSpeechSynthesizerDelegate_set__speechSynthesizer_didFinishSpeechUtterance__handler(string objUuid, string value);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_AVSpeechSynthesizerDelegate_set__speechSynthesizer_didPauseSpeechUtterance__handler")]
		protected static extern void UP_AVSpeechSynthesizerDelegate_set__speechSynthesizer_didPauseSpeechUtterance__handler(string objUuid, string value);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_AVSpeechSynthesizerDelegate_set__speechSynthesizer_didStartSpeechUtterance__handler")]
		protected static extern void UP_AVSpeechSynthesizerDelegate_set__speechSynthesizer_didStartSpeechUtterance__handler(string objUuid, string value);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_AVSpeechSynthesizerDelegate_set__speechSynthesizer_willSpeakRangeOfSpeechString_utterance__handler")]
		protected static extern void UP_AVSpeechSynthesizerDelegate_set__speechSynthesizer_willSpeakRangeOfSpeechString_utterance__handler(string objUuid, string value);



        public AVSpeechSynthesizerDelegate() : base(_IosBaseClass._newHelper, "UP_AVSpeechSynthesizerDelegate")
        {
        }
        /// <summary>
        /// Lets a derived type pass a native class name other than UP_AVSpeechSynthesizerDelegate
        /// to the base constructor.
        /// </summary>
        protected AVSpeechSynthesizerDelegate(_IosBaseClass._NewHelper helper, string className) : base(helper, className)
        {
        }

        /// <summary>
        /// Reading _SpeechInit._initialized forces _SpeechInit's static constructor, and so the
        /// native speech setup, to run before this type is first used; the if body is empty because
        /// only the read matters.
        /// </summary>
        static AVSpeechSynthesizerDelegate()
        {
            if (_SpeechInit._initialized)
            {
            }
        }
        /// <summary>
        /// Registers with the native object only the event methods a subclass actually overrides,
        /// after the base class's own setup.
        /// </summary>
        protected override void _InitImplementedMethods()
        {
            base._InitImplementedMethods();
            // Binding this.DidCancel resolves the virtual call, so a delegate's Method names the
            // most-derived override. For example, a subclass Speaker overriding only DidFinish
            // gives Speaker for tmp3 and AVSpeechSynthesizerDelegate for the other five, so only
            // didFinish is registered.
            var selfType = typeof(AVSpeechSynthesizerDelegate);
            // Collects Objective-C selector names, which must match the protocol methods exactly,
            // colons included.
            List<string> implemented = new List<string>();
            Action<AVSpeechSynthesizer, AVSpeechUtterance> tmp1;
            tmp1 = new Action<AVSpeechSynthesizer, AVSpeechUtterance>(this.DidCancel);
            // A method hidden with new instead of override binds to the base version here, so it
            // is not registered and the native side never calls it.
            if (tmp1.Method.DeclaringType != selfType)
            {
                // The delegate is stored in the field first, then assigned to the property, whose
                // setter performs the native registration.
                _speechSynthesizer_didCancelSpeechUtterance__handler_ref = new Action<AVSpeechSynthesizer, AVSpeechUtterance>(this.DidCancel);
                _speechSynthesizer_didCancelSpeechUtterance__handler = _speechSynthesizer_didCancelSpeechUtterance__handler_ref;
                implemented.Add("speechSynthesizer:didCancelSpeechUtterance:");
            }
            Action<AVSpeechSynthesizer, AVSpeechUtterance> tmp2;
            tmp2 = new Action<AVSpeechSynthesizer, AVSpeechUtterance>(this.DidContinue);
            if (tmp2.Method.DeclaringType != selfType)
            {
                _speechSynthesizer_didContinueSpeechUtterance__handler_ref = new Action<AVSpeechSynthesizer, AVSpeechUtterance>(this.DidContinue);
                _speechSynthesizer_didContinueSpeechUtterance__handler = _speechSynthesizer_didContinueSpeechUtterance__handler_ref;
                implemented.Add("speechSynthesizer:didContinueSpeechUtterance:");
            }
            Action<AVSpeechSynthesizer, AVSpeechUtterance> tmp3;
            tmp3 = new Action<AVSpeechSynthesizer, AVSpeechUtterance>(this.DidFinish);
            if (tmp3.Method.DeclaringType != selfType)
            {
                _speechSynthesizer_didFinishSpeechUtterance__handler_ref = new Action<AVSpeechSynthesizer, AVSpeechUtterance>(this.DidFinish);
                _speechSynthesizer_didFinishSpeechUtterance__handler = _speechSynthesizer_didFinishSpeechUtterance__handler_ref;
                implemented.Add("speechSynthesizer:didFinishSpeechUtterance:");
            }
            Action<AVSpeechSynthesizer, AVSpeechUtterance> tmp4;
            tmp4 = new Action<AVSpeechSynthesizer, AVSpeechUtterance>(this.DidPause);
            if (tmp4.Method.DeclaringType != selfType)
            {
                _speechSynthesizer_didPauseSpeechUtterance__handler_ref = new Action<AVSpeechSynthesizer, AVSpeechUtterance>(this.DidPause);
                _speechSynthesizer_didPauseSpeechUtterance__handler = _speechSynthesizer_didPauseSpeechUtterance__handler_ref;
                implemented.Add("speechSynthesizer:didPauseSpeechUtterance:");
            }
            Action<AVSpeechSynthesizer, AVSpeechUtterance> tmp5;
            tmp5 = new Action<AVSpeechSynthesizer, AVSpeechUtterance>(this.DidStart);
            if (tmp5.Method.DeclaringType != selfType)
            {
                _speechSynthesizer_didStartSpeechUtterance__handler_ref = new Action<AVSpeechSynthesizer, AVSpeechUtterance>(this.DidStart);
                _speechSynthesizer_didStartSpeechUtterance__handler = _speechSynthesizer_didStartSpeechUtterance__handler_ref;
                implemented.Add("speechSynthesizer:didStartSpeechUtterance:");
            }
            Action<AVSpeechSynthesizer, Foundation.NSRange, AVSpeechUtterance> tmp6;
            // The range event has three parameters, so it needs its own delegate type; the same
            // override check applies.
            tmp6 = new Action<AVSpeechSynthesizer, Foundation.NSRange, AVSpeechUtterance>(this.WillSpeakRangeOfSpeechString);
            if (tmp6.Method.DeclaringType != selfType)
            {
                _speechSynthesizer_willSpeakRangeOfSpeechString_utterance__handler_ref = new Action<AVSpeechSynthesizer, Foundation.NSRange, AVSpeechUtterance>(this.WillSpeakRangeOfSpeechString);
                _speechSynthesizer_willSpeakRangeOfSpeechString_utterance__handler = _speechSynthesizer_willSpeakRangeOfSpeechString_utterance__handler_ref;
                implemented.Add("speechSynthesizer:willSpeakRangeOfSpeechString:utterance:");
            }
            // With no overrides, no native call is made at all; otherwise the whole list goes over
            // as one serialized string.
            if (implemented.Count > 0)
            {
                UP_ProtocolBase_add_optionals(Uuid, _Serializer._Serialize(implemented));
            }
        }

        /// <summary>
        /// Empty defaults; overriding one is what makes _InitImplementedMethods register the
        /// matching event.
        /// </summary>
        public virtual void DidCancel(AVSpeechSynthesizer synthesizer, AVSpeechUtterance utterance)
        {}
        public virtual void DidContinue(AVSpeechSynthesizer synthesizer, AVSpeechUtterance utterance)
        {}
        public virtual void DidFinish(AVSpeechSynthesizer synthesizer, AVSpeechUtterance utterance)
        {}
        public virtual void DidPause(AVSpeechSynthesizer synthesizer, AVSpeechUtterance utterance)
        {}
        public virtual void DidStart(AVSpeechSynthesizer synthesizer, AVSpeechUtterance utterance)
        {}
        /// <summary>
        /// characterRange is the NSRange deserialized from the native arguments by the range
        /// callback below.
        /// </summary>
        public virtual void WillSpeakRangeOfSpeechString(AVSpeechSynthesizer synthesizer, Foundation.NSRange characterRange, AVSpeechUtterance utterance)
        {}

        /// <summary>
        /// Setter only. A non-null value is added to _CallbackCache with the static callback and
        /// this object, and the returned key is sent to native; null sends an empty string instead.
        /// With no getter, the _ref field is the only readable copy.
        /// </summary>
        Action<AVSpeechSynthesizer, AVSpeechUtterance> _speechSynthesizer_didCancelSpeechUtterance__handler {set {
            UP_AVSpeechSynthesizerDelegate_set__speechSynthesizer_didCancelSpeechUtterance__handler(Uuid, (value != null) ? _CallbackCache._Add(new _CallbackCache.HelperDelegate(_set__speechSynthesizer_didCancelSpeechUtterance__handler_value_callback), value, this) : "");
        }}
        /// <summary>
        /// Receives the cached delegate and the native arguments keyed by parameter name. Objects
        /// arrive as uuid strings and become wrappers through _ObjectCache._Create; a missing key
        /// throws KeyNotFoundException, and a non-string value turns into null through as. It
        /// always returns null because the event has no result.
        /// </summary>
        static object _set__speechSynthesizer_didCancelSpeechUtterance__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            var _callback = _callbackGeneric as Action<AVSpeechSynthesizer, AVSpeechUtterance>;
            var p0 = _ObjectCache._Create(typeof(AVSpeechSynthesizer), args["synthesizer"] as string) as AVSpeechSynthesizer;
            var p1 = _ObjectCache._Create(typeof(AVSpeechUtterance), args["utterance"] as string) as AVSpeechUtterance;
            _callback(p0, p1);
            return null;
        }
        /// <summary>
        /// Same registration pattern as the cancel handler, for the continue event.
        /// </summary>
        Action<AVSpeechSynthesizer, AVSpeechUtterance> _speechSynthesizer_didContinueSpeechUtterance__handler {set {
            UP_AVSpeechSynthesizerDelegate_set__speechSynthesizer_didContinueSpeechUtterance__handler(Uuid, (value != null) ? _CallbackCache._Add(new _CallbackCache.HelperDelegate(_set__speechSynthesizer_didContinueSpeechUtterance__handler_value_callback), value, this) : "");
        }}
        static object _set__speechSynthesizer_didContinueSpeechUtterance__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            var _callback = _callbackGeneric as Action<AVSpeechSynthesizer, AVSpeechUtterance>;
            var p0 = _ObjectCache._Create(typeof(AVSpeechSynthesizer), args["synthesizer"] as string) as AVSpeechSynthesizer;
            var p1 = _ObjectCache._Create(typeof(AVSpeechUtterance), args["utterance"] as string) as AVSpeechUtterance;
            _callback(p0, p1);
            return null;
        }
        /// <summary>
        /// Same pattern, for the finish event.
        /// </summary>
        Action<AVSpeechSynthesizer, AVSpeechUtterance> _speechSynthesizer_didFinishSpeechUtterance__handler {set {
            UP_AVSpeechSynthesizerDelegate_set__speechSynthesizer_didFinishSpeechUtterance__handler(Uuid, (value != null) ? _CallbackCache._Add(new _CallbackCache.HelperDelegate(_set__speechSynthesizer_didFinishSpeechUtterance__handler_value_callback), value, this) : "");
        }}
        static object _set__speechSynthesizer_didFinishSpeechUtterance__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            var _callback = _callbackGeneric as Action<AVSpeechSynthesizer, AVSpeechUtterance>;
            var p0 = _ObjectCache._Create(typeof(AVSpeechSynthesizer), args["synthesizer"] as string) as AVSpeechSynthesizer;
            var p1 = _ObjectCache._Create(typeof(AVSpeechUtterance), args["utterance"] as string) as AVSpeechUtterance;
            _callback(p0, p1);
            return null;
        }
        /// <summary>
        /// Same pattern, for the pause event.
        /// </summary>
        Action<AVSpeechSynthesizer, AVSpeechUtterance> _speechSynthesizer_didPauseSpeechUtterance__handler {set {
            UP_AVSpeechSynthesizerDelegate_set__speechSynthesizer_didPauseSpeechUtterance__handler(Uuid, (value != null) ? _CallbackCache._Add(new _CallbackCache.HelperDelegate(_set__speechSynthesizer_didPauseSpeechUtterance__handler_value_callback), value, this) : "");
        }}
        static object _set__speechSynthesizer_didPauseSpeechUtterance__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            var _callback = _callbackGeneric as Action<AVSpeechSynthesizer, AVSpeechUtterance>;
            var p0 = _ObjectCache._Create(typeof(AVSpeechSynthesizer), args["synthesizer"] as string) as AVSpeechSynthesizer;
            var p1 = _ObjectCache._Create(typeof(AVSpeechUtterance), args["utterance"] as string) as AVSpeechUtterance;
            _callback(p0, p1);
            return null;
        }
        /// <summary>
        /// Same pattern, for the start event.
        /// </summary>
        Action<AVSpeechSynthesizer, AVSpeechUtterance> _speechSynthesizer_didStartSpeechUtterance__handler {set {
            UP_AVSpeechSynthesizerDelegate_set__speechSynthesizer_didStartSpeechUtterance__handler(Uuid, (value != null) ? _CallbackCache._Add(new _CallbackCache.HelperDelegate(_set__speechSynthesizer_didStartSpeechUtterance__handler_value_callback), value, this) : "");
        }}
        static object _set__speechSynthesizer_didStartSpeechUtterance__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            var _callback = _callbackGeneric as Action<AVSpeechSynthesizer, AVSpeechUtterance>;
            var p0 = _ObjectCache._Create(typeof(AVSpeechSynthesizer), args["synthesizer"] as string) as AVSpeechSynthesizer;
            var p1 = _ObjectCache._Create(typeof(AVSpeechUtterance), args["utterance"] as string) as AVSpeechUtterance;
            _callback(p0, p1);
            return null;
        }
        /// <summary>
        /// Same pattern, but registered with the three-argument range callback.
        /// </summary>
        Action<AVSpeechSynthesizer, Foundation.NSRange, AVSpeechUtterance> _speechSynthesizer_willSpeakRangeOfSpeechString_utterance__handler {set {
            UP_AVSpeechSynthesizerDelegate_set__speechSynthesizer_willSpeakRangeOfSpeechString_utterance__handler(Uuid, (value != null) ? _CallbackCache._Add(new _CallbackCache.HelperDelegate(_set__speechSynthesizer_willSpeakRangeOfSpeechString_utterance__handler_value_callback), value, this) : "");
        }}
        static object _set__speechSynthesizer_willSpeakRangeOfSpeechString_utterance__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            var _callback = _callbackGeneric as Action<AVSpeechSynthesizer, Foundation.NSRange, AVSpeechUtterance>;
            var p0 = _ObjectCache._Create(typeof(AVSpeechSynthesizer), args["synthesizer"] as string) as AVSpeechSynthesizer;
            // The range is a value, not a uuid, so it is deserialized and unboxed with a direct
            // cast; a null or differently typed value makes that cast throw.
            var p1 = (Foundation.NSRange)_Serializer._Deserialize(args["characterRange"]);
            var p2 = _ObjectCache._Create(typeof(AVSpeechUtterance), args["utterance"] as string) as AVSpeechUtterance;
            _callback(p0, p1, p2);
            return null;
        }
    }
}
