/*
 * Wraps a native EventKit calendar item for C# callers. The object is known only by the string in
 * Uuid, and every property or method passes that string to a statically linked native function.
 * Plain strings and booleans pass through unchanged. Object references come back as identifiers
 * that _ObjectCache._Create turns into wrapper instances, arrays travel as text through
 * _Serializer, and dates arrive as a double of seconds. The class declares no fields of its own,
 * so each getter goes back to the native object rather than returning a stored copy.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKit {
	public class EKCalendarItem : EKObject {
		/// <summary>
		/// The "__Internal" library name binds these entry points to functions linked into the app
		/// binary itself. Every one of them takes the object identifier as its first argument, and
		/// the values it reads or writes follow.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_alarms")]
		protected static extern string UP_EKCalendarItem_get_alarms(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_set_alarms")]
		protected static extern void UP_EKCalendarItem_set_alarms(string objUuid, string value);
		[DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_attendees")]
		protected static extern string UP_EKCalendarItem_get_attendees(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_calendar")]
		protected static extern string UP_EKCalendarItem_get_calendar(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_set_calendar")]
		protected static extern void UP_EKCalendarItem_set_calendar(string objUuid, string value);
		[DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_calendarItemExternalIdentifier")]
		protected static extern string UP_EKCalendarItem_get_calendarItemExternalIdentifier(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_calendarItemIdentifier")]
		protected static extern string UP_EKCalendarItem_get_calendarItemIdentifier(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_creationDate")]
		protected static extern double UP_EKCalendarItem_get_creationDate(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_hasAlarms")]
		protected static extern bool UP_EKCalendarItem_get_hasAlarms(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_hasAttendees")]
		protected static extern bool UP_EKCalendarItem_get_hasAttendees(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_hasNotes")]
		protected static extern bool UP_EKCalendarItem_get_hasNotes(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_hasRecurrenceRules")]
		protected static extern bool UP_EKCalendarItem_get_hasRecurrenceRules(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_lastModifiedDate")]
		protected static extern double UP_EKCalendarItem_get_lastModifiedDate(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_location")]
		protected static extern string UP_EKCalendarItem_get_location(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_set_location")]
		protected static extern void UP_EKCalendarItem_set_location(string objUuid, string value);
		[DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_notes")]
		protected static extern string UP_EKCalendarItem_get_notes(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_set_notes")]
		protected static extern void UP_EKCalendarItem_set_notes(string objUuid, string value);
		[DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_recurrenceRules")]
		protected static extern string UP_EKCalendarItem_get_recurrenceRules(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_set_recurrenceRules")]
		protected static extern void UP_EKCalendarItem_set_recurrenceRules(string objUuid, string value);
		[DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_timeZone")]
		protected static extern string UP_EKCalendarItem_get_timeZone(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_set_timeZone")]
		protected static extern void UP_EKCalendarItem_set_timeZone(string objUuid, string value);
		[DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_title")]
		protected static extern string UP_EKCalendarItem_get_title(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_set_title")]
		protected static extern void UP_EKCalendarItem_set_title(string objUuid, string value);
		[DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_URL")]
		protected static extern string UP_EKCalendarItem_get_URL(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_set_URL")]
		protected static extern void UP_EKCalendarItem_set_URL(string objUuid, string value);
		[DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_UUID")]
		protected static extern string UP_EKCalendarItem_get_UUID(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_addAlarm_")]
		protected static extern void UP_EKCalendarItem_addAlarm_(string objUuid, string alarm);
		[DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_addRecurrenceRule_")]
		protected static extern void UP_EKCalendarItem_addRecurrenceRule_(string objUuid, string rule);
		[DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_removeAlarm_")]
		protected static extern void UP_EKCalendarItem_removeAlarm_(string objUuid, string alarm);
		[DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_removeRecurrenceRule_")]
		protected static extern void UP_EKCalendarItem_removeRecurrenceRule_(string objUuid, string rule);


		/// <summary>
		/// Passes the helper through without allocating or binding a native object, so the
		/// identifier must be set up by other code. EKEvent's constructors chain here.
		/// </summary>
		public EKCalendarItem(_IosBaseClass._NewHelper helper): base(helper) {
		
		}

		/// <summary>
		/// Hands the class name and the given identifier to _Init, so the wrapper refers to an
		/// existing native object instead of allocating a new one.
		/// </summary>
		public EKCalendarItem(_IosBaseClass._NewHelper helper, string uuid): base(helper) {
			_Init("EKCalendarItem", uuid);
		}

		public EKCalendarItem(): base(_IosBaseClass._newHelper) {
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("EKCalendarItem");
			// A null or empty identifier means native allocation produced nothing. In that case
			// _Init is skipped and the wrapper is left with a null _uuid.
			if (uuid != null && uuid.Length > 0) {
				_Init("EKCalendarItem", uuid);
			} else {
				_uuid = null;
			}
		}

		static EKCalendarItem() {
			if (_PersonalInit._initialized) {
			}
		}

		/// <summary>
		/// The 'new' modifier hides the inherited member of the same name, so this query always
		/// names "EKCalendarItem" rather than a base class.
		/// </summary>
		public static new bool InstancesRespondToSelector(string selectorName) {
			return (NSObject.UP_NSObject_instancesRespondToSelector("EKCalendarItem", selectorName));
		}

		/// <summary>
		/// Uses a response to "init" as the test for whether the native class is available at run
		/// time.
		/// </summary>
		public static new bool ClassExists {
			get {
				return (InstancesRespondToSelector("init"));
			}
		}

		/// <summary>
		/// The native getter returns the array as a serialized string, and _Deserialize rebuilds
		/// it. The 'as' cast yields null instead of throwing when the result is not an object
		/// array. The setter serializes the whole array and sends it in a single call, unlike
		/// AddAlarm and RemoveAlarm, which send one identifier each.
		/// </summary>
		public virtual object[] alarms {
			get {
				return (_Serializer._Deserialize((UP_EKCalendarItem_get_alarms(Uuid))) as object[]);
			}
			set {
				UP_EKCalendarItem_set_alarms(Uuid, _Serializer._Serialize((value)));
			}
		}

		public virtual object[] attendees {
			get {
				return (_Serializer._Deserialize((UP_EKCalendarItem_get_attendees(Uuid))) as object[]);
			}
		}

		/// <summary>
		/// The getter wraps the returned identifier through _ObjectCache, and the 'as' cast yields
		/// null if the result is not an EKCalendar. The setter sends an empty string for null,
		/// because only identifiers cross the boundary. The timeZone and URL setters and the four
		/// alarm and rule methods follow the same null-to-empty rule.
		/// </summary>
		public virtual EKCalendar calendar {
			get {
				string _ret_uuid = UP_EKCalendarItem_get_calendar(Uuid);
				return (_ObjectCache._Create(typeof(EKCalendar), (_ret_uuid)) as EKCalendar);
			}
			set {
				UP_EKCalendarItem_set_calendar(Uuid, ((value == null) ? "" : value.Uuid));
			}
		}

		public virtual string calendarItemExternalIdentifier {
			get {
				return UP_EKCalendarItem_get_calendarItemExternalIdentifier(Uuid);
			}
		}

		public virtual string calendarItemIdentifier {
			get {
				return UP_EKCalendarItem_get_calendarItemIdentifier(Uuid);
			}
		}

		/// <summary>
		/// The native value is a count of seconds held in a double. Multiplying by 10,000,000
		/// converts it to 100-nanosecond ticks, and the long cast truncates any fraction smaller
		/// than one tick. For example, 1.5 becomes 15,000,000 ticks, which is 1.5 seconds after
		/// DateTime's zero point of 0001-01-01 at midnight. The result is tagged Utc without any
		/// offset being applied.
		/// </summary>
		public virtual DateTime creationDate {
			get {
				DateTime __date = new DateTime(((long)(UP_EKCalendarItem_get_creationDate(Uuid) * 10000000)), DateTimeKind.Utc);
				return __date;
			}
		}

		public virtual bool hasAlarms {
			get {
				return UP_EKCalendarItem_get_hasAlarms(Uuid);
			}
		}

		public virtual bool hasAttendees {
			get {
				return UP_EKCalendarItem_get_hasAttendees(Uuid);
			}
		}

		public virtual bool hasNotes {
			get {
				return UP_EKCalendarItem_get_hasNotes(Uuid);
			}
		}

		public virtual bool hasRecurrenceRules {
			get {
				return UP_EKCalendarItem_get_hasRecurrenceRules(Uuid);
			}
		}

		/// <summary>
		/// Uses the same seconds-to-ticks conversion as creationDate, including truncation below
		/// one tick and the Utc kind.
		/// </summary>
		public virtual DateTime lastModifiedDate {
			get {
				DateTime __date = new DateTime(((long)(UP_EKCalendarItem_get_lastModifiedDate(Uuid) * 10000000)), DateTimeKind.Utc);
				return __date;
			}
		}

		public virtual string location {
			get {
				return UP_EKCalendarItem_get_location(Uuid);
			}
			set {
				UP_EKCalendarItem_set_location(Uuid, value);
			}
		}

		public virtual string notes {
			get {
				return UP_EKCalendarItem_get_notes(Uuid);
			}
			set {
				UP_EKCalendarItem_set_notes(Uuid, value);
			}
		}

		public virtual object[] recurrenceRules {
			get {
				return (_Serializer._Deserialize((UP_EKCalendarItem_get_recurrenceRules(Uuid))) as object[]);
			}
			set {
				UP_EKCalendarItem_set_recurrenceRules(Uuid, _Serializer._Serialize((value)));
			}
		}

		/// <summary>
		/// The setter sends only the identifier of the NSTimeZone wrapper, or an empty string for
		/// null. The getter returns whatever wrapper _ObjectCache gives for the identifier the
		/// native side returns.
		/// </summary>
		public virtual NSTimeZone timeZone {
			get {
				string _ret_uuid = UP_EKCalendarItem_get_timeZone(Uuid);
				return (_ObjectCache._Create(typeof(NSTimeZone), (_ret_uuid)) as NSTimeZone);
			}
			set {
				UP_EKCalendarItem_set_timeZone(Uuid, ((value == null) ? "" : value.Uuid));
			}
		}

		public virtual string title {
			get {
				return UP_EKCalendarItem_get_title(Uuid);
			}
			set {
				UP_EKCalendarItem_set_title(Uuid, value);
			}
		}

		public virtual NSURL URL {
			get {
				string _ret_uuid = UP_EKCalendarItem_get_URL(Uuid);
				return (_ObjectCache._Create(typeof(NSURL), (_ret_uuid)) as NSURL);
			}
			set {
				UP_EKCalendarItem_set_URL(Uuid, ((value == null) ? "" : value.Uuid));
			}
		}

		/// <summary>
		/// This is not the inherited Uuid that addresses the native object in every call. Its value
		/// is read from a separate native getter.
		/// </summary>
		public virtual string UUID {
			get {
				return UP_EKCalendarItem_get_UUID(Uuid);
			}
		}

		/// <summary>
		/// Adds one alarm by its identifier, unlike the alarms setter, which sends a whole
		/// serialized array. A null alarm is sent as an empty string.
		/// </summary>
		public virtual void AddAlarm(EKAlarm alarm) {
			UP_EKCalendarItem_addAlarm_(Uuid, ((alarm == null) ? "" : alarm.Uuid));
		}

		public virtual void AddRecurrenceRule(EKRecurrenceRule rule) {
			UP_EKCalendarItem_addRecurrenceRule_(Uuid, ((rule == null) ? "" : rule.Uuid));
		}

		/// <summary>
		/// Forwards only the alarm's identifier, so the native side receives no serialized alarm
		/// data.
		/// </summary>
		public virtual void RemoveAlarm(EKAlarm alarm) {
			UP_EKCalendarItem_removeAlarm_(Uuid, ((alarm == null) ? "" : alarm.Uuid));
		}

		/// <summary>
		/// Like the other three mutators, this forwards only the rule's identifier and returns
		/// nothing, so no result from the native side reaches the caller.
		/// </summary>
		public virtual void RemoveRecurrenceRule(EKRecurrenceRule rule) {
			UP_EKCalendarItem_removeRecurrenceRule_(Uuid, ((rule == null) ? "" : rule.Uuid));
		}
	}
}
