/*
 * Wraps a native recurrence rule. It offers read-only getters for frequency, interval, calendar
 * identifier and the day, week, month and set-position lists, plus a settable recurrenceEnd. Lists
 * cross the native boundary as serialized strings. _Serializer._Deserialize turns them into
 * object[] when read, and _Serializer._Serialize produces them for the full constructor. Related
 * wrappers are passed by handle, and a null one is sent as an empty string. Both constructors
 * allocate natively and keep the handle only when it is non-empty.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.EventKit
{
	public class EKRecurrenceRule : EKObject
	{
		public EKRecurrenceRule(_IosBaseClass._NewHelper helper) : base(helper) {}
		public EKRecurrenceRule(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			_Init("EKRecurrenceRule", uuid);
		}
		public EKRecurrenceRule() : base(_IosBaseClass._newHelper)
		{
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("EKRecurrenceRule");
			if ( (uuid != null) && (uuid.Length > 0) )
				_Init("EKRecurrenceRule", uuid);
			else
				_uuid = null;
		}
		
		[DllImport("__Internal")]
		protected static extern string UP_EKRecurrenceRule_get_calendarIdentifier(string objUuid);

		public virtual string calendarIdentifier
		{
			get 
			{ 
				// The string comes straight from native code with no conversion.
				return UP_EKRecurrenceRule_get_calendarIdentifier(Uuid); 
			}
		}
					
		[DllImport("__Internal")]
		protected static extern string UP_EKRecurrenceRule_get_daysOfTheMonth(string objUuid);

		public virtual object[] daysOfTheMonth
		{
			get 
			{ 
				// If the deserialized value is not an object array, the as cast yields null
				// instead of throwing.
				return _Serializer._Deserialize(UP_EKRecurrenceRule_get_daysOfTheMonth(Uuid)) as object[]; 
			}
		}
					
		[DllImport("__Internal")]
		protected static extern string UP_EKRecurrenceRule_get_daysOfTheWeek(string objUuid);

		public virtual object[] daysOfTheWeek
		{
			get 
			{ 
				return _Serializer._Deserialize(UP_EKRecurrenceRule_get_daysOfTheWeek(Uuid)) as object[]; 
			}
		}
					
		[DllImport("__Internal")]
		protected static extern string UP_EKRecurrenceRule_get_daysOfTheYear(string objUuid);

		public virtual object[] daysOfTheYear
		{
			get 
			{ 
				return _Serializer._Deserialize(UP_EKRecurrenceRule_get_daysOfTheYear(Uuid)) as object[]; 
			}
		}
					
		[DllImport("__Internal")]
		protected static extern int UP_EKRecurrenceRule_get_firstDayOfTheWeek(string objUuid);

		public virtual int firstDayOfTheWeek
		{
			get 
			{ 
				// Returned as a raw int, not converted to an enum.
				return UP_EKRecurrenceRule_get_firstDayOfTheWeek(Uuid); 
			}
		}
					
		[DllImport("__Internal")]
		protected static extern int UP_EKRecurrenceRule_get_frequency(string objUuid);

		public virtual EKRecurrenceFrequency frequency
		{
			get 
			{ 
				int t = UP_EKRecurrenceRule_get_frequency(Uuid);
				// The cast does no validation, so an unknown native value survives as an undefined
				// EKRecurrenceFrequency number.
				return (EKRecurrenceFrequency)t; 
			}
		}
					
		[DllImport("__Internal")]
		protected static extern int UP_EKRecurrenceRule_get_interval(string objUuid);

		public virtual int interval
		{
			get 
			{ 
				return UP_EKRecurrenceRule_get_interval(Uuid); 
			}
		}
					
		[DllImport("__Internal")]
		protected static extern string UP_EKRecurrenceRule_get_monthsOfTheYear(string objUuid);

		public virtual object[] monthsOfTheYear
		{
			get 
			{ 
				return _Serializer._Deserialize(UP_EKRecurrenceRule_get_monthsOfTheYear(Uuid)) as object[]; 
			}
		}
					
		[DllImport("__Internal")]
		protected static extern string UP_EKRecurrenceRule_get_recurrenceEnd(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_EKRecurrenceRule_set_recurrenceEnd(string objUuid, string value);

		public virtual EKRecurrenceEnd recurrenceEnd
		{
			get 
			{ 
				string t = UP_EKRecurrenceRule_get_recurrenceEnd(Uuid);
				// The native getter returns a handle, which _ObjectCache._Create resolves to an
				// EKRecurrenceEnd wrapper; any other result type gives null.
				return _ObjectCache._Create(typeof(EKRecurrenceEnd), t) as EKRecurrenceEnd; 
			}
			set
			{
				// Assigning null sends an empty handle string to the native setter.
				UP_EKRecurrenceRule_set_recurrenceEnd(Uuid, (value==null)?"":value.Uuid);
			}
		}
					
		[DllImport("__Internal")]
		protected static extern string UP_EKRecurrenceRule_get_setPositions(string objUuid);

		public virtual object[] setPositions
		{
			get 
			{ 
				return _Serializer._Deserialize(UP_EKRecurrenceRule_get_setPositions(Uuid)) as object[]; 
			}
		}
					
		[DllImport("__Internal")]
		protected static extern string UP_EKRecurrenceRule_get_weeksOfTheYear(string objUuid);

		public virtual object[] weeksOfTheYear
		{
			get 
			{ 
				return _Serializer._Deserialize(UP_EKRecurrenceRule_get_weeksOfTheYear(Uuid)) as object[]; 
			}
		}
					
		[DllImport("__Internal")]
		protected static extern string UP_EKRecurrenceRule_alloc_initRecurrenceWithFrequency_interval_daysOfTheWeek_daysOfTheMonth_monthsOfTheYear_weeksOfTheYear_daysOfTheYear_setPositions_end_(string className, int type, int interval, string days, string monthDays, string months, string weeksOfTheYear, string daysOfTheYear, string setPositions, string end);

		public EKRecurrenceRule(EKRecurrenceFrequency type, int interval, object[] days, object[] monthDays, object[] months, object[] weeksOfTheYear, object[] daysOfTheYear, object[] setPositions, EKRecurrenceEnd end) : base(_IosBaseClass._newHelper)
		{
			// Each array is serialized separately and passed in parameter order, and the frequency
			// enum goes as its integer value. Swapping two of the six list arguments would
			// silently assign lists to the wrong fields, because all six are plain strings to the
			// native call.
			string uuid = UP_EKRecurrenceRule_alloc_initRecurrenceWithFrequency_interval_daysOfTheWeek_daysOfTheMonth_monthsOfTheYear_weeksOfTheYear_daysOfTheYear_setPositions_end_("EKRecurrenceRule", (int)type, interval, _Serializer._Serialize(days), _Serializer._Serialize(monthDays), _Serializer._Serialize(months), _Serializer._Serialize(weeksOfTheYear), _Serializer._Serialize(daysOfTheYear), _Serializer._Serialize(setPositions), (end==null)?"":end.Uuid);
			if ( (uuid != null) && (uuid.Length > 0) )
				_Init("EKRecurrenceRule", uuid);
			else
				_uuid = null;
		}
		

		[DllImport("__Internal")]
		protected static extern string UP_EKRecurrenceRule_alloc_initRecurrenceWithFrequency_interval_end_(string className, int type, int interval, string end);

		public EKRecurrenceRule(EKRecurrenceFrequency type, int interval, EKRecurrenceEnd end) : base(_IosBaseClass._newHelper)
		{
			// This short form sends only frequency, interval and end; no day, week, month or
			// set-position lists are passed.
			string uuid = UP_EKRecurrenceRule_alloc_initRecurrenceWithFrequency_interval_end_("EKRecurrenceRule", (int)type, interval, (end==null)?"":end.Uuid);
			// Same handle check as the other constructors: a null or empty handle leaves the
			// wrapper without a native object.
			if ( (uuid != null) && (uuid.Length > 0) )
				_Init("EKRecurrenceRule", uuid);
			else
				_uuid = null;
		}
		
		
		static EKRecurrenceRule()
		{
			// The read exists only to run _PersonalInit's type initialization before first use.
			if (_PersonalInit._initialized)
			{
			}
		}

		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("EKRecurrenceRule", selectorName);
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
