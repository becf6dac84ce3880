using System.Runtime.InteropServices;

using TELREVIK.iOS.Native.Internals;
using telrevik = TELREVIK.iOS.Native.Internals;
using TELREVIK.Core;


namespace TELREVIK.iOS.Native.Foundation
{
	/// <summary>
	/// Read-only view of a native error object. There are no setters, and each getter asks the
	/// native side afresh.
	/// </summary>
	public class NSError : NSObject
	{
		/// <summary>
		/// This is only called if this class is new to us. Returning objects
		/// that we already have instances for call the super constructor
		/// directly.
		/// </summary>
		public NSError (telrevik._IosBaseClass._NewHelper helper) : base (helper)
		{
		}

		public NSError (telrevik._IosBaseClass._NewHelper helper, string uuid) : base (helper)
		{
			_Init ("NSError", uuid);
		}
		public NSError () : base (telrevik._IosBaseClass._newHelper)
		{
			string objUuid = telrevik._IosBaseClass.UP_NSObject_alloc_init ("NSError");

			if (objUuid != null && objUuid.Length > 0) {
				_Init ("NSError", objUuid);
			} else {
				_uuid = null;
			}
		}
		static NSError ()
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
			return UP_NSObject_instancesRespondToSelector ("NSError", selectorName);
		}

		/// <summary>
		/// Does iOS class exist?
		/// </summary>
		public static new bool ClassExists {
			get { return InstancesRespondToSelector ("init"); }
		}
		#endregion
		#region Public Methods

		public virtual int Code ()
		{
			 
			// The code crosses as a 32-bit int.
			return UP_NSError_code (this.Uuid);
		}

		public virtual string Domain ()
		{
			 
			// The strings here come straight from the native call, not through the serializer or
			// the object cache.
			return UP_NSError_domain (this.Uuid);
		}

		public virtual string HelpAnchor ()
		{
			 
			return UP_NSError_helpAnchor (this.Uuid);
		}

		public virtual string LocalizedDescription ()
		{
			 
			return UP_NSError_localizedDescription (this.Uuid);
		}
		#endregion
		#region DllImports
		// Methods
		[DllImport("__Internal",EntryPoint="UP_NSError_code")]
		protected static extern int UP_NSError_code(string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSError_domain")]
		protected static extern string UP_NSError_domain(string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSError_helpAnchor")]
		protected static extern string UP_NSError_helpAnchor(string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSError_localizedDescription")]
		protected static extern string UP_NSError_localizedDescription(string objUuid);

		#endregion
	}
}
