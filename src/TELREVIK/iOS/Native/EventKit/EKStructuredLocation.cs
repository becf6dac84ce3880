/*
 * Wraps a native EventKit structured-location object behind a string uuid handle and forwards
 * every property read and write to a statically linked native function keyed by that uuid.
 * Instances come from three sources: the parameterless constructor, which asks native code to
 * allocate and init one; Location, which asks native code to build one from a title; or the helper
 * constructors, which adopt an existing uuid. Object-valued results come back as uuid strings and
 * pass through _ObjectCache._Create to become managed wrappers.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.CoreLocation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.EventKit
{
	public class EKStructuredLocation : EKObject
	{
		// Constructors
		//----------------------------------------------
		public EKStructuredLocation(_IosBaseClass._NewHelper helper) : base(helper) {}
		public EKStructuredLocation(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			_Init("EKStructuredLocation", uuid);
		}
		/// <summary>
		/// If native allocation returns null or an empty string, _Init is skipped and _uuid stays
		/// null, so the wrapper holds no native object.
		/// </summary>
		public EKStructuredLocation() : base(_IosBaseClass._newHelper)
		{
			string uuid = UP_NSObject_alloc_init("EKStructuredLocation");
			if(uuid != null && uuid.Length > 0)
				_Init("EKStructuredLocation", uuid);
			else
				_uuid = null;
		}
		static EKStructuredLocation()
		{
			if(!_PersonalInit._initialized) {}
		}

		// Class Methods
		//----------------------------------------------
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector("EKStructuredLocation", selectorName);
		}
		/// <summary>
		/// Probes whether instances answer the init selector and uses that as a presence test for
		/// the native class.
		/// </summary>
		public static bool ClassExists
		{
			get { return InstancesRespondToSelector("init"); }
		}
		/// <summary>
		/// Native code returns the new object's uuid and _ObjectCache._Create wraps it; the as-cast
		/// yields null if the created object is not an EKStructuredLocation.
		/// </summary>
		public static EKStructuredLocation Location(string title)
		{
			string objUuid = UP_EKStructuredLocation_locationWithTitle_(title);
			return (_ObjectCache._Create(typeof(EKStructuredLocation), objUuid) as EKStructuredLocation);
		}

		// External Methods
		//----------------------------------------------
		[DllImport("__Internal", EntryPoint="UP_EKStructuredLocation_locationWithTitle_")]
		protected extern static string UP_EKStructuredLocation_locationWithTitle_(string title);

		// Methods
		//----------------------------------------------

		// Events
		//----------------------------------------------

		// Properties
		//----------------------------------------------
		[DllImport("__Internal", EntryPoint="UP_EKStructuredLocation_get_geoLocation")]
		protected extern static string UP_EKStructuredLocation_get_geoLocation(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_EKStructuredLocation_set_geoLocation")]
		protected extern static void UP_EKStructuredLocation_set_geoLocation(string objUuid, string value);
		/// <summary>
		/// The setter sends an empty string in place of a null CLLocation, so clearing the value
		/// crosses the boundary as ""; the getter rebuilds a CLLocation wrapper from the uuid that
		/// native code returns.
		/// </summary>
		public virtual TELREVIK.iOS.Native.CoreLocation.CLLocation geoLocation
		{
			set { UP_EKStructuredLocation_set_geoLocation(Uuid, (value == null ? "" : value.Uuid)); }
			get
			{
				string objUuid = UP_EKStructuredLocation_get_geoLocation(Uuid);
				return (TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.CoreLocation.CLLocation), objUuid) as TELREVIK.iOS.Native.CoreLocation.CLLocation);
			}
		}
		[DllImport("__Internal", EntryPoint="UP_EKStructuredLocation_get_radius")]
		protected extern static double UP_EKStructuredLocation_get_radius(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_EKStructuredLocation_set_radius")]
		protected extern static void UP_EKStructuredLocation_set_radius(string objUuid, double value);
		/// <summary>
		/// A plain double passed straight through to the native object, with no conversion or range
		/// check on this side.
		/// </summary>
		public virtual double radius
		{
			get { return UP_EKStructuredLocation_get_radius(Uuid); }
			set { UP_EKStructuredLocation_set_radius(Uuid, value); }
		}
		[DllImport("__Internal", EntryPoint="UP_EKStructuredLocation_get_title")]
		protected extern static string UP_EKStructuredLocation_get_title(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_EKStructuredLocation_set_title")]
		protected extern static void UP_EKStructuredLocation_set_title(string objUuid, string value);
		public virtual string title
		{
			get { return UP_EKStructuredLocation_get_title(Uuid); }
			set { UP_EKStructuredLocation_set_title(Uuid, value); }
		}
	}
}
