/*
 * Wraps a native circular region, known by its Uuid string, and exposes its center, radius and
 * identifier and a containment test. Coordinates cross the native boundary serialized through
 * _Serializer, both when a region is created and when a coordinate is tested, while radius goes
 * across as a plain double.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.CoreLocation
{
	public class CLRegion : NSObject
	{
		#region Externed Properties

		[DllImport ("__Internal", EntryPoint="UP_CLRegion_get_center")]
		protected static extern string UP_CLRegion_get_center (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_CLRegion_get_identifier")]
		protected static extern string UP_CLRegion_get_identifier (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_CLRegion_get_radius")]
		protected static extern double UP_CLRegion_get_radius (string objUuid);
		#endregion
		#region Constructors

		public CLRegion(_IosBaseClass._NewHelper helper) : base(helper) {}

		public CLRegion(_IosBaseClass._NewHelper helper, string uuid)
			: base(helper)
		{ _Init("CLRegion", uuid); }

		public CLRegion()
			: base(_IosBaseClass._newHelper)
		{
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("CLRegion");
			if(uuid != null && uuid.Length > 0)
				_Init("CLRegion", uuid);
			else
				_uuid = null;
		}

		#region UP_CLRegion_alloc_initCircularRegionWithCenter_radius_identifier

		[DllImport ("__Internal", EntryPoint="UP_CLRegion_alloc_initCircularRegionWithCenter_radius_identifier_")]
		protected static extern string UP_CLRegion_alloc_initCircularRegionWithCenter_radius_identifier_ (
			string className, string center, double radius, string identifier);

		public CLRegion(CLLocationCoordinate2D center, double radius, string identifier)
			: base(_IosBaseClass._newHelper)
		{
			// The center is serialized to a string before the call, while radius and identifier
			// pass through unchanged; a null or empty uuid in reply leaves _uuid null.
			string uuid = UP_CLRegion_alloc_initCircularRegionWithCenter_radius_identifier_("CLRegion", _Serializer._Serialize(center), radius, identifier);
			if(uuid != null && uuid.Length > 0)
				_Init("CLRegion", uuid);
			else
				_uuid = null;
		}
		#endregion

		#endregion
		#region Static Methods

		static CLRegion ()
		{
			// Touching _PersonalInit._initialized runs that type's static initialization before
			// CLRegion is first used.
			if(_PersonalInit._initialized) {}
		}

		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("CLRegion", selectorName);
		}

		public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }

		#endregion
		#region Properties

		public virtual CLLocationCoordinate2D center
		{
			get
			{
				string json = UP_CLRegion_get_center(Uuid);
				// This is a direct cast rather than `as`, so a deserialized value of another type
				// throws instead of returning null.
				return (CLLocationCoordinate2D)_Serializer._Deserialize(json);
			}
		}

		public virtual string identifier
		{
			get
			{
				return UP_CLRegion_get_identifier(Uuid);
			}
		}

		public virtual double radius
		{
			get
			{
				return UP_CLRegion_get_radius(Uuid);
			}
		}
		#endregion
		#region Methods

		[DllImport ("__Internal", EntryPoint="UP_CLRegion_containsCoordinate_")]
		protected static extern bool UP_CLRegion_containsCoordinate_ (string objUuid, string coordinate);
		public virtual bool ContainsCoordinate(CLLocationCoordinate2D coordinate)
		{
			// The coordinate is serialized the same way as the constructor's center, so both calls
			// hand the native side one format.
			return UP_CLRegion_containsCoordinate_(Uuid, _Serializer._Serialize(coordinate));
		}
		#endregion
	}
}
