/*
 * Wraps a native MPMovieErrorLogEvent object, referenced by a uuid string, and reads its fields
 * through functions linked into the app itself ("__Internal"). Each property passes Uuid to its
 * native getter on every access, so nothing is cached on the managed side. An instance either
 * wraps a uuid it is given or asks the native side to allocate and initialise a new object.
 */
using System;
using System.Runtime.InteropServices;

using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.iOS.Native.CoreImage;

namespace TELREVIK.iOS.Native.MediaPlayer {
	public class MPMovieErrorLogEvent : NSObject {
		[DllImport ("__Internal")]
		extern protected static double UP_MPMovieErrorLogEvent_get_date (string objUuid);
		[DllImport ("__Internal")]
		extern protected static string UP_MPMovieErrorLogEvent_get_errorComment (string objUuid);
		[DllImport ("__Internal")]
		extern protected static string UP_MPMovieErrorLogEvent_get_errorDomain (string objUuid);
		[DllImport ("__Internal")]
		extern protected static int UP_MPMovieErrorLogEvent_get_errorStatusCode (string objUuid);
		[DllImport ("__Internal")]
		extern protected static string UP_MPMovieErrorLogEvent_get_playbackSessionID (string objUuid);
		[DllImport ("__Internal")]
		extern protected static string UP_MPMovieErrorLogEvent_get_serverAddress (string objUuid);
		[DllImport ("__Internal")]
		extern protected static string UP_MPMovieErrorLogEvent_get_URI (string objUuid);

		public MPMovieErrorLogEvent (_IosBaseClass._NewHelper helper) : base(helper)
		{
		}

		public MPMovieErrorLogEvent(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
			_Init("MPMovieErrorLogEvent", uuid);
		}

		/// <summary>
		/// Allocates and initialises a new native object by class name; a null or empty uuid means
		/// none was created, so _uuid is cleared rather than initialised.
		/// </summary>
		public MPMovieErrorLogEvent() : base(_IosBaseClass._newHelper) {
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("MPMovieErrorLogEvent");
			if ( uuid != null && uuid.Length > 0 ) {
				_Init("MPMovieErrorLogEvent", uuid);
			} else {
				_uuid = null;
			}
		}

		static MPMovieErrorLogEvent() {
			if (_MediaPlayerInit._initialized) {
			}
		}

		/// <summary>
		/// Hides the NSObject version so the query names this class rather than the base class.
		/// </summary>
		public new static bool InstancesRespondToSelector (string selectorName) {
			return NSObject.UP_NSObject_instancesRespondToSelector("MPMovieErrorLogEvent", selectorName);
		}
		
		public static bool ClassExists {
			// Used as a presence test: true when instances of the native class answer the init
			// selector.
			get { return InstancesRespondToSelector("init"); }
		}
		
		public virtual DateTime date {
			get {
				// The native value is seconds; DateTime ticks are 100 ns, so 1.5 becomes
				// 15,000,000 ticks, with the long cast dropping any fraction of a tick.
				DateTime temp = new DateTime((long)(UP_MPMovieErrorLogEvent_get_date(Uuid) * 10000000), DateTimeKind.Utc);
				return temp;
			}
		}

	    public virtual string errorComment {
	        get { return UP_MPMovieErrorLogEvent_get_errorComment(Uuid); }
		}

	    public virtual string errorDomain {
	        get { return UP_MPMovieErrorLogEvent_get_errorDomain(Uuid); }
		}

	    public virtual int errorStatusCode {
	        get { return UP_MPMovieErrorLogEvent_get_errorStatusCode(Uuid); }
		}

	    public virtual string playbackSessionID {
	        get { return UP_MPMovieErrorLogEvent_get_playbackSessionID(Uuid); }
		}

	    public virtual string serverAddress {
	        get { return UP_MPMovieErrorLogEvent_get_serverAddress(Uuid); }
		}

	    public virtual string URI {
	        get { return UP_MPMovieErrorLogEvent_get_URI(Uuid); }
		}

	}
}
