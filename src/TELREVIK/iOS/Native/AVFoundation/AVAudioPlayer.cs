/*
 * Wraps a native audio player that lives on the native side and is addressed only by a string
 * handle. Each property and method forwards that handle to a matching native export. It then
 * returns the result unchanged, rebuilds a managed wrapper from a returned handle through
 * _ObjectCache, or decodes a serialized string through _Serializer. Construction calls one of the
 * native alloc/init exports and keeps the returned handle, or keeps none when the handle comes
 * back empty. Four .NET events sit on top of the native delegate: the first subscription creates
 * one private bridge delegate and installs it as the player's Delegate. After that, each native
 * callback reaches the bridge's override, which raises the matching event; the _Delegate field is
 * the state all four events share.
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
	/// <summary>
	/// Handle storage and shared exports such as UP_NSObject_alloc_init come from NSObject; every
	/// instance member reads the handle through Uuid.
	/// </summary>
	public class AVAudioPlayer : NSObject {
		#region Externed Methods
		/// <summary>
		/// Each export is resolved from native code linked into the app itself ("__Internal") and
		/// takes the player's handle as its first argument; object results come back as handles and
		/// collection results as serialized strings.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_get_channelAssignments")]
		protected static extern string UP_AVAudioPlayer_get_channelAssignments(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_set_channelAssignments")]
		protected static extern void UP_AVAudioPlayer_set_channelAssignments(string objUuid, string value);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_get_currentTime")]
		protected static extern double UP_AVAudioPlayer_get_currentTime(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_set_currentTime")]
		protected static extern void UP_AVAudioPlayer_set_currentTime(string objUuid, double value);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_get_data")]
		protected static extern string UP_AVAudioPlayer_get_data(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_get_delegate")]
		protected static extern string UP_AVAudioPlayer_get_delegate(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_set_delegate")]
		protected static extern void UP_AVAudioPlayer_set_delegate(string objUuid, string value);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_get_deviceCurrentTime")]
		protected static extern double UP_AVAudioPlayer_get_deviceCurrentTime(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_get_duration")]
		protected static extern double UP_AVAudioPlayer_get_duration(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_get_enableRate")]
		protected static extern bool UP_AVAudioPlayer_get_enableRate(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_set_enableRate")]
		protected static extern void UP_AVAudioPlayer_set_enableRate(string objUuid, bool value);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_get_meteringEnabled")]
		protected static extern bool UP_AVAudioPlayer_get_meteringEnabled(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_set_meteringEnabled")]
		protected static extern void UP_AVAudioPlayer_set_meteringEnabled(string objUuid, bool value);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_get_numberOfChannels")]
		protected static extern uint UP_AVAudioPlayer_get_numberOfChannels(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_get_numberOfLoops")]
		protected static extern int UP_AVAudioPlayer_get_numberOfLoops(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_set_numberOfLoops")]
		protected static extern void UP_AVAudioPlayer_set_numberOfLoops(string objUuid, int value);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_get_pan")]
		protected static extern float UP_AVAudioPlayer_get_pan(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_set_pan")]
		protected static extern void UP_AVAudioPlayer_set_pan(string objUuid, float value);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_get_playing")]
		protected static extern bool UP_AVAudioPlayer_get_playing(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_get_rate")]
		protected static extern float UP_AVAudioPlayer_get_rate(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_set_rate")]
		protected static extern void UP_AVAudioPlayer_set_rate(string objUuid, float value);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_get_settings")]
		protected static extern string UP_AVAudioPlayer_get_settings(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_get_url")]
		protected static extern string UP_AVAudioPlayer_get_url(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_get_volume")]
		protected static extern float UP_AVAudioPlayer_get_volume(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_set_volume")]
		protected static extern void UP_AVAudioPlayer_set_volume(string objUuid, float value);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_averagePowerForChannel_")]
		protected static extern float UP_AVAudioPlayer_averagePowerForChannel_(string objUuid, uint channelNumber);

		/// <summary>
		/// Both alloc/init exports take the class name plus handles for their arguments, with an
		/// empty string standing for a null argument, and return the new player's handle.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_alloc_initWithContentsOfURL_error_")]
		protected static extern string UP_AVAudioPlayer_alloc_initWithContentsOfURL_error_(string className, string url, string outError);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_alloc_initWithData_error_")]
		protected static extern string UP_AVAudioPlayer_alloc_initWithData_error_(string className, string data, string outError);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_pause")]
		protected static extern void UP_AVAudioPlayer_pause(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_peakPowerForChannel_")]
		protected static extern float UP_AVAudioPlayer_peakPowerForChannel_(string objUuid, uint channelNumber);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_play")]
		protected static extern bool UP_AVAudioPlayer_play(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_playAtTime_")]
		protected static extern bool UP_AVAudioPlayer_playAtTime_(string objUuid, double time);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_prepareToPlay")]
		protected static extern bool UP_AVAudioPlayer_prepareToPlay(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_stop")]
		protected static extern void UP_AVAudioPlayer_stop(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_AVAudioPlayer_updateMeters")]
		protected static extern void UP_AVAudioPlayer_updateMeters(string objUuid);

		#endregion Externed Methods

		#region Constructors/Destructors
		/// <summary>
		/// Does not call _Init, so no native handle is attached by this constructor.
		/// </summary>
		public AVAudioPlayer (_NewHelper helper) : base (helper) {}

		/// <summary>
		/// Wraps a native player that already exists by registering the given handle under the
		/// class name.
		/// </summary>
		public AVAudioPlayer (_NewHelper helper, string uuid) : base (helper)
		{
			_Init ("AVAudioPlayer", uuid);
		}

		/// <summary>
		/// Creates a native player with plain init; a null or empty handle means no native object
		/// was produced, and _uuid is left null instead of calling _Init.
		/// </summary>
		public AVAudioPlayer () : base (_IosBaseClass._newHelper)
		{
			string uuid = UP_NSObject_alloc_init("AVAudioPlayer");
			if (uuid != null && uuid.Length > 0) {
				_Init("AVAudioPlayer", uuid);
			} else {
				_uuid = null;
			}
		}

		/// <summary>
		/// outError is sent as the handle of an NSError the caller already holds rather than as an
		/// out parameter; on an empty result the same null-handle rule as the plain constructor
		/// applies.
		/// </summary>
		public AVAudioPlayer (NSURL url, NSError outError) : base (_IosBaseClass._newHelper)
		{
			string uuid = UP_AVAudioPlayer_alloc_initWithContentsOfURL_error_("AVAudioPlayer", (url == null ? "" : url.Uuid), (outError == null ? "" : outError.Uuid));
			if (uuid != null && uuid.Length > 0) {
				_Init("AVAudioPlayer", uuid);
			} else {
				_uuid = null;
			}
		}

		/// <summary>
		/// Same as the URL constructor, but the audio source is an NSData object's handle.
		/// </summary>
		public AVAudioPlayer (NSData data, NSError outError) : base (_IosBaseClass._newHelper)
		{
			string uuid = UP_AVAudioPlayer_alloc_initWithData_error_("AVAudioPlayer", (data == null ? "" : data.Uuid), (outError == null ? "" : outError.Uuid));
			if (uuid != null && uuid.Length > 0) {
				_Init("AVAudioPlayer", uuid);
			} else {
				_uuid = null;
			}
		}

		static AVAudioPlayer()
		{
			if (_MediaPlayerInit._initialized) {

			}
		}

		#endregion Constructors/Destructors

		#region Event Args
		public class DecodeErrorDidOccurEventArgs : EventArgs
		{
			public readonly NSError error;
			public DecodeErrorDidOccurEventArgs(NSError error)
			{
				this.error = error;
			}
		}

		/// <summary>
		/// flag is the successfully argument of the finish callback: true when playback ended
		/// normally.
		/// </summary>
		public class DidFinishPlayingEventArgs : EventArgs
		{
			public readonly bool flag;
			public DidFinishPlayingEventArgs(bool flag)
			{
				this.flag = flag;
			}
		}

		/// <summary>
		/// flags is the raw options bitmask from the end-of-interruption callback, passed through
		/// unchanged.
		/// </summary>
		public class EndInterruptionEventArgs : EventArgs
		{
			public readonly uint flags;
			public EndInterruptionEventArgs(uint flags)
			{
				this.flags = flags;
			}
		}

		#endregion Event Args

		#region Delegates
		/// <summary>
		/// Bridge delegate: it overrides all four AVAudioPlayerDelegate methods, so when
		/// _InitImplementedMethods runs for it every override's DeclaringType differs from the base
		/// and all four native callbacks get registered. Each override only forwards to its
		/// multicast field, with the player as sender.
		/// </summary>
		internal class _AVAudioPlayerDelegate : AVAudioPlayerDelegate
		{
			internal EventHandler<EventArgs> _BeginInterruptionHandlers;
			internal EventHandler<DecodeErrorDidOccurEventArgs> _DecodeErrorDidOccurHandlers;
			internal EventHandler<DidFinishPlayingEventArgs> _DidFinishPlayingHandlers;
			internal EventHandler<EndInterruptionEventArgs> _EndInterruptionHandlers;
			public _AVAudioPlayerDelegate() : base()
			{
			}

			public override void BeginInterruption(AVAudioPlayer player)
			{
				// A null field means there are no subscribers; invoking it without the check would
				// throw NullReferenceException.
				if (_BeginInterruptionHandlers != null) {
					_BeginInterruptionHandlers(player, EventArgs.Empty);
				}
			}

			public override void DecodeErrorDidOccur(AVAudioPlayer player, NSError error)
			{
				if (_DecodeErrorDidOccurHandlers != null) {
					_DecodeErrorDidOccurHandlers(player, new DecodeErrorDidOccurEventArgs(error));
				}
			}

			public override void DidFinishPlaying(AVAudioPlayer player, bool flag)
			{
				if (_DidFinishPlayingHandlers != null) {
					_DidFinishPlayingHandlers(player, new DidFinishPlayingEventArgs(flag));
				}
			}

			public override void EndInterruption(AVAudioPlayer player, uint flags)
			{
				if (_EndInterruptionHandlers != null) {
					_EndInterruptionHandlers(player, new EndInterruptionEventArgs(flags));
				}
			}

		}
		/// <summary>
		/// Created lazily on the first event subscription and reused by all four events; it stays
		/// null if no handler is ever added.
		/// </summary>
		private _AVAudioPlayerDelegate _Delegate;

		#endregion Delegates

		#region Events
		public event EventHandler<EventArgs> BeginInterruption
		{
			add {
				if (_Delegate == null) {
					_Delegate = new _AVAudioPlayerDelegate();
				}
				// The getter reads the native delegate back, so the bridge is reinstalled whenever
				// the player's delegate is something else, for example after code assigned
				// Delegate directly, which would otherwise leave subscribed handlers never called.
				if (Delegate != _Delegate) {
					Delegate = _Delegate;
				}
				_Delegate._BeginInterruptionHandlers += value;
			}
			// Removal only detaches the handler; the bridge stays installed as the native
			// delegate, and with no handlers left its overrides do nothing.
			remove {
				if (_Delegate != null) {
					_Delegate._BeginInterruptionHandlers -= value;
				}
			}
		}

		public event EventHandler<DecodeErrorDidOccurEventArgs> DecodeErrorDidOccur
		{
			add {
				if (_Delegate == null) {
					_Delegate = new _AVAudioPlayerDelegate();
				}
				if (Delegate != _Delegate) {
					Delegate = _Delegate;
				}
				_Delegate._DecodeErrorDidOccurHandlers += value;
			}
			remove {
				if (_Delegate != null) {
					_Delegate._DecodeErrorDidOccurHandlers -= value;
				}
			}
		}

		public event EventHandler<DidFinishPlayingEventArgs> DidFinishPlaying
		{
			add {
				if (_Delegate == null) {
					_Delegate = new _AVAudioPlayerDelegate();
				}
				if (Delegate != _Delegate) {
					Delegate = _Delegate;
				}
				_Delegate._DidFinishPlayingHandlers += value;
			}
			remove {
				if (_Delegate != null) {
					_Delegate._DidFinishPlayingHandlers -= value;
				}
			}
		}

		public event EventHandler<EndInterruptionEventArgs> EndInterruption
		{
			add {
				if (_Delegate == null) {
					_Delegate = new _AVAudioPlayerDelegate();
				}
				if (Delegate != _Delegate) {
					Delegate = _Delegate;
				}
				_Delegate._EndInterruptionHandlers += value;
			}
			remove {
				if (_Delegate != null) {
					_Delegate._EndInterruptionHandlers -= value;
				}
			}
		}

		#endregion Events

		#region Class Properties
		/// <summary>
		/// Asks the native runtime whether instances of this class respond to the named selector,
		/// such as "play".
		/// </summary>
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return UP_NSObject_instancesRespondToSelector ("AVAudioPlayer", selectorName);
		}

		/// <summary>
		/// True when the class is available at runtime, tested by whether its instances respond to
		/// init.
		/// </summary>
		public static bool ClassExists
		{
			get { return InstancesRespondToSelector("init"); }
		}

		#endregion Class Properties

		#region Public Instance Properties
		public virtual object[] channelAssignments
		{
			// The value crosses as a serialized string; the as cast turns any deserialized value
			// that is not an object[] into null instead of throwing.
			get { return _Serializer._Deserialize(UP_AVAudioPlayer_get_channelAssignments(Uuid)) as object[]; }
			set { UP_AVAudioPlayer_set_channelAssignments(Uuid, _Serializer._Serialize(value)); }
		}
		public virtual double currentTime
		{
			get { return UP_AVAudioPlayer_get_currentTime(Uuid); }
			set { UP_AVAudioPlayer_set_currentTime(Uuid, value); }
		}
		/// <summary>
		/// Rebuilds a wrapper from the returned handle through _ObjectCache; there is no setter, so
		/// the data can only be supplied through the NSData constructor.
		/// </summary>
		public virtual NSData data
		{
			get {
				string uuid = UP_AVAudioPlayer_get_data(Uuid);
				return _ObjectCache._Create(typeof(NSData), uuid) as NSData;
			}
		}
		/// <summary>
		/// Assigning anything other than the private bridge disconnects the four events until
		/// another subscription reinstalls the bridge.
		/// </summary>
		public virtual AVAudioPlayerDelegate Delegate
		{
			get {
				string uuid = UP_AVAudioPlayer_get_delegate(Uuid);
				return _ObjectCache._Create(typeof(AVAudioPlayerDelegate), uuid) as AVAudioPlayerDelegate;
			}
			// null clears the native delegate by sending an empty handle.
			set { UP_AVAudioPlayer_set_delegate(Uuid, value == null ? "" : value.Uuid); }
		}
		public virtual double deviceCurrentTime
		{
			get { return UP_AVAudioPlayer_get_deviceCurrentTime(Uuid); }
		}
		public virtual double duration
		{
			get { return UP_AVAudioPlayer_get_duration(Uuid); }
		}
		/// <summary>
		/// The player only honours rate when this is true before PrepareToPlay or Play is called.
		/// </summary>
		public virtual bool enableRate
		{
			get { return UP_AVAudioPlayer_get_enableRate(Uuid); }
			set { UP_AVAudioPlayer_set_enableRate(Uuid, value); }
		}
		/// <summary>
		/// Meter readings from AveragePower and PeakPower change only while this is true and
		/// UpdateMeters is called before reading.
		/// </summary>
		public virtual bool meteringEnabled
		{
			get { return UP_AVAudioPlayer_get_meteringEnabled(Uuid); }
			set { UP_AVAudioPlayer_set_meteringEnabled(Uuid, value); }
		}
		public virtual uint numberOfChannels
		{
			get { return UP_AVAudioPlayer_get_numberOfChannels(Uuid); }
		}
		/// <summary>
		/// 0 plays once, n plays n+1 times, and any negative value loops until Stop.
		/// </summary>
		public virtual int numberOfLoops
		{
			get { return UP_AVAudioPlayer_get_numberOfLoops(Uuid); }
			set { UP_AVAudioPlayer_set_numberOfLoops(Uuid, value); }
		}
		/// <summary>
		/// Ranges from -1.0 (full left) through 0 (centre) to 1.0 (full right).
		/// </summary>
		public virtual float pan
		{
			get { return UP_AVAudioPlayer_get_pan(Uuid); }
			set { UP_AVAudioPlayer_set_pan(Uuid, value); }
		}
		public virtual bool playing
		{
			get { return UP_AVAudioPlayer_get_playing(Uuid); }
		}
		public virtual float rate
		{
			get { return UP_AVAudioPlayer_get_rate(Uuid); }
			set { UP_AVAudioPlayer_set_rate(Uuid, value); }
		}
		/// <summary>
		/// Same serialized-string path as channelAssignments; a result that is not a dictionary
		/// becomes null.
		/// </summary>
		public virtual Dictionary<object, object> settings
		{
			get { return _Serializer._Deserialize(UP_AVAudioPlayer_get_settings(Uuid)) as Dictionary<object, object>; }
		}
		public virtual NSURL url
		{
			get {
				string uuid = UP_AVAudioPlayer_get_url(Uuid);
				return _ObjectCache._Create(typeof(NSURL), uuid) as NSURL;
			}
		}
		/// <summary>
		/// Ranges from 0.0 (silent) to 1.0 (full).
		/// </summary>
		public virtual float volume
		{
			get { return UP_AVAudioPlayer_get_volume(Uuid); }
			set { UP_AVAudioPlayer_set_volume(Uuid, value); }
		}
		#endregion Public Instance Properties

		#region Public Instance Methods
		/// <summary>
		/// Returns the value captured by the last UpdateMeters call for that channel, in decibels,
		/// where 0 is full scale.
		/// </summary>
		public virtual float AveragePower(uint channelNumber)
		{
			return UP_AVAudioPlayer_averagePowerForChannel_(Uuid, channelNumber);
		}

		public virtual void Pause()
		{
			UP_AVAudioPlayer_pause(Uuid);
		}

		public virtual float PeakPower(uint channelNumber)
		{
			return UP_AVAudioPlayer_peakPowerForChannel_(Uuid, channelNumber);
		}

		public virtual bool Play()
		{
			return UP_AVAudioPlayer_play(Uuid);
		}

		/// <summary>
		/// time is in the deviceCurrentTime timebase, so a delay is written as deviceCurrentTime
		/// plus seconds; with a device time of 10.0, passing 10.5 starts half a second later.
		/// </summary>
		public virtual bool PlayAtTime(double time)
		{
			return UP_AVAudioPlayer_playAtTime_(Uuid, time);
		}

		/// <summary>
		/// Preloads buffers so a later Play starts with less delay; returns the native success
		/// flag.
		/// </summary>
		public virtual bool PrepareToPlay()
		{
			return UP_AVAudioPlayer_prepareToPlay(Uuid);
		}

		public virtual void Stop()
		{
			UP_AVAudioPlayer_stop(Uuid);
		}

		/// <summary>
		/// Refreshes the cached values that AveragePower and PeakPower report.
		/// </summary>
		public virtual void UpdateMeters()
		{
			UP_AVAudioPlayer_updateMeters(Uuid);
		}

		#endregion Public Instance Methods

	} // end class AVAudioPlayer
} // end namespace TELREVIK.iOS.Native.AVFoundation
