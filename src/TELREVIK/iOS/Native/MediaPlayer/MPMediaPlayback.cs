/*
 * Abstract managed implementation of a native playback protocol. A subclass supplies play, pause,
 * stop, seeking and preparation methods plus rate, time and readiness properties, and the native
 * side calls into them. _InitImplementedMethods wraps each member in a delegate, stores it in a
 * _ref field, and passes it to a write-only setter. That setter registers the delegate in
 * _CallbackCache with a static trampoline and gives the returned key to a native set handler
 * function. The trampolines convert between the native side's argument dictionary or serialized
 * return value and typed C# values.
 */
using System;
using System.Collections.Generic;

using System.Runtime.InteropServices;


using TELREVIK.iOS.Native.Internals;

using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.MediaPlayer
{
	public abstract class MPMediaPlayback : _IosBaseDelegate
	{

		#region Static accessors and DllImports

		static MPMediaPlayback()
		{
			if (_MediaPlayerInit._initialized)
			{ }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Passes UP_MPMediaPlayback as the native helper class name.
		/// </summary>
		public MPMediaPlayback()
			: base(_IosBaseClass._newHelper, "UP_MPMediaPlayback")
		{ }
		protected MPMediaPlayback(_IosBaseClass._NewHelper helper, string className)
			: base(helper, className)
		{ }

		#endregion


		#region DllImports

		[DllImport("__Internal", EntryPoint = "UP_MPMediaPlayback_set__get_currentPlaybackRate_handler")]
		protected static extern void UP_MPMediaPlayback_set__get_currentPlaybackRate_handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint = "UP_MPMediaPlayback_set__set_currentPlaybackRate__handler")]
		protected static extern void UP_MPMediaPlayback_set__set_currentPlaybackRate__handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint = "UP_MPMediaPlayback_set__get_currentPlaybackTime_handler")]
		protected static extern void UP_MPMediaPlayback_set__get_currentPlaybackTime_handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint = "UP_MPMediaPlayback_set__set_currentPlaybackTime__handler")]
		protected static extern void UP_MPMediaPlayback_set__set_currentPlaybackTime__handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint = "UP_MPMediaPlayback_set__get_isPreparedToPlay_handler")]
		protected static extern void UP_MPMediaPlayback_set__get_isPreparedToPlay_handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint = "UP_MPMediaPlayback_set__beginSeekingBackward_handler")]
		protected static extern void UP_MPMediaPlayback_set__beginSeekingBackward_handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint = "UP_MPMediaPlayback_set__beginSeekingForward_handler")]
		protected static extern void UP_MPMediaPlayback_set__beginSeekingForward_handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint = "UP_MPMediaPlayback_set__endSeeking_handler")]
		protected static extern void UP_MPMediaPlayback_set__endSeeking_handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint = "UP_MPMediaPlayback_set__pause_handler")]
		protected static extern void UP_MPMediaPlayback_set__pause_handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint = "UP_MPMediaPlayback_set__play_handler")]
		protected static extern void UP_MPMediaPlayback_set__play_handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint = "UP_MPMediaPlayback_set__prepareToPlay_handler")]
		protected static extern void UP_MPMediaPlayback_set__prepareToPlay_handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint = "UP_MPMediaPlayback_set__stop_handler")]
		protected static extern void UP_MPMediaPlayback_set__stop_handler(string objUuid, string value);

		#endregion //DllImports

		#region Instance Properties

		private Func<float> _get_currentPlaybackRate_handler_ref;
		/// <summary>
		/// Write-only: assigning registers a native handler. There is no getter; the _ref field
		/// above is the managed copy of the delegate.
		/// </summary>
		private Func<float> _get_currentPlaybackRate_handler
		{
			set { UP_MPMediaPlayback_set__get_currentPlaybackRate_handler(this.Uuid, value == null ? "" : _CallbackCache._Add(_set__get_currentPlaybackRate_handler_value_callback, value, this)); }
		}


		/// <summary>
		/// Called from the native side to read the rate. The float goes back in the form produced
		/// by _Serializer rather than as a boxed float.
		/// </summary>
		private static object _set__get_currentPlaybackRate_handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			var callback = _callbackGeneric as Func<float>;

			float ret1 = callback();
			var ret2 = _Serializer._Serialize(ret1);
			return ret2;
		}

		private Action<float> _set_currentPlaybackRate__handler_ref;
		/// <summary>
		/// Registered as a separate native handler from the rate getter, so reads and writes of the
		/// rate arrive under different keys.
		/// </summary>
		private Action<float> _set_currentPlaybackRate__handler
		{
			set { UP_MPMediaPlayback_set__set_currentPlaybackRate__handler(this.Uuid, value == null ? "" : _CallbackCache._Add(_set__set_currentPlaybackRate__handler_value_callback, value, this)); }
		}


		/// <summary>
		/// The native side supplies the new rate under the value key. Convert.ChangeType accepts
		/// any IConvertible, so a boxed double 1.5 becomes the float 1.5f. A null value throws
		/// InvalidCastException, and a missing key throws KeyNotFoundException.
		/// </summary>
		private static object _set__set_currentPlaybackRate__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			var callback = _callbackGeneric as Action<float>;

			var value = (float)Convert.ChangeType(args["value"], typeof(float));
			callback(value);
			return null;
		}

		private Func<double> _get_currentPlaybackTime_handler_ref;
		private Func<double> _get_currentPlaybackTime_handler
		{
			set { UP_MPMediaPlayback_set__get_currentPlaybackTime_handler(this.Uuid, value == null ? "" : _CallbackCache._Add(_set__get_currentPlaybackTime_handler_value_callback, value, this)); }
		}


		/// <summary>
		/// Same pattern as the rate getter, with the result serialized as a double.
		/// </summary>
		private static object _set__get_currentPlaybackTime_handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			var callback = _callbackGeneric as Func<double>;

			double ret1 = callback();
			var ret2 = _Serializer._Serialize(ret1);
			return ret2;
		}

		private Action<double> _set_currentPlaybackTime__handler_ref;
		private Action<double> _set_currentPlaybackTime__handler
		{
			set { UP_MPMediaPlayback_set__set_currentPlaybackTime__handler(this.Uuid, value == null ? "" : _CallbackCache._Add(_set__set_currentPlaybackTime__handler_value_callback, value, this)); }
		}


		private static object _set__set_currentPlaybackTime__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			var callback = _callbackGeneric as Action<double>;

			// Converted the same way as the rate but to double, so a boxed float or integer is
			// widened; no range check is applied to the time.
			var value = (double)Convert.ChangeType(args["value"], typeof(double));
			callback(value);
			return null;
		}

		private Func<bool> _get_isPreparedToPlay_handler_ref;
		private Func<bool> _get_isPreparedToPlay_handler
		{
			set { UP_MPMediaPlayback_set__get_isPreparedToPlay_handler(this.Uuid, value == null ? "" : _CallbackCache._Add(_set__get_isPreparedToPlay_handler_value_callback, value, this)); }
		}


		/// <summary>
		/// Reads the readiness flag through the subclass and serializes the bool for the native
		/// side.
		/// </summary>
		private static object _set__get_isPreparedToPlay_handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			var callback = _callbackGeneric as Func<bool>;

			bool ret1 = callback();
			var ret2 = _Serializer._Serialize(ret1);
			return ret2;
		}

		private Action _beginSeekingBackward_handler_ref;
		private Action _beginSeekingBackward_handler
		{
			set { UP_MPMediaPlayback_set__beginSeekingBackward_handler(this.Uuid, value == null ? "" : _CallbackCache._Add(_set__beginSeekingBackward_handler_value_callback, value, this)); }
		}


		/// <summary>
		/// The seek, pause, play, prepare and stop trampolines share one shape. Each casts the
		/// stored delegate to Action, ignores args, calls it, and returns null because there is no
		/// result.
		/// </summary>
		private static object _set__beginSeekingBackward_handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			var callback = _callbackGeneric as Action;

			callback();
			return null;
		}

		private Action _beginSeekingForward_handler_ref;
		private Action _beginSeekingForward_handler
		{
			set { UP_MPMediaPlayback_set__beginSeekingForward_handler(this.Uuid, value == null ? "" : _CallbackCache._Add(_set__beginSeekingForward_handler_value_callback, value, this)); }
		}


		private static object _set__beginSeekingForward_handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			var callback = _callbackGeneric as Action;

			callback();
			return null;
		}

		private Action _endSeeking_handler_ref;
		private Action _endSeeking_handler
		{
			set { UP_MPMediaPlayback_set__endSeeking_handler(this.Uuid, value == null ? "" : _CallbackCache._Add(_set__endSeeking_handler_value_callback, value, this)); }
		}


		private static object _set__endSeeking_handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			var callback = _callbackGeneric as Action;

			callback();
			return null;
		}

		private Action _pause_handler_ref;
		private Action _pause_handler
		{
			set { UP_MPMediaPlayback_set__pause_handler(this.Uuid, value == null ? "" : _CallbackCache._Add(_set__pause_handler_value_callback, value, this)); }
		}


		private static object _set__pause_handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			var callback = _callbackGeneric as Action;

			callback();
			return null;
		}

		private Action _play_handler_ref;
		private Action _play_handler
		{
			set { UP_MPMediaPlayback_set__play_handler(this.Uuid, value == null ? "" : _CallbackCache._Add(_set__play_handler_value_callback, value, this)); }
		}


		private static object _set__play_handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			var callback = _callbackGeneric as Action;

			callback();
			return null;
		}

		private Action _prepareToPlay_handler_ref;
		private Action _prepareToPlay_handler
		{
			set { UP_MPMediaPlayback_set__prepareToPlay_handler(this.Uuid, value == null ? "" : _CallbackCache._Add(_set__prepareToPlay_handler_value_callback, value, this)); }
		}


		private static object _set__prepareToPlay_handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			var callback = _callbackGeneric as Action;

			callback();
			return null;
		}

		private Action _stop_handler_ref;
		private Action _stop_handler
		{
			set { UP_MPMediaPlayback_set__stop_handler(this.Uuid, value == null ? "" : _CallbackCache._Add(_set__stop_handler_value_callback, value, this)); }
		}


		private static object _set__stop_handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			var callback = _callbackGeneric as Action;

			callback();
			return null;
		}

		#endregion



		#region Optional methods

		/// <summary>
		/// Unlike the picker delegate, no override check is made. Every member is abstract, so each
		/// one is implemented by any concrete subclass, and all twelve handlers are registered on
		/// every call. No optionals list is sent.
		/// </summary>
		protected override void _InitImplementedMethods()
		{
			base._InitImplementedMethods();

			// Properties cannot be bound as method groups, so lambdas wrap them. Each call
			// re-reads the virtual property, so the native side gets the override's current value
			// rather than a snapshot taken here.
			_get_currentPlaybackRate_handler_ref = () => { return this.currentPlaybackRate; };
			this._get_currentPlaybackRate_handler = _get_currentPlaybackRate_handler_ref;
			_set_currentPlaybackRate__handler_ref = (value) => { this.currentPlaybackRate = value; };
			this._set_currentPlaybackRate__handler = _set_currentPlaybackRate__handler_ref;
			_get_currentPlaybackTime_handler_ref = () => { return this.currentPlaybackTime; };
			this._get_currentPlaybackTime_handler = _get_currentPlaybackTime_handler_ref;
			_set_currentPlaybackTime__handler_ref = (value) => { this.currentPlaybackTime = value; };
			this._set_currentPlaybackTime__handler = _set_currentPlaybackTime__handler_ref;
			_get_isPreparedToPlay_handler_ref = () => { return this.isPreparedToPlay; };
			this._get_isPreparedToPlay_handler = _get_isPreparedToPlay_handler_ref;
			// Method groups bind to the most derived override of each abstract method.
			_beginSeekingBackward_handler_ref = this.BeginSeekingBackward;
			this._beginSeekingBackward_handler = _beginSeekingBackward_handler_ref;
			_beginSeekingForward_handler_ref = this.BeginSeekingForward;
			this._beginSeekingForward_handler = _beginSeekingForward_handler_ref;
			_endSeeking_handler_ref = this.EndSeeking;
			this._endSeeking_handler = _endSeeking_handler_ref;
			_pause_handler_ref = this.Pause;
			this._pause_handler = _pause_handler_ref;
			_play_handler_ref = this.Play;
			this._play_handler = _play_handler_ref;
			_prepareToPlay_handler_ref = this.PrepareToPlay;
			this._prepareToPlay_handler = _prepareToPlay_handler_ref;
			_stop_handler_ref = this.Stop;
			this._stop_handler = _stop_handler_ref;

		}

		/// <summary>
		/// Seeking is split into two begin calls and EndSeeking, each reached from the native side
		/// through its own registered handler.
		/// </summary>
		public abstract void BeginSeekingBackward();

		public abstract void BeginSeekingForward();

		public abstract void EndSeeking();

		public abstract void Pause();

		public abstract void Play();

		public abstract void PrepareToPlay();

		public abstract void Stop();

		/// <summary>
		/// Exposed both ways to the native side: reads go through the rate read handler and writes
		/// through the rate write handler.
		/// </summary>
		public abstract float currentPlaybackRate { get; set; }

		public abstract double currentPlaybackTime { get; set; }

		/// <summary>
		/// Read-only, so only a read handler is registered for it.
		/// </summary>
		public abstract bool isPreparedToPlay { get; }

		#endregion


	}

}
