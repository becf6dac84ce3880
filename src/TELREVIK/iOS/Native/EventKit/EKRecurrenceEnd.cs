/*
 * Wraps a native recurrence end, which is either a date or an occurrence count. Factories create
 * it natively, and getters read each form back. Dates cross the native boundary as a double count
 * of seconds since 0001-01-01 UTC, the DateTime tick origin. Ticks (100 ns each) are divided by
 * 10,000,000 on the way out and multiplied by it on the way back.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.EventKit
{
	public class EKRecurrenceEnd : NSObject
	{
		public EKRecurrenceEnd(_IosBaseClass._NewHelper helper) : base(helper) {}
		public EKRecurrenceEnd(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			_Init("EKRecurrenceEnd", uuid);
		}
		public EKRecurrenceEnd() : base(_IosBaseClass._newHelper)
		{
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("EKRecurrenceEnd");
			if ( (uuid != null) && (uuid.Length > 0) )
				_Init("EKRecurrenceEnd", uuid);
			else
				_uuid = null;
		}
		
		
		[DllImport("__Internal")]
		protected static extern string UP_EKRecurrenceEnd_recurrenceEndWithEndDate_(double endDate);

		// RecurrenceEnd
		
		public static EKRecurrenceEnd RecurrenceEnd(DateTime endDate)
		{
				 // Local and unspecified times are converted to UTC first. For example, a UTC time
				 // 1.5 seconds after the tick origin has 15,000,000 ticks and is sent as 1.5.
				 string t = UP_EKRecurrenceEnd_recurrenceEndWithEndDate_(endDate.ToUniversalTime().Ticks / 10000000.0);
				 return _ObjectCache._Create(typeof(EKRecurrenceEnd), t) as EKRecurrenceEnd;
		}
		

		[DllImport("__Internal")]
		protected static extern string UP_EKRecurrenceEnd_recurrenceEndWithOccurrenceCount_(uint occurrenceCount);

		// RecurrenceEnd
		
		public static EKRecurrenceEnd RecurrenceEnd(uint occurrenceCount)
		{
				 // The count is unsigned, so a negative count cannot be passed.
				 string t = UP_EKRecurrenceEnd_recurrenceEndWithOccurrenceCount_(occurrenceCount);
				 return _ObjectCache._Create(typeof(EKRecurrenceEnd), t) as EKRecurrenceEnd;
		}
		

		[DllImport("__Internal")]
		protected static extern double UP_EKRecurrenceEnd_get_endDate(string objUuid);

		public virtual DateTime endDate
		{
			get 
			{ 
				// The (long) cast drops any fraction of a tick, and the result is always marked
				// Utc, so callers who want local time must convert it.
				DateTime ret = new DateTime((long)(UP_EKRecurrenceEnd_get_endDate(Uuid) * 10000000.0), System.DateTimeKind.Utc);
				return ret; 
			}
		}
					
		[DllImport("__Internal")]
		protected static extern uint UP_EKRecurrenceEnd_get_occurrenceCount(string objUuid);

		public virtual uint occurrenceCount
		{
			get 
			{ 
				return UP_EKRecurrenceEnd_get_occurrenceCount(Uuid); 
			}
		}
					
		static EKRecurrenceEnd()
		{
			// Touches the flag only to run _PersonalInit's type initialization first.
			if (_PersonalInit._initialized)
			{
			}
		}

		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("EKRecurrenceEnd", selectorName);
		}

		public static bool ClassExists
		{
			get
			{
				return InstancesRespondToSelector("init");
			}
		}
	}
}
