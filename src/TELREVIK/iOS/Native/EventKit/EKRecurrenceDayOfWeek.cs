/*
 * Wraps a native recurrence day-of-week value: a weekday, optionally paired with a week number,
 * held behind a string handle. Instances come from the DayOfWeek factories or from the
 * two-argument constructor. The factories return handles resolved through _ObjectCache._Create.
 * The constructor allocates and initializes natively and keeps the handle only if it is non-empty.
 * The dayOfTheWeek and weekNumber getters read the two integers back from the native object.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.EventKit
{
	public class EKRecurrenceDayOfWeek : NSObject
	{
		public EKRecurrenceDayOfWeek(_IosBaseClass._NewHelper helper) : base(helper) {}
		public EKRecurrenceDayOfWeek(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			_Init("EKRecurrenceDayOfWeek", uuid);
		}
		public EKRecurrenceDayOfWeek() : base(_IosBaseClass._newHelper)
		{
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("EKRecurrenceDayOfWeek");
			if ( (uuid != null) && (uuid.Length > 0) )
				_Init("EKRecurrenceDayOfWeek", uuid);
			else
				_uuid = null;
		}
		
		
		[DllImport("__Internal")]
		protected static extern string UP_EKRecurrenceDayOfWeek_dayOfWeek_(int dayOfTheWeek);

		// DayOfWeek
		
		public static EKRecurrenceDayOfWeek DayOfWeek(int dayOfTheWeek)
		{
				 // Only the weekday is sent; no week number is passed from here.
				 string t = UP_EKRecurrenceDayOfWeek_dayOfWeek_(dayOfTheWeek);
				 return _ObjectCache._Create(typeof(EKRecurrenceDayOfWeek), t) as EKRecurrenceDayOfWeek;
		}
		

		[DllImport("__Internal")]
		protected static extern string UP_EKRecurrenceDayOfWeek_dayOfWeek_weekNumber_(int dayOfTheWeek, int weekNumber);

		// DayOfWeek
		
		public static EKRecurrenceDayOfWeek DayOfWeek(int dayOfTheWeek, int weekNumber)
		{
				 // Both integers go to native code unchanged; no range check is made on this side.
				 string t = UP_EKRecurrenceDayOfWeek_dayOfWeek_weekNumber_(dayOfTheWeek, weekNumber);
				 return _ObjectCache._Create(typeof(EKRecurrenceDayOfWeek), t) as EKRecurrenceDayOfWeek;
		}
		

		[DllImport("__Internal")]
		protected static extern int UP_EKRecurrenceDayOfWeek_get_dayOfTheWeek(string objUuid);

		public virtual int dayOfTheWeek
		{
			get 
			{ 
				// The integer comes back raw, not converted to an enum.
				return UP_EKRecurrenceDayOfWeek_get_dayOfTheWeek(Uuid); 
			}
		}
					
		[DllImport("__Internal")]
		protected static extern int UP_EKRecurrenceDayOfWeek_get_weekNumber(string objUuid);

		public virtual int weekNumber
		{
			get 
			{ 
				return UP_EKRecurrenceDayOfWeek_get_weekNumber(Uuid); 
			}
		}
					
		[DllImport("__Internal")]
		protected static extern string UP_EKRecurrenceDayOfWeek_alloc_initWithDayOfTheWeek_weekNumber_(string className, int dayOfTheWeek, int weekNumber);

		public EKRecurrenceDayOfWeek(int dayOfTheWeek, int weekNumber) : base(_IosBaseClass._newHelper)
		{
			string uuid = UP_EKRecurrenceDayOfWeek_alloc_initWithDayOfTheWeek_weekNumber_("EKRecurrenceDayOfWeek", dayOfTheWeek, weekNumber);
			// A null or empty handle leaves the wrapper without a native object, as in the
			// parameterless constructor.
			if ( (uuid != null) && (uuid.Length > 0) )
				_Init("EKRecurrenceDayOfWeek", uuid);
			else
				_uuid = null;
		}
		
		
		static EKRecurrenceDayOfWeek()
		{
			// The read only forces _PersonalInit's type initialization; nothing else happens here.
			if (_PersonalInit._initialized)
			{
			}
		}

		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("EKRecurrenceDayOfWeek", selectorName);
		}

		public static bool ClassExists
		{
			get
			{
				// The class counts as present when its instances answer to init.
				return InstancesRespondToSelector("init");
			}
		}
	}
}
