using UnityEngine;
using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.Utils;

namespace TELREVIK.iOS.Native.UIKit
{
	/// <summary>
	/// Represents an iOS UIResponder.
	/// </summary>
	public class UIResponder : TELREVIK.iOS.Native.Foundation.NSObject
	{


		/// <summary>
		/// Initializes a new instance of the <see cref="TELREVIK.iOS.Native.UIKit.UIResponder"/> class.
		/// </summary>
		/// <param name="helper">Helper value to prevent infinite recursion in constructor chain.</param>
		public UIResponder (TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper) : base (helper)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TELREVIK.iOS.Native.UIKit.UIResponder"/> class.
		/// </summary>
		/// <param name="helper">Helper value to prevent infinite recursion in constructor chain.</param>
		/// <param name="uuid">Instance UUID of underlying iOS object.</param>
		public UIResponder (TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string uuid) : base (helper)
		{
			// Wraps an existing native object: base(helper) allocates nothing, and _Init binds
			// this instance to the given UUID under the "UIResponder" class name.
			_Init ("UIResponder", uuid);
		}

		/// <summary>
		/// Creates a standard NSObject instance.
		/// </summary>
		public UIResponder () : base (TELREVIK.iOS.Native.Internals._IosBaseClass._newHelper)
		{
			// Allocates a fresh native UIResponder and returns its UUID.
			string uuid = TELREVIK.iOS.Native.Internals._IosBaseClass.UP_NSObject_alloc_init ("UIResponder");
			// A null or empty UUID means allocation gave no object, so the instance is left with a
			// null _uuid instead of being bound.
			if (uuid != null && uuid.Length > 0)
				this._Init ("UIResponder", uuid);
			else
				this._uuid = null;
		}

		static UIResponder ()
		{
			// The branch body is empty on purpose; only the read matters, because touching
			// _CoreInit runs its static setup before this class is first used.
			if (TELREVIK.iOS.Native.Internals._CoreInit._initialized) {
			}
		}

		
		/// <summary>
		/// Determines whether this class or any instances created from this class, when converted from UIDs, respond(s) to the specified selector.
		/// </summary>
		/// <param name="selectorName">Name of the selector.</param>
		public static new bool InstancesRespondToSelector (string selectorName)
		{
			return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector ("UIResponder", selectorName);
		}
		
		/// <summary>
		/// Checks if this class exists on the iOS device.
		/// </summary>
		public static new bool ClassExists {
			// The class counts as present when its instances answer "init", so a missing class
			// reports false rather than throwing.
			get { return InstancesRespondToSelector ("init"); }
		}
		

	}
}
