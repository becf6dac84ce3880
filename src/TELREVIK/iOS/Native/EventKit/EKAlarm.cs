/*
 * Wraps a native alarm so it can be created and edited from managed code, either at a fixed time
 * or at an offset. The factory methods call native constructors that return a uuid and hand that
 * uuid to _ObjectCache._Create. The properties read and write the native object through its Uuid.
 * Dates cross the boundary as a double count of seconds, converted to and from DateTime ticks.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.EventKit
{
	public class EKAlarm : EKObject
	{
		#region Externed Methods

		[DllImport ("__Internal", EntryPoint="UP_EKAlarm_alarmWithAbsoluteDate_")]
		protected static extern string UP_EKAlarm_alarmWithAbsoluteDate_ (double date);

		[DllImport ("__Internal", EntryPoint="UP_EKAlarm_alarmWithRelativeOffset_")]
		protected static extern string UP_EKAlarm_alarmWithRelativeOffset_ (double offset);

		[DllImport ("__Internal", EntryPoint="UP_EKAlarm_get_absoluteDate")]
		protected static extern double UP_EKAlarm_get_absoluteDate (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_EKAlarm_set_absoluteDate")]
		protected static extern void UP_EKAlarm_set_absoluteDate (string objUuid, double value);

		[DllImport ("__Internal", EntryPoint="UP_EKAlarm_get_proximity")]
		protected static extern int UP_EKAlarm_get_proximity (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_EKAlarm_set_proximity")]
		protected static extern void UP_EKAlarm_set_proximity (string objUuid, int value);

		[DllImport ("__Internal", EntryPoint="UP_EKAlarm_get_relativeOffset")]
		protected static extern double UP_EKAlarm_get_relativeOffset (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_EKAlarm_set_relativeOffset")]
		protected static extern void UP_EKAlarm_set_relativeOffset (string objUuid, double value);

		[DllImport ("__Internal", EntryPoint="UP_EKAlarm_get_structuredLocation")]
		protected static extern string UP_EKAlarm_get_structuredLocation (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_EKAlarm_set_structuredLocation")]
		protected static extern void UP_EKAlarm_set_structuredLocation (string objUuid, string value);
		#endregion
		#region Constructors

		public EKAlarm(_IosBaseClass._NewHelper helper) : base(helper) {}

		public EKAlarm(_IosBaseClass._NewHelper helper, string uuid)
			: base(helper)
		{ _Init("EKAlarm", uuid); }

		public EKAlarm()
			: base(_IosBaseClass._newHelper)
		{
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("EKAlarm");
			if(uuid != null && uuid.Length > 0)
				_Init("EKAlarm", uuid);
			else
				_uuid = null;
		}

		#endregion
		#region Static Methods

		static EKAlarm ()
		{
			// Reading _PersonalInit._initialized makes that type's static initializer run before
			// EKAlarm is used.
			if(_PersonalInit._initialized) {}
		}

		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("EKAlarm", selectorName);
		}

		public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }

		public static EKAlarm Alarm(DateTime date)
		{
			// The date is converted to UTC, and its ticks (100 ns units since 0001-01-01) are
			// divided by 1e7 to give seconds. For example, 0001-01-01 00:01:00 UTC is 600,000,000
			// ticks and is sent as 60.0.
			string uuid = UP_EKAlarm_alarmWithAbsoluteDate_(date.ToUniversalTime().Ticks / 1e7);
			return _ObjectCache._Create(typeof(EKAlarm), uuid) as EKAlarm;
		}

		public static EKAlarm Alarm(double offset)
		{
			// The offset double is passed through with no conversion, unlike in the DateTime
			// overload.
			string uuid = UP_EKAlarm_alarmWithRelativeOffset_(offset);
			return _ObjectCache._Create(typeof(EKAlarm), uuid) as EKAlarm;
		}

		#endregion
		#region Properties

		public virtual DateTime absoluteDate
		{
			get
			{
				// Reverses the setter's scaling: the seconds are multiplied by 1e7, truncated to
				// whole ticks and always tagged as UTC, so a local time that was set is read back
				// as its UTC equivalent.
				var retVal = new DateTime((long)(UP_EKAlarm_get_absoluteDate(Uuid) * 1e7), DateTimeKind.Utc);
				return retVal;
			}
			set
			{
				UP_EKAlarm_set_absoluteDate(Uuid, value.ToUniversalTime().Ticks / 1e7);
			}
		}

		public virtual EKAlarmProximity proximity
		{
			get
			{
				int retVal = UP_EKAlarm_get_proximity(Uuid);
				// A native integer with no matching EKAlarmProximity member still casts without
				// error and comes back as an unnamed enum value.
				return (EKAlarmProximity)retVal;
			}
			set
			{
				UP_EKAlarm_set_proximity(Uuid, (int)value);
			}
		}

		public virtual double relativeOffset
		{
			get
			{
				return UP_EKAlarm_get_relativeOffset(Uuid);
			}
			set
			{
				UP_EKAlarm_set_relativeOffset(Uuid, value);
			}
		}

		public virtual EKStructuredLocation structuredLocation
		{
			get
			{
				string uuid = UP_EKAlarm_get_structuredLocation(Uuid);
				return _ObjectCache._Create(typeof(EKStructuredLocation), uuid) as EKStructuredLocation;
			}
			set
			{
				// Clearing the location sends an empty uuid string, not null.
				UP_EKAlarm_set_structuredLocation(Uuid, value == null ? "" : value.Uuid);
			}
		}
		#endregion
		#region Methods

		#endregion
	}
}
