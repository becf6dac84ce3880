namespace TELREVIK.iOS.Native.EventKit
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;

	using TELREVIK.iOS.Native.Internals;
	using TELREVIK.iOS.Native.Foundation;

	/// <summary>
	/// Class EKEventStore.
	/// </summary>
	public class EKEventStore : NSObject
	{
		/// <summary>
		/// Notification identifier used to indiciate a change in the underlying Calendar database managed by the Event Store.
		/// </summary>
		public const string EKEventStoreChangedNotification = "EKEventStoreChangedNotification";


		#region Constructors, Class Properties and Destructor

		/// <summary>
		/// Each object argument crosses as a string, either a peer id or a serialized payload.
		/// Dates cross as double seconds and enums as int.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_authorizationStatusForEntityType_")]
		protected static extern int UP_EKEventStore_authorizationStatusForEntityType_(int entityType);
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_get_calendars")]
		protected static extern string UP_EKEventStore_get_calendars(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_get_defaultCalendarForNewEvents")]
		protected static extern string UP_EKEventStore_get_defaultCalendarForNewEvents(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_get_defaultCalendarForNewReminders")]
		protected static extern string UP_EKEventStore_get_defaultCalendarForNewReminders(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_get_eventStoreIdentifier")]
		protected static extern string UP_EKEventStore_get_eventStoreIdentifier(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_calendarItemsWithExternalIdentifier_")]
		protected static extern string UP_EKEventStore_calendarItemsWithExternalIdentifier_(string objUuid, string externalIdentifier);
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_calendarItemWithIdentifier_")]
		protected static extern string UP_EKEventStore_calendarItemWithIdentifier_(string objUuid, string identifier);
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_calendarsForEntityType_")]
		protected static extern string UP_EKEventStore_calendarsForEntityType_(string objUuid, int entityType);
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_calendarWithIdentifier_")]
		protected static extern string UP_EKEventStore_calendarWithIdentifier_(string objUuid, string identifier);
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_cancelFetchRequest_")]
		protected static extern void UP_EKEventStore_cancelFetchRequest_(string objUuid, string fetchIdentifier);
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_commit_")]
		protected static extern bool UP_EKEventStore_commit_(string objUuid, string error);
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_enumerateEventsMatchingPredicate_usingBlock_")]
		protected static extern void UP_EKEventStore_enumerateEventsMatchingPredicate_usingBlock_(string objUuid, string predicate, string block);
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_eventsMatchingPredicate_")]
		protected static extern string UP_EKEventStore_eventsMatchingPredicate_(string objUuid, string predicate);
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_eventWithIdentifier_")]
		protected static extern string UP_EKEventStore_eventWithIdentifier_(string objUuid, string identifier);
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_fetchRemindersMatchingPredicate_completion_")]
		protected static extern string UP_EKEventStore_fetchRemindersMatchingPredicate_completion_(string objUuid, string predicate, string completion);
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_predicateForCompletedRemindersWithCompletionDateStarting_ending_calendars_")]
		protected static extern string UP_EKEventStore_predicateForCompletedRemindersWithCompletionDateStarting_ending_calendars_(string objUuid, double startDate, double endDate, string calendars);
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_predicateForEventsWithStartDate_endDate_calendars_")]
		protected static extern string UP_EKEventStore_predicateForEventsWithStartDate_endDate_calendars_(string objUuid, double startDate, double endDate, string calendars);
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_predicateForIncompleteRemindersWithDueDateStarting_ending_calendars_")]
		protected static extern string UP_EKEventStore_predicateForIncompleteRemindersWithDueDateStarting_ending_calendars_(string objUuid, double startDate, double endDate, string calendars);
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_predicateForRemindersInCalendars_")]
		protected static extern string UP_EKEventStore_predicateForRemindersInCalendars_(string objUuid, string calendars);
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_refreshSourcesIfNecessary")]
		protected static extern void UP_EKEventStore_refreshSourcesIfNecessary(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_removeCalendar_commit_error_")]
		protected static extern bool UP_EKEventStore_removeCalendar_commit_error_(string objUuid, string calendar, bool commit, string error);
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_removeEvent_span_commit_error_")]
		protected static extern bool UP_EKEventStore_removeEvent_span_commit_error_(string objUuid, string anEvent, int span, bool commit, string error);
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_removeEvent_span_error_")]
		protected static extern bool UP_EKEventStore_removeEvent_span_error_(string objUuid, string anEvent, int span, string error);
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_removeReminder_commit_error_")]
		protected static extern bool UP_EKEventStore_removeReminder_commit_error_(string objUuid, string reminder, bool commit, string error);
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_requestAccessToEntityType_completion_")]
		protected static extern void UP_EKEventStore_requestAccessToEntityType_completion_(string objUuid, int entityType, string completion);
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_reset")]
		protected static extern void UP_EKEventStore_reset(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_saveCalendar_commit_error_")]
		protected static extern bool UP_EKEventStore_saveCalendar_commit_error_(string objUuid, string calendar, bool commit, string error);
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_saveEvent_span_commit_error_")]
		protected static extern bool UP_EKEventStore_saveEvent_span_commit_error_(string objUuid, string anEvent, int span, bool commit, string error);
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_saveEvent_span_error_")]
		protected static extern bool UP_EKEventStore_saveEvent_span_error_(string objUuid, string anEvent, int span, string error);
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_saveReminder_commit_error_")]
		protected static extern bool UP_EKEventStore_saveReminder_commit_error_(string objUuid, string reminder, bool commit, string error);
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_sources")]
		protected static extern string UP_EKEventStore_sources(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKEventStore_sourceWithIdentifier_")]
		protected static extern string UP_EKEventStore_sourceWithIdentifier_(string objUuid, string identifier);

		/// <summary>
		/// Initializes a new instance of the <see cref="EKEventStore" /> class.
		/// Initialization to be performed by subclasses only, to support proper initialization chaining. Subclasses should call a base class constructor passing along the 'helper'.
		/// </summary>
		/// <param name="helper">The helper object passed down the constructor chain to make sure that the iOS object is properly initialized.</param>
		public EKEventStore(_IosBaseClass._NewHelper helper) : base (helper)
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="EKEventStore" /> class and attaches the object to an exiting iOS peer entity.
		/// </summary>
		/// <param name="helper">The helper object passed down the constructor chain to make sure that the iOS object is properly initialized.</param>
		/// <param name="uuid">UUID used to bind the .NET class instance with the peer object in iOS.</param>
		public EKEventStore(_IosBaseClass._NewHelper helper, string uuid) : base (helper)
		{
			// The id is bound as given, without the null or empty check the parameterless
			// constructor applies.
			_Init ("EKEventStore", uuid);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EKEventStore" /> class and creates its iOS peer object.
		/// </summary>
		public EKEventStore() : base (_IosBaseClass._newHelper)
		{
			// If the native allocation returns no id, the wrapper stays unbound with a null _uuid
			// rather than being registered under an empty id.
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("EKEventStore");
			if  ((uuid != null) && (uuid.Length > 0))
			{
				_Init ("EKEventStore", uuid);
			}
			else
			{
				_uuid = null;
			}
		}

		/// <summary>
		/// Reading _PersonalInit._initialized makes that type's static initialization run before
		/// EKEventStore is first used.
		/// </summary>
		static EKEventStore()
		{
			if (_PersonalInit._initialized) { /* Prevent beforefieldinit optimization */ }
		}

		#endregion
		#region Events
		/// <summary>
		/// Notification identifier used to indiciate a change in the underlying Calendar database managed by the Event Store.
		/// </summary>
		public event EventHandler<NSNotificationEventArgs> Changed
		{
			// Passing this as the sender limits delivery to notifications posted for this store.
			// Remove uses the same name and sender pair, so it detaches exactly what add attached.
			add { NSNotificationCenter.DefaultCenter().AddObserver(EKEventStoreChangedNotification, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(EKEventStoreChangedNotification, this, value); }
		}
		/// <summary>
		/// Event raised for any notification sent by the object.
		/// </summary>
		public event EventHandler<NSNotificationEventArgs> AllNotifications
		{
			// A null name subscribes to every notification sent for this store, whatever its name.
			// Remove must also pass null to match.
			add { NSNotificationCenter.DefaultCenter().AddObserver(null, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(null, this, value); }
		}
		#endregion

		#region Class Methods
		/// <summary>
		/// Determines whether this object supports the specified method.
		/// </summary>
		/// <param name="selectorName">Method to check in the object's interface.</param>
		/// <returns>true if the method is implemented in the object's interface; false otherwise.</returns>
		public static new bool InstancesRespondToSelector(string selectorName)
		{
			// Because this is static and hidden with new, the class queried depends on the type
			// named at the call site, not on the runtime type of any instance.
			return NSObject.UP_NSObject_instancesRespondToSelector("EKEventStore", selectorName);
		}
		/// <summary>
		/// Checks if the class is available in the peer/iOS device or emulator.
		/// </summary>
		public static new bool ClassExists
		{
			// Every NSObject subclass answers init, so this is a presence test for the class.
			get { return InstancesRespondToSelector("init"); }
		}
		/// <summary>
		/// AuthorizationStatusForEntityType
		/// </summary>
		/// <remarks>Method Availability iPhone OS 4.0 and later.</remarks>
		/// <param name="entityType">Event or Reminder.</param>
		/// <returns>The current authorization status for the Event Store. When your app runs on versions of iOS prior to 6.0, this method always returns EKAuthorizationStatusAuthorized.</returns>
		public static EKAuthorizationStatus AuthorizationStatus(EKEntityType entityType)
		{
			// The raw int is cast without a range check. A value the enum does not define still
			// converts and comes back as an unnamed EKAuthorizationStatus.
			int retVal = UP_EKEventStore_authorizationStatusForEntityType_(((int)(entityType)));
			return (EKAuthorizationStatus)(retVal);
		}

		#endregion

		#region Properties
		/// <summary>
		/// Calendars
		/// </summary>
		/// <remarks>Method Availability iOS 4.0 or later.</remarks>
		/// <returns>An array of EKCalendar objects. For EKEntityTypeReminder calendar objects for this entity type are only returned if the application has access to reminders data. Otherwise, nil is returned. This method always returns valid calendars when your app runs on version of iOS prior to 6.0.</returns>
		public virtual object[] calendars
		{
			get
			{
				// The peer returns a serialized array. The as cast yields null, not an exception,
				// when the payload is not an object array.
				string peerReturnValue = UP_EKEventStore_get_calendars(Uuid);
				
				return _Serializer._Deserialize(peerReturnValue) as object[];
			}
		}
		/// <summary>
		/// DefaultCalendarForNewEvents
		/// </summary>
		/// <remarks>Method Availability iOS 4.0 and later.</remarks>
		/// <returns>An EKCalendar object representing the default calendar to use when creating events. This method always returns a valid default calendar when your app runs on versions of iOS prior to 6.0. When your app runs on versions of iOS prior to this, it returns a valid default calendar or nil if there are no calendars or sources in the Calendar database.</returns>
		public virtual EKCalendar defaultCalendarForNewEvents
		{
			get
			{
				string peerReturnValue = UP_EKEventStore_get_defaultCalendarForNewEvents(Uuid);
				
				// The returned peer id is wrapped as EKCalendar. The as cast gives null if the
				// wrapper created is of another type.
				return _ObjectCache._Create(typeof(EKCalendar), peerReturnValue) as EKCalendar;
			}
		}
		/// <summary>
		/// DefaultCalendarForNewReminders
		/// </summary>
		/// <remarks>Method Availability iOS 5.0 or later.</remarks>
		/// <returns>The EKCalendar object representing the default calendar to use when creating reminders, or nil if no default calendar exists. If the user has no calendars supporting the EKEntityTypeReminder entity type, this property returns nil. If the application does not have access to reminders data, this method returns nil. Use requestAccessToEntityType:completion: to request access.</returns>
		public virtual EKCalendar defaultCalendarForNewReminders
		{
			get
			{
				string peerReturnValue = UP_EKEventStore_get_defaultCalendarForNewReminders(Uuid);
				
				return _ObjectCache._Create(typeof(EKCalendar), peerReturnValue) as EKCalendar;
			}
		}
		/// <summary>
		/// EventStoreIdentifier
		/// </summary>
		/// <remarks>Method Availability iOS 6.0 and later.</remarks>
		/// <returns>A string that uniquely identifies this particular event store from other event stores that may be delivering data to this device.</returns>
		public virtual string eventStoreIdentifier
		{
			get
			{
				// Passed through unchanged, including a null from the native side.
				string peerReturnValue = UP_EKEventStore_get_eventStoreIdentifier(Uuid);
				
				return peerReturnValue;
			}
		}

		#region Methods
		/// <summary>
		/// CalendarItemsWithExternalIdentifier?
		/// </summary>
		/// <remarks>Method Availability iOS 4.0 or later.</remarks>
		/// <param name="externalIdentifier">A unique identifier for a calendar item. iCalendar recommends having this be globally unique.</param>
		/// <returns>An array of EKCalendarItem objects that represent the matching calendar items. This method always returns array of valid EKCalendarItem objects when your app runs on versions of iOS prior to 6.0. When your app runs on versions of iOS prior to this, if an event or reminder with the specified identifier could not be found, the returned array will be empty.</returns>
		public virtual object[] CalendarItems(string externalIdentifier)
		{
			// Deserialized like calendars, so a non-array payload yields null rather than an
			// exception.
			string peerReturnValue = UP_EKEventStore_calendarItemsWithExternalIdentifier_(Uuid, externalIdentifier);
			
			return _Serializer._Deserialize(peerReturnValue) as object[];
		}
		/// <summary>
		/// CalendarItemWithIdentifier
		/// </summary>
		/// <remarks>Method Availability iOS 5.0 or later.</remarks>
		/// <param name="identifier">The unique identifier for a calendar item.</param>
		/// <returns>The EKCalendarItem object that matches the identifier, or nil if no matching calendar item was found. This method always returns a valid EKCalendarItem object when your app runs on versions of iOS prior to 6.0.</returns>
		public virtual EKCalendarItem CalendarItem(string identifier)
		{
			string peerReturnValue = UP_EKEventStore_calendarItemWithIdentifier_(Uuid, identifier);
			
			// The peer id is wrapped as EKCalendarItem. The as cast gives null if the wrapper is
			// of another type.
			return _ObjectCache._Create(typeof(EKCalendarItem), peerReturnValue) as EKCalendarItem;
		}
		/// <summary>
		/// Calendars
		/// </summary>
		/// <remarks>Method Availability iOS 4.0 or later.</remarks>
		/// <param name="entityType">EKEntityTypeEvent or EKEntityTypeReminder.</param>
		/// <returns>An array of EKCalendar objects. For EKEntityTypeReminder, calendar objects for this entity type are only returned if the application has access to reminders data. Otherwise, nil is returned. This method always returns valid calendars when your app runs on version of iOS prior to 6.0.</returns>
		public virtual object[] Calendars(EKEntityType entityType)
		{
			// The enum crosses as its raw int value.
			string peerReturnValue = UP_EKEventStore_calendarsForEntityType_(Uuid, ((int)(entityType)));
			
			return _Serializer._Deserialize(peerReturnValue) as object[];
		}
		/// <summary>
		/// CalendarWithIdentifier
		/// </summary>
		/// <remarks>Method Availability iOS 4.0 or later.</remarks>
		/// <returns>An EKCalendar object with the specified identifier. For EKEntityTypeReminder, calendar objects for this entity type are only returned if the application has access to reminders data. When the your app has access to reminders data, or for EKEntityTypeEvent, this method always returns valid calendar data. When your app runs on version of iOS prior to 6.0, it may return nil if there is no calendar with the specified identifier.</returns>
		public virtual EKCalendar Calendar(string identifier)
		{
			string peerReturnValue = UP_EKEventStore_calendarWithIdentifier_(Uuid, identifier);
			
			return _ObjectCache._Create(typeof(EKCalendar), peerReturnValue) as EKCalendar;
		}
		/// <summary>
		/// CancelFetchRequest
		/// </summary>
		/// <remarks>Method Availability iOS 6.0 and later.</remarks>
		/// <param name="fetchIdentifier">The fetch identifier to stop.</param>
		public virtual void CancelFetchRequest(object fetchIdentifier)
		{
			// Pass the object returned by FetchRemindersMatchingPredicate; it is serialized back
			// the same way it was deserialized there.
			UP_EKEventStore_cancelFetchRequest_(Uuid, _Serializer._Serialize(fetchIdentifier));
		}
		/// <summary>
		/// Commit
		/// </summary>
		/// <remarks>Method Availability iOS 4.0 or later.</remarks>
		/// <param name="error">On output, a description of an error that occurred. If no error occurred, this parameter is set to nil.</param>
		/// <returns>YES if the changes were committed successfully; otherwise, NO.</returns>
		public virtual bool Commit(NSError error)
		{
			// A null error wrapper is sent as an empty string; otherwise only its peer id crosses.
			// The bool result is the only outcome read here.
			bool peerReturnValue = UP_EKEventStore_commit_(Uuid, error == null ? "" : error.Uuid);
			
			return peerReturnValue;
		}
		/// <summary>
		/// EnumerateEventsMatchingPredicate
		/// </summary>
		/// <remarks>Method Availability iOS 5.0.</remarks>
		/// <param name="predicate">A predicate specifying events to enumerate, typically created with predicateForEventsWithStartDate:endDate:calendars:.</param>
		/// <param name="block">The block executed for each event found. On output, anEvent represents an event matching the specified predicate criteria; stop is set to YES or NO, indicating whether iteration should continue or stop respectively.</param>
		public virtual void EnumerateEventsMatchingPredicate(NSPredicate predicate, Action<EKEvent, bool> block)
		{
			// The block itself never crosses. It is registered in _CallbackCache and only the
			// returned token is sent; a null block sends an empty string and registers nothing.
			// The predicate goes by peer id.
			UP_EKEventStore_enumerateEventsMatchingPredicate_usingBlock_(Uuid, predicate == null ? "" : predicate.Uuid, block == null ? "" : _CallbackCache._Add(_enumerateEventsMatchingPredicate_usingBlock__block_callback, block, this));
		}

		/// <summary>
		/// Reached from the native side through _CallbackCache with the block arguments keyed by
		/// name. A missing key throws KeyNotFoundException from the dictionary indexer.
		/// </summary>
		private static object _enumerateEventsMatchingPredicate_usingBlock__block_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			// The as cast yields null if the registered delegate is not an Action<EKEvent, bool>,
			// and the call below then throws.
			Action<EKEvent, bool> _callback = _callbackGeneric as Action<EKEvent, bool>;

			// A non-string anEvent entry gives a null id to wrap.
			EKEvent anEvent = _ObjectCache._Create(typeof(EKEvent), args["anEvent"] as string) as EKEvent;
			// Convert.ChangeType accepts a bool, a number or "True"/"False" text. A null entry
			// throws because bool is a value type.
			bool stop = (bool)Convert.ChangeType(args["stop"], typeof(bool));

			_callback(anEvent, stop);

			// Returns null because the Action gives no result back to the native side.
			return null;
		}
		/// <summary>
		/// EventsMatchingPredicate
		/// </summary>
		/// <remarks>Method Availability iOS 5.0.</remarks>
		/// <returns>An NSArray object that contains all EKEvent objects matching the specified predicate. If nothing matches, an empty array is returned.</returns>
		public virtual object[] EventsMatchingPredicate(NSPredicate predicate)
		{
			// A null predicate is sent as an empty string. A non-array result comes back as null.
			string peerReturnValue = UP_EKEventStore_eventsMatchingPredicate_(Uuid, predicate == null ? "" : predicate.Uuid);
			
			return _Serializer._Deserialize(peerReturnValue) as object[];
		}
		/// <summary>
		/// EventWithIdentifier
		/// </summary>
		/// <remarks>Method Availability iOS 4.0 or later.</remarks>
		/// <param name="identifier">The globally unique ID string to look up.</param>
		/// <returns>The EKEvent object identified by identifier, or nil if there is no matching event.</returns>
		public virtual EKEvent Event(string identifier)
		{
			string peerReturnValue = UP_EKEventStore_eventWithIdentifier_(Uuid, identifier);
			
			return _ObjectCache._Create(typeof(EKEvent), peerReturnValue) as EKEvent;
		}
		/// <summary>
		/// FetchRemindersMatchingPredicate
		/// </summary>
		/// <remarks>Method Availability iOS 5.0 or later.</remarks>
		/// <param name="predicate">A predicate specifying reminders to fetch. For example, use the following method to fetch remainders for the Home and Office calendars:
		///  [eventStore predicateForRemindersInCalendars:someCalendars].
		/// </param>
		/// <param name="completion">The block to execute with the results.<br/>
		/// reminders – All the reminders objects matched by the fetch; may be empty, but never nil when there is no error.<br/>
		/// </param>
		/// <returns>An NSString object that identifies the fetch execution and can be used to cancel the fetch requrest if necessary.</returns>
		public virtual object FetchRemindersMatchingPredicate(NSPredicate predicate, Action<object[]> completion)
		{
			// The deserialized return value is the fetch identifier to hand to CancelFetchRequest.
			// Completion is registered through _CallbackCache like the other blocks, and a null
			// completion registers nothing.
			string peerReturnValue = UP_EKEventStore_fetchRemindersMatchingPredicate_completion_(Uuid, predicate == null ? "" : predicate.Uuid, completion == null ? "" : _CallbackCache._Add(_fetchRemindersMatchingPredicate_completion__completion_callback, completion, this));
			
			return _Serializer._Deserialize(peerReturnValue);
		}

		private static object _fetchRemindersMatchingPredicate_completion__completion_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			// The as cast yields null if the registered delegate is not an Action<object[]>.
			Action<object[]> _callback = _callbackGeneric as Action<object[]>;

			// The raw entry goes straight to the deserializer, not through an as string cast. A
			// non-array result reaches the handler as null.
			object[] reminders = _Serializer._Deserialize(args["reminders"]) as object[];

			_callback(reminders);

			return null;
		}
		/// <summary>
		/// PredicateForCompletedRemindersWithCompletionDates
		/// </summary>
		/// <remarks>Method Availability iOS 5.0 or later.</remarks>
		/// <param name="startDate">Instance of NSDate representing the start date/time for the completed reminders to be searched.</param>
		/// <param name="endDate">Instance of NSDate representing the end date/time for the completed reminders to be searched.</param>
		/// <param name="calendars">An array of calendars to be searched.</param>
		/// <returns>An NSPredicate object that can to passed to fetchRemindersMatchingPredicate:completion: to find all completed reminders in the specified calendars whose completion date lies within the specified time span. The predicate evaluates only calendar items of type EKReminder.</returns>
		public virtual NSPredicate PredicateForCompletedRemindersWithCompletionDates(DateTime startDate, DateTime endDate, object[] calendars)
		{
			// Dates cross as double seconds. ToUniversalTime runs first, and an Unspecified kind
			// is treated as local. Ticks are 100 ns units counted from DateTime.MinValue, so
			// dividing by 1e+07 gives seconds from that point; for example, 25,000,000 ticks
			// becomes 2.5. Both bounds go through the same conversion.
			string peerReturnValue = UP_EKEventStore_predicateForCompletedRemindersWithCompletionDateStarting_ending_calendars_(Uuid, (startDate.ToUniversalTime().Ticks / 1e+07), (endDate.ToUniversalTime().Ticks / 1e+07), _Serializer._Serialize(calendars));
			
			return _ObjectCache._Create(typeof(NSPredicate), peerReturnValue) as NSPredicate;
		}
		/// <summary>
		/// PredicateForEventsWithStartDate?
		/// </summary>
		/// <remarks>Method Availability iOS 4.0 or later.</remarks>
		/// <param name="startDate">Instance of NSDate representing the start date for the event to search.</param>
		/// <param name="endDate">Instance of NSDate representing the end date for the event to search.</param>
		/// <param name="calendars">The calendars to use in the search. You can obtain the array of calendars using the calendarsForEntityType: method (pass EKEntityTypeEvent) or, if the EventStore was initialized using initWithAccessToEntityTypes: pass nil to search all calendars.</param>
		/// <returns>An NSPredicate object that can to passed to events(matching:) to find events in the Event Store.</returns>
		public virtual NSPredicate PredicateForEvents(DateTime startDate, DateTime endDate, object[] calendars)
		{
			// Same date conversion as the completed-reminders predicate: UTC ticks divided by
			// 1e+07, giving seconds from DateTime.MinValue.
			string peerReturnValue = UP_EKEventStore_predicateForEventsWithStartDate_endDate_calendars_(Uuid, (startDate.ToUniversalTime().Ticks / 1e+07), (endDate.ToUniversalTime().Ticks / 1e+07), _Serializer._Serialize(calendars));
			
			return _ObjectCache._Create(typeof(NSPredicate), peerReturnValue) as NSPredicate;
		}
		/// <summary>
		/// PredicateForIncompleteRemindersWithDueDates
		/// </summary>
		/// <remarks>Method Availability iOS 5.0 or later.</remarks>
		/// <param name="startDate">Instance of NSDate representing the start date/time for the incomplete reminders to be searched.</param>
		/// <param name="endDate">Instance of NSDate representing the end date/time for the incomplete reminders to be searched.</param>
		/// <param name="calendars">An array of calendars to be searched.</param>
		/// <returns>An NSPredicate object that can to passed to fetchRemindersMatchingPredicate:completion: to find all incomplete reminders in the specified calendars whose due date lies in the specified time span. The predicate evaluates only calendar items of type EKReminder.</returns>
		public virtual NSPredicate PredicateForIncompleteRemindersWithDueDates(DateTime startDate, DateTime endDate, object[] calendars)
		{
			// Same date conversion as the other predicate builders, so all three agree on what a
			// given DateTime means natively.
			string peerReturnValue = UP_EKEventStore_predicateForIncompleteRemindersWithDueDateStarting_ending_calendars_(Uuid, (startDate.ToUniversalTime().Ticks / 1e+07), (endDate.ToUniversalTime().Ticks / 1e+07), _Serializer._Serialize(calendars));
			
			return _ObjectCache._Create(typeof(NSPredicate), peerReturnValue) as NSPredicate;
		}
		/// <summary>
		/// PredicateForRemindersInCalendars?
		/// </summary>
		/// <remarks>Method Availability iOS 5.0 or later.</remarks>
		/// <param name="calendars">An array of calendars to be searched. Pass nil to search for reminders in all calendars.</param>
		/// <returns>An NSPredicate object that can to passed to fetchRemindersMatchingPredicate:completion: to find all reminders in the specified calendars.</returns>
		public virtual NSPredicate Predicate(object[] calendars)
		{
			// The calendars array is serialized whole rather than sent as a list of peer ids.
			string peerReturnValue = UP_EKEventStore_predicateForRemindersInCalendars_(Uuid, _Serializer._Serialize(calendars));
			
			return _ObjectCache._Create(typeof(NSPredicate), peerReturnValue) as NSPredicate;
		}
		/// <summary>
		/// RefreshSourcesIfNecessary?
		/// </summary>
		/// <remarks>Method Availability iOS 4.0 or later.</remarks>
		public virtual void RefreshSourcesIfNecessary()
		{
			UP_EKEventStore_refreshSourcesIfNecessary(Uuid);
		}
		/// <summary>
		/// RemoveCalendar
		/// </summary>
		/// <remarks>Method Availability iOS 4.0 or later.</remarks>
		/// <param name="calendar">The calendar to remove.</param>
		/// <param name="commit">If you are specifically managing your own transaction (for bulk loading a number of events/calendars) you can set the commit flag to NO to cause this method to only mark the event store</param>
		/// <param name="error">On output, a description of an error that occurred. If no error occurred, this parameter is set to nil.</param>
		/// <returns>true if the calendar removal succeeded. false otherwise.</returns>
		public virtual bool RemoveCalendar(EKCalendar calendar, bool commit, NSError error)
		{
			// commit is passed straight through. A null calendar or error wrapper is sent as an
			// empty string.
			bool peerReturnValue = UP_EKEventStore_removeCalendar_commit_error_(Uuid, calendar == null ? "" : calendar.Uuid, commit, error == null ? "" : error.Uuid);
			
			return peerReturnValue;
		}
		/// <summary>
		/// RemoveEvent
		/// </summary>
		/// <remarks>Method Availability iOS 4.0 or later.</remarks>
		/// <param name="anEvent">The event to remove.</param>
		/// <param name="span">The span affected by the remove.</param>
		/// <param name="commit">A BOOL that, if set to YES, says to edit event and future events and commit them to the Event Store, or if NO, just makes the changes in memory.</param>
		/// <param name="error">On output, a description of an error that occurred. If no error occurred, this parameter is set to nil.</param>
		/// <returns>true if the remove succeeded; otherwise, false.</returns>
		public virtual bool RemoveEvent(EKEvent anEvent, EKSpan span, bool commit, NSError error)
		{
			// This overload carries the commit flag to its own entry point. The overload without
			// commit calls a separate native function and does not default the flag here.
			bool peerReturnValue = UP_EKEventStore_removeEvent_span_commit_error_(Uuid, anEvent == null ? "" : anEvent.Uuid, ((int)(span)), commit, error == null ? "" : error.Uuid);
			
			return peerReturnValue;
		}
		/// <summary>
		/// RemoveEvent
		/// </summary>
		/// <remarks>Method Availability iOS 4.0 or later.</remarks>
		/// <param name="anEvent">The event to remove.</param>
		/// <param name="span">The span affected by the remove.</param>
		/// <param name="error">On output, a description of an error that occurred. If no error occurred, this parameter is set to nil.</param>
		/// <returns>true if the remove succeeded; otherwise, false.</returns>
		public virtual bool RemoveEvent(EKEvent anEvent, EKSpan span, NSError error)
		{
			// This call takes no commit flag and uses the span-and-error entry point only.
			bool peerReturnValue = UP_EKEventStore_removeEvent_span_error_(Uuid, anEvent == null ? "" : anEvent.Uuid, ((int)(span)), error == null ? "" : error.Uuid);
			
			return peerReturnValue;
		}
		/// <summary>
		/// RemoveReminder
		/// </summary>
		/// <remarks>Method Availability iOS 4.0 or later.</remarks>
		/// <param name="reminder">The reminder to remove.</param>
		/// <param name="commit">If you are specifically managing your own transaction (for bulk loading a number of events/reminders) you can set the commit flag to NO to cause this method to only mark the event store to commit at next save operation. Use commit() to cause the event store to finally commit the changes to the backing file store.</param>
		/// <param name="error">On output, a description of an error that occurred. If no error occurred, this parameter is set to nil.</param>
		/// <returns>true if the remove succeeded; otherwise, false.</returns>
		public virtual bool RemoveReminder(EKReminder reminder, bool commit, NSError error)
		{
			// Null reminder and error wrappers are each sent as an empty string.
			bool peerReturnValue = UP_EKEventStore_removeReminder_commit_error_(Uuid, reminder == null ? "" : reminder.Uuid, commit, error == null ? "" : error.Uuid);
			
			return peerReturnValue;
		}
		/// <summary>
		/// RequestAccessToEntityType
		/// </summary>
		/// <remarks>Method Availability iOS 6.0 or later.</remarks>
		/// <param name="entityType">Event or Reminder.</param>
		/// <param name="completion">On output, indicates if access was granted or not and an NSError, on output, indicating the failure in the event access was not granted.<br/>
		/// granted – YES if access was granted, otherwise NO.<br/>
		/// error – If an error occurred, this parameter is non-nil and the error type specifies the error that occurred. Otherwise, this will be nil.<br/>
		/// </param>
		public virtual void RequestAccessToEntityType(EKEntityType entityType, Action<bool, NSError> completion)
		{
			// Only the callback token crosses. The handler is reached through the static callback
			// below, and a null completion registers nothing.
			UP_EKEventStore_requestAccessToEntityType_completion_(Uuid, ((int)(entityType)), completion == null ? "" : _CallbackCache._Add(_requestAccessToEntityType_completion__completion_callback, completion, this));
		}

		private static object _requestAccessToEntityType_completion__completion_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			// The as cast yields null if the registered delegate is not an Action<bool, NSError>.
			Action<bool, NSError> _callback = _callbackGeneric as Action<bool, NSError>;

			// granted is converted with Convert.ChangeType, so bool, numeric or "True"/"False"
			// payloads all work. A null entry throws.
			bool granted = (bool)Convert.ChangeType(args["granted"], typeof(bool));
			// A non-string error entry gives a null id to wrap.
			NSError error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;

			_callback(granted, error);

			return null;
		}
		/// <summary>
		/// Reset
		/// </summary>
		/// <remarks>Method Availability iOS 4.0 or later.</remarks>
		public virtual void Reset()
		{
			UP_EKEventStore_reset(Uuid);
		}
		/// <summary>
		/// SaveCalendar
		/// </summary>
		/// <remarks>Method Availability iOS 4.0 or later.</remarks>
		/// <param name="calendar">The EKCalendar object to save. It must be non-nil.</param>
		/// <param name="commit">If you are specifically managing your own transaction you can set the commit flag to NO to cause this method to only mark the event store to commit at next save operation. Use commit() to cause the event store to finally commit the changes to the backing file store.</param>
		/// <param name="error">On output, a description of an error that occurred. If no error occurred, this parameter is set to nil.</param>
		/// <returns>true if the save succeeded. false otherwise.</returns>
		public virtual bool SaveCalendar(EKCalendar calendar, bool commit, NSError error)
		{
			// Null calendar and error wrappers are each sent as an empty string, and commit is
			// passed straight through.
			bool peerReturnValue = UP_EKEventStore_saveCalendar_commit_error_(Uuid, calendar == null ? "" : calendar.Uuid, commit, error == null ? "" : error.Uuid);
			
			return peerReturnValue;
		}
		/// <summary>
		/// SaveEvent
		/// </summary>
		/// <remarks>Method Availability iOS 4.0 or later.</remarks>
		/// <param name="anEvent">The event to save.</param>
		/// <param name="span">The span affected by the save.</param>
		/// <param name="commit">If you are specifically managing your own transaction (for bulk loading a number of events/reminders) you can set the commit flag to NO to cause this method to only mark the event store to commit at next save operation. Use commit() to cause the event store to finally commit the changes to the backing file store.</param>
		/// <param name="error">On output, a description of an error that occurred. If no error occurred, this parameter is set to nil.</param>
		/// <returns>true if the save succeeded, false otherwise.</returns>
		public virtual bool SaveEvent(EKEvent anEvent, EKSpan span, bool commit, NSError error)
		{
			// The span enum crosses as its raw int. A null event or error wrapper is sent as an
			// empty string.
			bool peerReturnValue = UP_EKEventStore_saveEvent_span_commit_error_(Uuid, anEvent == null ? "" : anEvent.Uuid, ((int)(span)), commit, error == null ? "" : error.Uuid);
			
			return peerReturnValue;
		}
		/// <summary>
		/// SaveEvent
		/// </summary>
		/// <remarks>Method Availability iOS 4.0 or later.</remarks>
		public virtual bool SaveEvent(EKEvent anEvent, EKSpan span, NSError error)
		{
			// This is the span-and-error entry point without a commit flag, separate from the
			// overload above.
			bool peerReturnValue = UP_EKEventStore_saveEvent_span_error_(Uuid, anEvent == null ? "" : anEvent.Uuid, ((int)(span)), error == null ? "" : error.Uuid);
			
			return peerReturnValue;
		}
		/// <summary>
		/// SaveReminder
		/// </summary>
		/// <remarks>Method Availability iOS 4.0 or later.</remarks>
		/// <param name="reminder">The event to save.</param>
		/// <param name="commit">If you are specifically managing your own transaction (for bulk loading a number of events/reminders) you can set the commit flag to NO to cause this method to only mark the event store to commit at next save operation. Use commit() to cause the event store to finally commit the changes to the backing file store.</param>
		/// <param name="error">On output, a description of an error that occurred. If no error occurred, this parameter is set to nil.</param>
		/// <returns>true if the save succeeded; otherwise, false.</returns>
		public virtual bool SaveReminder(EKReminder reminder, bool commit, NSError error)
		{
			// Null reminder and error wrappers are each sent as an empty string.
			bool peerReturnValue = UP_EKEventStore_saveReminder_commit_error_(Uuid, reminder == null ? "" : reminder.Uuid, commit, error == null ? "" : error.Uuid);
			
			return peerReturnValue;
		}
		/// <summary>
		/// Sources
		/// </summary>
		/// <remarks>Method Availability iOS 4.0 or later.</remarks>
		/// <returns>An array of EKSource objects. Is never nil.</returns>
		public virtual object[] Sources()
		{
			// Exposed as a method, not a property. The as cast gives null for a non-array payload.
			string peerReturnValue = UP_EKEventStore_sources(Uuid);
			
			return _Serializer._Deserialize(peerReturnValue) as object[];
		}
		/// <summary>
		/// SourceWithIdentifier?
		/// </summary>
		/// <remarks>Method Availability iOS 4.0 or later.</remarks>
		/// <param name="identifier">The identifier for the source you're looking for.</param>
		/// <returns>An EKSource object with the specified identifier, or nil if no such source is found.</returns>
		public virtual EKSource Source(string identifier)
		{
			string peerReturnValue = UP_EKEventStore_sourceWithIdentifier_(Uuid, identifier);
			
			// The peer id is wrapped as EKSource. The as cast gives null if the wrapper is of
			// another type.
			return _ObjectCache._Create(typeof(EKSource), peerReturnValue) as EKSource;
		}

		#endregion
		#endregion
		#region Nested Types
		/// <summary>
		/// Class to process notifications of any object of class EKEventStore.
		/// </summary>
		public static class AllInstances
		{
			/// <summary>
			/// Notification identifier used to indiciate a change in the underlying Calendar database managed by the Event Store.
			/// </summary>
			public static event EventHandler<NSNotificationEventArgs> Changed
			{
		    	// A null sender delivers the notification from any event store, not just one
		    	// instance. Remove must also pass null to detach the same handler.
		    	add { NSNotificationCenter.DefaultCenter().AddObserver(EKEventStoreChangedNotification, null, value); }
	    		remove { NSNotificationCenter.DefaultCenter().RemoveObserver(EKEventStoreChangedNotification, null, value); }
			}
		}
		#endregion
	}
}
