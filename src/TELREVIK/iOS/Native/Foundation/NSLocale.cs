/*
 * Exposes the native locale class to C# as a wrapper that holds the native object's uuid string
 * and forwards each call to a native entry point. Static methods that return locales build the
 * wrapper with _ObjectCache from the uuid the native side returns. Lists and dictionaries come
 * back as one serialized string, which _Serializer turns into object arrays or Dictionary<Object,
 * Object>. Instance methods pass this wrapper's Uuid first so the native side can find the object.
 * The locale-change events register delegates with the default NSNotificationCenter under a
 * constant notification name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;

#pragma warning disable 436, 108
namespace TELREVIK.iOS.Native.Foundation
{
	public class NSLocale : NSObject
	{

  /* Constants */
	public const string NSIslamicCalendar = "islamic";
	public const string NSChineseCalendar = "chinese";
	public const string NSJapaneseCalendar = "japanese";
	public const string NSPersianCalendar = "persian";
	public const string NSIndianCalendar = "indian";
	public const string NSRepublicOfChinaCalendar = "roc";
	public const string NSBuddhistCalendar = "buddhist";
	public const string NSISO8601Calendar = "iso8601";
	public const string NSHebrewCalendar = "hebrew";
	public const string NSIslamicCivilCalendar = "islamic-civil";
	public const string NSGregorianCalendar = "gregorian";
	/// <summary>
	/// Keys for Object and DisplayName, which serialize them with _Serializer before the native
	/// call. Most use the prefixed key form, but CurrencyCode and CollationIdentifier are short
	/// lowercase strings, so a lookup depends on this exact text matching what the native side
	/// expects.
	/// </summary>
	public const string CurrencyCode = "currency";
	public const string CollatorIdentifier = "kCFLocaleCollatorIdentifierKey";
	public const string AlternateQuotationBeginDelimiterKey = "kCFLocaleAlternateQuotationBeginDelimiterKey";
	public const string ExemplarCharacterSet = "kCFLocaleExemplarCharacterSetKey";
	public const string ScriptCode = "kCFLocaleScriptCodeKey";
	public const string LanguageCode = "kCFLocaleLanguageCodeKey";
	public const string Identifier = "kCFLocaleIdentifierKey";
	public const string MeasurementSystem = "kCFLocaleMeasurementSystemKey";
	public const string CollationIdentifier = "collation";
	public const string AlternateQuotationEndDelimiterKey = "kCFLocaleAlternateQuotationEndDelimiterKey";
	public const string UsesMetricSystem = "kCFLocaleUsesMetricSystemKey";
	public const string CountryCode = "kCFLocaleCountryCodeKey";
	public const string QuotationBeginDelimiterKey = "kCFLocaleQuotationBeginDelimiterKey";
	public const string Calendar = "kCFLocaleCalendarKey";
	public const string VariantCode = "kCFLocaleVariantCodeKey";
	public const string CurrencySymbol = "kCFLocaleCurrencySymbolKey";
	public const string DecimalSeparator = "kCFLocaleDecimalSeparatorKey";
	public const string QuotationEndDelimiterKey = "kCFLocaleQuotationEndDelimiterKey";
	public const string GroupingSeparator = "kCFLocaleGroupingSeparatorKey";
  
    /* Notifications */
	public const string NSCurrentLocaleDidChangeNotification = "kCFLocaleCurrentLocaleDidChangeNotification";
  	/* LIBRARY IMPORTS */
	[DllImport("__Internal", EntryPoint="UP_NSLocale_autoupdatingCurrentLocale")]
	protected extern static string UP_NSLocale_autoupdatingCurrentLocale();

	[DllImport("__Internal", EntryPoint="UP_NSLocale_availableLocaleIdentifiers")]
	protected extern static string UP_NSLocale_availableLocaleIdentifiers();

	[DllImport("__Internal", EntryPoint="UP_NSLocale_canonicalLanguageIdentifierFromString_")]
	protected extern static string UP_NSLocale_canonicalLanguageIdentifierFromString_(string aString);

	[DllImport("__Internal", EntryPoint="UP_NSLocale_canonicalLocaleIdentifierFromString_")]
	protected extern static string UP_NSLocale_canonicalLocaleIdentifierFromString_(string aString);

	[DllImport("__Internal", EntryPoint="UP_NSLocale_characterDirectionForLanguage_")]
	protected extern static uint UP_NSLocale_characterDirectionForLanguage_(string isoLangCode);

	[DllImport("__Internal", EntryPoint="UP_NSLocale_commonISOCurrencyCodes")]
	protected extern static string UP_NSLocale_commonISOCurrencyCodes();

	[DllImport("__Internal", EntryPoint="UP_NSLocale_componentsFromLocaleIdentifier_")]
	protected extern static string UP_NSLocale_componentsFromLocaleIdentifier_(string aString);

	[DllImport("__Internal", EntryPoint="UP_NSLocale_currentLocale")]
	protected extern static string UP_NSLocale_currentLocale();

	[DllImport("__Internal", EntryPoint="UP_NSLocale_ISOCountryCodes")]
	protected extern static string UP_NSLocale_ISOCountryCodes();

	[DllImport("__Internal", EntryPoint="UP_NSLocale_ISOCurrencyCodes")]
	protected extern static string UP_NSLocale_ISOCurrencyCodes();

	[DllImport("__Internal", EntryPoint="UP_NSLocale_ISOLanguageCodes")]
	protected extern static string UP_NSLocale_ISOLanguageCodes();

	[DllImport("__Internal", EntryPoint="UP_NSLocale_lineDirectionForLanguage_")]
	protected extern static uint UP_NSLocale_lineDirectionForLanguage_(string isoLangCode);

	[DllImport("__Internal", EntryPoint="UP_NSLocale_localeIdentifierFromComponents_")]
	protected extern static string UP_NSLocale_localeIdentifierFromComponents_(string dict);

	[DllImport("__Internal", EntryPoint="UP_NSLocale_localeIdentifierFromWindowsLocaleCode_")]
	protected extern static string UP_NSLocale_localeIdentifierFromWindowsLocaleCode_(uint lcid);

	[DllImport("__Internal", EntryPoint="UP_NSLocale_preferredLanguages")]
	protected extern static string UP_NSLocale_preferredLanguages();

	[DllImport("__Internal", EntryPoint="UP_NSLocale_systemLocale")]
	protected extern static string UP_NSLocale_systemLocale();

	[DllImport("__Internal", EntryPoint="UP_NSLocale_windowsLocaleCodeFromLocaleIdentifier_")]
	protected extern static uint UP_NSLocale_windowsLocaleCodeFromLocaleIdentifier_(string localeIdentifier);

	/// <summary>
	/// Instance entry points take the target object's uuid as their first argument, and the key and
	/// value arrive already serialized.
	/// </summary>
	[DllImport("__Internal", EntryPoint="UP_NSLocale_displayNameForKey_value_")]
	protected extern static string UP_NSLocale_displayNameForKey_value_(string objUuid, string key, string value);

	/// <summary>
	/// Takes the class name so the native side knows what to allocate, and returns the new object's
	/// uuid; the constructor treats a null or empty result as no object.
	/// </summary>
	[DllImport("__Internal", EntryPoint="UP_NSLocale_alloc_initWithLocaleIdentifier_")]
	protected extern static string UP_NSLocale_alloc_initWithLocaleIdentifier_(string className, string aString);

	[DllImport("__Internal", EntryPoint="UP_NSLocale_localeIdentifier")]
	protected extern static string UP_NSLocale_localeIdentifier(string objUuid);

	[DllImport("__Internal", EntryPoint="UP_NSLocale_objectForKey_")]
	protected extern static string UP_NSLocale_objectForKey_(string objUuid, string key);

		// Constructors
		public NSLocale (Internals._IosBaseClass._NewHelper helper) : base (helper) {}
		/// <summary>
		/// Binds the wrapper to an existing native object identified by uuid instead of allocating
		/// a new one.
		/// </summary>
		public NSLocale (Internals._IosBaseClass._NewHelper helper, string uuid) : base (helper) { _Init("NSLocale", uuid); }
		/// <summary>
		/// Allocates and initializes a new native locale. A null or empty uuid leaves _uuid null
		/// rather than throwing, so the wrapper can exist with no native object behind it.
		/// </summary>
		public NSLocale () : base (_newHelper) { string __uuid = Internals._IosBaseClass.UP_NSObject_alloc_init("NSLocale"); if (__uuid != null && __uuid.Length > 0) _Init("NSLocale", __uuid); else _uuid = null; } 
		/// <summary>
		/// Creates a locale for the identifier aString, with the same null-or-empty handling as the
		/// default constructor.
		/// </summary>
		public NSLocale (string aString) : base (_newHelper) { string __uuid = UP_NSLocale_alloc_initWithLocaleIdentifier_("NSLocale", aString); if (__uuid != null && __uuid.Length > 0) _Init("NSLocale", __uuid); else _uuid = null; } 

		/// <summary>
		/// Reading _CoreInit._initialized makes that type's static initialization run before any
		/// NSLocale member is used; the branch body is empty and only the read matters.
		/// </summary>
		static NSLocale() { if (Internals._CoreInit._initialized) {} }

		/// <summary>Posted whenever the system locale changes.</summary>
		public event EventHandler<NSNotificationEventArgs> CurrentLocaleDidChange {
			// Registers with the default center using this locale as the sender, so only
			// notifications tied to this object reach the handler. Removal must pass the same
			// handler to match the stored entry.
			add { NSNotificationCenter.DefaultCenter().AddObserver(NSCurrentLocaleDidChangeNotification, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(NSCurrentLocaleDidChangeNotification, this, value); }
		}
		public event EventHandler<NSNotificationEventArgs> AllNotifications {
			// Passes a null name, so the registration has no name filter and keeps only this
			// object as the sender filter.
			add { NSNotificationCenter.DefaultCenter().AddObserver(null, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(null, this, value); }
		}

		public System.Globalization.CultureInfo ToCultureInfo() {
			// Converts by way of a Windows locale code. LocaleIdentifier gives the native
			// identifier, WindowsLocaleCodeFromLocaleIdentifier maps it to an LCID, and the uint
			// is cast to int for the CultureInfo constructor, which throws if it does not know
			// that code.
			return new System.Globalization.CultureInfo((int)WindowsLocaleCodeFromLocaleIdentifier(LocaleIdentifier()));
		}

		//----------------------------------------------------------
		/// <summary>Check if this class responds directly to a given selector.</summary>
		//----------------------------------------------------------
		public static bool InstancesRespondToSelector(string selectorName) {
			// Asks the native side about the class by its name, "NSLocale", and not about this
			// instance; ClassExists reuses this check with "init".
			return NSObject.UP_NSObject_instancesRespondToSelector("NSLocale", selectorName);
		}

		/// <summary>Check if this class exists.</summary>
		public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }


		public static NSLocale AutoupdatingCurrentLocale() {
			// The as cast yields null if _ObjectCache._Create builds something other than an
			// NSLocale from the returned uuid.
			string __uuid = UP_NSLocale_autoupdatingCurrentLocale();
			return _ObjectCache._Create(typeof(NSLocale), __uuid) as NSLocale;
		}

		public static object[] AvailableLocaleIdentifiers() {
			// If the serialized reply does not decode to an object array, the as cast returns
			// null, so callers may get null as well as an empty array.
			return Internals._Serializer._Deserialize(UP_NSLocale_availableLocaleIdentifiers()) as object[];
		}

		public static string CanonicalLanguageIdentifier(string aString) {
			return UP_NSLocale_canonicalLanguageIdentifierFromString_(aString);
		}

		public static string CanonicalLocaleIdentifier(string aString) {
			return UP_NSLocale_canonicalLocaleIdentifierFromString_(aString);
		}

		public static NSLocaleLanguageDirection CharacterDirection(string isoLangCode) {
			// The native uint is cast straight to the enum with no range check, so an unknown
			// value comes back as an unnamed enum value rather than an error.
			uint __retVal = UP_NSLocale_characterDirectionForLanguage_(isoLangCode);
			return (NSLocaleLanguageDirection)__retVal;
		}

		public static object[] CommonISOCurrencyCodes() {
			return Internals._Serializer._Deserialize(UP_NSLocale_commonISOCurrencyCodes()) as object[];
		}

		public static Dictionary<Object, Object> ComponentsFromLocaleIdentifier(string aString) {
			// Splits an identifier into a component dictionary. LocaleIdentifierFromComponents
			// goes the other way by serializing such a dictionary back to native code.
			return Internals._Serializer._Deserialize(UP_NSLocale_componentsFromLocaleIdentifier_(aString)) as Dictionary<Object, Object>;
		}

		public static NSLocale CurrentLocale() {
			string __uuid = UP_NSLocale_currentLocale();
			return _ObjectCache._Create(typeof(NSLocale), __uuid) as NSLocale;
		}

		public static object[] ISOCountryCodes() {
			return Internals._Serializer._Deserialize(UP_NSLocale_ISOCountryCodes()) as object[];
		}

		public static object[] ISOCurrencyCodes() {
			return Internals._Serializer._Deserialize(UP_NSLocale_ISOCurrencyCodes()) as object[];
		}

		public static object[] ISOLanguageCodes() {
			return Internals._Serializer._Deserialize(UP_NSLocale_ISOLanguageCodes()) as object[];
		}

		public static NSLocaleLanguageDirection LineDirection(string isoLangCode) {
			uint __retVal = UP_NSLocale_lineDirectionForLanguage_(isoLangCode);
			return (NSLocaleLanguageDirection)__retVal;
		}

		public static string LocaleIdentifierFromComponents(Dictionary<Object, Object> dict) {
			return UP_NSLocale_localeIdentifierFromComponents_(Internals._Serializer._Serialize(dict));
		}

		public static string LocaleIdentifierFromWindowsLocaleCode(uint lcid) {
			return UP_NSLocale_localeIdentifierFromWindowsLocaleCode_(lcid);
		}

		public static object[] PreferredLanguages() {
			return Internals._Serializer._Deserialize(UP_NSLocale_preferredLanguages()) as object[];
		}

		public static NSLocale SystemLocale() {
			string __uuid = UP_NSLocale_systemLocale();
			return _ObjectCache._Create(typeof(NSLocale), __uuid) as NSLocale;
		}

		public static uint WindowsLocaleCodeFromLocaleIdentifier(string localeIdentifier) {
			// The native uint is returned unchanged; ToCultureInfo builds its culture from this
			// value.
			return UP_NSLocale_windowsLocaleCodeFromLocaleIdentifier_(localeIdentifier);
		}

		public virtual string DisplayName(Object key, Object value) {
			// Key and value are serialized separately, so key can be one of the key constants
			// above and value the matching value whose display name is wanted.
			return UP_NSLocale_displayNameForKey_value_(Uuid, Internals._Serializer._Serialize(key), Internals._Serializer._Serialize(value));
		}

		public virtual string LocaleIdentifier() {
			return UP_NSLocale_localeIdentifier(Uuid);
		}

		public virtual Object Object(Object key) {
			// The key is serialized on the way in and the reply deserialized on the way out, so
			// the runtime type of the result depends on what the native side sends back.
			return Internals._Serializer._Deserialize(UP_NSLocale_objectForKey_(Uuid, Internals._Serializer._Serialize(key)));
		}

		/// <summary>AllInstances events are global.</summary>
		public static class AllInstances {
			/// <summary>Posted whenever the system locale changes.</summary>
			public static event EventHandler<NSNotificationEventArgs> CurrentLocaleDidChange {
				// Passes a null sender, so the handler gets the locale-change notification
				// whatever object posts it, unlike the instance event, which is tied to one
				// locale.
				add { NSNotificationCenter.DefaultCenter().AddObserver(NSCurrentLocaleDidChangeNotification, null, value); }
				remove { NSNotificationCenter.DefaultCenter().RemoveObserver(NSCurrentLocaleDidChangeNotification, null, value); }
			}
		}

	}
}
