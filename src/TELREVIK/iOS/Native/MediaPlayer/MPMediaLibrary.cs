/*
 * Wraps the native MPMediaLibrary by uuid and exposes its change notification as .NET events.
 * Handlers are registered on the default NSNotificationCenter, either per instance through
 * DidChange or AllNotifications, or for any sender through AllInstances.DidChange.
 * BeginGeneratingLibraryChangeNotifications and EndGeneratingLibraryChangeNotifications bracket
 * the period in which the native library posts that notification.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.AVFoundation;
using TELREVIK.iOS.Native.CoreLocation;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Utils;

namespace TELREVIK.iOS.Native.MediaPlayer {
	public class MPMediaLibrary : NSObject {
		public const string MPMediaLibraryDidChangeNotification = "MPMediaLibraryDidChangeNotification";

		public event EventHandler<NSNotificationEventArgs> DidChange {
			// Passes this instance as the sender filter. Remove uses the same name and sender, so
			// unsubscribing needs the same handler that was added.
			add { NSNotificationCenter.DefaultCenter().AddObserver(MPMediaLibraryDidChangeNotification, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMediaLibraryDidChangeNotification, this, value); }
		}
		
		public event EventHandler<NSNotificationEventArgs> AllNotifications {
			// A null name leaves the registration with no name filter, only the sender filter of
			// this instance.
			add { NSNotificationCenter.DefaultCenter().AddObserver((string)null, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver((string)null, this, value); }
		}
		

		#region extern
		[DllImport(_Constants.Internal, EntryPoint="UP_MPMediaLibrary_defaultMediaLibrary")]
		protected static extern string UP_MPMediaLibrary_defaultMediaLibrary();
		
		[DllImport(_Constants.Internal, EntryPoint="UP_MPMediaLibrary_get_lastModifiedDate")]
		protected static extern double UP_MPMediaLibrary_get_lastModifiedDate(string objUuid);

		[DllImport(_Constants.Internal, EntryPoint="UP_MPMediaLibrary_beginGeneratingLibraryChangeNotifications")]
		protected static extern void UP_MPMediaLibrary_beginGeneratingLibraryChangeNotifications(string objUuid);

		[DllImport(_Constants.Internal, EntryPoint="UP_MPMediaLibrary_endGeneratingLibraryChangeNotifications")]
		protected static extern void UP_MPMediaLibrary_endGeneratingLibraryChangeNotifications(string objUuid);
		#endregion
		
		public static class AllInstances {
			public static event EventHandler<NSNotificationEventArgs> DidChange {
				// A null sender keeps the registration from being tied to any one library
				// instance.
				add { NSNotificationCenter.DefaultCenter().AddObserver(MPMediaLibraryDidChangeNotification, (NSObject)null, value); }
				remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMediaLibraryDidChangeNotification, (NSObject)null, value); }
			}
			
		}
		
		public MPMediaLibrary(_IosBaseClass._NewHelper helper) : base(helper) {
		}
		
		public MPMediaLibrary(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
			_Init("MPMediaLibrary", uuid);
		}
		
		public MPMediaLibrary() : base(_IosBaseClass._newHelper) {
			string uuid = UP_NSObject_alloc_init("MPMediaLibrary");
			if (uuid != null && uuid.Length > 0) {
				_Init("MPMediaLibrary", uuid);
			} else {
				_uuid = null;
			}
		}
		
		static MPMediaLibrary() {
			if (_MediaPlayerInit._initialized) {
			}
		}

		public static new bool InstancesRespondToSelector(string selectorName) {
			return UP_NSObject_instancesRespondToSelector("MPMediaLibrary", selectorName);
		}

		public static new bool ClassExists {
			get {
				return InstancesRespondToSelector("init");
			}
		}
		
		public static TELREVIK.iOS.Native.MediaPlayer.MPMediaLibrary DefaultMediaLibrary() {
			// The shared library's uuid is mapped to a wrapper through _ObjectCache; the as cast
			// gives null for any other type.
			string uuid = UP_MPMediaLibrary_defaultMediaLibrary();
			return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.MediaPlayer.MPMediaLibrary), uuid) as TELREVIK.iOS.Native.MediaPlayer.MPMediaLibrary;
		}

		#region methods
		/// <summary>
		/// The native library posts MPMediaLibraryDidChangeNotification only after this call, so
		/// DidChange handlers fire only once it has run; pair it with
		/// EndGeneratingLibraryChangeNotifications.
		/// </summary>
		public virtual void BeginGeneratingLibraryChangeNotifications() {
			UP_MPMediaLibrary_beginGeneratingLibraryChangeNotifications(Uuid);
		}

		public virtual void EndGeneratingLibraryChangeNotifications() {
			UP_MPMediaLibrary_endGeneratingLibraryChangeNotifications(Uuid);
		}
		#endregion
		
		#region properties
		public virtual System.DateTime lastModifiedDate {
			get {
				// The native double is read as seconds and multiplied by ten million to get
				// DateTime ticks counted from DateTime.MinValue, marked as UTC. For example, 2.5
				// becomes 25,000,000 ticks, which is DateTime.MinValue plus 2.5 seconds. The long
				// cast drops any fraction below one tick, and a negative or oversized value makes
				// the DateTime constructor throw.
				DateTime lastModifiedDate = new DateTime((long)(UP_MPMediaLibrary_get_lastModifiedDate(Uuid) * 10000000.0), DateTimeKind.Utc);
				return lastModifiedDate;
			}
		}
		#endregion
	}
}
