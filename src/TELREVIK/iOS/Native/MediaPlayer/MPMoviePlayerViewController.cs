namespace TELREVIK.iOS.Native.MediaPlayer
{
    using System.Runtime.InteropServices;
    using TELREVIK.iOS.Native.Foundation;
    using TELREVIK.iOS.Native.Internals;
    using TELREVIK.iOS.Native.UIKit;

    public class MPMoviePlayerViewController : UIViewController
    {
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMoviePlayerViewController_get_moviePlayer")]
        protected static extern string UP_MPMoviePlayerViewController_get_moviePlayer(string objUuid);
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMoviePlayerViewController_alloc_initWithContentURL_")]
        protected static extern string UP_MPMoviePlayerViewController_alloc_initWithContentURL_(string className, string contentURL);
#endif
#if XCODE && !UNITY_EDITOR
        [DllImport("__Internal", EntryPoint="UP_MPMoviePlayerViewController_shouldAutorotateToInterfaceOrientation_")]
        protected static extern bool UP_MPMoviePlayerViewController_shouldAutorotateToInterfaceOrientation_(string objUuid, int toInterfaceOrientation);
#endif
        #region Constructors

        public MPMoviePlayerViewController(_IosBaseClass._NewHelper helper) : base (helper) {}

        public MPMoviePlayerViewController (_IosBaseClass._NewHelper helper, string uuid) : base (helper)
        {
            _Init("MPMoviePlayerViewController", uuid);
        }

        public MPMoviePlayerViewController() : base (_IosBaseClass._newHelper)
        {
#if XCODE && !UNITY_EDITOR
            string uuid = _IosBaseClass.UP_NSObject_alloc_init("MPMoviePlayerViewController");
            if ((uuid != null) && (uuid.Length > 0))
            {
                _Init("MPMoviePlayerViewController", uuid);
            }
            else
            {
                _uuid = null;
            }
#endif
        }

        public MPMoviePlayerViewController (NSURL contentURL) : base (_IosBaseClass._newHelper)
        {
#if XCODE && !UNITY_EDITOR
            string uuid = UP_MPMoviePlayerViewController_alloc_initWithContentURL_("MPMoviePlayerViewController", ((contentURL == null) ? "" : contentURL.Uuid));
            if ((uuid != null) && (uuid.Length > 0))
            {
                _Init("MPMoviePlayerViewController", uuid);
            }
            else
            {
                _uuid = null;
            }
#endif
        }

        static MPMoviePlayerViewController()
        {
            if (_MediaPlayerInit._initialized) {}
        }

        public static bool InstancesRespondToSelector(string selectorName)
        {
            return NSObject.UP_NSObject_instancesRespondToSelector("MPMoviePlayerViewController", selectorName);
        }

        public static bool ClassExists
        {
            get
            {
                return InstancesRespondToSelector("init");
            }
        }

        #endregion

        public virtual MPMoviePlayerController moviePlayer
        {
            get
            {
#if XCODE && !UNITY_EDITOR
                return _ObjectCache._Create(typeof(MPMoviePlayerController), UP_MPMoviePlayerViewController_get_moviePlayer(this.Uuid)) as MPMoviePlayerController;
#else
                return null;
#endif
            }
        }

        public virtual bool ShouldAutorotateToInterfaceOrientation(UIInterfaceOrientation toInterfaceOrientation)
        {
#if XCODE && !UNITY_EDITOR
            return UP_MPMoviePlayerViewController_shouldAutorotateToInterfaceOrientation_(this.Uuid, (int)toInterfaceOrientation);
#else
            return default(bool);
#endif
        }

    }
}
