/*
 * Wraps a native reminder. On top of the calendar-item base it adds the completion flag,
 * completion date and start and due date components, each read and written through the native
 * object's handle. Reminders come from Reminder, which asks native code to create one for a given
 * event store, or from the constructors. Dates cross the boundary as a double count of seconds
 * since 0001-01-01 UTC. For example, 2 seconds after that origin is 20,000,000 ticks.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.EventKit
{
	public class EKReminder : EKCalendarItem
	{
		public EKReminder(_IosBaseClass._NewHelper helper) : base(helper) {}
		public EKReminder(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			_Init("EKReminder", uuid);
		}
		public EKReminder() : base(_IosBaseClass._newHelper)
		{
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("EKReminder");
			if ( (uuid != null) && (uuid.Length > 0) )
				_Init("EKReminder", uuid);
			else
				_uuid = null;
		}
		
		
		[DllImport("__Internal")]
		protected static extern string UP_EKReminder_reminderWithEventStore_(string eventStore);

		// Reminder
		
		public static EKReminder Reminder(EKEventStore eventStore)
		{
				 // A null event store is sent as an empty handle, and the returned handle is
				 // resolved through _ObjectCache._Create.
				 string t = UP_EKReminder_reminderWithEventStore_((eventStore==null)?"":eventStore.Uuid);
				 return _ObjectCache._Create(typeof(EKReminder), t) as EKReminder;
		}
		

		[DllImport("__Internal")]
		protected static extern bool UP_EKReminder_get_completed(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_EKReminder_set_completed(string objUuid, bool value);

		public virtual bool completed
		{
			get 
			{ 
				return UP_EKReminder_get_completed(Uuid); 
			}
			set
			{
				// Only the flag is sent; this setter does not touch completionDate itself.
				UP_EKReminder_set_completed(Uuid, value);
			}
		}
					
		[DllImport("__Internal")]
		protected static extern double UP_EKReminder_get_completionDate(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_EKReminder_set_completionDate(string objUuid, double value);

		public virtual DateTime completionDate
		{
			get 
			{ 
				// Multiplying the seconds by 10,000,000 gives ticks. The result is marked Utc
				// whatever kind the value had when it was set.
				DateTime ret = new DateTime((long)(UP_EKReminder_get_completionDate(Uuid) * 10000000.0), System.DateTimeKind.Utc);
				return ret; 
			}
			set
			{
				// ToUniversalTime treats Local and Unspecified values as local time and converts
				// them to UTC before the ticks are taken, so a value read back returns with Kind
				// Utc.
				UP_EKReminder_set_completionDate(Uuid, value.ToUniversalTime().Ticks / 10000000.0);
			}
		}
					
		[DllImport("__Internal")]
		protected static extern string UP_EKReminder_get_dueDateComponents(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_EKReminder_set_dueDateComponents(string objUuid, string value);

		public virtual NSDateComponents dueDateComponents
		{
			get 
			{ 
				string t = UP_EKReminder_get_dueDateComponents(Uuid);
				// The returned handle is resolved to an NSDateComponents wrapper; the as cast
				// gives null for any other type.
				return _ObjectCache._Create(typeof(NSDateComponents), t) as NSDateComponents; 
			}
			set
			{
				// Assigning null sends an empty handle string to native code.
				UP_EKReminder_set_dueDateComponents(Uuid, (value==null)?"":value.Uuid);
			}
		}
					
		[DllImport("__Internal")]
		protected static extern string UP_EKReminder_get_startDateComponents(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_EKReminder_set_startDateComponents(string objUuid, string value);

		public virtual NSDateComponents startDateComponents
		{
			get 
			{ 
				string t = UP_EKReminder_get_startDateComponents(Uuid);
				return _ObjectCache._Create(typeof(NSDateComponents), t) as NSDateComponents; 
			}
			set
			{
				// Same null-to-empty-handle rule as dueDateComponents.
				UP_EKReminder_set_startDateComponents(Uuid, (value==null)?"":value.Uuid);
			}
		}
					
		static EKReminder()
		{
			// Touches the flag only so _PersonalInit's type initialization runs first.
			if (_PersonalInit._initialized)
			{
			}
		}

		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("EKReminder", selectorName);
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
