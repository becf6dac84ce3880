using System;
using System.Runtime.InteropServices;

using TELREVIK.iOS.Native.Internals;
using telrevik = TELREVIK.iOS.Native.Internals;
using TELREVIK.Core;


namespace TELREVIK.iOS.Native.Foundation
{
	/// <summary>
	/// Wraps a native enumerator. Its position lives on the native side and is shared by every call
	/// made through this wrapper.
	/// </summary>
	public class NSEnumerator : NSObject
	{
		/// <summary>
		/// This is only called if this class is new to us. Returning objects
		/// that we already have instances for call the super constructor
		/// directly.
		/// </summary>
		public NSEnumerator (telrevik._IosBaseClass._NewHelper helper) : base (helper)
		{
		}

		public NSEnumerator (telrevik._IosBaseClass._NewHelper helper, string uuid) : base (helper)
		{
			_Init ("NSEnumerator", uuid);
		}
		public NSEnumerator () : base (telrevik._IosBaseClass._newHelper)
		{
			string objUuid = telrevik._IosBaseClass.UP_NSObject_alloc_init ("NSEnumerator");

			if (objUuid != null && objUuid.Length > 0) {
				_Init ("NSEnumerator", objUuid);
			} else {
				_uuid = null;
			}
		}
		static NSEnumerator ()
		{
			if (_CoreInit._initialized) {
			}
		}
		#region Public static methods from _IiosBaseClass





		/// <summary>
		/// Can we create instances of this object?
		/// </summary>
		/// <param name="selectorName">selector name for init method.</param>
		/// <returns>true if can create instances.</returns>
		public static new bool InstancesRespondToSelector (string selectorName)
		{
			return UP_NSObject_instancesRespondToSelector ("NSEnumerator", selectorName);
		}

		/// <summary>
		/// Does iOS class exist?
		/// </summary>
		public static new bool ClassExists {
			get { return InstancesRespondToSelector ("init"); }
		}
		#endregion
		#region Public Methods

		public virtual Object[] AllObjects ()
		{
			 
			// The native result is a serialized string. The "as" cast gives null if it does not
			// deserialize to an object array.
			return telrevik._Serializer._Deserialize (UP_NSEnumerator_allObjects (this.Uuid)) as Object[];
		}

		public virtual Object NextObject ()
		{
			 
			// Each call advances the native enumerator. A value is handed out once, and a repeated
			// call yields the next one.
			return telrevik._Serializer._Deserialize (UP_NSEnumerator_nextObject (this.Uuid));
		}
		#endregion
		#region DllImports
		// Methods
		[DllImport("__Internal",EntryPoint="UP_NSEnumerator_allObjects")]
		protected static extern string UP_NSEnumerator_allObjects(string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSEnumerator_nextObject")]
		protected static extern string UP_NSEnumerator_nextObject(string objUuid);

		#endregion
	}
}
