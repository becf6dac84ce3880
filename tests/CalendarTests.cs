/*
 * Exercises the EventKit wrappers against StandIn: access requests, creating and saving events and
 * reminders, predicates and fetches, recurrence rules, alarms, locations and the store-changed
 * notification. Each test primes native replies with StandIn.Answer, checks the exact argument
 * list that LastCall recorded, and clears the replies in a finally block so later tests are
 * unaffected. The tests expect these encodings: dates as whole seconds derived from Ticks, object
 * arrays through _Serializer, enums as integer text, booleans as "true" or "false", and a null
 * object as an empty string. Asynchronous calls pass a callback id as an argument, which the tests
 * fire with StandIn.Invoke.
 */
using System;
using System.Collections.Generic;
using TELREVIK.iOS.Native.AddressBook;
using TELREVIK.iOS.Native.CoreLocation;
using TELREVIK.iOS.Native.EventKit;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using Xunit;

public class CalendarTests
{
    /// <summary>
    /// Both dates are UTC and 90 minutes apart, so the values written to startDate and endDate can
    /// be compared exactly when read back.
    /// </summary>
    private static readonly DateTime Start = new DateTime(2026, 5, 4, 9, 0, 0, DateTimeKind.Utc);
    private static readonly DateTime End = new DateTime(2026, 5, 4, 10, 30, 0, DateTimeKind.Utc);

    /// <summary>
    /// Ticks count 100-nanosecond units, so dividing by 10,000,000 gives whole seconds and drops
    /// any fraction; for example, 15,000,000 ticks become "1". The tests expect dates to be sent in
    /// this form.
    /// </summary>
    private static string Seconds(DateTime date) { return (date.Ticks / 10000000).ToString(); }

    /// <summary>
    /// Serializes the objects as a list, the same way arrays are expected on the wire, so expected
    /// arguments can be compared as text.
    /// </summary>
    private static string ArrayOf(params _IosBaseClass[] objects) { return _Serializer._Serialize(new List<object>(objects)); }

    [Fact]
    public void AGrantedStoreSavesAnEventWithItsDatesAlarmRecurrenceAndCalendar()
    {
        var store = new EKEventStore();
        bool? granted = null;
        // Starts non-null so the assertion below proves the callback really assigned the null
        // error.
        NSError failure = new NSError();
        store.RequestAccessToEntityType(EKEntityType.Event, (ok, error) => { granted = ok; failure = error; });
        var call = StandIn.LastCall("UP_EKEventStore_requestAccessToEntityType_completion_");
        // Only the first two arguments are fixed; the third is the callback id. Event is expected
        // to go over as "0".
        Assert.Equal(new List<object> { store.Uuid, "0" }, call.GetRange(0, 2));
        // Fires the completion with granted true and a null error, as iOS would when the request
        // is approved.
        StandIn.Invoke((string) call[2], new Dictionary<string, object> { { "granted", true }, { "error", null } });
        Assert.True(granted);
        Assert.Null(failure);

        // Each Answer gives the factory methods a known Uuid or result, so the objects they return
        // and the arguments they record can be predicted.
        StandIn.Answer("UP_EKEvent_eventWithEventStore_", "EKEvent#meeting");
        StandIn.Answer("UP_EKEventStore_saveEvent_span_commit_error_", "true");
        StandIn.Answer("UP_EKRecurrenceEnd_recurrenceEndWithEndDate_", "EKRecurrenceEnd#newYear");
        try {
            var meeting = EKEvent.Event(store);
            Assert.Equal(new List<object> { store.Uuid }, StandIn.LastCall("UP_EKEvent_eventWithEventStore_"));
            meeting.title = "Planning";
            meeting.startDate = Start;
            meeting.endDate = End;
            var calendar = new EKCalendar();
            meeting.calendar = calendar;
            Assert.Equal("Planning", meeting.title);
            Assert.Equal(Start, meeting.startDate);
            Assert.Equal(End, meeting.endDate);
            Assert.Same(calendar, meeting.calendar);

            var alarm = new EKAlarm();
            alarm.relativeOffset = -900;
            meeting.AddAlarm(alarm);
            Assert.Equal(new List<object> { meeting.Uuid, alarm.Uuid }, StandIn.LastCall("UP_EKCalendarItem_addAlarm_"));
            meeting.alarms = new object[] { alarm };
            // Assigning alarms and reading it back must give the same alarm instance.
            Assert.Same(alarm, Assert.Single(meeting.alarms));
            Assert.Equal(-900.0, alarm.relativeOffset);

            var until = EKRecurrenceEnd.RecurrenceEnd(new DateTime(2026, 12, 31, 0, 0, 0, DateTimeKind.Utc));
            // The end date is sent as seconds text, computed the same way as in Seconds.
            Assert.Equal(new List<object> { Seconds(new DateTime(2026, 12, 31, 0, 0, 0, DateTimeKind.Utc)) },
                StandIn.LastCall("UP_EKRecurrenceEnd_recurrenceEndWithEndDate_"));
            var weekly = new EKRecurrenceRule(EKRecurrenceFrequency.Weekly, 2, until);
            // Weekly goes over as "1", the interval as "2", and the end as the Uuid primed for the
            // recurrence end.
            Assert.Equal(new List<object> { "EKRecurrenceRule", "1", "2", "EKRecurrenceEnd#newYear" },
                StandIn.LastCall("UP_EKRecurrenceRule_alloc_initRecurrenceWithFrequency_interval_end_"));
            meeting.AddRecurrenceRule(weekly);
            Assert.Equal(new List<object> { meeting.Uuid, weekly.Uuid }, StandIn.LastCall("UP_EKCalendarItem_addRecurrenceRule_"));

            var error = new NSError();
            // This overload takes a commit flag, sent as "true", and FutureEvents goes over as
            // "1". The true result is parsed from the primed reply.
            Assert.True(store.SaveEvent(meeting, EKSpan.FutureEvents, true, error));
            Assert.Equal(new List<object> { store.Uuid, meeting.Uuid, "1", "true", error.Uuid },
                StandIn.LastCall("UP_EKEventStore_saveEvent_span_commit_error_"));
        } finally {
            StandIn.Answer("UP_EKEvent_eventWithEventStore_", null);
            StandIn.Answer("UP_EKEventStore_saveEvent_span_commit_error_", null);
            StandIn.Answer("UP_EKRecurrenceEnd_recurrenceEndWithEndDate_", null);
        }
    }

    [Fact]
    public void SavingAndRemovingCarryTheSpanTheErrorAndNativesRefusal()
    {
        var store = new EKEventStore();
        var meeting = new EKEvent();
        var error = new NSError();
        // With nothing primed, both calls return false, as the assertions expect.
        Assert.False(store.SaveEvent(meeting, EKSpan.ThisEvent, error));
        // Without a commit argument the call uses the span_error_ selector, so the overload
        // decides which native function runs.
        Assert.Equal(new List<object> { store.Uuid, meeting.Uuid, "0", error.Uuid }, StandIn.LastCall("UP_EKEventStore_saveEvent_span_error_"));
        Assert.False(store.RemoveEvent(meeting, EKSpan.FutureEvents, false, error));
        Assert.Equal(new List<object> { store.Uuid, meeting.Uuid, "1", "false", error.Uuid },
            StandIn.LastCall("UP_EKEventStore_removeEvent_span_commit_error_"));
        StandIn.Answer("UP_EKEventStore_removeEvent_span_error_", "true");
        try {
            Assert.True(store.RemoveEvent(meeting, EKSpan.ThisEvent, null));
            // A null error goes over as an empty string.
            Assert.Equal(new List<object> { store.Uuid, meeting.Uuid, "0", "" }, StandIn.LastCall("UP_EKEventStore_removeEvent_span_error_"));
        } finally {
            StandIn.Answer("UP_EKEventStore_removeEvent_span_error_", null);
        }
    }

    [Fact]
    public void APredicateOverDatesFetchesTheMatchingEvents()
    {
        var store = new EKEventStore();
        var work = new EKCalendar();
        var found = new EKEvent();
        StandIn.Answer("UP_EKEventStore_predicateForEventsWithStartDate_endDate_calendars_", "NSPredicate#week");
        // The fetch reply is a serialized array holding found, which EventsMatchingPredicate must
        // turn back into that instance.
        StandIn.Answer("UP_EKEventStore_eventsMatchingPredicate_", ArrayOf(found));
        try {
            var predicate = store.PredicateForEvents(Start, End, new object[] { work });
            // The calendars array goes over serialized, matching the text ArrayOf(work) produces.
            Assert.Equal(new List<object> { store.Uuid, Seconds(Start), Seconds(End), ArrayOf(work) },
                StandIn.LastCall("UP_EKEventStore_predicateForEventsWithStartDate_endDate_calendars_"));
            var events = store.EventsMatchingPredicate(predicate);
            // The predicate is passed as the Uuid its primed reply gave it.
            Assert.Equal(new List<object> { store.Uuid, "NSPredicate#week" }, StandIn.LastCall("UP_EKEventStore_eventsMatchingPredicate_"));
            Assert.Same(found, Assert.Single(events));
        } finally {
            StandIn.Answer("UP_EKEventStore_predicateForEventsWithStartDate_endDate_calendars_", null);
            StandIn.Answer("UP_EKEventStore_eventsMatchingPredicate_", null);
        }
    }

    [Fact]
    public void AReminderKeepsItsDueDateAndFetchedRemindersComeBack()
    {
        var store = new EKEventStore();
        StandIn.Answer("UP_EKReminder_reminderWithEventStore_", "EKReminder#call");
        StandIn.Answer("UP_EKEventStore_predicateForRemindersInCalendars_", "NSPredicate#all");
        // The fetch call answers a serialized string, which FetchRemindersMatchingPredicate
        // returns as its result.
        StandIn.Answer("UP_EKEventStore_fetchRemindersMatchingPredicate_completion_", "{\"type\":\"string\",\"value\":\"fetch-1\"}");
        try {
            var reminder = EKReminder.Reminder(store);
            Assert.Equal(new List<object> { store.Uuid }, StandIn.LastCall("UP_EKReminder_reminderWithEventStore_"));
            var due = new NSDateComponents();
            reminder.dueDateComponents = due;
            reminder.completed = true;
            reminder.title = "Call the bank";
            Assert.Same(due, reminder.dueDateComponents);
            Assert.True(reminder.completed);
            Assert.Equal("Call the bank", reminder.title);

            object[] fetched = null;
            // Predicate(null) gets its object from the predicateForRemindersInCalendars_ reply,
            // and the lambda keeps the array handed to the completion.
            Assert.Equal("fetch-1", store.FetchRemindersMatchingPredicate(store.Predicate(null), reminders => fetched = reminders));
            var call = StandIn.LastCall("UP_EKEventStore_fetchRemindersMatchingPredicate_completion_");
            // Index 1 holds the predicate Uuid, and index 2 the callback id fired next.
            Assert.Equal("NSPredicate#all", call[1]);
            // The reminders arrive serialized and must resolve to the same reminder created above.
            StandIn.Invoke((string) call[2], new Dictionary<string, object> { { "reminders", ArrayOf(reminder) } });
            Assert.Same(reminder, Assert.Single(fetched));
        } finally {
            StandIn.Answer("UP_EKReminder_reminderWithEventStore_", null);
            StandIn.Answer("UP_EKEventStore_predicateForRemindersInCalendars_", null);
            StandIn.Answer("UP_EKEventStore_fetchRemindersMatchingPredicate_completion_", null);
        }
    }

    [Fact]
    public void CalendarsSourcesAndParticipantsComeBackAsTheirObjects()
    {
        var store = new EKEventStore();
        var calendar = new EKCalendar();
        var source = new EKSource();
        calendar.source = source;
        Assert.Same(source, calendar.source);
        // Set writes raw native values; allowedEntityTypes must turn "1" into Event and "2" into
        // Reminder.
        StandIn.Set(calendar.Uuid, "allowedEntityTypes", "1");
        Assert.Equal(EKEntityMask.Event, calendar.allowedEntityTypes);
        StandIn.Set(calendar.Uuid, "allowedEntityTypes", "2");
        Assert.Equal(EKEntityMask.Reminder, calendar.allowedEntityTypes);
        StandIn.Set(source.Uuid, "sourceType", "2");
        // "2" is expected to read as CalDAV.
        Assert.Equal(EKSourceType.CalDAV, source.sourceType);
        StandIn.Answer("UP_EKSource_calendarsForEntityType_", ArrayOf(calendar));
        try {
            Assert.Same(calendar, Assert.Single(source.Calendars(EKEntityType.Reminder)));
            // Reminder goes out as "1".
            Assert.Equal(new List<object> { source.Uuid, "1" }, StandIn.LastCall("UP_EKSource_calendarsForEntityType_"));
        } finally {
            StandIn.Answer("UP_EKSource_calendarsForEntityType_", null);
        }

        var meeting = new EKEvent();
        var organizer = new EKParticipant();
        StandIn.Set(meeting.Uuid, "organizer", organizer.Uuid);
        // The organizer property holds only a Uuid, and reading it must return the existing
        // EKParticipant instance.
        Assert.Same(organizer, meeting.organizer);
        StandIn.Set(organizer.Uuid, "participantStatus", "2");
        Assert.Equal(EKParticipantStatus.Accepted, organizer.participantStatus);
        // The book is built straight from a Uuid with _newHelper, so no allocation call is
        // recorded for it.
        var book = new ABAddressBook(_IosBaseClass._newHelper, "ABAddressBook#mine");
        StandIn.Answer("UP_EKParticipant_ABRecordWithAddressBook_", "ABRecord#boss");
        try {
            var record = organizer.ABRecord(book);
            // The reply is a bare Uuid, yet the result must be an ABRecord carrying that Uuid.
            Assert.IsType<ABRecord>(record);
            Assert.Equal("ABRecord#boss", record.Uuid);
            Assert.Equal(new List<object> { organizer.Uuid, book.Uuid }, StandIn.LastCall("UP_EKParticipant_ABRecordWithAddressBook_"));
        } finally {
            StandIn.Answer("UP_EKParticipant_ABRecordWithAddressBook_", null);
        }
    }

    [Fact]
    public void RecurrenceRulesAndLocationsPassTheirPartsInOrder()
    {
        EKRecurrenceDayOfWeek.DayOfWeek((int) EKTypesDaysoftheWeek.Monday, 2);
        // Monday, cast to int, is expected to go out as "2", alongside the week number.
        Assert.Equal(new List<object> { "2", "2" }, StandIn.LastCall("UP_EKRecurrenceDayOfWeek_dayOfWeek_weekNumber_"));
        EKRecurrenceEnd.RecurrenceEnd(10u);
        // The uint overload selects the occurrence-count selector instead of the end-date one.
        Assert.Equal(new List<object> { "10" }, StandIn.LastCall("UP_EKRecurrenceEnd_recurrenceEndWithOccurrenceCount_"));
        var firstMonday = new EKRecurrenceDayOfWeek(2, 1);
        var rule = new EKRecurrenceRule(EKRecurrenceFrequency.Monthly, 1, new object[] { firstMonday }, new object[] { 15 },
            new object[] { 6 }, new object[] { 20 }, new object[] { 100 }, new object[] { -1 }, null);
        // Each array goes out serialized, in the order of the selector's parameters, and the null
        // end goes out as an empty string; Monthly is sent as "2".
        Assert.Equal(new List<object> { "EKRecurrenceRule", "2", "1", ArrayOf(firstMonday), _Serializer._Serialize(new object[] { 15 }),
                _Serializer._Serialize(new object[] { 6 }), _Serializer._Serialize(new object[] { 20 }), _Serializer._Serialize(new object[] { 100 }),
                _Serializer._Serialize(new object[] { -1 }), "" },
            StandIn.LastCall("UP_EKRecurrenceRule_alloc_initRecurrenceWithFrequency_interval_daysOfTheWeek_daysOfTheMonth_monthsOfTheYear_weeksOfTheYear_daysOfTheYear_setPositions_end_"));
        // Reading daysOfTheWeek must turn the serialized array back into firstMonday itself.
        StandIn.Set(rule.Uuid, "daysOfTheWeek", ArrayOf(firstMonday));
        Assert.Same(firstMonday, Assert.Single(rule.daysOfTheWeek));
        StandIn.Set(rule.Uuid, "frequency", "2");
        Assert.Equal(EKRecurrenceFrequency.Monthly, rule.frequency);

        StandIn.Answer("UP_EKStructuredLocation_locationWithTitle_", "EKStructuredLocation#office");
        try {
            var office = EKStructuredLocation.Location("Office");
            Assert.Equal(new List<object> { "Office" }, StandIn.LastCall("UP_EKStructuredLocation_locationWithTitle_"));
            // Each property must read back what was written: geoLocation as the same CLLocation
            // instance and radius as a double.
            var spot = new CLLocation(59.5, 10.75);
            office.geoLocation = spot;
            office.radius = 150;
            Assert.Same(spot, office.geoLocation);
            Assert.Equal(150.0, office.radius);
            EKAlarm.Alarm(Start);
            // An alarm with an absolute date sends that date as seconds text.
            Assert.Equal(new List<object> { Seconds(Start) }, StandIn.LastCall("UP_EKAlarm_alarmWithAbsoluteDate_"));
            var arrive = new EKAlarm();
            arrive.structuredLocation = office;
            arrive.proximity = EKAlarmProximity.Enter;
            Assert.Same(office, arrive.structuredLocation);
            Assert.Equal(EKAlarmProximity.Enter, arrive.proximity);
        } finally {
            StandIn.Answer("UP_EKStructuredLocation_locationWithTitle_", null);
        }
    }

    [Fact]
    public void TheStoresChangedEventArrivesWhenNativePostsIt()
    {
        var store = new EKEventStore();
        // Primes the observer object that adding the observer returns; the wrapper must keep this
        // object so it can remove the observer later.
        StandIn.Answer("UP_NSNotificationCenter_addObserverForName_object_queue_usingBlock_", "{\"type\":\"NSObject\",\"value\":\"NSObject#observer\"}");
        // When the block fires, the notification's object and name are read through these replies,
        // so the sender and name come from them.
        StandIn.Answer("UP_NSNotification_object", _Serializer._Serialize(store));
        StandIn.Answer("UP_NSNotification_name", EKEventStore.EKEventStoreChangedNotification);
        try {
            object sender = null;
            string name = null;
            EventHandler<NSNotificationEventArgs> changed = (s, e) => { sender = s; name = e.name; };
            store.Changed += changed;
            var call = StandIn.LastCall("UP_NSNotificationCenter_addObserverForName_object_queue_usingBlock_");
            // Arguments 1 and 2 are the notification name and the serialized store used as the
            // object filter; argument 4 is the block's callback id.
            Assert.Equal(EKEventStore.EKEventStoreChangedNotification, call[1]);
            Assert.Equal(_Serializer._Serialize(store), call[2]);
            StandIn.Invoke((string) call[4], new Dictionary<string, object> { { "note", "NSNotification#changed" } });
            Assert.Same(store, sender);
            // The name is compared with literal text, so the constant is expected to hold exactly
            // that text.
            Assert.Equal("EKEventStoreChangedNotification", name);

            store.Changed -= changed;
            // Removing the only handler removes the native observer, passing the same serialized
            // observer as argument 1.
            Assert.Equal("{\"type\":\"NSObject\",\"value\":\"NSObject#observer\"}", StandIn.LastCall("UP_NSNotificationCenter_removeObserver_")[1]);
            sender = null;
            StandIn.Invoke((string) call[4], new Dictionary<string, object> { { "note", "NSNotification#changed" } });
            // Firing the old callback after removal must no longer reach the handler.
            Assert.Null(sender);
        } finally {
            StandIn.Answer("UP_NSNotificationCenter_addObserverForName_object_queue_usingBlock_", null);
            StandIn.Answer("UP_NSNotification_object", null);
            StandIn.Answer("UP_NSNotification_name", null);
        }
    }
}
