namespace TELREVIK.iOS.Native.MediaPlayer
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using TELREVIK.iOS.Native.Foundation;
    using TELREVIK.iOS.Native.Internals;

    public class MPNowPlayingInfoCenter : NSObject
    {
        public const string MPNowPlayingInfoPropertyPlaybackQueueIndex = "MPNowPlayingInfoPropertyPlaybackQueueIndex";
        public const string MPNowPlayingInfoPropertyPlaybackQueueCount = "MPNowPlayingInfoPropertyPlaybackQueueCount";
        public const string MPNowPlayingInfoPropertyChapterNumber = "MPNowPlayingInfoPropertyChapterNumber";
        public const string MPNowPlayingInfoPropertyChapterCount = "MPNowPlayingInfoPropertyChapterCount";
        public const string MPNowPlayingInfoPropertyPlaybackRate = "MPNowPlayingInfoPropertyPlaybackRate";
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPNowPlayingInfoCenter_defaultCenter")]
        protected static extern string UP_MPNowPlayingInfoCenter_defaultCenter();
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPNowPlayingInfoCenter_get_nowPlayingInfo")]
        protected static extern string UP_MPNowPlayingInfoCenter_get_nowPlayingInfo(string objUuid);
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPNowPlayingInfoCenter_set_nowPlayingInfo")]
        protected static extern void UP_MPNowPlayingInfoCenter_set_nowPlayingInfo(string objUuid, string value);
#endif
        #region Constructors

        public MPNowPlayingInfoCenter(_IosBaseClass._NewHelper helper) : base (helper) {}

        public MPNowPlayingInfoCenter(_IosBaseClass._NewHelper helper, string uuid) : base (helper)
        {
            _Init("MPNowPlayingInfoCenter", uuid);
        }

        public MPNowPlayingInfoCenter() : base (_IosBaseClass._newHelper)
        {
#if XCODE && !UNITY_EDITOR
            string uuid = _IosBaseClass.UP_NSObject_alloc_init("MPNowPlayingInfoCenter");
            if ((uuid != null) && (uuid.Length > 0))
            {
                _Init("MPNowPlayingInfoCenter", uuid);
            }
            else
            {
                _uuid = null;
            }
#endif
        }

        static MPNowPlayingInfoCenter()
        {
            if (_MediaPlayerInit._initialized) {}
        }

        public static bool InstancesRespondToSelector(string selectorName)
        {
            return NSObject.UP_NSObject_instancesRespondToSelector("MPNowPlayingInfoCenter", selectorName);
        }

        public static bool ClassExists
        {
            get
            {
                return InstancesRespondToSelector("init");
            }
        }
        #endregion

        public static MPNowPlayingInfoCenter DefaultCenter()
        {
#if XCODE && !UNITY_EDITOR
            return _ObjectCache._Create(typeof(MPNowPlayingInfoCenter), UP_MPNowPlayingInfoCenter_defaultCenter()) as MPNowPlayingInfoCenter;
#else
            return null;
#endif
        }

        public virtual Dictionary<object, object> nowPlayingInfo
        {
            get
            {
#if XCODE && !UNITY_EDITOR
                return _Serializer._Deserialize(UP_MPNowPlayingInfoCenter_get_nowPlayingInfo(this.Uuid)) as Dictionary<object, object>;
#else
                return null;
#endif
            }
            set
            {
#if XCODE && !UNITY_EDITOR
                UP_MPNowPlayingInfoCenter_set_nowPlayingInfo(this.Uuid, _Serializer._Serialize(value));
#endif
            }
        }
    }
}
