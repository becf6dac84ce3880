/*
 * Wraps a native media playlist as a subclass of the item collection wrapper, keyed by a uuid
 * string like the other wrappers. Constructors either bind an existing uuid, allocate an empty
 * native object, or build one from an item array. The remaining members are static class checks
 * and a filter-property query forwarded to native code.
 */
using System;

using System.Runtime.InteropServices;


using TELREVIK.iOS.Native.Internals;

using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.MediaPlayer
{
	public class MPMediaPlaylist : MPMediaItemCollection
	{

		#region Static accessors and DllImports

		/// <summary>
		/// Plain string property keys; CanFilterByProperty accepts these or any other string.
		/// </summary>
		public const string PropertyPersistentID = "playlistPersistentID";
		public const string PropertyName = "name";
		public const string PropertySeedItems = "seedItems";
		public const string PropertyPlaylistAttributes = "playlistAttributes";

		static MPMediaPlaylist()
		{
			if (_MediaPlayerInit._initialized)
			{ }
		}

		[DllImport("__Internal", EntryPoint = "UP_MPMediaPlaylist_canFilterByProperty_")]
		protected static extern bool UP_MPMediaPlaylist_canFilterByProperty_(string property);

		#endregion

		#region Constructors

		public MPMediaPlaylist(_IosBaseClass._NewHelper helper)
			: base(helper) { }

		public MPMediaPlaylist(_IosBaseClass._NewHelper helper, string uuid)
			: base(helper)
		{ _Init("MPMediaPlaylist", uuid); }

		public MPMediaPlaylist()
			: base(_IosBaseClass._newHelper)
		{
			var objUuid = _IosBaseClass.UP_NSObject_alloc_init("MPMediaPlaylist");
			if (objUuid != null && objUuid.Length > 0)
			{
				_Init("MPMediaPlaylist", objUuid);
			}
			else { this._uuid = null; }
		}

		public MPMediaPlaylist(Object[] items)
			: base(_IosBaseClass._newHelper)
		{
			// Reuses the collection's initWithItems entry point but passes MPMediaPlaylist as the
			// class name, so the native side allocates this class. The items array is serialized
			// first.
			var objUuid = MPMediaItemCollection.UP_MPMediaItemCollection_alloc_initWithItems_("MPMediaPlaylist", _Serializer._Serialize(items));
			if (objUuid != null && objUuid.Length > 0)
			{
				_Init("MPMediaPlaylist", objUuid);
			}
			else { this._uuid = null; }
		}

		#endregion

		#region DllImports


		#endregion //DllImports


		#region MethodCalls

		public static bool InstancesRespondToSelector(String selectorName) { return NSObject.UP_NSObject_instancesRespondToSelector("MPMediaPlaylist", selectorName); }

		/// <summary>
		/// Forwards the property string unchanged; the answer comes from native code.
		/// </summary>
		public static bool CanFilterByProperty(String property)
		{
			return UP_MPMediaPlaylist_canFilterByProperty_(property);
		}

		#endregion

		#region Static Properties

		public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }

		#endregion

		#region Instance Properties

		#endregion



	}

}
