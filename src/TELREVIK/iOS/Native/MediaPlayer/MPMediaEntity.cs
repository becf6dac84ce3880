/*
 * Wraps a native MPMediaEntity by uuid and serves as the base for items and collections. Value
 * reads one property and deserializes the reply. EnumerateValues stores the managed delegate in
 * _CallbackCache, so the native side can call back into the static dispatcher with a dictionary of
 * arguments.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.CoreLocation;
using TELREVIK.iOS.Native.AddressBook;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Utils;

namespace TELREVIK.iOS.Native.MediaPlayer {
	public class MPMediaEntity : NSObject {
		public const string PropertyPersistentID = "persistentID";

		#region extern
		[DllImport(_Constants.Internal, EntryPoint="UP_MPMediaEntity_canFilterByProperty_")]
		protected static extern bool UP_MPMediaEntity_canFilterByProperty_(string property);
		
		[DllImport(_Constants.Internal, EntryPoint="UP_MPMediaEntity_enumerateValuesForProperties_usingBlock_")]
		protected static extern void UP_MPMediaEntity_enumerateValuesForProperties_usingBlock_(string objUuid, string properties, string block);

		[DllImport(_Constants.Internal, EntryPoint="UP_MPMediaEntity_valueForProperty_")]
		protected static extern string UP_MPMediaEntity_valueForProperty_(string objUuid, string property);
		#endregion
		
		public MPMediaEntity(_IosBaseClass._NewHelper helper) : base(helper) {
		}
		
		public MPMediaEntity(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
			_Init("MPMediaEntity", uuid);
		}
		
		public MPMediaEntity() : base(_IosBaseClass._newHelper) {
			string uuid = UP_NSObject_alloc_init("MPMediaEntity");
			if (uuid != null && uuid.Length > 0) {
				_Init("MPMediaEntity", uuid);
			} else {
				_uuid = null;
			}
		}
		
		static MPMediaEntity() {
			// Reading the flag triggers _MediaPlayerInit's static constructor before this class is
			// used.
			if (_MediaPlayerInit._initialized) {
			}
		}

		public static new bool InstancesRespondToSelector(string selectorName) {
			return UP_NSObject_instancesRespondToSelector("MPMediaEntity", selectorName);
		}

		public static new bool ClassExists {
			get {
				return InstancesRespondToSelector("init");
			}
		}
		
		public static bool CanFilterByProperty(string property) {
			return UP_MPMediaEntity_canFilterByProperty_(property);
		}

		#region methods
		public virtual void EnumerateValues(object[] properties, Action<string, object, bool> block) {
			// A null block is sent as an empty string. Otherwise the delegate, the static
			// dispatcher and this entity are stored in _CallbackCache, and the key string it
			// returns goes to the native call.
			UP_MPMediaEntity_enumerateValuesForProperties_usingBlock_(Uuid, _Serializer._Serialize(properties), block == null ? "" : _CallbackCache._Add(_enumerateValuesForProperties_usingBlock__block_callback, block, this));
		}
		/// <summary>
		/// Dispatcher called with a stored delegate and an argument dictionary. It casts the
		/// delegate, reads the property name, deserializes the value and converts stop to bool,
		/// calls the handler, then returns null. A missing key makes the dictionary indexer throw.
		/// </summary>
		private static System.Object _enumerateValuesForProperties_usingBlock__block_callback(System.Delegate _callbackGeneric, Dictionary<string, Object> args) {
			Action<string, object, bool> _callback = _callbackGeneric as Action<string, object, bool>;
			string property = args["property"] as string;
			object value = _Serializer._Deserialize(args["value"]);
			bool stop = (bool)Convert.ChangeType(args["stop"], typeof(bool));
			_callback(property, value, stop);
			return null;
		}
		
		public virtual object Value(string property) {
			// The raw native reply is deserialized, so the runtime type of the returned object
			// depends on the property asked for.
			return _Serializer._Deserialize(UP_MPMediaEntity_valueForProperty_(Uuid, property));
		}
		#endregion
		
		#region properties
		#endregion
	}
}
