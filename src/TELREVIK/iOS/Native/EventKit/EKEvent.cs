/*
 * Extends the calendar item wrapper with event state: start and end dates, the all-day flag,
 * availability, status, organizer and identifiers. It follows the same bridge pattern as its base
 * class, sending the inherited identifier to native functions. It adds date setters that convert a
 * DateTime to seconds, and int-to-enum casts for availability, status and comparison results.
 * Instances come from the constructors or from the static Event factory, which passes a store's
 * identifier to native code and wraps the identifier that comes back.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKit {
	public class EKEvent : EKCalendarItem {
		[DllImport("__Internal", EntryPoint = "UP_EKEvent_eventWithEventStore_")]
		protected static extern string UP_EKEvent_eventWithEventStore_(string eventStore);
		[DllImport("__Internal", EntryPoint = "UP_EKEvent_get_allDay")]
		protected static extern bool UP_EKEvent_get_allDay(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKEvent_set_allDay")]
		protected static extern void UP_EKEvent_set_allDay(string objUuid, bool value);
		[DllImport("__Internal", EntryPoint = "UP_EKEvent_get_availability")]
		protected static extern int UP_EKEvent_get_availability(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKEvent_set_availability")]
		protected static extern void UP_EKEvent_set_availability(string objUuid, int value);
		[DllImport("__Internal", EntryPoint = "UP_EKEvent_get_birthdayPersonID")]
		protected static extern int UP_EKEvent_get_birthdayPersonID(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKEvent_get_endDate")]
		protected static extern double UP_EKEvent_get_endDate(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKEvent_set_endDate")]
		protected static extern void UP_EKEvent_set_endDate(string objUuid, double value);
		[DllImport("__Internal", EntryPoint = "UP_EKEvent_get_eventIdentifier")]
		protected static extern string UP_EKEvent_get_eventIdentifier(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKEvent_get_isDetached")]
		protected static extern bool UP_EKEvent_get_isDetached(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKEvent_get_organizer")]
		protected static extern string UP_EKEvent_get_organizer(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKEvent_get_startDate")]
		protected static extern double UP_EKEvent_get_startDate(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKEvent_set_startDate")]
		protected static extern void UP_EKEvent_set_startDate(string objUuid, double value);
		[DllImport("__Internal", EntryPoint = "UP_EKEvent_get_status")]
		protected static extern int UP_EKEvent_get_status(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKEvent_compareStartDateWithEvent_")]
		protected static extern int UP_EKEvent_compareStartDateWithEvent_(string objUuid, string other);
		[DllImport("__Internal", EntryPoint = "UP_EKEvent_refresh")]
		protected static extern bool UP_EKEvent_refresh(string objUuid);


		public EKEvent(_IosBaseClass._NewHelper helper): base(helper) {
		
		}

		public EKEvent(_IosBaseClass._NewHelper helper, string uuid): base(helper) {
			_Init("EKEvent", uuid);
		}

		/// <summary>
		/// Allocates a native object by the class name "EKEvent". If the result is null or empty,
		/// the wrapper keeps a null _uuid, as in the base class.
		/// </summary>
		public EKEvent(): base(_IosBaseClass._newHelper) {
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("EKEvent");
			if (uuid != null && uuid.Length > 0) {
				_Init("EKEvent", uuid);
			} else {
				_uuid = null;
			}
		}

		static EKEvent() {
			if (_PersonalInit._initialized) {
			}
		}

		/// <summary>
		/// Hides the base version so that the selector query names "EKEvent" rather than
		/// "EKCalendarItem".
		/// </summary>
		public static new bool InstancesRespondToSelector(string selectorName) {
			return (NSObject.UP_NSObject_instancesRespondToSelector("EKEvent", selectorName));
		}

		public static new bool ClassExists {
			get {
				return (InstancesRespondToSelector("init"));
			}
		}

		/// <summary>
		/// Sends the store's identifier, or an empty string for null, and wraps the returned
		/// identifier through _ObjectCache. The 'as' cast yields null if the cache returns anything
		/// other than an EKEvent.
		/// </summary>
		public static EKEvent Event(EKEventStore eventStore) {
			string _ret_uuid = UP_EKEvent_eventWithEventStore_(((eventStore == null) ? "" : eventStore.Uuid));
			return (_ObjectCache._Create(typeof(EKEvent), (_ret_uuid)) as EKEvent);
		}

		public virtual bool allDay {
			get {
				return UP_EKEvent_get_allDay(Uuid);
			}
			set {
				UP_EKEvent_set_allDay(Uuid, value);
			}
		}

		/// <summary>
		/// The native int is cast directly to EKEventAvailability. A number with no named member
		/// therefore comes through as an unnamed enum value instead of failing.
		/// </summary>
		public virtual EKEventAvailability availability {
			get {
				int _ret = UP_EKEvent_get_availability(Uuid);
				return ((EKEventAvailability)(_ret));
			}
			set {
				UP_EKEvent_set_availability(Uuid, (int)(value));
			}
		}

		public virtual int birthdayPersonID {
			get {
				return UP_EKEvent_get_birthdayPersonID(Uuid);
			}
		}

		public virtual DateTime endDate {
			get {
				DateTime __date = new DateTime(((long)(UP_EKEvent_get_endDate(Uuid) * 10000000)), DateTimeKind.Utc);
				return __date;
			}
			// This is the inverse of the getter. The value is converted to UTC first, then its
			// ticks are divided by 10,000,000.0 to get seconds as a double, so 15,000,000 ticks
			// gives 1.5. ToUniversalTime treats a DateTime of Unspecified kind as local time, so
			// such a value is shifted by the local offset.
			set {
				UP_EKEvent_set_endDate(Uuid, (value.ToUniversalTime().Ticks / 10000000.0));
			}
		}

		public virtual string eventIdentifier {
			get {
				return UP_EKEvent_get_eventIdentifier(Uuid);
			}
		}

		public virtual bool isDetached {
			get {
				return UP_EKEvent_get_isDetached(Uuid);
			}
		}

		public virtual EKParticipant organizer {
			get {
				string _ret_uuid = UP_EKEvent_get_organizer(Uuid);
				return (_ObjectCache._Create(typeof(EKParticipant), (_ret_uuid)) as EKParticipant);
			}
		}

		/// <summary>
		/// Uses the same seconds and ticks conversions as endDate, in both directions.
		/// </summary>
		public virtual DateTime startDate {
			get {
				DateTime __date = new DateTime(((long)(UP_EKEvent_get_startDate(Uuid) * 10000000)), DateTimeKind.Utc);
				return __date;
			}
			set {
				UP_EKEvent_set_startDate(Uuid, (value.ToUniversalTime().Ticks / 10000000.0));
			}
		}

		public virtual EKEventStatus status {
			get {
				int _ret = UP_EKEvent_get_status(Uuid);
				return ((EKEventStatus)(_ret));
			}
		}

		/// <summary>
		/// The native comparison result arrives as an int and is cast to NSComparisonResult. A null
		/// other event is sent as an empty string.
		/// </summary>
		public virtual NSComparisonResult CompareStartDate(EKEvent other) {
			int _ret = UP_EKEvent_compareStartDateWithEvent_(Uuid, ((other == null) ? "" : other.Uuid));
			return ((NSComparisonResult)(_ret));
		}

		/// <summary>
		/// Overrides the base Refresh to call the event-specific native entry point and return its
		/// boolean unchanged.
		/// </summary>
		public override bool Refresh() {
			return UP_EKEvent_refresh(Uuid);
		}
	}
}
