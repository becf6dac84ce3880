/*
 * Wraps a native placemark object as a read-only managed object; the native object is known here
 * only by its Uuid string. Each property getter passes Uuid to a matching extern entry point in
 * the running binary ("__Internal") and converts the result. Plain strings are returned as they
 * are, collections arrive serialized and go through _Serializer._Deserialize, and related native
 * objects arrive as another uuid that _ObjectCache._Create turns into a CLLocation or CLRegion
 * wrapper. An instance either takes a uuid handed over by other code or asks the native side to
 * allocate a new object.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.CoreLocation
{
	public class CLPlacemark : NSObject
	{
		#region Externed Properties

		/// <summary>
		/// Every extern here takes the placemark's uuid and returns a string; for object-valued and
		/// collection properties that string is a uuid or serialized data, not display text.
		/// </summary>
		[DllImport ("__Internal", EntryPoint="UP_CLPlacemark_get_addressDictionary")]
		protected static extern string UP_CLPlacemark_get_addressDictionary (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_CLPlacemark_get_administrativeArea")]
		protected static extern string UP_CLPlacemark_get_administrativeArea (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_CLPlacemark_get_areasOfInterest")]
		protected static extern string UP_CLPlacemark_get_areasOfInterest (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_CLPlacemark_get_country")]
		protected static extern string UP_CLPlacemark_get_country (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_CLPlacemark_get_inlandWater")]
		protected static extern string UP_CLPlacemark_get_inlandWater (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_CLPlacemark_get_ISOcountryCode")]
		protected static extern string UP_CLPlacemark_get_ISOcountryCode (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_CLPlacemark_get_locality")]
		protected static extern string UP_CLPlacemark_get_locality (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_CLPlacemark_get_location")]
		protected static extern string UP_CLPlacemark_get_location (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_CLPlacemark_get_name")]
		protected static extern string UP_CLPlacemark_get_name (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_CLPlacemark_get_ocean")]
		protected static extern string UP_CLPlacemark_get_ocean (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_CLPlacemark_get_postalCode")]
		protected static extern string UP_CLPlacemark_get_postalCode (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_CLPlacemark_get_region")]
		protected static extern string UP_CLPlacemark_get_region (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_CLPlacemark_get_subAdministrativeArea")]
		protected static extern string UP_CLPlacemark_get_subAdministrativeArea (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_CLPlacemark_get_subLocality")]
		protected static extern string UP_CLPlacemark_get_subLocality (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_CLPlacemark_get_subThoroughfare")]
		protected static extern string UP_CLPlacemark_get_subThoroughfare (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_CLPlacemark_get_thoroughfare")]
		protected static extern string UP_CLPlacemark_get_thoroughfare (string objUuid);
		#endregion
		#region Constructors

		public CLPlacemark(_IosBaseClass._NewHelper helper) : base(helper) {}

		/// <summary>
		/// Wraps an existing native object: the given uuid is registered with the class name
		/// through _Init as it stands, with no emptiness test.
		/// </summary>
		public CLPlacemark(_IosBaseClass._NewHelper helper, string uuid)
			: base(helper)
		{ _Init("CLPlacemark", uuid); }

		public CLPlacemark()
			: base(_IosBaseClass._newHelper)
		{
			// Asks the native side to allocate and init a fresh placemark; a null or empty uuid
			// means that failed, and the wrapper is left with a null _uuid instead of being
			// initialized.
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("CLPlacemark");
			if(uuid != null && uuid.Length > 0)
				_Init("CLPlacemark", uuid);
			else
				_uuid = null;
		}

		#region UP_CLPlacemark_alloc_initWithPlacemark

		[DllImport ("__Internal", EntryPoint="UP_CLPlacemark_alloc_initWithPlacemark_")]
		protected static extern string UP_CLPlacemark_alloc_initWithPlacemark_ (string className, string placemark);

		public CLPlacemark(CLPlacemark placemark)
			: base(_IosBaseClass._newHelper)
		{
			// A null source placemark is sent as an empty uuid string rather than null; the
			// returned uuid is tested the same way as in the parameterless constructor.
			string uuid = UP_CLPlacemark_alloc_initWithPlacemark_("CLPlacemark", placemark == null ? "" : placemark.Uuid);
			if(uuid != null && uuid.Length > 0)
				_Init("CLPlacemark", uuid);
			else
				_uuid = null;
		}
		#endregion

		#endregion
		#region Static Methods

		static CLPlacemark ()
		{
			// Reading this static field makes _PersonalInit's type initializer run before any
			// CLPlacemark constructor or static member is used.
			if(_PersonalInit._initialized) {}
		}

		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("CLPlacemark", selectorName);
		}

		/// <summary>
		/// Probes whether the native class is present by asking whether its instances respond to
		/// init.
		/// </summary>
		public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }

		#endregion
		#region Properties

		public virtual Dictionary<object, object> addressDictionary
		{
			get
			{
				// The native side returns serialized data; the `as` cast yields null both when the
				// deserializer returns null and when it produces something other than a
				// Dictionary<object, object>.
				return _Serializer._Deserialize(UP_CLPlacemark_get_addressDictionary(Uuid)) as Dictionary<object, object>;
			}
		}

		public virtual string administrativeArea
		{
			get
			{
				return UP_CLPlacemark_get_administrativeArea(Uuid);
			}
		}

		public virtual object[] areasOfInterest
		{
			get
			{
				return _Serializer._Deserialize(UP_CLPlacemark_get_areasOfInterest(Uuid)) as object[];
			}
		}

		public virtual string country
		{
			get
			{
				return UP_CLPlacemark_get_country(Uuid);
			}
		}

		public virtual string inlandWater
		{
			get
			{
				return UP_CLPlacemark_get_inlandWater(Uuid);
			}
		}

		public virtual string ISOcountryCode
		{
			get
			{
				return UP_CLPlacemark_get_ISOcountryCode(Uuid);
			}
		}

		public virtual string locality
		{
			get
			{
				return UP_CLPlacemark_get_locality(Uuid);
			}
		}

		public virtual CLLocation location
		{
			get
			{
				string uuid = UP_CLPlacemark_get_location(Uuid);
				// The extern returns the uuid of the related native location, and
				// _ObjectCache._Create is asked for a CLLocation wrapper for it; `as` gives null
				// if it produces another type.
				return _ObjectCache._Create(typeof(CLLocation), uuid) as CLLocation;
			}
		}

		public virtual string name
		{
			get
			{
				return UP_CLPlacemark_get_name(Uuid);
			}
		}

		public virtual string ocean
		{
			get
			{
				return UP_CLPlacemark_get_ocean(Uuid);
			}
		}

		public virtual string postalCode
		{
			get
			{
				return UP_CLPlacemark_get_postalCode(Uuid);
			}
		}

		public virtual CLRegion region
		{
			get
			{
				string uuid = UP_CLPlacemark_get_region(Uuid);
				return _ObjectCache._Create(typeof(CLRegion), uuid) as CLRegion;
			}
		}

		public virtual string subAdministrativeArea
		{
			get
			{
				return UP_CLPlacemark_get_subAdministrativeArea(Uuid);
			}
		}

		public virtual string subLocality
		{
			get
			{
				return UP_CLPlacemark_get_subLocality(Uuid);
			}
		}

		public virtual string subThoroughfare
		{
			get
			{
				return UP_CLPlacemark_get_subThoroughfare(Uuid);
			}
		}

		public virtual string thoroughfare
		{
			get
			{
				return UP_CLPlacemark_get_thoroughfare(Uuid);
			}
		}
		#endregion
		#region Methods

		#endregion
	}
}
