/*
 * Wraps a native CoreLocation location object that lives on the iOS side and is reached only
 * through a string identifier. Each allocating constructor asks an exported native function to
 * create the object and gets back its identifier, which _Init stores. Every property and instance
 * method then passes this.Uuid to a matching native function. Plain numbers cross the boundary as
 * doubles, coordinates cross as serialized text through _Serializer, and dates cross as seconds. A
 * native object has to be bound before any getter can return real data.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.Utils;

namespace TELREVIK.iOS.Native.CoreLocation
{
	public class CLLocation : NSObject
	{
		#region External (native) methods
		/// <summary>
		/// Each entry point is resolved from "__Internal", meaning code linked into the app itself
		/// rather than a separate library. For the getters, the string argument is the identifier
		/// of the native object being read.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_CLLocation_get_altitude")]
		protected static extern double UP_CLLocation_get_altitude (string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocation_get_coordinate")]
		protected static extern string UP_CLLocation_get_coordinate (string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocation_get_course")]
		protected static extern double UP_CLLocation_get_course (string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocation_get_horizontalAccuracy")]
		protected static extern double UP_CLLocation_get_horizontalAccuracy (string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocation_get_speed")]
		protected static extern double UP_CLLocation_get_speed (string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocation_get_timestamp")]
		protected static extern double UP_CLLocation_get_timestamp (string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocation_get_verticalAccuracy")]
		protected static extern double UP_CLLocation_get_verticalAccuracy (string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocation_description")]
		protected static extern string UP_CLLocation_description (string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocation_distanceFromLocation_")]
		protected static extern double UP_CLLocation_distanceFromLocation_ (
			string objUuid,
			string location);

		[DllImport("__Internal", EntryPoint="UP_CLLocation_getDistanceFrom_")]
		protected static extern double UP_CLLocation_getDistanceFrom_ (
			string objUuid,
			string location);

		/// <summary>
		/// The allocators take the native class name and return the new object's identifier. The
		/// constructors treat a null or empty identifier as a failed allocation.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_CLLocation_alloc_initWithCoordinate_altitude_horizontalAccuracy_verticalAccuracy_course_speed_timestamp_")]
		protected static extern string UP_CLLocation_alloc_initWithCoordinate_altitude_horizontalAccuracy_verticalAccuracy_course_speed_timestamp_ (
			string className,
			string coordinate,
			double altitude,
			double hAccuracy,
			double vAccuracy,
			double course,
			double speed,
			double timestamp);

		[DllImport("__Internal", EntryPoint="UP_CLLocation_alloc_initWithCoordinate_altitude_horizontalAccuracy_verticalAccuracy_timestamp_")]
		protected static extern string UP_CLLocation_alloc_initWithCoordinate_altitude_horizontalAccuracy_verticalAccuracy_timestamp_ (
			string className,
			string coordinate,
			double altitude,
			double hAccuracy,
			double vAccuracy,
			double timestamp);

		[DllImport("__Internal", EntryPoint="UP_CLLocation_alloc_initWithLatitude_longitude_")]
		protected static extern string UP_CLLocation_alloc_initWithLatitude_longitude_ (
			string className,
			double latitude,
			double longitude);

		[DllImport("__Internal", EntryPoint="UP_CLLocation_CLLocationCoordinate2DIsValid")]
		protected static extern bool UP_CLLocation_CLLocationCoordinate2DIsValid (
			string coord);

		[DllImport("__Internal", EntryPoint="UP_CLLocation_CLLocationCoordinate2DMake")]
		protected static extern string UP_CLLocation_CLLocationCoordinate2DMake (
			double latitude,
			double longitude);
		#endregion

		/// <summary>
		/// Accuracy and distance-filter values are exposed as doubles. The negative values cannot
		/// be read as distances, so code that compares accuracies numerically has to handle them on
		/// their own.
		/// </summary>
		public const double kCLLocationAccuracyKilometer = 1000.0;
		public const double kCLLocationAccuracyNearestTenMeters = 10.0;
		public const double kCLLocationAccuracyHundredMeters = 100.0;
		public const double kCLLocationAccuracyBest = -1.0;
		public const double kCLLocationAccuracyThreeKilometers = 3000.0;
		public const double kCLLocationAccuracyBestForNavigation = -2.0;
		public const double kCLDistanceFilterNone = -1.0;

		/// <summary>
		/// Builds only the managed wrapper, with no native object behind it. The overload that
		/// takes a uuid binds the wrapper to a native object whose identifier is already known.
		/// </summary>
		public CLLocation(_IosBaseClass._NewHelper helper) : base(helper) {}

		public CLLocation(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
			this._Init ("CLLocation", uuid);
		}

		/// <summary>
		/// Allocates with plain init. If the identifier comes back null or empty, _uuid is left
		/// null and the wrapper stays unbound, so later getters have no native object to read.
		/// </summary>
		public CLLocation() : base (_IosBaseClass._newHelper) {
			string id = _IosBaseClass.UP_NSObject_alloc_init("CLLocation");
			if (id != null && id.Length > 0) {
				this._Init("CLLocation", id);
			} else {
				this._uuid = null;
			}
		}

		public CLLocation(
			CLLocationCoordinate2D coordinate,
			double altitude,
			double hAccuracy,
			double vAccuracy,
			double course,
			double speed,
			System.DateTime timestamp
		) : base (_IosBaseClass._newHelper) {
			// The timestamp is first converted to UTC and then to seconds. Ticks are
			// 100-nanosecond units, so dividing by 10,000,000 gives seconds counted from
			// DateTime.MinValue; for example, 15,000,000 ticks becomes 1.5. The timestamp getter
			// reverses this conversion.
			string id = UP_CLLocation_alloc_initWithCoordinate_altitude_horizontalAccuracy_verticalAccuracy_course_speed_timestamp_("CLLocation", _Serializer._Serialize( coordinate ), altitude, hAccuracy, vAccuracy, course, speed, timestamp.ToUniversalTime().Ticks / (double)10000000);
			if (id != null && id.Length > 0) {
				this._Init("CLLocation", id);
			} else {
				this._uuid = null;
			}
		}

		public CLLocation(
			CLLocationCoordinate2D coordinate,
			double altitude,
			double hAccuracy,
			double vAccuracy,
			System.DateTime timestamp
		) : base (_IosBaseClass._newHelper) {
			string id = UP_CLLocation_alloc_initWithCoordinate_altitude_horizontalAccuracy_verticalAccuracy_timestamp_("CLLocation", _Serializer._Serialize( coordinate ), altitude, hAccuracy, vAccuracy, timestamp.ToUniversalTime().Ticks / (double)10000000);
			if (id != null && id.Length > 0) {
				this._Init("CLLocation", id);
			} else {
				this._uuid = null;
			}
		}

		public CLLocation(
			double latitude,
			double longitude
		) : base (_IosBaseClass._newHelper) {
			// Same failure handling as the other constructors: no usable identifier means _uuid
			// stays null.
			string id = UP_CLLocation_alloc_initWithLatitude_longitude_("CLLocation", latitude, longitude);
			if (id != null && id.Length > 0) {
				this._Init("CLLocation", id);
			} else {
				this._uuid = null;
			}
		}

		static CLLocation()
		{
			if (TELREVIK.iOS.Native.Internals._PersonalInit._initialized) {
			}
		}

		public static bool InstancesRespondToSelector( string selectorName )
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("CLLocation", selectorName);
		}

		/// <summary>
		/// Checks whether the native class is available by asking whether its instances answer the
		/// init selector.
		/// </summary>
		public static bool ClassExists
		{
			get {
				return InstancesRespondToSelector( "init" );
			}
		}

		public static bool Coordinate2DIsValid (
			CLLocationCoordinate2D coord		)
		{
			// The coordinate is serialized to text by _Serializer, and the native side returns the
			// validity as a bool.
			return UP_CLLocation_CLLocationCoordinate2DIsValid(_Serializer._Serialize( coord ));
		}

		public static CLLocationCoordinate2D Coordinate2DMake (
			double latitude,
			double longitude		)
		{
			// The native helper returns the built coordinate as serialized text. That text is
			// deserialized and cast back, and the cast throws if the result is not a
			// CLLocationCoordinate2D.
			string result = UP_CLLocation_CLLocationCoordinate2DMake(latitude,longitude);
			return (CLLocationCoordinate2D) _Serializer._Deserialize(result);
		}

		public virtual double altitude
		{
			get {
				return UP_CLLocation_get_altitude(this.Uuid);
			}
		}

		public virtual CLLocationCoordinate2D coordinate
		{
			get {
				// Nothing is cached: every read makes a native call and a fresh parse.
				string json = UP_CLLocation_get_coordinate(this.Uuid);
				return (CLLocationCoordinate2D) _Serializer._Deserialize( json );
			}
		}

		public virtual double course
		{
			get {
				return UP_CLLocation_get_course(this.Uuid);
			}
		}

		public virtual double horizontalAccuracy
		{
			get {
				return UP_CLLocation_get_horizontalAccuracy(this.Uuid);
			}
		}

		public virtual double speed
		{
			get {
				return UP_CLLocation_get_speed(this.Uuid);
			}
		}

		public virtual System.DateTime timestamp
		{
			get {
				// Reverses the constructor's conversion. Native seconds times 10,000,000 gives
				// ticks, and the cast to long drops any fraction of a tick; for example, 1.5
				// seconds becomes 15,000,000 ticks. The result is marked UTC because the seconds
				// were taken from a UTC time.
				System.DateTime rtrn = new System.DateTime((long)(UP_CLLocation_get_timestamp(this.Uuid) * (double)10000000), System.DateTimeKind.Utc);
				return rtrn;
			}
		}

		public virtual double verticalAccuracy
		{
			get {
				return UP_CLLocation_get_verticalAccuracy(this.Uuid);
			}
		}

		public virtual string Description (
		)
		{
			return UP_CLLocation_description(this.Uuid);
		}

		public virtual double Distance (
			CLLocation location		)
		{
			// A null argument is sent as an empty identifier rather than null, and the native side
			// decides what that yields.
			return UP_CLLocation_distanceFromLocation_(
				this.Uuid,
				location == null ? "" : location.Uuid);
		}

		public virtual double GetDistanceFrom (
			CLLocation location		)
		{
			// Uses the same null handling as Distance but calls a separate native entry point.
			return UP_CLLocation_getDistanceFrom_(
				this.Uuid,
				location == null ? "" : location.Uuid);
		}
	}
}
