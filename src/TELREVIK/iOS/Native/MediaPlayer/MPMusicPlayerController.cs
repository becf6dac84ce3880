namespace TELREVIK.iOS.Native.MediaPlayer
{
    using System;
    using System.Runtime.InteropServices;
    using TELREVIK.iOS.Native.Foundation;
    using TELREVIK.iOS.Native.Internals;

    public class MPMusicPlayerController : NSObject
    {
        public const string MPMusicPlayerControllerNowPlayingItemDidChangeNotification = "MPMusicPlayerControllerNowPlayingItemDidChangeNotification";
        public const string MPMusicPlayerControllerPlaybackStateDidChangeNotification = "MPMusicPlayerControllerPlaybackStateDidChangeNotification";
        public const string MPMusicPlayerControllerVolumeDidChangeNotification = "MPMusicPlayerControllerVolumeDidChangeNotification";
        public const string MPMediaPlaybackIsPreparedToPlayDidChangeNotification = "MPMediaPlaybackIsPreparedToPlayDidChangeNotification";
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMusicPlayerController_applicationMusicPlayer")]
        protected static extern string UP_MPMusicPlayerController_applicationMusicPlayer();
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMusicPlayerController_iPodMusicPlayer")]
        protected static extern string UP_MPMusicPlayerController_iPodMusicPlayer();
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMusicPlayerController_get_indexOfNowPlayingItem")]
        protected static extern uint UP_MPMusicPlayerController_get_indexOfNowPlayingItem(string objUuid);
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMusicPlayerController_get_nowPlayingItem")]
        protected static extern string UP_MPMusicPlayerController_get_nowPlayingItem(string objUuid);
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMusicPlayerController_set_nowPlayingItem")]
        protected static extern void UP_MPMusicPlayerController_set_nowPlayingItem(string objUuid, string value);
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMusicPlayerController_get_playbackState")]
        protected static extern int UP_MPMusicPlayerController_get_playbackState(string objUuid);
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMusicPlayerController_get_repeatMode")]
        protected static extern int UP_MPMusicPlayerController_get_repeatMode(string objUuid);
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMusicPlayerController_set_repeatMode")]
        protected static extern void UP_MPMusicPlayerController_set_repeatMode(string objUuid, int value);
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMusicPlayerController_get_shuffleMode")]
        protected static extern int UP_MPMusicPlayerController_get_shuffleMode(string objUuid);
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMusicPlayerController_set_shuffleMode")]
        protected static extern void UP_MPMusicPlayerController_set_shuffleMode(string objUuid, int value);
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMusicPlayerController_get_volume")]
        protected static extern float UP_MPMusicPlayerController_get_volume(string objUuid);
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMusicPlayerController_set_volume")]
        protected static extern void UP_MPMusicPlayerController_set_volume(string objUuid, float value);
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMusicPlayerController_get_currentPlaybackRate")]
        protected static extern float UP_MPMusicPlayerController_get_currentPlaybackRate(string objUuid);
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMusicPlayerController_set_currentPlaybackRate")]
        protected static extern void UP_MPMusicPlayerController_set_currentPlaybackRate(string objUuid, float value);
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMusicPlayerController_get_currentPlaybackTime")]
        protected static extern double UP_MPMusicPlayerController_get_currentPlaybackTime(string objUuid);
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMusicPlayerController_set_currentPlaybackTime")]
        protected static extern void UP_MPMusicPlayerController_set_currentPlaybackTime(string objUuid, double value);
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMusicPlayerController_get_isPreparedToPlay")]
        protected static extern bool UP_MPMusicPlayerController_get_isPreparedToPlay(string objUuid);
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMusicPlayerController_beginGeneratingPlaybackNotifications")]
        protected static extern void UP_MPMusicPlayerController_beginGeneratingPlaybackNotifications(string objUuid);
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMusicPlayerController_endGeneratingPlaybackNotifications")]
        protected static extern void UP_MPMusicPlayerController_endGeneratingPlaybackNotifications(string objUuid);
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMusicPlayerController_setQueueWithItemCollection_")]
        protected static extern void UP_MPMusicPlayerController_setQueueWithItemCollection_(string objUuid, string itemCollection);
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMusicPlayerController_setQueueWithQuery_")]
        protected static extern void UP_MPMusicPlayerController_setQueueWithQuery_(string objUuid, string query);
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMusicPlayerController_skipToBeginning")]
        protected static extern void UP_MPMusicPlayerController_skipToBeginning(string objUuid);
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMusicPlayerController_skipToNextItem")]
        protected static extern void UP_MPMusicPlayerController_skipToNextItem(string objUuid);
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMusicPlayerController_skipToPreviousItem")]
        protected static extern void UP_MPMusicPlayerController_skipToPreviousItem(string objUuid);
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMusicPlayerController_beginSeekingBackward")]
        protected static extern void UP_MPMusicPlayerController_beginSeekingBackward(string objUuid);
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMusicPlayerController_beginSeekingForward")]
        protected static extern void UP_MPMusicPlayerController_beginSeekingForward(string objUuid);
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMusicPlayerController_endSeeking")]
        protected static extern void UP_MPMusicPlayerController_endSeeking(string objUuid);
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMusicPlayerController_pause")]
        protected static extern void UP_MPMusicPlayerController_pause(string objUuid);
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMusicPlayerController_play")]
        protected static extern void UP_MPMusicPlayerController_play(string objUuid);
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMusicPlayerController_prepareToPlay")]
        protected static extern void UP_MPMusicPlayerController_prepareToPlay(string objUuid);
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMusicPlayerController_stop")]
        protected static extern void UP_MPMusicPlayerController_stop(string objUuid);
#endif
        #region Constructors

        public MPMusicPlayerController(_IosBaseClass._NewHelper helper) : base (helper) {}

        public MPMusicPlayerController (_IosBaseClass._NewHelper helper, string uuid) : base (helper)
        {
            _Init("MPMusicPlayerController", uuid);
        }

        public MPMusicPlayerController() : base (_IosBaseClass._newHelper)
        {
#if XCODE && !UNITY_EDITOR
            string uuid = _IosBaseClass.UP_NSObject_alloc_init("MPMusicPlayerController");
            if ((uuid != null) && (uuid.Length > 0))
            {
                _Init("MPMusicPlayerController", uuid);
            }
            else
            {
                _uuid = null;
            }
#endif
        }

        public event EventHandler<NSNotificationEventArgs> NowPlayingItemDidChange
        {
            add
            {
                NSNotificationCenter.DefaultCenter().AddObserver(MPMusicPlayerControllerNowPlayingItemDidChangeNotification, this, value);
            }
            remove
            {
                NSNotificationCenter.DefaultCenter().RemoveObserver(MPMusicPlayerControllerNowPlayingItemDidChangeNotification, this, value);
            }
        }

        public event EventHandler<NSNotificationEventArgs> PlaybackStateDidChange
        {
            add
            {
                NSNotificationCenter.DefaultCenter().AddObserver(MPMusicPlayerControllerPlaybackStateDidChangeNotification, this, value);
            }
            remove
            {
                NSNotificationCenter.DefaultCenter().RemoveObserver(MPMusicPlayerControllerPlaybackStateDidChangeNotification, this, value);
            }
        }

        public event EventHandler<NSNotificationEventArgs> VolumeDidChange
        {
            add
            {
                NSNotificationCenter.DefaultCenter().AddObserver(MPMusicPlayerControllerVolumeDidChangeNotification, this, value);
            }
            remove
            {
                NSNotificationCenter.DefaultCenter().RemoveObserver(MPMusicPlayerControllerVolumeDidChangeNotification, this, value);
            }
        }

        public event EventHandler<NSNotificationEventArgs> MediaPlaybackIsPreparedToPlayDidChange
        {
            add
            {
                NSNotificationCenter.DefaultCenter().AddObserver(MPMediaPlaybackIsPreparedToPlayDidChangeNotification, this, value);
            }
            remove
            {
                NSNotificationCenter.DefaultCenter().RemoveObserver(MPMediaPlaybackIsPreparedToPlayDidChangeNotification, this, value);
            }
        }

        public event EventHandler<NSNotificationEventArgs> AllNotifications
        {
            add
            {
                NSNotificationCenter.DefaultCenter().AddObserver(null, this, value);
            }
            remove
            {
                NSNotificationCenter.DefaultCenter().RemoveObserver(null, this, value);
            }
        }

        static MPMusicPlayerController()
        {
            if (_MediaPlayerInit._initialized) {}
        }

        public static bool InstancesRespondToSelector(string selectorName)
        {
            return NSObject.UP_NSObject_instancesRespondToSelector("MPMusicPlayerController", selectorName);
        }

        public static bool ClassExists
        {
            get
            {
                return InstancesRespondToSelector("init");
            }
        }

        public static MPMusicPlayerController ApplicationMusicPlayer()
        {
#if XCODE && !UNITY_EDITOR
            return _ObjectCache._Create(typeof(MPMusicPlayerController), UP_MPMusicPlayerController_applicationMusicPlayer()) as MPMusicPlayerController;
#else
            return null;
#endif
        }

        public static MPMusicPlayerController IPodMusicPlayer()
        {
#if XCODE && !UNITY_EDITOR
            return _ObjectCache._Create(typeof(MPMusicPlayerController), UP_MPMusicPlayerController_iPodMusicPlayer()) as MPMusicPlayerController;
#else
            return null;
#endif
        }

        public static class AllInstances
        {
            public static event EventHandler<NSNotificationEventArgs> NowPlayingItemDidChange
            {
                add
                {
                    NSNotificationCenter.DefaultCenter().AddObserver(MPMusicPlayerControllerNowPlayingItemDidChangeNotification, null, value);
                }
                remove
                {
                    NSNotificationCenter.DefaultCenter().RemoveObserver(MPMusicPlayerControllerNowPlayingItemDidChangeNotification, null, value);
                }
            }

            public static event EventHandler<NSNotificationEventArgs> PlaybackStateDidChange
            {
                add
                {
                    NSNotificationCenter.DefaultCenter().AddObserver(MPMusicPlayerControllerPlaybackStateDidChangeNotification, null, value);
                }
                remove
                {
                    NSNotificationCenter.DefaultCenter().RemoveObserver(MPMusicPlayerControllerPlaybackStateDidChangeNotification, null, value);
                }
            }

            public static event EventHandler<NSNotificationEventArgs> VolumeDidChange
            {
                add
                {
                    NSNotificationCenter.DefaultCenter().AddObserver(MPMusicPlayerControllerVolumeDidChangeNotification, null, value);
                }
                remove
                {
                    NSNotificationCenter.DefaultCenter().RemoveObserver(MPMusicPlayerControllerVolumeDidChangeNotification, null, value);
                }
            }

            public static event EventHandler<NSNotificationEventArgs> MediaPlaybackIsPreparedToPlayDidChange
            {
                add
                {
                    NSNotificationCenter.DefaultCenter().AddObserver(MPMediaPlaybackIsPreparedToPlayDidChangeNotification, null, value);
                }
                remove
                {
                    NSNotificationCenter.DefaultCenter().RemoveObserver(MPMediaPlaybackIsPreparedToPlayDidChangeNotification, null, value);
                }
            }
        }
        #endregion

        public virtual uint indexOfNowPlayingItem
        {
            get
            {
#if XCODE && !UNITY_EDITOR
                return UP_MPMusicPlayerController_get_indexOfNowPlayingItem(this.Uuid);
#else
                return default(uint);
#endif
            }
        }

        public virtual MPMediaItem nowPlayingItem
        {
            get
            {
#if XCODE && !UNITY_EDITOR
                return _ObjectCache._Create(typeof(MPMediaItem), UP_MPMusicPlayerController_get_nowPlayingItem(this.Uuid)) as MPMediaItem;
#else
                return null;
#endif
            }
            set
            {
#if XCODE && !UNITY_EDITOR
                UP_MPMusicPlayerController_set_nowPlayingItem(this.Uuid, ((value == null) ? "" : value.Uuid));
#endif
            }
        }

        public virtual MPMusicPlaybackState playbackState
        {
            get
            {
#if XCODE && !UNITY_EDITOR
                return (MPMusicPlaybackState)UP_MPMusicPlayerController_get_playbackState(this.Uuid);
#else
                return default(MPMusicPlaybackState);
#endif
            }
        }

        public virtual MPMusicRepeatMode repeatMode
        {
            get
            {
#if XCODE && !UNITY_EDITOR
                return (MPMusicRepeatMode)UP_MPMusicPlayerController_get_repeatMode(this.Uuid);
#else
                return default(MPMusicRepeatMode);
#endif
            }
            set
            {
#if XCODE && !UNITY_EDITOR
                UP_MPMusicPlayerController_set_repeatMode(this.Uuid, (int)value);
#endif
            }
        }

        public virtual MPMusicShuffleMode shuffleMode
        {
            get
            {
#if XCODE && !UNITY_EDITOR
                return (MPMusicShuffleMode)UP_MPMusicPlayerController_get_shuffleMode(this.Uuid);
#else
                return default(MPMusicShuffleMode);
#endif
            }
            set
            {
#if XCODE && !UNITY_EDITOR
                UP_MPMusicPlayerController_set_shuffleMode(this.Uuid, (int)value);
#endif
            }
        }

        public virtual float volume
        {
            get
            {
#if XCODE && !UNITY_EDITOR
                return UP_MPMusicPlayerController_get_volume(this.Uuid);
#else
                return default(float);
#endif
            }
            set
            {
#if XCODE && !UNITY_EDITOR
                UP_MPMusicPlayerController_set_volume(this.Uuid, value);
#endif
            }
        }

        public virtual float currentPlaybackRate
        {
            get
            {
#if XCODE && !UNITY_EDITOR
                return UP_MPMusicPlayerController_get_currentPlaybackRate(this.Uuid);
#else
                return default(float);
#endif
            }
            set
            {
#if XCODE && !UNITY_EDITOR
                UP_MPMusicPlayerController_set_currentPlaybackRate(this.Uuid, value);
#endif
            }
        }

        public virtual double currentPlaybackTime
        {
            get
            {
#if XCODE && !UNITY_EDITOR
                return UP_MPMusicPlayerController_get_currentPlaybackTime(this.Uuid);
#else
                return default(double);
#endif
            }
            set
            {
#if XCODE && !UNITY_EDITOR
                UP_MPMusicPlayerController_set_currentPlaybackTime(this.Uuid, value);
#endif
            }
        }

        public virtual bool isPreparedToPlay
        {
            get
            {
#if XCODE && !UNITY_EDITOR
                return UP_MPMusicPlayerController_get_isPreparedToPlay(this.Uuid);
#else
                return default(bool);
#endif
            }
        }

        public virtual void BeginGeneratingPlaybackNotifications()
        {
#if XCODE && !UNITY_EDITOR
            UP_MPMusicPlayerController_beginGeneratingPlaybackNotifications(this.Uuid);
#endif
        }

        public virtual void EndGeneratingPlaybackNotifications()
        {
#if XCODE && !UNITY_EDITOR
            UP_MPMusicPlayerController_endGeneratingPlaybackNotifications(this.Uuid);
#endif
        }

        public virtual void SetQueue(MPMediaItemCollection itemCollection)
        {
#if XCODE && !UNITY_EDITOR
            UP_MPMusicPlayerController_setQueueWithItemCollection_(this.Uuid, ((itemCollection == null) ? "" : itemCollection.Uuid));
#endif
        }

        public virtual void SetQueue(MPMediaQuery query)
        {
#if XCODE && !UNITY_EDITOR
            UP_MPMusicPlayerController_setQueueWithQuery_(this.Uuid, ((query == null) ? "" : query.Uuid));
#endif
        }

        public virtual void SkipToBeginning()
        {
#if XCODE && !UNITY_EDITOR
            UP_MPMusicPlayerController_skipToBeginning(this.Uuid);
#endif
        }

        public virtual void SkipToNextItem()
        {
#if XCODE && !UNITY_EDITOR
            UP_MPMusicPlayerController_skipToNextItem(this.Uuid);
#endif
        }

        public virtual void SkipToPreviousItem()
        {
#if XCODE && !UNITY_EDITOR
            UP_MPMusicPlayerController_skipToPreviousItem(this.Uuid);
#endif
        }

        public virtual void BeginSeekingBackward()
        {
#if XCODE && !UNITY_EDITOR
            UP_MPMusicPlayerController_beginSeekingBackward(this.Uuid);
#endif
        }

        public virtual void BeginSeeking()
        {
#if XCODE && !UNITY_EDITOR
            UP_MPMusicPlayerController_beginSeekingForward(this.Uuid);
#endif
        }

        public virtual void EndSeeking()
        {
#if XCODE && !UNITY_EDITOR
            UP_MPMusicPlayerController_endSeeking(this.Uuid);
#endif
        }

        public virtual void Pause()
        {
#if XCODE && !UNITY_EDITOR
            UP_MPMusicPlayerController_pause(this.Uuid);
#endif
        }

        public virtual void Play()
        {
#if XCODE && !UNITY_EDITOR
            UP_MPMusicPlayerController_play(this.Uuid);
#endif
        }

        public virtual void PrepareToPlay()
        {
#if XCODE && !UNITY_EDITOR
            UP_MPMusicPlayerController_prepareToPlay(this.Uuid);
#endif
        }

        public virtual void Stop()
        {
#if XCODE && !UNITY_EDITOR
            UP_MPMusicPlayerController_stop(this.Uuid);
#endif
        }
    }
}
