/*
 * Wraps a native date-components object that is addressed by a string handle, exposing each field
 * as a getter and setter that forward the handle to their own "__Internal" entry points. An
 * instance is built either by binding an existing handle or by allocating through the shared
 * alloc/init call with the class name; _uuid is set to null when no handle comes back. Integer
 * fields cross the boundary unchanged. Calendar and time-zone values travel as handles and come
 * back wrapped through _ObjectCache._Create, while Date turns a native double into a UTC DateTime.
 */
using System;
using System.Runtime.InteropServices;

using TELREVIK.iOS.Native.Internals;
using telrevik = TELREVIK.iOS.Native.Internals;
using TELREVIK.Core;


namespace TELREVIK.iOS.Native.Foundation
{
	/// <summary>
	/// No field values are cached in this wrapper: each getter asks the native object again, so a
	/// read always reflects the latest native state.
	/// </summary>
	public class NSDateComponents : NSObject
	{
		/// <summary>
		/// This is only called if this class is new to us. Returning objects
		/// that we already have instances for call the super constructor
		/// directly.
		/// </summary>
		public NSDateComponents (telrevik._IosBaseClass._NewHelper helper) : base (helper)
		{
		}

		/// <summary>
		/// Binds to an existing native object by handle, with no allocation.
		/// </summary>
		public NSDateComponents (telrevik._IosBaseClass._NewHelper helper, string uuid) : base (helper)
		{
			_Init ("NSDateComponents", uuid);
		}
		public NSDateComponents () : base (telrevik._IosBaseClass._newHelper)
		{
			// Allocation is keyed by the class name "NSDateComponents" passed as a string.
			string objUuid = telrevik._IosBaseClass.UP_NSObject_alloc_init ("NSDateComponents");

			// A null or empty handle leaves _uuid null instead of throwing, so a failed allocation
			// still returns an instance.
			if (objUuid != null && objUuid.Length > 0) {
				_Init ("NSDateComponents", objUuid);
			} else {
				_uuid = null;
			}
		}
		static NSDateComponents ()
		{
			// Reading this static field makes the runtime initialize _CoreInit before this class
			// is first used; the empty branch does nothing.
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
			return UP_NSObject_instancesRespondToSelector ("NSDateComponents", selectorName);
		}

		/// <summary>
		/// Does iOS class exist?
		/// </summary>
		public static new bool ClassExists {
			// Whether the class exists is judged by whether "NSDateComponents" instances respond
			// to "init".
			get { return InstancesRespondToSelector ("init"); }
		}
		#endregion
		#region Public Methods

		public virtual NSCalendar Calendar ()
		{
			 
			string ret = UP_NSDateComponents_calendar (this.Uuid);
			// The handle from native becomes an NSCalendar through _ObjectCache._Create; the
			// as-cast gives null if that object is not an NSCalendar.
			return telrevik._ObjectCache._Create (typeof(NSCalendar), ret) as NSCalendar;
		}

		public virtual DateTime Date ()
		{
			 
			// The native double is scaled by 10,000,000 into 100-nanosecond ticks and truncated by
			// the long cast, so it is read as seconds counted from 0001-01-01 UTC; 1.5 seconds,
			// for example, becomes 15,000,000 ticks, or 00:00:01.5 on that day. A negative result,
			// or ticks past DateTime's maximum, make the constructor throw
			// ArgumentOutOfRangeException.
			DateTime ret = new DateTime ((long)(UP_NSDateComponents_date (this.Uuid) * 10000000.000000), System.DateTimeKind.Utc);
			return ret;
		}

		/// <summary>
		/// Integer getters return whatever the native side reports, with no range checks or
		/// conversion here.
		/// </summary>
		public virtual int Day ()
		{
			 
			return UP_NSDateComponents_day (this.Uuid);
		}

		public virtual int Era ()
		{
			 
			return UP_NSDateComponents_era (this.Uuid);
		}

		public virtual int Hour ()
		{
			 
			return UP_NSDateComponents_hour (this.Uuid);
		}

		/// <summary>
		/// The leap-month flag crosses the boundary as a plain bool.
		/// </summary>
		public virtual bool IsLeapMonth ()
		{
			 
			return UP_NSDateComponents_isLeapMonth (this.Uuid);
		}

		public virtual int Minute ()
		{
			 
			return UP_NSDateComponents_minute (this.Uuid);
		}

		public virtual int Month ()
		{
			 
			return UP_NSDateComponents_month (this.Uuid);
		}

		public virtual int Quarter ()
		{
			 
			return UP_NSDateComponents_quarter (this.Uuid);
		}

		public virtual int Second ()
		{
			 
			return UP_NSDateComponents_second (this.Uuid);
		}

		public virtual void SetCalendar (NSCalendar cal)
		{
			 
			// A null calendar is sent as an empty handle string; how that is handled is decided
			// natively.
			UP_NSDateComponents_setCalendar_ (this.Uuid, cal == null ? "" : cal.Uuid);
		}

		public virtual void SetDay (int v)
		{
			 
			// The value is forwarded as is, with no range check or normalization here, so
			// SetDay(40) reaches native code unchanged.
			UP_NSDateComponents_setDay_ (this.Uuid, v);
		}

		public virtual void SetEra (int v)
		{
			 
			UP_NSDateComponents_setEra_ (this.Uuid, v);
		}

		public virtual void SetHour (int v)
		{
			 
			UP_NSDateComponents_setHour_ (this.Uuid, v);
		}

		public virtual void SetLeapMonth (bool lm)
		{
			 
			// The flag is forwarded unchanged; the other fields are not touched on the managed
			// side.
			UP_NSDateComponents_setLeapMonth_ (this.Uuid, lm);
		}

		public virtual void SetMinute (int v)
		{
			 
			UP_NSDateComponents_setMinute_ (this.Uuid, v);
		}

		public virtual void SetMonth (int v)
		{
			 
			UP_NSDateComponents_setMonth_ (this.Uuid, v);
		}

		public virtual void SetQuarter (int v)
		{
			 
			UP_NSDateComponents_setQuarter_ (this.Uuid, v);
		}

		public virtual void SetSecond (int v)
		{
			 
			UP_NSDateComponents_setSecond_ (this.Uuid, v);
		}

		public virtual void SetTimeZone (NSTimeZone tz)
		{
			 
			// A null time zone is sent as an empty handle string, following the same convention as
			// SetCalendar.
			UP_NSDateComponents_setTimeZone_ (this.Uuid, tz == null ? "" : tz.Uuid);
		}

		public virtual void SetWeek (int v)
		{
			 
			UP_NSDateComponents_setWeek_ (this.Uuid, v);
		}

		public virtual void SetWeekday (int v)
		{
			 
			UP_NSDateComponents_setWeekday_ (this.Uuid, v);
		}

		public virtual void SetWeekdayOrdinal (int v)
		{
			 
			UP_NSDateComponents_setWeekdayOrdinal_ (this.Uuid, v);
		}

		public virtual void SetWeekOfMonth (int w)
		{
			 
			// Week-of-month, like the other week fields, is a separate native setter; setting one
			// does not update the others here.
			UP_NSDateComponents_setWeekOfMonth_ (this.Uuid, w);
		}

		public virtual void SetWeekOfYear (int w)
		{
			 
			UP_NSDateComponents_setWeekOfYear_ (this.Uuid, w);
		}

		public virtual void SetYear (int v)
		{
			 
			UP_NSDateComponents_setYear_ (this.Uuid, v);
		}

		public virtual void SetYearForWeekOfYear (int y)
		{
			 
			// The year for week-of-year is stored through its own entry point, apart from SetYear.
			UP_NSDateComponents_setYearForWeekOfYear_ (this.Uuid, y);
		}

		public virtual NSTimeZone TimeZone ()
		{
			 
			string ret = UP_NSDateComponents_timeZone (this.Uuid);
			// The returned handle is wrapped through _ObjectCache._Create; the as-cast yields null
			// if the object is not an NSTimeZone.
			return telrevik._ObjectCache._Create (typeof(NSTimeZone), ret) as NSTimeZone;
		}

		public virtual int Week ()
		{
			 
			return UP_NSDateComponents_week (this.Uuid);
		}

		public virtual int Weekday ()
		{
			 
			return UP_NSDateComponents_weekday (this.Uuid);
		}

		public virtual int WeekdayOrdinal ()
		{
			 
			return UP_NSDateComponents_weekdayOrdinal (this.Uuid);
		}

		public virtual int WeekOfMonth ()
		{
			 
			return UP_NSDateComponents_weekOfMonth (this.Uuid);
		}

		public virtual int WeekOfYear ()
		{
			 
			return UP_NSDateComponents_weekOfYear (this.Uuid);
		}

		public virtual int Year ()
		{
			 
			return UP_NSDateComponents_year (this.Uuid);
		}

		public virtual int YearForWeekOfYear ()
		{
			 
			// Read natively, independent of Year(); this wrapper does not derive either value from
			// the other.
			return UP_NSDateComponents_yearForWeekOfYear (this.Uuid);
		}
		#endregion
		#region DllImports
		// Methods
		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_calendar")]
		protected static extern string UP_NSDateComponents_calendar(string objUuid);

		/// <summary>
		/// This is the only import here that returns a double; Date() converts it to DateTime
		/// ticks.
		/// </summary>
		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_date")]
		protected static extern double UP_NSDateComponents_date(string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_day")]
		protected static extern int UP_NSDateComponents_day(string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_era")]
		protected static extern int UP_NSDateComponents_era(string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_hour")]
		protected static extern int UP_NSDateComponents_hour(string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_isLeapMonth")]
		protected static extern bool UP_NSDateComponents_isLeapMonth(string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_minute")]
		protected static extern int UP_NSDateComponents_minute(string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_month")]
		protected static extern int UP_NSDateComponents_month(string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_quarter")]
		protected static extern int UP_NSDateComponents_quarter(string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_second")]
		protected static extern int UP_NSDateComponents_second(string objUuid);

		/// <summary>
		/// Object parameters in these imports are string handles, never pointers; an empty string
		/// stands for a null object.
		/// </summary>
		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_setCalendar_")]
		protected static extern void UP_NSDateComponents_setCalendar_(string objUuid, string cal);

		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_setDay_")]
		protected static extern void UP_NSDateComponents_setDay_(string objUuid, int v);

		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_setEra_")]
		protected static extern void UP_NSDateComponents_setEra_(string objUuid, int v);

		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_setHour_")]
		protected static extern void UP_NSDateComponents_setHour_(string objUuid, int v);

		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_setLeapMonth_")]
		protected static extern void UP_NSDateComponents_setLeapMonth_(string objUuid, bool lm);

		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_setMinute_")]
		protected static extern void UP_NSDateComponents_setMinute_(string objUuid, int v);

		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_setMonth_")]
		protected static extern void UP_NSDateComponents_setMonth_(string objUuid, int v);

		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_setQuarter_")]
		protected static extern void UP_NSDateComponents_setQuarter_(string objUuid, int v);

		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_setSecond_")]
		protected static extern void UP_NSDateComponents_setSecond_(string objUuid, int v);

		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_setTimeZone_")]
		protected static extern void UP_NSDateComponents_setTimeZone_(string objUuid, string tz);

		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_setWeek_")]
		protected static extern void UP_NSDateComponents_setWeek_(string objUuid, int v);

		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_setWeekday_")]
		protected static extern void UP_NSDateComponents_setWeekday_(string objUuid, int v);

		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_setWeekdayOrdinal_")]
		protected static extern void UP_NSDateComponents_setWeekdayOrdinal_(string objUuid, int v);

		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_setWeekOfMonth_")]
		protected static extern void UP_NSDateComponents_setWeekOfMonth_(string objUuid, int w);

		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_setWeekOfYear_")]
		protected static extern void UP_NSDateComponents_setWeekOfYear_(string objUuid, int w);

		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_setYear_")]
		protected static extern void UP_NSDateComponents_setYear_(string objUuid, int v);

		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_setYearForWeekOfYear_")]
		protected static extern void UP_NSDateComponents_setYearForWeekOfYear_(string objUuid, int y);

		/// <summary>
		/// Returns a handle string, not a time-zone value, which TimeZone() then wraps.
		/// </summary>
		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_timeZone")]
		protected static extern string UP_NSDateComponents_timeZone(string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_week")]
		protected static extern int UP_NSDateComponents_week(string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_weekday")]
		protected static extern int UP_NSDateComponents_weekday(string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_weekdayOrdinal")]
		protected static extern int UP_NSDateComponents_weekdayOrdinal(string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_weekOfMonth")]
		protected static extern int UP_NSDateComponents_weekOfMonth(string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_weekOfYear")]
		protected static extern int UP_NSDateComponents_weekOfYear(string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_year")]
		protected static extern int UP_NSDateComponents_year(string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSDateComponents_yearForWeekOfYear")]
		protected static extern int UP_NSDateComponents_yearForWeekOfYear(string objUuid);

		#endregion
	}
}
