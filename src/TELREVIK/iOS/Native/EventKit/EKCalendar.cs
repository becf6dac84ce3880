/*
 * Wraps a native calendar, known by its Uuid, with factory methods that create one for an event
 * store and properties for its title, color, source and read-only traits. Enum-typed values cross
 * the native boundary as integers and are cast on each side. Related native objects such as the
 * color and source are passed as uuids and rebuilt on read through _ObjectCache._Create. Every
 * property call goes to the native object; no property value is stored in this class.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.EventKit
{
	public class EKCalendar : EKObject
	{
		#region Externed Methods

		[DllImport ("__Internal", EntryPoint="UP_EKCalendar_calendarForEntityType_eventStore_")]
		protected static extern string UP_EKCalendar_calendarForEntityType_eventStore_ (int entityType, string eventStore);

		[DllImport ("__Internal", EntryPoint="UP_EKCalendar_calendarWithEventStore_")]
		protected static extern string UP_EKCalendar_calendarWithEventStore_ (string eventStore);

		[DllImport ("__Internal", EntryPoint="UP_EKCalendar_get_allowedEntityTypes")]
		protected static extern int UP_EKCalendar_get_allowedEntityTypes (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_EKCalendar_get_allowsContentModifications")]
		protected static extern bool UP_EKCalendar_get_allowsContentModifications (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_EKCalendar_get_calendarIdentifier")]
		protected static extern string UP_EKCalendar_get_calendarIdentifier (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_EKCalendar_get_CGColor")]
		protected static extern string UP_EKCalendar_get_CGColor (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_EKCalendar_set_CGColor")]
		protected static extern void UP_EKCalendar_set_CGColor (string objUuid, string value);

		[DllImport ("__Internal", EntryPoint="UP_EKCalendar_get_immutable")]
		protected static extern bool UP_EKCalendar_get_immutable (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_EKCalendar_get_source")]
		protected static extern string UP_EKCalendar_get_source (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_EKCalendar_set_source")]
		protected static extern void UP_EKCalendar_set_source (string objUuid, string value);

		[DllImport ("__Internal", EntryPoint="UP_EKCalendar_get_subscribed")]
		protected static extern bool UP_EKCalendar_get_subscribed (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_EKCalendar_get_supportedEventAvailabilities")]
		protected static extern uint UP_EKCalendar_get_supportedEventAvailabilities (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_EKCalendar_get_title")]
		protected static extern string UP_EKCalendar_get_title (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_EKCalendar_set_title")]
		protected static extern void UP_EKCalendar_set_title (string objUuid, string value);

		[DllImport ("__Internal", EntryPoint="UP_EKCalendar_get_type")]
		protected static extern int UP_EKCalendar_get_type (string objUuid);
		#endregion
		#region Constructors

		public EKCalendar(_IosBaseClass._NewHelper helper) : base(helper) {}

		public EKCalendar(_IosBaseClass._NewHelper helper, string uuid)
			: base(helper)
		{ _Init("EKCalendar", uuid); }

		public EKCalendar()
			: base(_IosBaseClass._newHelper)
		{
			// A null or empty uuid from alloc/init leaves the wrapper uninitialized, with _uuid
			// null.
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("EKCalendar");
			if(uuid != null && uuid.Length > 0)
				_Init("EKCalendar", uuid);
			else
				_uuid = null;
		}

		#endregion
		#region Static Methods

		static EKCalendar ()
		{
			// Forces _PersonalInit's static initialization before EKCalendar is first used.
			if(_PersonalInit._initialized) {}
		}

		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("EKCalendar", selectorName);
		}

		public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }

		public static EKCalendar Calendar(EKEntityType entityType, EKEventStore eventStore)
		{
			// The entity type is sent as its integer value, and a null event store becomes an
			// empty uuid string; the returned uuid is wrapped the same way as in the other
			// overload.
			string uuid = UP_EKCalendar_calendarForEntityType_eventStore_((int)entityType, eventStore == null ? "" : eventStore.Uuid);
			return _ObjectCache._Create(typeof(EKCalendar), uuid) as EKCalendar;
		}

		public static EKCalendar Calendar(EKEventStore eventStore)
		{
			// Same as the overload above, except that no entity type is sent.
			string uuid = UP_EKCalendar_calendarWithEventStore_(eventStore == null ? "" : eventStore.Uuid);
			return _ObjectCache._Create(typeof(EKCalendar), uuid) as EKCalendar;
		}

		#endregion
		#region Properties

		public virtual EKEntityMask allowedEntityTypes
		{
			get
			{
				int retVal = UP_EKCalendar_get_allowedEntityTypes(Uuid);
				// The int is cast to EKEntityMask unchanged, bit for bit.
				return (EKEntityMask)retVal;
			}
		}

		public virtual bool allowsContentModifications
		{
			get
			{
				return UP_EKCalendar_get_allowsContentModifications(Uuid);
			}
		}

		public virtual string calendarIdentifier
		{
			get
			{
				return UP_EKCalendar_get_calendarIdentifier(Uuid);
			}
		}

		public virtual TELREVIK.iOS.Native.CoreGraphics.CGColor CGColor
		{
			get
			{
				string uuid = UP_EKCalendar_get_CGColor(Uuid);
				// The getter rebuilds the color from a native uuid; the setter sends the color's
				// uuid, or an empty string for null.
				return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.CoreGraphics.CGColor), uuid) as TELREVIK.iOS.Native.CoreGraphics.CGColor;
			}
			set
			{
				UP_EKCalendar_set_CGColor(Uuid, value == null ? "" : value.Uuid);
			}
		}

		public virtual bool immutable
		{
			get
			{
				return UP_EKCalendar_get_immutable(Uuid);
			}
		}

		public virtual EKSource source
		{
			get
			{
				string uuid = UP_EKCalendar_get_source(Uuid);
				// Reads and writes follow the same uuid scheme as CGColor, with null sent as an
				// empty string.
				return _ObjectCache._Create(typeof(EKSource), uuid) as EKSource;
			}
			set
			{
				UP_EKCalendar_set_source(Uuid, value == null ? "" : value.Uuid);
			}
		}

		public virtual bool subscribed
		{
			get
			{
				return UP_EKCalendar_get_subscribed(Uuid);
			}
		}

		public virtual uint supportedEventAvailabilities
		{
			get
			{
				// Returned as the raw unsigned value from the native side, with no enum cast,
				// unlike allowedEntityTypes and type.
				return UP_EKCalendar_get_supportedEventAvailabilities(Uuid);
			}
		}

		public virtual string title
		{
			get
			{
				return UP_EKCalendar_get_title(Uuid);
			}
			set
			{
				// The title string is passed straight through; unlike the object-valued setters,
				// null is not mapped to an empty string.
				UP_EKCalendar_set_title(Uuid, value);
			}
		}

		public virtual EKCalendarType type
		{
			get
			{
				int retVal = UP_EKCalendar_get_type(Uuid);
				// An integer outside the EKCalendarType members still casts without error.
				return (EKCalendarType)retVal;
			}
		}
		#endregion
		#region Methods

		#endregion
	}
}
