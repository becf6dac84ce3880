/*
 * Wraps a native MPMediaItemArtwork by uuid. It can be created from a UIImage wrapper and reports
 * its bounds and crop rectangle as Unity Rects deserialized from native replies. It also renders a
 * UIImage at a requested size, mapping the returned uuid to a wrapper through _ObjectCache.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.CoreLocation;
using TELREVIK.iOS.Native.AddressBook;
using TELREVIK.iOS.Native.MediaPlayer;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Utils;

namespace TELREVIK.iOS.Native.MediaPlayer {
	public class MPMediaItemArtwork : NSObject {

		#region extern
		[DllImport(_Constants.Internal, EntryPoint="UP_MPMediaItemArtwork_get_bounds")]
		protected static extern string UP_MPMediaItemArtwork_get_bounds(string objUuid);
		
		[DllImport(_Constants.Internal, EntryPoint="UP_MPMediaItemArtwork_get_imageCropRect")]
		protected static extern string UP_MPMediaItemArtwork_get_imageCropRect(string objUuid);
		
		[DllImport(_Constants.Internal, EntryPoint="UP_MPMediaItemArtwork_imageWithSize_")]
		protected static extern string UP_MPMediaItemArtwork_imageWithSize_(string objUuid, string size);
		
		[DllImport(_Constants.Internal, EntryPoint="UP_MPMediaItemArtwork_alloc_initWithImage_")]
		protected static extern string UP_MPMediaItemArtwork_alloc_initWithImage_(string className, string image);
		#endregion
		
		public MPMediaItemArtwork(_IosBaseClass._NewHelper helper) : base(helper) {
		}
		
		public MPMediaItemArtwork(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
			_Init("MPMediaItemArtwork", uuid);
		}
		
		public MPMediaItemArtwork() : base(_IosBaseClass._newHelper) {
			string uuid = UP_NSObject_alloc_init("MPMediaItemArtwork");
			if (uuid != null && uuid.Length > 0) {
				_Init("MPMediaItemArtwork", uuid);
			} else {
				_uuid = null;
			}
		}

		public MPMediaItemArtwork(TELREVIK.iOS.Native.UIKit.UIImage image) : base(_IosBaseClass._newHelper) {
			// A null image is sent as an empty string; a null or empty reply leaves _uuid null.
			string uuid = UP_MPMediaItemArtwork_alloc_initWithImage_("MPMediaItemArtwork", image == null ? "" : image.Uuid);
			if (uuid != null && uuid.Length > 0) {
				_Init("MPMediaItemArtwork", uuid);
			} else {
				_uuid = null;
			}
		}
		
		static MPMediaItemArtwork() {
			// Reading the flag triggers _MediaPlayerInit's static constructor first.
			if (_MediaPlayerInit._initialized) {
			}
		}

		public static new bool InstancesRespondToSelector(string selectorName) {
			return UP_NSObject_instancesRespondToSelector("MPMediaItemArtwork", selectorName);
		}

		public static new bool ClassExists {
			get {
				return InstancesRespondToSelector("init");
			}
		}

		#region methods
		#endregion
		
		#region properties
		public virtual UnityEngine.Rect bounds {
			get {
				// The deserialized value is unboxed to Rect, so a null or non-Rect reply throws
				// instead of returning a default.
				return (UnityEngine.Rect)_Serializer._Deserialize(UP_MPMediaItemArtwork_get_bounds(Uuid));
			}
		}
		
		public virtual UnityEngine.Rect imageCropRect {
			get {
				// Unboxes the same way as bounds, so the same throw applies.
				return (UnityEngine.Rect)_Serializer._Deserialize(UP_MPMediaItemArtwork_get_imageCropRect(Uuid));
			}
		}
		
		public virtual TELREVIK.iOS.Native.UIKit.UIImage Image(TELREVIK.Utils.Size size) {
			// The size is serialized for the native call, and the reply uuid becomes a UIImage
			// wrapper, or null through the as cast.
			string uuid = UP_MPMediaItemArtwork_imageWithSize_(Uuid, _Serializer._Serialize(size));
			return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.UIKit.UIImage), uuid) as TELREVIK.iOS.Native.UIKit.UIImage;
		}
		#endregion
	}
}
