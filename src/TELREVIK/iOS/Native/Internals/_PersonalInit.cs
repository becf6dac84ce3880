/*
 * Runs one-time native setup and declares the enums and constants that the wrappers share. Wrapper
 * classes such as `EKEventViewController` read `_PersonalInit._initialized` in their static
 * constructors. That read forces this static constructor to run before any wrapper is used. The
 * enum values are set to match native constants, so a value converted with `Enum.ToObject` from a
 * callback argument lands on the right member.
 */
using System.Runtime.InteropServices;

using TELREVIK.iOS.Native.AdBanner;
using TELREVIK.iOS.Native.AddressBook;
using TELREVIK.iOS.Native.AddressBookUI;
using TELREVIK.iOS.Native.Authentication;
using TELREVIK.iOS.Native.CoreLocation;
using TELREVIK.iOS.Native.Deprecated;
using TELREVIK.iOS.Native.Displays;
using TELREVIK.iOS.Native.EventKit;
using TELREVIK.iOS.Native.EventKitUI;
using TELREVIK.iOS.Native.Facebook;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.MessageUI;
using TELREVIK.iOS.Native.PreferenceSpecifiers;
using TELREVIK.iOS.Native.Social;
using TELREVIK.iOS.Native.StoreKit;
using TELREVIK.iOS.Native.Twitter;
using TELREVIK.iOS.Native.TextureLoader;

namespace TELREVIK.iOS.Native.Internals {
internal class _PersonalInit {
	[DllImport ("__Internal")]
	private static extern bool UP_PersonalXT_init();

	/// <summary>
	/// Stays false until every setup step below has finished; if a step throws, the runtime reports
	/// the failure as a `TypeInitializationException` on each later access to this type.
	/// </summary>
	internal static bool _initialized = false;
	static _PersonalInit() {
		_initialized = false;
		// Runs on every platform; the native init and the `_CheckTrial` call only run when
		// `IsDevice` is true, so in other environments they are skipped.
		TELREVIK.Core.CoreXT._Init();
		if (TELREVIK.Core.CoreXT.IsDevice) {
			UP_PersonalXT_init();
			TELREVIK.Core.CoreXT._CheckTrial();
		}
		_initialized = true;
	}
} // _PersonalInit
} // TELREVIK.iOS.Native.Internals

namespace TELREVIK.iOS.Native.AdBanner {
} // TELREVIK.iOS.Native.AdBanner


namespace TELREVIK.iOS.Native.AddressBook {

	
	/// <summary>
	/// Values are fixed to match the native numbering, not declaration order; Unity's serializer
	/// and native callbacks both pass the integer.
	/// </summary>
	public enum ABAddressBookErrors  {
		UserError = 1,
		StoreError = 0,
	}

	
	public enum ABAuthorizationStatus  {
		Restricted = 1,
		Denied = 2,
		NotDetermined = 0,
		Authorized = 3,
	}

	
	public enum ABPersonCompositeNameFormat  {
		FirstNameFirst = 0,
		LastNameFirst = 1,
	}

	
	public enum ABPersonImageFormat  {
		OriginalSize = 2,
		Thumbnail = 0,
	}

	
	public enum ABPersonSortOrder  {
		FirstName = 0,
		LastName = 1,
	}

	
	/// <summary>
	/// Each Multi value is 256 plus its single form, for example MultiStringPropertyType 257 = 256
	/// + StringPropertyType 1, so `(value &amp; 255)` gives the element type.
	/// </summary>
	public enum ABRecordPropertyTypes  {
		MultiStringPropertyType = 257,
		MultiIntegerPropertyType = 258,
		RealPropertyType = 3,
		MultiRealPropertyType = 259,
		DateTimePropertyType = 4,
		StringPropertyType = 1,
		IntegerPropertyType = 2,
		InvalidPropertyType = 0,
		MultiDateTimePropertyType = 260,
		MultiDictionaryPropertyType = 261,
		DictionaryPropertyType = 5,
	}

	/// <summary>
	/// PersonType is 0 and carries no bit, so `HasFlag(PersonType)` is true for any value; test it
	/// with `==` instead.
	/// </summary>
	[System.Flags]
	public enum ABRecordTypes  {
		PersonType = 0,
		GroupType = 1,
		SourceType = 2,
	}

	public static class ABSource  {
		/// <summary>
		/// Equals 1 &lt;&lt; 24. LDAP 16777219 = mask + 3, ExchangeGAL 16777217 = mask + 1 and
		/// CardDAVSearch 16777220 = mask + 4, so `((uint)type &amp; kABSourceTypeSearchableMask) !=
		/// 0` picks out exactly those three ABSourceType members.
		/// </summary>
		public const uint kABSourceTypeSearchableMask = 16777216;
		public const int kABSourceTypeProperty = 2;
		public const int kABSourceNameProperty = 0;
	}

	
	public enum ABSourceType  {
		LDAP = 16777219,
		CardDAV = 4,
		Local = 0,
		MobileMe = 2,
		ExchangeGAL = 16777217,
		CardDAVSearch = 16777220,
		Exchange = 1,
	}

} // TELREVIK.iOS.Native.AddressBook


namespace TELREVIK.iOS.Native.AddressBookUI {

} // TELREVIK.iOS.Native.AddressBookUI


namespace TELREVIK.iOS.Native.Authentication {

} // TELREVIK.iOS.Native.Authentication


namespace TELREVIK.iOS.Native.CoreLocation {

	
	public enum CLActivityType  {
		AutomotiveNavigation = 2,
		Fitness = 3,
		Other = 1,
		OtherNavigation = 4,
	}

	
	public enum CLAuthorizationStatus  {
		Denied = 2,
		Restricted = 1,
		NotDetermined = 0,
		Authorized = 3,
	}

	
	public enum CLDeviceOrientation  {
		LandscapeLeft = 3,
		Unknown = 0,
		LandscapeRight = 4,
		PortraitUpsideDown = 2,
		FaceUp = 5,
		Portrait = 1,
		FaceDown = 6,
	}

	
	public enum CLError  {
		LocationUnknown = 0,
		DeferredFailed = 11,
		Denied = 1,
		RegionMonitoringFailure = 5,
		GeocodeFoundPartialResult = 9,
		RegionMonitoringDenied = 4,
		DeferredNotUpdatingLocation = 12,
		HeadingFailure = 3,
		DeferredCanceled = 15,
		DeferredAccuracyTooLow = 13,
		RegionMonitoringSetupDelayed = 6,
		Network = 2,
		GeocodeFoundNoResult = 8,
		RegionMonitoringResponseDelayed = 7,
		GeocodeCanceled = 10,
		DeferredDistanceFiltered = 14,
	}

	/// <summary>
	/// The constant's value is the same text as its name.
	/// </summary>
	public static class CLErrorDomain  {
		public const string kCLErrorDomain = "kCLErrorDomain";
	}

} // TELREVIK.iOS.Native.CoreLocation


namespace TELREVIK.iOS.Native.Deprecated {

} // TELREVIK.iOS.Native.Deprecated


namespace TELREVIK.iOS.Native.Displays {

} // TELREVIK.iOS.Native.Displays


namespace TELREVIK.iOS.Native.EventKit {

	/// <summary>
	/// Enter and Leave occupy separate bits and can be combined; None is 0.
	/// </summary>
	[System.Flags]
	public enum EKAlarmProximity  {
		Leave = 2,
		Enter = 1,
		None = 0,
	}

	
	public enum EKAuthorizationStatus  {
		Authorized = 3,
		Restricted = 1,
		NotDetermined = 0,
		Denied = 2,
	}

	[System.Flags]
	public enum EKCalendarEventAvailability  {
		Free = 2,
		Unavailable = 8,
		Busy = 1,
		None = 0,
		Tentative = 4,
	}

	
	public enum EKCalendarType  {
		Exchange = 2,
		Birthday = 4,
		Local = 0,
		Subscription = 3,
		CalDAV = 1,
	}

	
	/// <summary>
	/// Each mask bit is 1 shifted by the matching EKEntityType value: Event 1 = 1 &lt;&lt; 0 and
	/// Reminder 2 = 1 &lt;&lt; 1, so both together give 3.
	/// </summary>
	public enum EKEntityMask  {
		Event = 1,
		Reminder = 2,
	}

	
	public enum EKEntityType  {
		Event = 0,
		Reminder = 1,
	}

	public static class EKError  {
		public const string Domain = "EKErrorDomain";
	}

	
	public enum EKErrorCode  {
		AlarmProximityNotSupported = 21,
		ObjectBelongsToDifferentStore = 11,
		SourceDoesNotAllowCalendarAddDelete = 17,
		CalendarIsImmutable = 16,
		StartDateCollidesWithOtherOccurrence = 10,
		SourceDoesNotAllowReminders = 24,
		InvalidSpan = 13,
		InternalFailure = 5,
		StartDateTooFarInFuture = 9,
		StructuredLocationsNotSupported = 19,
		RecurringReminderRequiresDueDate = 18,
		CalendarDoesNotAllowEvents = 22,
		CalendarHasNoSource = 14,
		InvitesCannotBeMoved = 12,
		CalendarReadOnly = 6,
		CalendarSourceCannotBeModified = 15,
		NoEndDate = 3,
		DatesInverted = 4,
		ReminderLocationsNotSupported = 20,
		CalendarDoesNotAllowReminders = 23,
		AlarmGreaterThanRecurrence = 8,
		NoStartDate = 2,
		DurationGreaterThanRecurrence = 7,
		NoCalendar = 1,
		EventNotMutable = 0,
	}

	
	public enum EKEventAvailability  {
		/// <summary>
		/// The only negative member, so code that range-checks this type must allow -1.
		/// </summary>
		NotSupported = -1,
		Free = 1,
		Unavailable = 3,
		Tentative = 2,
		Busy = 0,
	}

	
	public enum EKEventStatus  {
		None = 0,
		Confirmed = 1,
		Canceled = 3,
		Tentative = 2,
	}

	
	public enum EKParticipantRole  {
		NonParticipant = 4,
		Unknown = 0,
		Required = 1,
		Optional = 2,
		Chair = 3,
	}

	
	public enum EKParticipantStatus  {
		Delegated = 5,
		Tentative = 4,
		Pending = 1,
		Accepted = 2,
		InProcess = 7,
		Declined = 3,
		Completed = 6,
		Unknown = 0,
	}

	
	public enum EKParticipantType  {
		Unknown = 0,
		Room = 2,
		Resource = 3,
		Group = 4,
		Person = 1,
	}

	
	public enum EKRecurrenceFrequency  {
		Monthly = 2,
		Weekly = 1,
		Yearly = 3,
		Daily = 0,
	}

	
	public enum EKSourceType  {
		Subscribed = 4,
		Local = 0,
		Birthdays = 5,
		MobileMe = 3,
		Exchange = 1,
		CalDAV = 2,
	}

	
	public enum EKSpan  {
		ThisEvent = 0,
		FutureEvents = 1,
	}

	
	/// <summary>
	/// Numbering starts at 1 with Sunday, while `System.DayOfWeek` starts at 0, so a conversion
	/// adds one, for example Monday 1 + 1 = 2.
	/// </summary>
	public enum EKTypesDaysoftheWeek  {
		Saturday = 7,
		Monday = 2,
		Friday = 6,
		Thursday = 5,
		Wednesday = 4,
		Sunday = 1,
		Tuesday = 3,
	}

} // TELREVIK.iOS.Native.EventKit


namespace TELREVIK.iOS.Native.EventKitUI {

	
	public enum EKCalendarChooserDisplayStyle  {
		AllCalendars = 0,
		WritableCalendarsOnly = 1,
	}

	
	public enum EKCalendarChooserSelectionStyle  {
		Single = 0,
		Multiple = 1,
	}

	/// <summary>
	/// Canceled is 0, so it is tested with `==`, because `HasFlag(Canceled)` is true for every
	/// value.
	/// </summary>
	[System.Flags]
	public enum EKEventEditViewAction  {
		Saved = 1,
		Deleted = 2,
		Canceled = 0,
	}

	/// <summary>
	/// Done is 0, so like Canceled above it is tested by equality rather than by `HasFlag`.
	/// </summary>
	[System.Flags]
	public enum EKEventViewAction  {
		Responded = 1,
		Deleted = 2,
		Done = 0,
	}

} // TELREVIK.iOS.Native.EventKitUI


namespace TELREVIK.iOS.Native.Facebook {

} // TELREVIK.iOS.Native.Facebook


namespace TELREVIK.iOS.Native.Internals {

} // TELREVIK.iOS.Native.Internals


namespace TELREVIK.iOS.Native.MessageUI {

} // TELREVIK.iOS.Native.MessageUI


namespace TELREVIK.iOS.Native.PreferenceSpecifiers {

} // TELREVIK.iOS.Native.PreferenceSpecifiers


namespace TELREVIK.iOS.Native.Security {

} // TELREVIK.iOS.Native.Security


namespace TELREVIK.iOS.Native.Social {

} // TELREVIK.iOS.Native.Social


namespace TELREVIK.iOS.Native.StoreKit {

} // TELREVIK.iOS.Native.StoreKit


namespace TELREVIK.iOS.Native.Twitter {

} // TELREVIK.iOS.Native.Twitter


namespace TELREVIK.iOS.Native.TextureLoader {

} // TELREVIK.iOS.Native.TextureLoader
