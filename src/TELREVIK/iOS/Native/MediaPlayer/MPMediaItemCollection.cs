/*
 * Wraps a native MPMediaItemCollection by uuid, built either empty or from an array of items
 * serialized across the native boundary. Each getter calls native on every read: count and
 * mediaTypes come back as numbers, items as serialized data, and representativeItem as a uuid
 * turned into an MPMediaItem wrapper.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.AVFoundation;
using TELREVIK.iOS.Native.CoreLocation;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Utils;

namespace TELREVIK.iOS.Native.MediaPlayer {
	public class MPMediaItemCollection : MPMediaEntity {

		#region extern
		[DllImport(_Constants.Internal, EntryPoint="UP_MPMediaItemCollection_get_count")]
		protected static extern uint UP_MPMediaItemCollection_get_count(string objUuid);
		
		[DllImport(_Constants.Internal, EntryPoint="UP_MPMediaItemCollection_get_items")]
		protected static extern string UP_MPMediaItemCollection_get_items(string objUuid);
		
		[DllImport(_Constants.Internal, EntryPoint="UP_MPMediaItemCollection_get_mediaTypes")]
		protected static extern int UP_MPMediaItemCollection_get_mediaTypes(string objUuid);
		
		[DllImport(_Constants.Internal, EntryPoint="UP_MPMediaItemCollection_get_representativeItem")]
		protected static extern string UP_MPMediaItemCollection_get_representativeItem(string objUuid);

		[DllImport(_Constants.Internal, EntryPoint="UP_MPMediaItemCollection_alloc_initWithItems_")]
		protected static extern string UP_MPMediaItemCollection_alloc_initWithItems_(string className, string items);

		[DllImport(_Constants.Internal, EntryPoint="UP_MPMediaItemCollection_canFilterByProperty_")]
		protected static extern bool UP_MPMediaItemCollection_canFilterByProperty_(string property);
		#endregion
		
		public MPMediaItemCollection(_IosBaseClass._NewHelper helper) : base(helper) {
		}
		
		public MPMediaItemCollection(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
			_Init("MPMediaItemCollection", uuid);
		}
		
		public MPMediaItemCollection() : base(_IosBaseClass._newHelper) {
			string uuid = UP_NSObject_alloc_init("MPMediaItemCollection");
			if (uuid != null && uuid.Length > 0) {
				_Init("MPMediaItemCollection", uuid);
			} else {
				_uuid = null;
			}
		}

		public MPMediaItemCollection(object[] items) : base(_IosBaseClass._newHelper) {
			// The items array is serialized whole; a null or empty uuid reply leaves _uuid null.
			string uuid = UP_MPMediaItemCollection_alloc_initWithItems_("MPMediaItemCollection", _Serializer._Serialize(items));
			if (uuid != null && uuid.Length > 0) {
				_Init("MPMediaItemCollection", uuid);
			} else {
				_uuid = null;
			}
		}
		
		static MPMediaItemCollection() {
			// Reading the flag triggers _MediaPlayerInit's static constructor first.
			if (_MediaPlayerInit._initialized) {
			}
		}

		public static new bool InstancesRespondToSelector(string selectorName) {
			return UP_NSObject_instancesRespondToSelector("MPMediaItemCollection", selectorName);
		}

		public static new bool ClassExists {
			get {
				return InstancesRespondToSelector("init");
			}
		}
		
		public static new bool CanFilterByProperty(string property) {
			// Hides the entity version so the check goes to the collection's own native export.
			return UP_MPMediaItemCollection_canFilterByProperty_(property);
		}

		#region methods
		#endregion
		
		#region properties
		public virtual uint count {
			get {
				// Nothing is cached, so every read is a fresh native call.
				return UP_MPMediaItemCollection_get_count(Uuid);
			}
		}
		
		public virtual object[] items {
			get {
				// The as cast returns null when the deserialized reply is not an object array.
				return _Serializer._Deserialize(UP_MPMediaItemCollection_get_items(Uuid)) as object[];
			}
		}
		
		public virtual TELREVIK.iOS.Native.MediaPlayer.MPMediaType mediaTypes {
			get {
				// The int is cast to MPMediaType without a range check, so a value with no named
				// member still comes through as that number.
				int mediaTypes = UP_MPMediaItemCollection_get_mediaTypes(Uuid);
				return (TELREVIK.iOS.Native.MediaPlayer.MPMediaType)mediaTypes;
			}
		}
		
		public virtual TELREVIK.iOS.Native.MediaPlayer.MPMediaItem representativeItem {
			get {
				// The uuid maps to an MPMediaItem wrapper; the as cast gives null for any other
				// type.
				string uuid = UP_MPMediaItemCollection_get_representativeItem(Uuid);
				return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.MediaPlayer.MPMediaItem), uuid) as TELREVIK.iOS.Native.MediaPlayer.MPMediaItem;
			}
		}
		#endregion
	}
}
