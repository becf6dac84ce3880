/*
 * Exposes an iOS movie player to C# by forwarding its properties and methods to native functions
 * that address the player by a string identifier. Constructors either get that identifier from
 * native allocation or take an existing one. After that, every property and method passes
 * this.Uuid as its first argument. Object-valued results come back as identifiers and are wrapped
 * through _ObjectCache._Create, compound values travel as strings through _Serializer, and
 * enumerations cross as plain integers. Events keep no delegates of their own: each add or remove
 * registers the handler with the default NSNotificationCenter under one of the notification name
 * constants, filtered either to this player or to no particular sender.
 */
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Utils;
using System;
using System.Runtime.InteropServices;
namespace TELREVIK.iOS.Native.MediaPlayer {
	/// <summary>
	/// The class declares no instance fields. All player state lives on the native side and is
	/// reached through the identifier inherited from NSObject, so every read goes back across the
	/// native boundary instead of returning a cached C# value.
	/// </summary>
	public class MPMoviePlayerController : NSObject {
		/// <summary>
		/// These six constants are not referenced anywhere in this class. The names from
		/// MPMovieDurationAvailableNotification onward are different: the events below pass them to
		/// AddObserver and RemoveObserver. Each value is spelled exactly like its identifier.
		/// </summary>
		public const string MPMoviePlayerFullscreenAnimationDurationUserInfoKey = "MPMoviePlayerFullscreenAnimationDurationUserInfoKey";
		public const string MPMoviePlayerFullscreenAnimationCurveUserInfoKey = "MPMoviePlayerFullscreenAnimationCurveUserInfoKey";
		public const string MPMoviePlayerPlaybackDidFinishReasonUserInfoKey = "MPMoviePlayerPlaybackDidFinishReasonUserInfoKey";
		public const string MPMoviePlayerThumbnailImageKey = "MPMoviePlayerThumbnailImageKey";
		public const string MPMoviePlayerThumbnailTimeKey = "MPMoviePlayerThumbnailTimeKey";
		public const string MPMoviePlayerThumbnailErrorKey = "MPMoviePlayerThumbnailErrorKey";
		/// <summary>
		/// Each of these eighteen names is used by exactly two events, one in AllInstances and one
		/// on the instance. Changing a value therefore moves both subscriptions to a different
		/// notification, and it must still match the name actually posted for handlers to fire.
		/// </summary>
		public const string MPMovieDurationAvailableNotification = "MPMovieDurationAvailableNotification";
		public const string MPMovieMediaTypesAvailableNotification = "MPMovieMediaTypesAvailableNotification";
		public const string MPMovieNaturalSizeAvailableNotification = "MPMovieNaturalSizeAvailableNotification";
		public const string MPMoviePlayerContentPreloadDidFinishNotification = "MPMoviePlayerContentPreloadDidFinishNotification";
		public const string MPMoviePlayerDidEnterFullscreenNotification = "MPMoviePlayerDidEnterFullscreenNotification";
		public const string MPMoviePlayerDidExitFullscreenNotification = "MPMoviePlayerDidExitFullscreenNotification";
		public const string MPMoviePlayerIsAirPlayVideoActiveDidChangeNotification = "MPMoviePlayerIsAirPlayVideoActiveDidChangeNotification";
		public const string MPMoviePlayerLoadStateDidChangeNotification = "MPMoviePlayerLoadStateDidChangeNotification";
		public const string MPMoviePlayerNowPlayingMovieDidChangeNotification = "MPMoviePlayerNowPlayingMovieDidChangeNotification";
		public const string MPMoviePlayerPlaybackDidFinishNotification = "MPMoviePlayerPlaybackDidFinishNotification";
		public const string MPMoviePlayerPlaybackStateDidChangeNotification = "MPMoviePlayerPlaybackStateDidChangeNotification";
		public const string MPMoviePlayerReadyForDisplayDidChangeNotification = "MPMoviePlayerReadyForDisplayDidChangeNotification";
		public const string MPMoviePlayerScalingModeDidChangeNotification = "MPMoviePlayerScalingModeDidChangeNotification";
		public const string MPMoviePlayerThumbnailImageRequestDidFinishNotification = "MPMoviePlayerThumbnailImageRequestDidFinishNotification";
		public const string MPMoviePlayerWillEnterFullscreenNotification = "MPMoviePlayerWillEnterFullscreenNotification";
		public const string MPMoviePlayerWillExitFullscreenNotification = "MPMoviePlayerWillExitFullscreenNotification";
		public const string MPMovieSourceTypeAvailableNotification = "MPMovieSourceTypeAvailableNotification";
		public const string MPMediaPlaybackIsPreparedToPlayDidChangeNotification = "MPMediaPlaybackIsPreparedToPlayDidChangeNotification";
		/// <summary>
		/// Each entry point is resolved from code linked into the app binary itself, as
		/// "__Internal" means for statically linked native code. Except for the allocator, each
		/// takes the player's identifier first. String results are never display text: the
		/// properties below treat them either as identifiers of other native objects or as
		/// _Serializer payloads.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_get_accessLog")]
		protected static extern string UP_MPMoviePlayerController_get_accessLog(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_get_airPlayVideoActive")]
		protected static extern bool UP_MPMoviePlayerController_get_airPlayVideoActive(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_get_allowsAirPlay")]
		protected static extern bool UP_MPMoviePlayerController_get_allowsAirPlay(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_set_allowsAirPlay")]
		protected static extern void UP_MPMoviePlayerController_set_allowsAirPlay(string objUuid, bool value);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_get_backgroundView")]
		protected static extern string UP_MPMoviePlayerController_get_backgroundView(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_get_contentURL")]
		protected static extern string UP_MPMoviePlayerController_get_contentURL(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_set_contentURL")]
		protected static extern void UP_MPMoviePlayerController_set_contentURL(string objUuid, string value);
		/// <summary>
		/// Enumerated settings cross the boundary as int in both directions. The matching
		/// properties convert with plain casts, so the C# enum and the native values must share the
		/// same numbering.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_get_controlStyle")]
		protected static extern int UP_MPMoviePlayerController_get_controlStyle(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_set_controlStyle")]
		protected static extern void UP_MPMoviePlayerController_set_controlStyle(string objUuid, int value);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_get_duration")]
		protected static extern double UP_MPMoviePlayerController_get_duration(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_get_endPlaybackTime")]
		protected static extern double UP_MPMoviePlayerController_get_endPlaybackTime(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_set_endPlaybackTime")]
		protected static extern void UP_MPMoviePlayerController_set_endPlaybackTime(string objUuid, double value);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_get_errorLog")]
		protected static extern string UP_MPMoviePlayerController_get_errorLog(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_get_fullscreen")]
		protected static extern bool UP_MPMoviePlayerController_get_fullscreen(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_set_fullscreen")]
		protected static extern void UP_MPMoviePlayerController_set_fullscreen(string objUuid, bool value);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_get_initialPlaybackTime")]
		protected static extern double UP_MPMoviePlayerController_get_initialPlaybackTime(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_set_initialPlaybackTime")]
		protected static extern void UP_MPMoviePlayerController_set_initialPlaybackTime(string objUuid, double value);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_get_loadState")]
		protected static extern int UP_MPMoviePlayerController_get_loadState(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_get_movieMediaTypes")]
		protected static extern int UP_MPMoviePlayerController_get_movieMediaTypes(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_get_movieSourceType")]
		protected static extern int UP_MPMoviePlayerController_get_movieSourceType(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_set_movieSourceType")]
		protected static extern void UP_MPMoviePlayerController_set_movieSourceType(string objUuid, int value);
		/// <summary>
		/// Unlike the other value getters, naturalSize comes back as a serialized string rather
		/// than a primitive, because a size is a compound value that DllImport is not given a
		/// layout for here.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_get_naturalSize")]
		protected static extern string UP_MPMoviePlayerController_get_naturalSize(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_get_playableDuration")]
		protected static extern double UP_MPMoviePlayerController_get_playableDuration(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_get_playbackState")]
		protected static extern int UP_MPMoviePlayerController_get_playbackState(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_get_readyForDisplay")]
		protected static extern bool UP_MPMoviePlayerController_get_readyForDisplay(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_get_repeatMode")]
		protected static extern int UP_MPMoviePlayerController_get_repeatMode(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_set_repeatMode")]
		protected static extern void UP_MPMoviePlayerController_set_repeatMode(string objUuid, int value);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_get_scalingMode")]
		protected static extern int UP_MPMoviePlayerController_get_scalingMode(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_set_scalingMode")]
		protected static extern void UP_MPMoviePlayerController_set_scalingMode(string objUuid, int value);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_get_shouldAutoplay")]
		protected static extern bool UP_MPMoviePlayerController_get_shouldAutoplay(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_set_shouldAutoplay")]
		protected static extern void UP_MPMoviePlayerController_set_shouldAutoplay(string objUuid, bool value);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_get_useApplicationAudioSession")]
		protected static extern bool UP_MPMoviePlayerController_get_useApplicationAudioSession(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_set_useApplicationAudioSession")]
		protected static extern void UP_MPMoviePlayerController_set_useApplicationAudioSession(string objUuid, bool value);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_get_view")]
		protected static extern string UP_MPMoviePlayerController_get_view(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_get_currentPlaybackRate")]
		protected static extern float UP_MPMoviePlayerController_get_currentPlaybackRate(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_set_currentPlaybackRate")]
		protected static extern void UP_MPMoviePlayerController_set_currentPlaybackRate(string objUuid, float value);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_get_currentPlaybackTime")]
		protected static extern double UP_MPMoviePlayerController_get_currentPlaybackTime(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_set_currentPlaybackTime")]
		protected static extern void UP_MPMoviePlayerController_set_currentPlaybackTime(string objUuid, double value);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_get_isPreparedToPlay")]
		protected static extern bool UP_MPMoviePlayerController_get_isPreparedToPlay(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_cancelAllThumbnailImageRequests")]
		protected static extern void UP_MPMoviePlayerController_cancelAllThumbnailImageRequests(string objUuid);
		/// <summary>
		/// This is the only entry point that takes the class name instead of an object identifier.
		/// It returns the new object's identifier, and the constructor treats a null or empty
		/// return as failure.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_alloc_initWithContentURL_")]
		protected static extern string UP_MPMoviePlayerController_alloc_initWithContentURL_(string className, string url);
		/// <summary>
		/// The whole list of times is passed as one string produced by _Serializer._Serialize, not
		/// as a marshalled array.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_requestThumbnailImagesAtTimes_timeOption_")]
		protected static extern void UP_MPMoviePlayerController_requestThumbnailImagesAtTimes_timeOption_(string objUuid, string playbackTimes, int option);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_setFullscreen_animated_")]
		protected static extern void UP_MPMoviePlayerController_setFullscreen_animated_(string objUuid, bool fullscreen, bool animated);
		/// <summary>
		/// Returns the identifier of the produced image, not image data. ThumbnailImageAtTime wraps
		/// it through the object cache.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_thumbnailImageAtTime_timeOption_")]
		protected static extern string UP_MPMoviePlayerController_thumbnailImageAtTime_timeOption_(string objUuid, double playbackTime, int option);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_timedMetadata")]
		protected static extern string UP_MPMoviePlayerController_timedMetadata(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_beginSeekingBackward")]
		protected static extern void UP_MPMoviePlayerController_beginSeekingBackward(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_beginSeekingForward")]
		protected static extern void UP_MPMoviePlayerController_beginSeekingForward(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_endSeeking")]
		protected static extern void UP_MPMoviePlayerController_endSeeking(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_pause")]
		protected static extern void UP_MPMoviePlayerController_pause(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_play")]
		protected static extern void UP_MPMoviePlayerController_play(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_prepareToPlay")]
		protected static extern void UP_MPMoviePlayerController_prepareToPlay(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_MPMoviePlayerController_stop")]
		protected static extern void UP_MPMoviePlayerController_stop(string objUuid);
		/// <summary>
		/// Does no native allocation and calls no _Init, so the instance starts in whatever state
		/// the base constructor leaves it.
		/// </summary>
		public MPMoviePlayerController(_IosBaseClass._NewHelper helper)
			: base(helper) {
		}
		/// <summary>
		/// Attaches to a native player that already exists under uuid instead of creating one.
		/// _Init receives the class name together with that identifier.
		/// </summary>
		public MPMoviePlayerController(_IosBaseClass._NewHelper helper, string uuid)
			: base(helper) { _Init("MPMoviePlayerController", uuid); }
		public MPMoviePlayerController()
			: base(_IosBaseClass._newHelper) {
			// UP_NSObject_alloc_init is inherited from NSObject and is given the class name, so
			// the object created natively is a movie player rather than a plain NSObject.
			string uuid = UP_NSObject_alloc_init("MPMoviePlayerController");
			// A null or empty identifier is treated as failed allocation. _Init is skipped and
			// _uuid is set to null, leaving a C# object with no native identifier recorded.
			// Properties called on it afterwards pass that null along unchanged.
			if((uuid != null) && (uuid.Length > 0)) { _Init("MPMoviePlayerController", uuid); }
			else { _uuid = null; return; }
		}
		public MPMoviePlayerController(NSURL url)
			: base(_IosBaseClass._newHelper) {
			// A null url is sent as an empty string rather than null. How an empty identifier is
			// interpreted is left to the native initializer. The result check that follows is the
			// same as in the parameterless constructor.
			string uuid = UP_MPMoviePlayerController_alloc_initWithContentURL_("MPMoviePlayerController", (url==null)?"":url.Uuid);
			if((uuid != null) && (uuid.Length > 0)) { _Init("MPMoviePlayerController", uuid); }
			else { _uuid = null; return; }
		}
		/// <summary>
		/// Runs once, before the type is first used. Reading _MediaPlayerInit._initialized makes
		/// sure that class's static initialization has happened first. The empty statement shows
		/// that only the read matters, not the value.
		/// </summary>
		static MPMoviePlayerController() {
			if(_MediaPlayerInit._initialized) {;}
		}
		public static bool InstancesRespondToSelector(string selectorName) {
			// Asks about the class by name rather than about an instance, so this can be called
			// before any player is constructed or when construction would fail.
			return NSObject.UP_NSObject_instancesRespondToSelector("MPMoviePlayerController", selectorName);
		}
		public static bool ClassExists {
			get {
				// Uses "init" because every NSObject subclass responds to it. A true result
				// therefore depends only on the runtime recognising the class name, which makes
				// this a presence check for the class.
				return MPMoviePlayerController.InstancesRespondToSelector("init");
			}
		}
		#region Static Events
		/// <summary>
		/// Groups the sender-independent subscriptions apart from the instance events of the same
		/// names, so the two sets can share event names without clashing.
		/// </summary>
		public static class AllInstances {
			public static event EventHandler<NSNotificationEventArgs> DurationAvailable {
				// Passes null as the sender argument where the per-instance events pass this, so
				// the subscription is not narrowed to one player. The remove accessor repeats the
				// same name, the same null and the same handler, so the registration it undoes
				// matches the one added.
				add { NSNotificationCenter.DefaultCenter().AddObserver(MPMovieDurationAvailableNotification, null, value); }
				remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMovieDurationAvailableNotification, null, value); }
			}
			public static event EventHandler<NSNotificationEventArgs> MediaTypesAvailable {
				add { NSNotificationCenter.DefaultCenter().AddObserver(MPMovieMediaTypesAvailableNotification, null, value); }
				remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMovieMediaTypesAvailableNotification, null, value); }
			}
			public static event EventHandler<NSNotificationEventArgs> NaturalSizeAvailable {
				add { NSNotificationCenter.DefaultCenter().AddObserver(MPMovieNaturalSizeAvailableNotification, null, value); }
				remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMovieNaturalSizeAvailableNotification, null, value); }
			}
			public static event EventHandler<NSNotificationEventArgs> ContentPreloadDidFinish {
				add { NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerContentPreloadDidFinishNotification, null, value); }
				remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerContentPreloadDidFinishNotification, null, value); }
			}
			public static event EventHandler<NSNotificationEventArgs> DidEnterFullscreen {
				add { NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerDidEnterFullscreenNotification, null, value); }
				remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerDidEnterFullscreenNotification, null, value); }
			}
			public static event EventHandler<NSNotificationEventArgs> DidExitFullscreen {
				add { NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerDidExitFullscreenNotification, null, value); }
				remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerDidExitFullscreenNotification, null, value); }
			}
			public static event EventHandler<NSNotificationEventArgs> IsAirPlayVideoActiveDidChange {
				add { NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerIsAirPlayVideoActiveDidChangeNotification, null, value); }
				remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerIsAirPlayVideoActiveDidChangeNotification, null, value); }
			}
			public static event EventHandler<NSNotificationEventArgs> LoadStateDidChange {
				add { NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerLoadStateDidChangeNotification, null, value); }
				remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerLoadStateDidChangeNotification, null, value); }
			}
			public static event EventHandler<NSNotificationEventArgs> NowPlayingMovieDidChange {
				add { NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerNowPlayingMovieDidChangeNotification, null, value); }
				remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerNowPlayingMovieDidChangeNotification, null, value); }
			}
			public static event EventHandler<NSNotificationEventArgs> PlaybackDidFinish {
				add { NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerPlaybackDidFinishNotification, null, value); }
				remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerPlaybackDidFinishNotification, null, value); }
			}
			public static event EventHandler<NSNotificationEventArgs> PlaybackStateDidChange {
				add { NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerPlaybackStateDidChangeNotification, null, value); }
				remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerPlaybackStateDidChangeNotification, null, value); }
			}
			public static event EventHandler<NSNotificationEventArgs> ReadyForDisplayDidChange {
				add { NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerReadyForDisplayDidChangeNotification, null, value); }
				remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerReadyForDisplayDidChangeNotification, null, value); }
			}
			public static event EventHandler<NSNotificationEventArgs> ScalingModeDidChange {
				add { NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerScalingModeDidChangeNotification, null, value); }
				remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerScalingModeDidChangeNotification, null, value); }
			}
			public static event EventHandler<NSNotificationEventArgs> ThumbnailImageRequestDidFinish {
				add { NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerThumbnailImageRequestDidFinishNotification, null, value); }
				remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerThumbnailImageRequestDidFinishNotification, null, value); }
			}
			public static event EventHandler<NSNotificationEventArgs> WillEnterFullscreen {
				add { NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerWillEnterFullscreenNotification, null, value); }
				remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerWillEnterFullscreenNotification, null, value); }
			}
			public static event EventHandler<NSNotificationEventArgs> WillExitFullscreen {
				add { NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerWillExitFullscreenNotification, null, value); }
				remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerWillExitFullscreenNotification, null, value); }
			}
			public static event EventHandler<NSNotificationEventArgs> SourceTypeAvailable {
				add { NSNotificationCenter.DefaultCenter().AddObserver(MPMovieSourceTypeAvailableNotification, null, value); }
				remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMovieSourceTypeAvailableNotification, null, value); }
			}
			/// <summary>
			/// Although it uses the MPMediaPlayback prefix rather than MPMoviePlayer, this event is
			/// wired exactly like the other seventeen.
			/// </summary>
			public static event EventHandler<NSNotificationEventArgs> MediaPlaybackIsPreparedToPlayDidChange {
				add { NSNotificationCenter.DefaultCenter().AddObserver(MPMediaPlaybackIsPreparedToPlayDidChangeNotification, null, value); }
				remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMediaPlaybackIsPreparedToPlayDidChangeNotification, null, value); }
			}
		}
		#endregion
		#region Events
		/// <summary>
		/// Passing this as the sender limits delivery to notifications posted by this player. The
		/// class keeps no delegate field, so the notification center's registration is the only
		/// place the handler is held, and removing it needs the same handler instance.
		/// </summary>
		public event EventHandler<NSNotificationEventArgs> DurationAvailable {
			add { NSNotificationCenter.DefaultCenter().AddObserver(MPMovieDurationAvailableNotification, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMovieDurationAvailableNotification, this, value); }
		}
		public event EventHandler<NSNotificationEventArgs> MediaTypesAvailable {
			add { NSNotificationCenter.DefaultCenter().AddObserver(MPMovieMediaTypesAvailableNotification, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMovieMediaTypesAvailableNotification, this, value); }
		}
		public event EventHandler<NSNotificationEventArgs> NaturalSizeAvailable {
			add { NSNotificationCenter.DefaultCenter().AddObserver(MPMovieNaturalSizeAvailableNotification, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMovieNaturalSizeAvailableNotification, this, value); }
		}
		public event EventHandler<NSNotificationEventArgs> ContentPreloadDidFinish {
			add { NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerContentPreloadDidFinishNotification, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerContentPreloadDidFinishNotification, this, value); }
		}
		public event EventHandler<NSNotificationEventArgs> DidEnterFullscreen {
			add { NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerDidEnterFullscreenNotification, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerDidEnterFullscreenNotification, this, value); }
		}
		public event EventHandler<NSNotificationEventArgs> DidExitFullscreen {
			add { NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerDidExitFullscreenNotification, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerDidExitFullscreenNotification, this, value); }
		}
		public event EventHandler<NSNotificationEventArgs> IsAirPlayVideoActiveDidChange {
			add { NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerIsAirPlayVideoActiveDidChangeNotification, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerIsAirPlayVideoActiveDidChangeNotification, this, value); }
		}
		public event EventHandler<NSNotificationEventArgs> LoadStateDidChange {
			add { NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerLoadStateDidChangeNotification, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerLoadStateDidChangeNotification, this, value); }
		}
		public event EventHandler<NSNotificationEventArgs> NowPlayingMovieDidChange {
			add { NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerNowPlayingMovieDidChangeNotification, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerNowPlayingMovieDidChangeNotification, this, value); }
		}
		public event EventHandler<NSNotificationEventArgs> PlaybackDidFinish {
			add { NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerPlaybackDidFinishNotification, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerPlaybackDidFinishNotification, this, value); }
		}
		public event EventHandler<NSNotificationEventArgs> PlaybackStateDidChange {
			add { NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerPlaybackStateDidChangeNotification, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerPlaybackStateDidChangeNotification, this, value); }
		}
		public event EventHandler<NSNotificationEventArgs> ReadyForDisplayDidChange {
			add { NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerReadyForDisplayDidChangeNotification, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerReadyForDisplayDidChangeNotification, this, value); }
		}
		public event EventHandler<NSNotificationEventArgs> ScalingModeDidChange {
			add { NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerScalingModeDidChangeNotification, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerScalingModeDidChangeNotification, this, value); }
		}
		public event EventHandler<NSNotificationEventArgs> ThumbnailImageRequestDidFinish {
			add { NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerThumbnailImageRequestDidFinishNotification, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerThumbnailImageRequestDidFinishNotification, this, value); }
		}
		public event EventHandler<NSNotificationEventArgs> WillEnterFullscreen {
			add { NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerWillEnterFullscreenNotification, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerWillEnterFullscreenNotification, this, value); }
		}
		public event EventHandler<NSNotificationEventArgs> WillExitFullscreen {
			add { NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerWillExitFullscreenNotification, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerWillExitFullscreenNotification, this, value); }
		}
		public event EventHandler<NSNotificationEventArgs> SourceTypeAvailable {
			add { NSNotificationCenter.DefaultCenter().AddObserver(MPMovieSourceTypeAvailableNotification, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMovieSourceTypeAvailableNotification, this, value); }
		}
		public event EventHandler<NSNotificationEventArgs> MediaPlaybackIsPreparedToPlayDidChange {
			add { NSNotificationCenter.DefaultCenter().AddObserver(MPMediaPlaybackIsPreparedToPlayDidChangeNotification, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMediaPlaybackIsPreparedToPlayDidChangeNotification, this, value); }
		}
		// AllNotifications event is like receiving a C# delegate or Java Interface instance -- add/remove your event handler when you want notification at the appropriate time
		public event EventHandler<NSNotificationEventArgs> AllNotifications {
			// Null takes the place of the notification name, so the only filter is the sender.
			// Removal must pass the same null and this for the registration to match.
			add { NSNotificationCenter.DefaultCenter().AddObserver(null, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(null, this, value); }
		}
		#endregion
		#region Properties
		/// <summary>
		/// The native getter returns the log's identifier. _ObjectCache._Create turns it into a C#
		/// wrapper, and the as cast returns null whenever the created object is not an
		/// MPMovieAccessLog rather than throwing.
		/// </summary>
		public virtual MPMovieAccessLog accessLog {
			get {
				string uuid = UP_MPMoviePlayerController_get_accessLog(this.Uuid);
				return _ObjectCache._Create(typeof(MPMovieAccessLog), uuid) as MPMovieAccessLog;
			}
		}
		public virtual bool airPlayVideoActive {
			get {
				// Read-only: no native setter exists for this flag. It is paired with the
				// IsAirPlayVideoActiveDidChange events, which report changes.
				return UP_MPMoviePlayerController_get_airPlayVideoActive(this.Uuid);
			}
		}
		public virtual bool allowsAirPlay {
			get {
				return UP_MPMoviePlayerController_get_allowsAirPlay(this.Uuid);
			}
			set {
				UP_MPMoviePlayerController_set_allowsAirPlay(this.Uuid, value);
			}
		}
		/// <summary>
		/// Read-only, with the same identifier-to-wrapper path as accessLog, here cast to UIView.
		/// </summary>
		public virtual UIView backgroundView {
			get {
				string uuid = UP_MPMoviePlayerController_get_backgroundView(this.Uuid);
				return _ObjectCache._Create(typeof(UIView), uuid) as UIView;
			}
		}
		public virtual NSURL contentURL {
			get {
				string uuid = UP_MPMoviePlayerController_get_contentURL(this.Uuid);
				return _ObjectCache._Create(typeof(NSURL), uuid) as NSURL;
			}
			set {
				// A null URL is sent as an empty string, the same convention the URL constructor
				// uses. Reading contentURL back afterwards goes through _ObjectCache._Create with
				// whatever identifier the native side then reports.
				UP_MPMoviePlayerController_set_contentURL(this.Uuid, (value==null)?"":value.Uuid);
			}
		}
		public virtual MPMovieControlStyle controlStyle {
			get {
				int ret = UP_MPMoviePlayerController_get_controlStyle(this.Uuid);
				// The int is cast to the enum with no range check, so a native value with no
				// declared member does not throw. For example, a native 9 reads back as
				// (MPMovieControlStyle)9.
				return (MPMovieControlStyle)ret;
			}
			set {
				// The setter likewise sends (int)value unchecked, so an undefined enum value
				// reaches the native side as its raw number.
				UP_MPMoviePlayerController_set_controlStyle(this.Uuid, (int)value);
			}
		}
		public virtual double duration {
			get {
				return UP_MPMoviePlayerController_get_duration(this.Uuid);
			}
		}
		public virtual double endPlaybackTime {
			get {
				return UP_MPMoviePlayerController_get_endPlaybackTime(this.Uuid);
			}
			set {
				UP_MPMoviePlayerController_set_endPlaybackTime(this.Uuid, value);
			}
		}
		public virtual MPMovieErrorLog errorLog {
			get {
				string uuid = UP_MPMoviePlayerController_get_errorLog(this.Uuid);
				return _ObjectCache._Create(typeof(MPMovieErrorLog), uuid) as MPMovieErrorLog;
			}
		}
		/// <summary>
		/// Setting this property gives no choice about animation. SetFullscreen takes an explicit
		/// animated flag for the same change.
		/// </summary>
		public virtual bool fullscreen {
			get {
				return UP_MPMoviePlayerController_get_fullscreen(this.Uuid);
			}
			set {
				UP_MPMoviePlayerController_set_fullscreen(this.Uuid, value);
			}
		}
		/// <summary>
		/// Stored on the native player as given. No check against duration or endPlaybackTime
		/// happens in C#.
		/// </summary>
		public virtual double initialPlaybackTime {
			get {
				return UP_MPMoviePlayerController_get_initialPlaybackTime(this.Uuid);
			}
			set {
				UP_MPMoviePlayerController_set_initialPlaybackTime(this.Uuid, value);
			}
		}
		public virtual MPMovieLoadState loadState {
			get {
				int ret = UP_MPMoviePlayerController_get_loadState(this.Uuid);
				// Same unchecked int-to-enum conversion as controlStyle.
				return (MPMovieLoadState)ret;
			}
		}
		public virtual MPMovieMediaTypeMask movieMediaTypes {
			get {
				// The cast keeps every bit of the native int, so a combination of mask members
				// comes back intact as one value. Test individual members with a bitwise AND
				// rather than equality.
				int ret = UP_MPMoviePlayerController_get_movieMediaTypes(this.Uuid);
				return (MPMovieMediaTypeMask)ret;
			}
		}
		public virtual MPMovieSourceType movieSourceType {
			get {
				int ret = UP_MPMoviePlayerController_get_movieSourceType(this.Uuid);
				return (MPMovieSourceType)ret;
			}
			set {
				// Sent as a raw int with no range check, like the other enum setters.
				UP_MPMoviePlayerController_set_movieSourceType(this.Uuid, (int)value);
			}
		}
		public virtual Size naturalSize {
			get {
				// Unlike the as casts used for objects, this direct cast throws if the decoded
				// value is not a Size instead of quietly yielding null.
				return (Size)_Serializer._Deserialize(UP_MPMoviePlayerController_get_naturalSize(this.Uuid));
			}
		}
		public virtual double playableDuration {
			get {
				return UP_MPMoviePlayerController_get_playableDuration(this.Uuid);
			}
		}
		public virtual MPMoviePlaybackState playbackState {
			get {
				int ret = UP_MPMoviePlayerController_get_playbackState(this.Uuid);
				// Same unchecked int-to-enum conversion as the other enum getters.
				return (MPMoviePlaybackState)ret;
			}
		}
		public virtual bool readyForDisplay {
			get {
				return UP_MPMoviePlayerController_get_readyForDisplay(this.Uuid);
			}
		}
		public virtual MPMovieRepeatMode repeatMode {
			get {
				int ret = UP_MPMoviePlayerController_get_repeatMode(this.Uuid);
				return (MPMovieRepeatMode)ret;
			}
			set {
				// Sent as a raw int, so the native side receives whatever number the enum value
				// holds.
				UP_MPMoviePlayerController_set_repeatMode(this.Uuid, (int)value);
			}
		}
		public virtual MPMovieScalingMode scalingMode {
			get {
				int ret = UP_MPMoviePlayerController_get_scalingMode(this.Uuid);
				return (MPMovieScalingMode)ret;
			}
			set {
				// Sent as a raw int, so the native side receives whatever number the enum value
				// holds.
				UP_MPMoviePlayerController_set_scalingMode(this.Uuid, (int)value);
			}
		}
		public virtual bool shouldAutoplay {
			get {
				return UP_MPMoviePlayerController_get_shouldAutoplay(this.Uuid);
			}
			set {
				UP_MPMoviePlayerController_set_shouldAutoplay(this.Uuid, value);
			}
		}
		public virtual bool useApplicationAudioSession {
			get {
				return UP_MPMoviePlayerController_get_useApplicationAudioSession(this.Uuid);
			}
			set {
				UP_MPMoviePlayerController_set_useApplicationAudioSession(this.Uuid, value);
			}
		}
		/// <summary>
		/// Each read fetches the identifier again and calls _ObjectCache._Create again. Whether two
		/// reads return the same C# wrapper depends on that cache, not on this property.
		/// </summary>
		public virtual UIView view {
			get {
				string uuid = UP_MPMoviePlayerController_get_view(this.Uuid);
				return _ObjectCache._Create(typeof(UIView), uuid) as UIView;
			}
		}
		/// <summary>
		/// This is the only member typed float. The time-based properties all cross as double.
		/// </summary>
		public virtual float currentPlaybackRate {
			get {
				return UP_MPMoviePlayerController_get_currentPlaybackRate(this.Uuid);
			}
			set {
				UP_MPMoviePlayerController_set_currentPlaybackRate(this.Uuid, value);
			}
		}
		/// <summary>
		/// No clamping against duration or playableDuration happens here. The value goes to the
		/// native setter exactly as given.
		/// </summary>
		public virtual double currentPlaybackTime {
			get {
				return UP_MPMoviePlayerController_get_currentPlaybackTime(this.Uuid);
			}
			set {
				UP_MPMoviePlayerController_set_currentPlaybackTime(this.Uuid, value);
			}
		}
		/// <summary>
		/// Read-only status for the PrepareToPlay method. The
		/// MediaPlaybackIsPreparedToPlayDidChange events report when it changes.
		/// </summary>
		public virtual bool isPreparedToPlay {
			get {
				return UP_MPMoviePlayerController_get_isPreparedToPlay(this.Uuid);
			}
		}
		#endregion
		#region Methods
		/// <summary>
		/// Applies to requests made through RequestThumbnailImagesAtTimes on this player. It does
		/// not affect the synchronous ThumbnailImageAtTime.
		/// </summary>
		public virtual void CancelAllThumbnailImageRequests() {
			UP_MPMoviePlayerController_cancelAllThumbnailImageRequests(this.Uuid);
		}
		/// <summary>
		/// The void return means no images come back from this call. The array is serialized into
		/// one string and the time option is sent as a raw int. The ThumbnailImageRequestDidFinish
		/// events are the way results reach C#.
		/// </summary>
		public virtual void RequestThumbnailImagesAtTimes(object[] playbackTimes, MPMovieTimeOption option) {
			UP_MPMoviePlayerController_requestThumbnailImagesAtTimes_timeOption_(this.Uuid, _Serializer._Serialize(playbackTimes), (int)option);
		}
		/// <summary>
		/// Sends both flags unchanged. This is the animated counterpart of the fullscreen setter.
		/// </summary>
		public virtual void SetFullscreen(bool fullscreen, bool animated) {
			UP_MPMoviePlayerController_setFullscreen_animated_(this.Uuid, fullscreen, animated);
		}
		public virtual UIImage ThumbnailImageAtTime(double playbackTime, MPMovieTimeOption option) {
			// Returns an image identifier, not pixel data. The as cast gives null when the wrapper
			// created for it is not a UIImage.
			string uuid = UP_MPMoviePlayerController_thumbnailImageAtTime_timeOption_(this.Uuid, playbackTime, (int)option);
			return _ObjectCache._Create(typeof(UIImage), uuid) as UIImage;
		}
		public virtual object[] TimedMetadata() {
			// Decodes the serialized native result. The as cast yields null if the decoded value
			// is not an object array, so callers must handle null as well as an empty array.
			return (_Serializer._Deserialize(UP_MPMoviePlayerController_timedMetadata(this.Uuid))) as object[];
		}
		/// <summary>
		/// Seeking continues until EndSeeking is called. This call and BeginSeeking use separate
		/// native entry points but share that one stop call.
		/// </summary>
		public virtual void BeginSeekingBackward() {
			UP_MPMoviePlayerController_beginSeekingBackward(this.Uuid);
		}
		public virtual void BeginSeeking() {
			// Despite the shorter name, this calls the native beginSeekingForward entry point. It
			// is the forward counterpart of BeginSeekingBackward.
			UP_MPMoviePlayerController_beginSeekingForward(this.Uuid);
		}
		public virtual void EndSeeking() {
			// Ends a seek started by either BeginSeeking or BeginSeekingBackward. The native call
			// takes only the player identifier, so nothing records which direction was active.
			UP_MPMoviePlayerController_endSeeking(this.Uuid);
		}
		public virtual void Pause() {
			UP_MPMoviePlayerController_pause(this.Uuid);
		}
		public virtual void Play() {
			UP_MPMoviePlayerController_play(this.Uuid);
		}
		public virtual void PrepareToPlay() {
			// Its readiness is reported through isPreparedToPlay and the
			// MediaPlaybackIsPreparedToPlayDidChange events. This call itself returns nothing to
			// wait on.
			UP_MPMoviePlayerController_prepareToPlay(this.Uuid);
		}
		public virtual void Stop() {
			// Forwards directly with no C# state to reset, since the class keeps none. Any
			// playback position change is visible only through currentPlaybackTime afterwards.
			UP_MPMoviePlayerController_stop(this.Uuid);
		}
		#endregion
	}
}
