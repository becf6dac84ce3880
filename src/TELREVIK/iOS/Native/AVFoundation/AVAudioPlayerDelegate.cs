/*
 * Base class for managed objects that receive the native audio player's delegate callbacks.
 * Subclasses override any of the four empty virtual methods. When _InitImplementedMethods runs,
 * each overridden method is wrapped in an Action and stored in _CallbackCache through a write-only
 * setter, and its selector is reported to native code, so only overridden callbacks are
 * registered. When native code fires a callback, the matching static method unpacks the argument
 * dictionary into managed objects and invokes the stored Action, which lands in the subclass
 * override.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.iOS.Native.CoreLocation;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.MediaPlayer;
using TELREVIK.iOS.Native.QuartzCore;
using TELREVIK.iOS.Native.Security;
using TELREVIK.iOS.Native.AVFoundation;

namespace TELREVIK.iOS.Native.AVFoundation {
	public class AVAudioPlayerDelegate : _IosBaseDelegate {
		#region Externed Methods
		/// <summary>
		/// Each export attaches a callback key to this delegate's native object; an empty key
		/// detaches it.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayerDelegate_set__audioPlayerBeginInterruption__handler")]
		protected static extern void UP_AVAudioPlayerDelegate_set__audioPlayerBeginInterruption__handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayerDelegate_set__audioPlayerDecodeErrorDidOccur_error__handler")]
		protected static extern void UP_AVAudioPlayerDelegate_set__audioPlayerDecodeErrorDidOccur_error__handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayerDelegate_set__audioPlayerDidFinishPlaying_successfully__handler")]
		protected static extern void UP_AVAudioPlayerDelegate_set__audioPlayerDidFinishPlaying_successfully__handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayerDelegate_set__audioPlayerEndInterruption_withOptions__handler")]
		protected static extern void UP_AVAudioPlayerDelegate_set__audioPlayerEndInterruption_withOptions__handler(string objUuid, string value);

		#endregion Externed Methods

		#region Handler References
		/// <summary>
		/// Keep each registered Action on this object, since the setters below are write-only and
		/// pass it on only to _CallbackCache.
		/// </summary>
		private System.Action<AVAudioPlayer> _audioPlayerBeginInterruption__handler_ref;
		private System.Action<AVAudioPlayer, NSError> _audioPlayerDecodeErrorDidOccur_error__handler_ref;
		private System.Action<AVAudioPlayer, bool> _audioPlayerDidFinishPlaying_successfully__handler_ref;
		private System.Action<AVAudioPlayer, uint> _audioPlayerEndInterruption_withOptions__handler_ref;

		#endregion Handler References

		#region Constructors/Destructors
		/// <summary>
		/// The public constructor uses the native class name UP_AVAudioPlayerDelegate; the
		/// protected one lets subclasses supply their own.
		/// </summary>
		public AVAudioPlayerDelegate() : base (_IosBaseClass._newHelper, "UP_AVAudioPlayerDelegate") {}
		protected AVAudioPlayerDelegate (_NewHelper helper, string className) : base (helper, className) {}

		static AVAudioPlayerDelegate()
		{
			if (_MediaPlayerInit._initialized) {

			}
		}

		#endregion Constructors/Destructors

		protected override void _InitImplementedMethods()
		{
			// Base registrations run first; this override then adds only this protocol's optional
			// methods.
			base._InitImplementedMethods();
			Type baseType = typeof(AVAudioPlayerDelegate);
			List<string> handlers = new List<string>();
			// A delegate to a virtual method binds to the most-derived override, so its
			// DeclaringType equals AVAudioPlayerDelegate only when no subclass overrides it. For
			// example, AVAudioPlayer's bridge overrides BeginInterruption, so this branch runs and
			// "audioPlayerBeginInterruption:" is added.
			if (new System.Action<AVAudioPlayer>(BeginInterruption).Method.DeclaringType != baseType) {
				_audioPlayerBeginInterruption__handler_ref = new System.Action<AVAudioPlayer>(BeginInterruption);
				_audioPlayerBeginInterruption__handler = _audioPlayerBeginInterruption__handler_ref;
				handlers.Add("audioPlayerBeginInterruption:");
			}
			if (new System.Action<AVAudioPlayer, NSError>(DecodeErrorDidOccur).Method.DeclaringType != baseType) {
				_audioPlayerDecodeErrorDidOccur_error__handler_ref = new System.Action<AVAudioPlayer, NSError>(DecodeErrorDidOccur);
				_audioPlayerDecodeErrorDidOccur_error__handler = _audioPlayerDecodeErrorDidOccur_error__handler_ref;
				handlers.Add("audioPlayerDecodeErrorDidOccur:error:");
			}
			if (new System.Action<AVAudioPlayer, bool>(DidFinishPlaying).Method.DeclaringType != baseType) {
				_audioPlayerDidFinishPlaying_successfully__handler_ref = new System.Action<AVAudioPlayer, bool>(DidFinishPlaying);
				_audioPlayerDidFinishPlaying_successfully__handler = _audioPlayerDidFinishPlaying_successfully__handler_ref;
				handlers.Add("audioPlayerDidFinishPlaying:successfully:");
			}
			if (new System.Action<AVAudioPlayer, uint>(EndInterruption).Method.DeclaringType != baseType) {
				_audioPlayerEndInterruption_withOptions__handler_ref = new System.Action<AVAudioPlayer, uint>(EndInterruption);
				_audioPlayerEndInterruption_withOptions__handler = _audioPlayerEndInterruption_withOptions__handler_ref;
				handlers.Add("audioPlayerEndInterruption:withOptions:");
			}
			// The selector list is sent only when non-empty, so a delegate with no overrides makes
			// no native call here.
			if (handlers.Count > 0) {
				UP_ProtocolBase_add_optionals (Uuid, _Serializer._Serialize (handlers));
			}
		}

		#region Public Instance Methods
		/// <summary>
		/// Empty defaults: because they are declared in this class, _InitImplementedMethods does
		/// not register them, and the native player sees no implementation for that callback.
		/// </summary>
		public virtual void BeginInterruption(AVAudioPlayer player)
		{
		}

		public virtual void DecodeErrorDidOccur(AVAudioPlayer player, NSError error)
		{
		}

		public virtual void DidFinishPlaying(AVAudioPlayer player, bool flag)
		{
		}

		public virtual void EndInterruption(AVAudioPlayer player, uint flags)
		{
		}

		#endregion Public Instance Methods

		#region Setters With Handlers
		private System.Action<AVAudioPlayer> _audioPlayerBeginInterruption__handler
		{
			set {
				// null sends an empty key to clear the native handler; otherwise
				// _CallbackCache._Add stores the static unpacker with the Action and this object
				// and returns the key string.
				UP_AVAudioPlayerDelegate_set__audioPlayerBeginInterruption__handler(Uuid, value == null ? "" : _CallbackCache._Add(_set__audioPlayerBeginInterruption__handler_value_callback, value, this));
			}
		}
		private static object _set__audioPlayerBeginInterruption__handler_value_callback(global::System.Delegate _callbackGeneric, Dictionary<string, object> args) {
			System.Action<AVAudioPlayer> _callback = _callbackGeneric as System.Action<AVAudioPlayer>;
			// args["player"] holds the player's handle, which is turned back into a wrapper
			// through _ObjectCache; a missing key throws KeyNotFoundException.
			AVAudioPlayer player = _ObjectCache._Create(typeof(AVAudioPlayer), args["player"] as string) as AVAudioPlayer;
			_callback(player);
			// The callback produces no result for native code, so null is returned.
			return null;
		}

		private System.Action<AVAudioPlayer, NSError> _audioPlayerDecodeErrorDidOccur_error__handler
		{
			set {
				UP_AVAudioPlayerDelegate_set__audioPlayerDecodeErrorDidOccur_error__handler(Uuid, value == null ? "" : _CallbackCache._Add(_set__audioPlayerDecodeErrorDidOccur_error__handler_value_callback, value, this));
			}
		}
		private static object _set__audioPlayerDecodeErrorDidOccur_error__handler_value_callback(global::System.Delegate _callbackGeneric, Dictionary<string, object> args) {
			System.Action<AVAudioPlayer, NSError> _callback = _callbackGeneric as System.Action<AVAudioPlayer, NSError>;
			AVAudioPlayer player = _ObjectCache._Create(typeof(AVAudioPlayer), args["player"] as string) as AVAudioPlayer;
			// The error arrives as a handle and is rebuilt into an NSError wrapper the same way as
			// the player.
			NSError error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
			_callback(player, error);
			return null;
		}

		private System.Action<AVAudioPlayer, bool> _audioPlayerDidFinishPlaying_successfully__handler
		{
			set {
				UP_AVAudioPlayerDelegate_set__audioPlayerDidFinishPlaying_successfully__handler(Uuid, value == null ? "" : _CallbackCache._Add(_set__audioPlayerDidFinishPlaying_successfully__handler_value_callback, value, this));
			}
		}
		private static object _set__audioPlayerDidFinishPlaying_successfully__handler_value_callback(global::System.Delegate _callbackGeneric, Dictionary<string, object> args) {
			System.Action<AVAudioPlayer, bool> _callback = _callbackGeneric as System.Action<AVAudioPlayer, bool>;
			AVAudioPlayer player = _ObjectCache._Create(typeof(AVAudioPlayer), args["player"] as string) as AVAudioPlayer;
			// Convert.ChangeType accepts any IConvertible: a boxed integer 1 becomes true and 0
			// becomes false, while a value that cannot convert throws.
			bool flag = (bool)Convert.ChangeType((args["flag"]), typeof(bool));
			_callback(player, flag);
			return null;
		}

		private System.Action<AVAudioPlayer, uint> _audioPlayerEndInterruption_withOptions__handler
		{
			set {
				UP_AVAudioPlayerDelegate_set__audioPlayerEndInterruption_withOptions__handler(Uuid, value == null ? "" : _CallbackCache._Add(_set__audioPlayerEndInterruption_withOptions__handler_value_callback, value, this));
			}
		}
		private static object _set__audioPlayerEndInterruption_withOptions__handler_value_callback(global::System.Delegate _callbackGeneric, Dictionary<string, object> args) {
			System.Action<AVAudioPlayer, uint> _callback = _callbackGeneric as System.Action<AVAudioPlayer, uint>;
			AVAudioPlayer player = _ObjectCache._Create(typeof(AVAudioPlayer), args["player"] as string) as AVAudioPlayer;
			// A boxed integer 1 becomes 1u; a negative number throws OverflowException instead of
			// wrapping around.
			uint flags = (uint)Convert.ChangeType((args["flags"]), typeof(uint));
			_callback(player, flags);
			return null;
		}

		#endregion Setters With Handlers

	} // end class AVAudioPlayerDelegate
} // end namespace TELREVIK.iOS.Native.AVFoundation
