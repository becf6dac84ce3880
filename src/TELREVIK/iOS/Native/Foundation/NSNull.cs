/*
 * Wraps the native null object so C# code can pass or compare it. Null asks native code for its
 * uuid and builds the wrapper through _ObjectCache, while the constructors and class checks follow
 * the pattern of the other Foundation wrappers.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;

#pragma warning disable 436, 108
namespace TELREVIK.iOS.Native.Foundation
{
	public class NSNull : NSObject
	{

  /* LIBRARY IMPORTS */
	[DllImport("__Internal", EntryPoint="UP_NSNull_null")]
	protected extern static string UP_NSNull_null();

		// Constructors
		public NSNull (Internals._IosBaseClass._NewHelper helper) : base (helper) {}
		public NSNull (Internals._IosBaseClass._NewHelper helper, string uuid) : base (helper) { _Init("NSNull", uuid); }
		public NSNull () : base (_newHelper) { string __uuid = Internals._IosBaseClass.UP_NSObject_alloc_init("NSNull"); if (__uuid != null && __uuid.Length > 0) _Init("NSNull", __uuid); else _uuid = null; } 

		static NSNull() { if (Internals._CoreInit._initialized) {} }

		//----------------------------------------------------------
		/// <summary>Check if this class responds directly to a given selector.</summary>
		//----------------------------------------------------------
		public static bool InstancesRespondToSelector(string selectorName) {
			return NSObject.UP_NSObject_instancesRespondToSelector("NSNull", selectorName);
		}

		/// <summary>Check if this class exists.</summary>
		public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }


		public static NSNull Null() {
			// Gets the native null value from native code instead of allocating a new object, and
			// the as cast returns null if the cache builds another type.
			string __uuid = UP_NSNull_null();
			return _ObjectCache._Create(typeof(NSNull), __uuid) as NSNull;
		}

	}
}
