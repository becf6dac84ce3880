/*
 * Wraps a native AVURLAsset behind a string uuid. Each member calls an exported native function
 * and converts the reply: returned uuids become wrappers through _ObjectCache._Create, and
 * serialized data becomes managed objects through _Serializer. Reading _MediaPlayerInit in the
 * static constructor makes that class's one-time setup run before any member here is used.
 */
using System.Runtime.InteropServices;
using System.Collections.Generic;
using TELREVIK.Utils;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.AddressBook;
using TELREVIK.iOS.Native.MediaPlayer;
using TELREVIK.iOS.Native.CoreLocation;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.AVFoundation {
	public class AVURLAsset : AVAsset {
		/// <summary>
		/// Option key strings for the options dictionary that the NSURL constructor below
		/// serializes.
		/// </summary>
		public const string PreferPreciseDurationAndTimingKey = "AVURLAssetPreferPreciseDurationAndTimingKey";
		public const string ReferenceRestrictionsKey = "AVURLAssetReferenceRestrictionsKey";

		#region extern
		[DllImport(_Constants.Internal, EntryPoint="UP_AVURLAsset_audiovisualMIMETypes")]
		protected static extern string UP_AVURLAsset_audiovisualMIMETypes();

		[DllImport(_Constants.Internal, EntryPoint="UP_AVURLAsset_audiovisualTypes")]
		protected static extern string UP_AVURLAsset_audiovisualTypes();

		[DllImport(_Constants.Internal, EntryPoint="UP_AVURLAsset_isPlayableExtendedMIMEType_")]
		protected static extern bool UP_AVURLAsset_isPlayableExtendedMIMEType_(string extendedMIMEType);

		[DllImport(_Constants.Internal, EntryPoint="UP_AVURLAsset_get_URL")]
		protected static extern string UP_AVURLAsset_get_URL(string objUuid);
		
		[DllImport(_Constants.Internal, EntryPoint="UP_AVURLAsset_alloc_initWithURL_options_")]
		protected static extern string UP_AVURLAsset_alloc_initWithURL_options_(string className, string URL, string options);
		
		[DllImport(_Constants.Internal, EntryPoint="UP_AVURLAsset_assetWithURL_")]
		protected static extern string UP_AVURLAsset_assetWithURL_(string URL);
		#endregion
		
		public AVURLAsset(_IosBaseClass._NewHelper helper) : base(helper) {
		}
		
		/// <summary>
		/// Binds the wrapper to an existing native object whose uuid is already known, without
		/// allocating a new one.
		/// </summary>
		public AVURLAsset(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
			_Init("AVURLAsset", uuid);
		}
		
		public AVURLAsset() : base(_IosBaseClass._newHelper) {
			// A null or empty uuid means the native allocation returned nothing, so _uuid stays
			// null and the wrapper is not bound.
			string uuid = UP_NSObject_alloc_init("AVURLAsset");
			if (uuid != null && uuid.Length > 0) {
				_Init("AVURLAsset", uuid);
			} else {
				_uuid = null;
			}
		}

		public AVURLAsset(TELREVIK.iOS.Native.Foundation.NSURL URL, Dictionary<object, object> options) : base(_IosBaseClass._newHelper) {
			// A null URL is sent as an empty string, and the options dictionary crosses the native
			// boundary as one serialized string.
			string uuid = UP_AVURLAsset_alloc_initWithURL_options_("AVURLAsset", URL == null ? "" : URL.Uuid, _Serializer._Serialize(options));
			if (uuid != null && uuid.Length > 0) {
				_Init("AVURLAsset", uuid);
			} else {
				_uuid = null;
			}
		}
		
		static AVURLAsset() {
			// Only the read matters: touching this static field makes _MediaPlayerInit's static
			// constructor run first, so its native setup comes before any use of this class.
			if (_MediaPlayerInit._initialized) {
			}
		}

		public static new bool InstancesRespondToSelector(string selectorName) {
			// Hides the base version so the query names AVURLAsset rather than the base class.
			return UP_NSObject_instancesRespondToSelector("AVURLAsset", selectorName);
		}

		public static new bool ClassExists {
			get {
				// The class counts as present when its instances answer the init selector.
				return InstancesRespondToSelector("init");
			}
		}
		
		public static object[] AudiovisualMIMETypes() {
			// The as cast yields null when the deserialized reply is not an object array.
			return _Serializer._Deserialize(UP_AVURLAsset_audiovisualMIMETypes()) as object[];
		}
		
		public static object[] AudiovisualTypes() {
			return _Serializer._Deserialize(UP_AVURLAsset_audiovisualTypes()) as object[];
		}
		
		public static bool IsPlayableExtendedMIMEType(string extendedMIMEType) {
			return UP_AVURLAsset_isPlayableExtendedMIMEType_(extendedMIMEType);
		}
		
		public static AVURLAsset Asset(TELREVIK.iOS.Native.Foundation.NSURL URL) {
			// Unlike the constructors, this passes the uuid straight to _ObjectCache._Create; the
			// as cast gives null for any result that is not an AVURLAsset.
			string uuid = UP_AVURLAsset_assetWithURL_(URL == null ? "" : URL.Uuid);
			return _ObjectCache._Create(typeof(AVURLAsset), uuid) as AVURLAsset;
		}

		#region methods
		#endregion
		
		#region properties
		public virtual TELREVIK.iOS.Native.Foundation.NSURL URL {
			get {
				// Each read queries native again; the returned uuid maps to an NSURL wrapper, or
				// null through the as cast.
				string uuid = UP_AVURLAsset_get_URL(Uuid);
				return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSURL), uuid) as TELREVIK.iOS.Native.Foundation.NSURL;
			}
		}
		#endregion
	}
}
