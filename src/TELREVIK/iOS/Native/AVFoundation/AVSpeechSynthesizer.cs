/*
 * Wraps the native speech synthesizer, whose instances are addressed by their UUID string. Speak,
 * pause, continue and stop calls, along with the paused and speaking flags, go straight to native
 * entry points. The six C# events are bridged through one private delegate object, which is
 * created on the first subscription and installed as the native delegate. Its overrides raise the
 * matching handler list, with the synthesizer as sender and an args object carrying the reported
 * utterance.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.AVFoundation {

public class AVSpeechSynthesizer : NSObject {

	#region Constructors

	// This is used when wrapping an existing object.  It will
	// set its init selector but won't call it.
	public AVSpeechSynthesizer(_IosBaseClass._NewHelper helper) : base (helper) {
	}
	// This is used when creating an object.  It will call the
	// init selector you specify.
	public AVSpeechSynthesizer (_IosBaseClass._NewHelper helper, string uuid) : base (helper) {
		_Init ("AVSpeechSynthesizer", uuid);
	}
	// Creates a new instance of AVSpeechSynthesizer.
	public AVSpeechSynthesizer () : base (_IosBaseClass._newHelper) {
		// Alloc and init run natively in one call. A null or empty UUID skips _Init and leaves
		// _uuid null.
		string uuid = _IosBaseClass.UP_NSObject_alloc_init ("AVSpeechSynthesizer");
		if (uuid != null && uuid.Length != 0) {
			_Init ("AVSpeechSynthesizer", uuid);
		} else {
			_uuid = null;
		}
	}

	#endregion

	#region Static Members

	// Static initializer
	static AVSpeechSynthesizer () {
		// Touching the flag forces _SpeechInit's static initialization before this class is used;
		// only the field access matters.
		if (_SpeechInit._initialized) {}
	}

	public static bool InstancesRespondToSelector (string selectorName) {
		return NSObject.UP_NSObject_instancesRespondToSelector ("AVSpeechSynthesizer", selectorName);
	}

	public static bool ClassExists {
		// Existence is judged by whether instances answer init.
		get { return InstancesRespondToSelector ("init"); }
	}

	#endregion

	#region Public Members

	/// <summary>
	/// The args classes differ only in type, so each event gets its own handler signature while
	/// carrying the same utterance.
	/// </summary>
	public class DidCancelEventArgs : EventArgs {
		public readonly AVSpeechUtterance utterance;
		public DidCancelEventArgs(AVSpeechUtterance utterance) {
			this.utterance = utterance;
		}
	}

	public class DidContinueEventArgs : EventArgs {
		public readonly AVSpeechUtterance utterance;
		public DidContinueEventArgs(AVSpeechUtterance utterance) {
			this.utterance = utterance;
		}
	}

	public class DidFinishEventArgs : EventArgs {
		public readonly AVSpeechUtterance utterance;
		public DidFinishEventArgs(AVSpeechUtterance utterance) {
			this.utterance = utterance;
		}
	}

	public class DidPauseEventArgs : EventArgs {
		public readonly AVSpeechUtterance utterance;
		public DidPauseEventArgs(AVSpeechUtterance utterance) {
			this.utterance = utterance;
		}
	}

	public class DidStartEventArgs : EventArgs {
		public readonly AVSpeechUtterance utterance;
		public DidStartEventArgs(AVSpeechUtterance utterance) {
			this.utterance = utterance;
		}
	}

	/// <summary>
	/// The only args type with extra data: the character range reported with the utterance.
	/// </summary>
	public class WillSpeakRangeOfSpeechStringEventArgs : EventArgs {
		public readonly NSRange characterRange;
		public readonly AVSpeechUtterance utterance;
		public WillSpeakRangeOfSpeechStringEventArgs(NSRange characterRange, AVSpeechUtterance utterance) {
			this.characterRange = characterRange;
			this.utterance = utterance;
		}
	}

	/// <summary>
	/// Created lazily by the first event subscription and reused afterwards. It holds all six
	/// handler lists, so every event shares one native delegate.
	/// </summary>
	private AVSpeechSynthesizer._AVSpeechSynthesizerDelegate _Delegate;

	[DllImport ("__Internal")]
	protected static extern string UP_AVSpeechSynthesizer_get_delegate (string objUuid);

	[DllImport ("__Internal")]
	protected static extern void UP_AVSpeechSynthesizer_set_delegate (string objUuid, string value);

	public virtual AVSpeechSynthesizerDelegate Delegate {
		get {
			// The getter asks the native side on every read and maps the returned UUID through the
			// object cache, so it also reflects a delegate set through this property.
			string uuid = UP_AVSpeechSynthesizer_get_delegate (Uuid);
			return _ObjectCache._Create (typeof (AVSpeechSynthesizerDelegate), uuid) as AVSpeechSynthesizerDelegate;
		}
		set {
			// A null value is sent as an empty string instead of a UUID.
			UP_AVSpeechSynthesizer_set_delegate (Uuid, ((value == null) ? "" : value.Uuid));
		}
	}
	#endregion
	#region Events
	public event EventHandler<DidCancelEventArgs> DidCancel {
		add {
			// The first subscription to any of the six events creates the shared bridge.
			if (_Delegate == null) {
				_Delegate = new AVSpeechSynthesizer._AVSpeechSynthesizerDelegate();
			}
			// The bridge is installed whenever the native side reports a different delegate, so
			// subscribing replaces a delegate assigned through the Delegate property.
			if (Delegate != _Delegate) {
				Delegate = _Delegate;
			}
			// Handlers are combined as a multicast delegate, so adding the same handler twice
			// makes it run twice per callback.
			_Delegate._DidCancelHandlers += value;
		}
		remove {
			// Removing before any add does nothing. Removal never uninstalls the bridge, even
			// after every list is empty.
			if (_Delegate != null) {
				_Delegate._DidCancelHandlers -= value;
			}
		}
	}
	/// <summary>
	/// Uses the same create-then-install steps as DidCancel, storing into the continue list.
	/// </summary>
	public event EventHandler<DidContinueEventArgs> DidContinue {
		add {
			if (_Delegate == null) {
				_Delegate = new AVSpeechSynthesizer._AVSpeechSynthesizerDelegate();
			}
			if (Delegate != _Delegate) {
				Delegate = _Delegate;
			}
			_Delegate._DidContinueHandlers += value;
		}
		remove {
			if (_Delegate != null) {
				_Delegate._DidContinueHandlers -= value;
			}
		}
	}
	/// <summary>
	/// Uses the same create-then-install steps, storing into the finish list.
	/// </summary>
	public event EventHandler<DidFinishEventArgs> DidFinish {
		add {
			if (_Delegate == null) {
				_Delegate = new AVSpeechSynthesizer._AVSpeechSynthesizerDelegate();
			}
			if (Delegate != _Delegate) {
				Delegate = _Delegate;
			}
			_Delegate._DidFinishHandlers += value;
		}
		remove {
			if (_Delegate != null) {
				_Delegate._DidFinishHandlers -= value;
			}
		}
	}
	/// <summary>
	/// Uses the same create-then-install steps, storing into the pause list.
	/// </summary>
	public event EventHandler<DidPauseEventArgs> DidPause {
		add {
			if (_Delegate == null) {
				_Delegate = new AVSpeechSynthesizer._AVSpeechSynthesizerDelegate();
			}
			if (Delegate != _Delegate) {
				Delegate = _Delegate;
			}
			_Delegate._DidPauseHandlers += value;
		}
		remove {
			if (_Delegate != null) {
				_Delegate._DidPauseHandlers -= value;
			}
		}
	}
	/// <summary>
	/// Uses the same create-then-install steps, storing into the start list.
	/// </summary>
	public event EventHandler<DidStartEventArgs> DidStart {
		add {
			if (_Delegate == null) {
				_Delegate = new AVSpeechSynthesizer._AVSpeechSynthesizerDelegate();
			}
			if (Delegate != _Delegate) {
				Delegate = _Delegate;
			}
			_Delegate._DidStartHandlers += value;
		}
		remove {
			if (_Delegate != null) {
				_Delegate._DidStartHandlers -= value;
			}
		}
	}
	/// <summary>
	/// Uses the same create-then-install steps, storing into the range list.
	/// </summary>
	public event EventHandler<WillSpeakRangeOfSpeechStringEventArgs> WillSpeakRangeOfSpeechString {
		add {
			if (_Delegate == null) {
				_Delegate = new AVSpeechSynthesizer._AVSpeechSynthesizerDelegate();
			}
			if (Delegate != _Delegate) {
				Delegate = _Delegate;
			}
			_Delegate._WillSpeakRangeOfSpeechStringHandlers += value;
		}
		remove {
			if (_Delegate != null) {
				_Delegate._WillSpeakRangeOfSpeechStringHandlers -= value;
			}
		}
	}
	#endregion

	#region Internal Members
	/// <summary>
	/// Each override forwards to its own handler list and does nothing when that list is null.
	/// </summary>
	internal class _AVSpeechSynthesizerDelegate : AVSpeechSynthesizerDelegate {
		/// <summary>
		/// The public event accessors combine into and remove from these fields; a null field means
		/// the event has no subscribers.
		/// </summary>
		internal EventHandler<DidCancelEventArgs> _DidCancelHandlers;
		internal EventHandler<DidContinueEventArgs> _DidContinueHandlers;
		internal EventHandler<DidFinishEventArgs> _DidFinishHandlers;
		internal EventHandler<DidPauseEventArgs> _DidPauseHandlers;
		internal EventHandler<DidStartEventArgs> _DidStartHandlers;
		internal EventHandler<WillSpeakRangeOfSpeechStringEventArgs> _WillSpeakRangeOfSpeechStringHandlers;
		public override void DidCancel(AVSpeechSynthesizer synthesizer, AVSpeechUtterance utterance) {
			if (_DidCancelHandlers != null) {
				// The synthesizer argument becomes the sender; the utterance is wrapped in a fresh
				// args object on each call.
				_DidCancelHandlers(synthesizer, new DidCancelEventArgs(utterance));
			}
		}
		public override void DidContinue(AVSpeechSynthesizer synthesizer, AVSpeechUtterance utterance) {
			if (_DidContinueHandlers != null) {
				_DidContinueHandlers(synthesizer, new DidContinueEventArgs(utterance));
			}
		}
		public override void DidFinish(AVSpeechSynthesizer synthesizer, AVSpeechUtterance utterance) {
			if (_DidFinishHandlers != null) {
				_DidFinishHandlers(synthesizer, new DidFinishEventArgs(utterance));
			}
		}
		public override void DidPause(AVSpeechSynthesizer synthesizer, AVSpeechUtterance utterance) {
			if (_DidPauseHandlers != null) {
				_DidPauseHandlers(synthesizer, new DidPauseEventArgs(utterance));
			}
		}
		public override void DidStart(AVSpeechSynthesizer synthesizer, AVSpeechUtterance utterance) {
			if (_DidStartHandlers != null) {
				_DidStartHandlers(synthesizer, new DidStartEventArgs(utterance));
			}
		}
		public override void WillSpeakRangeOfSpeechString(AVSpeechSynthesizer synthesizer, NSRange characterRange, AVSpeechUtterance utterance) {
			if (_WillSpeakRangeOfSpeechStringHandlers != null) {
				// The range and the utterance are packed together into one args object.
				_WillSpeakRangeOfSpeechStringHandlers(synthesizer, new WillSpeakRangeOfSpeechStringEventArgs(characterRange, utterance));
			}
		}
	}
	#endregion

	[DllImport ("__Internal")]
	protected static extern bool UP_AVSpeechSynthesizer_get_paused (string objUuid);

	public virtual bool paused {
		get {
			
			// Queried natively on every read.
			return UP_AVSpeechSynthesizer_get_paused (Uuid);
		}
	}
	#region Methods

	[DllImport ("__Internal")]
	protected static extern bool UP_AVSpeechSynthesizer_get_speaking (string objUuid);

	public virtual bool speaking {
		get {
			// Also queried natively on every read, with no caching.
			return UP_AVSpeechSynthesizer_get_speaking (Uuid);
		}
	}
	
	[DllImport ("__Internal")]
	protected static extern bool UP_AVSpeechSynthesizer_continueSpeaking (string objUuid);

	public virtual bool ContinueSpeaking () {
		// The native boolean result is returned unchanged.
		return UP_AVSpeechSynthesizer_continueSpeaking (Uuid);
	}
	
	[DllImport ("__Internal")]
	protected static extern bool UP_AVSpeechSynthesizer_pauseSpeakingAtBoundary_ (string objUuid, int boundary);

	public virtual bool PauseSpeakingAtBoundary (AVSpeechBoundary boundary) {
		// The boundary enum is cast to int, so the native side receives the enum's underlying
		// number.
		return UP_AVSpeechSynthesizer_pauseSpeakingAtBoundary_ (Uuid, (int) boundary);
	}
	
	[DllImport ("__Internal")]
	protected static extern void UP_AVSpeechSynthesizer_speakUtterance_ (string objUuid, string utterance);

	public virtual void SpeakUtterance (AVSpeechUtterance utterance) {
		// A null utterance is sent as an empty string instead of a UUID.
		UP_AVSpeechSynthesizer_speakUtterance_ (Uuid, ((utterance == null) ? "" : utterance.Uuid));
	}

	[DllImport ("__Internal")]
	protected static extern bool UP_AVSpeechSynthesizer_stopSpeakingAtBoundary_ (string objUuid, int boundary);

	public virtual bool StopSpeakingAtBoundary (AVSpeechBoundary boundary) {
		// As with pausing, the boundary is sent as its int value and the native boolean result is
		// returned unchanged.
		return UP_AVSpeechSynthesizer_stopSpeakingAtBoundary_ (Uuid, (int) boundary);
	}
	#endregion
}

}
