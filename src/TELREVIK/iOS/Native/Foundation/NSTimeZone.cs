/*
 * Wraps the native time zone class. Static factories return zones as identifiers that _ObjectCache
 * turns into NSTimeZone wrappers, instance methods query the native object by Uuid, and the
 * constructors allocate a native zone by name. DateTime arguments are sent as a double of seconds
 * counted from DateTime's zero point in UTC, and DateTime results are rebuilt from such a value as
 * UTC. Events are thin add/remove pairs over NSNotificationCenter.DefaultCenter() and keep no
 * handler list of their own. Null object arguments are sent as empty strings.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.Utils;
#pragma warning disable 0169
#pragma warning disable 0414

namespace TELREVIK.iOS.Native.Foundation {
public class NSTimeZone : NSObject
{
    /// <summary>
    /// The name that both SystemTimeZoneDidChange events pass to the notification center.
    /// </summary>
    public const string NSSystemTimeZoneDidChangeNotification = "kCFTimeZoneSystemTimeZoneDidChangeNotification";

    #region Events
    /// <summary>
    /// Add and remove both go to the default center with the same name, this instance and the
    /// handler; the event itself stores nothing.
    /// </summary>
    public event System.EventHandler<NSNotificationEventArgs> SystemTimeZoneDidChange
    { 
        add { NSNotificationCenter.DefaultCenter().AddObserver(NSSystemTimeZoneDidChangeNotification, this, value); }
        remove { NSNotificationCenter.DefaultCenter().RemoveObserver(NSSystemTimeZoneDidChangeNotification, this, value); }
    }

    /// <summary>
    /// Same as SystemTimeZoneDidChange, except that null goes in place of the notification name.
    /// </summary>
    public event System.EventHandler<NSNotificationEventArgs> AllNotifications
    { 
        add { NSNotificationCenter.DefaultCenter().AddObserver(null, this, value); }
        remove { NSNotificationCenter.DefaultCenter().RemoveObserver(null, this, value); }
    }

    /// <summary>
    /// Static counterpart that passes null instead of an instance, so the subscription is not bound
    /// to any one NSTimeZone wrapper.
    /// </summary>
    public static class AllInstances
    {
        public static event System.EventHandler<NSNotificationEventArgs> SystemTimeZoneDidChange
        { 
            add { NSNotificationCenter.DefaultCenter().AddObserver(NSSystemTimeZoneDidChangeNotification, null, value); }
            remove { NSNotificationCenter.DefaultCenter().RemoveObserver(NSSystemTimeZoneDidChangeNotification, null, value); }
        }
    }
    #endregion


    [DllImport ("__Internal", EntryPoint = "UP_NSTimeZone_abbreviationDictionary")]
    protected static extern string UP_NSTimeZone_abbreviationDictionary ();
    public static Dictionary<System.Object, System.Object> AbbreviationDictionary ()
    {
            // The as cast gives null if the decoded JSON is not a Dictionary<object, object>.
            return _Serializer._Deserialize(UP_NSTimeZone_abbreviationDictionary()) as Dictionary<System.Object, System.Object>;
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSTimeZone_defaultTimeZone")]
    protected static extern string UP_NSTimeZone_defaultTimeZone ();
    public static NSTimeZone DefaultTimeZone ()
    {
            string _r_uuid = UP_NSTimeZone_defaultTimeZone();
            return _ObjectCache._Create(typeof(NSTimeZone), _r_uuid) as NSTimeZone;
    }


    /// <summary>
    /// As in the other wrappers, only the read of _CoreInit._initialized matters; it makes that
    /// type initialize before NSTimeZone's statics are used.
    /// </summary>
    static NSTimeZone ()
    {
            if (_CoreInit._initialized) {
            }
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSTimeZone_knownTimeZoneNames")]
    protected static extern string UP_NSTimeZone_knownTimeZoneNames ();
    public static System.Object[] KnownTimeZoneNames ()
    {
            // Null if the decoded value is not an object array.
            return _Serializer._Deserialize(UP_NSTimeZone_knownTimeZoneNames()) as System.Object[];
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSTimeZone_localTimeZone")]
    protected static extern string UP_NSTimeZone_localTimeZone ();
    public static NSTimeZone LocalTimeZone ()
    {
            string _r_uuid = UP_NSTimeZone_localTimeZone();
            return _ObjectCache._Create(typeof(NSTimeZone), _r_uuid) as NSTimeZone;
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSTimeZone_resetSystemTimeZone")]
    protected static extern void UP_NSTimeZone_resetSystemTimeZone ();
    public static void ResetSystemTimeZone ()
    {
            UP_NSTimeZone_resetSystemTimeZone();
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSTimeZone_setAbbreviationDictionary_")]
    protected static extern void UP_NSTimeZone_setAbbreviationDictionary_ (string dict);
    public static void SetAbbreviationDictionary (Dictionary<System.Object, System.Object> dict)
    {
            // The whole dictionary is sent as one JSON string from _Serializer.
            UP_NSTimeZone_setAbbreviationDictionary_(_Serializer._Serialize(dict));
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSTimeZone_setDefaultTimeZone_")]
    protected static extern void UP_NSTimeZone_setDefaultTimeZone_ (string aTimeZone);
    public static void SetDefaultTimeZone (NSTimeZone aTimeZone)
    {
            // A null zone is sent as an empty identifier instead of null.
            UP_NSTimeZone_setDefaultTimeZone_((aTimeZone == null) ? "" : aTimeZone.Uuid);
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSTimeZone_systemTimeZone")]
    protected static extern string UP_NSTimeZone_systemTimeZone ();
    public static NSTimeZone SystemTimeZone ()
    {
            string _r_uuid = UP_NSTimeZone_systemTimeZone();
            return _ObjectCache._Create(typeof(NSTimeZone), _r_uuid) as NSTimeZone;
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSTimeZone_timeZoneDataVersion")]
    protected static extern string UP_NSTimeZone_timeZoneDataVersion ();
    public static string TimeZoneDataVersion ()
    {
            // Returned as native text without JSON decoding.
            return UP_NSTimeZone_timeZoneDataVersion();
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSTimeZone_timeZoneForSecondsFromGMT_")]
    protected static extern string UP_NSTimeZone_timeZoneForSecondsFromGMT_ (int seconds);
    /// <summary>
    /// The int offset in seconds goes to native code unchanged, and the returned identifier is
    /// wrapped like the other factories.
    /// </summary>
    public static NSTimeZone TimeZone (int seconds)
    {
            string _r_uuid = UP_NSTimeZone_timeZoneForSecondsFromGMT_(seconds);
            return _ObjectCache._Create(typeof(NSTimeZone), _r_uuid) as NSTimeZone;
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSTimeZone_timeZoneWithAbbreviation_")]
    protected static extern string UP_NSTimeZone_timeZoneWithAbbreviation_ (string abbreviation);
    public static NSTimeZone TimeZone (string abbreviation)
    {
            string _r_uuid = UP_NSTimeZone_timeZoneWithAbbreviation_(abbreviation);
            return _ObjectCache._Create(typeof(NSTimeZone), _r_uuid) as NSTimeZone;
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSTimeZone_abbreviation")]
    protected static extern string UP_NSTimeZone_abbreviation (string objUuid);
    public virtual string Abbreviation ()
    {
            return UP_NSTimeZone_abbreviation(Uuid);
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSTimeZone_abbreviationForDate_")]
    protected static extern string UP_NSTimeZone_abbreviationForDate_ (string objUuid, double aDate);
    public virtual string Abbreviation (DateTime aDate)
    {
            // Ticks are 100 ns units, so dividing by 1e7 gives seconds from DateTime's zero point
            // in UTC. For example, one day after DateTime.MinValue is 864,000,000,000 ticks and
            // becomes 86400.0. A DateTime of kind Unspecified is treated as local by
            // ToUniversalTime.
            return UP_NSTimeZone_abbreviationForDate_(Uuid, aDate.ToUniversalTime().Ticks / 1e7);
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSTimeZone_data")]
    protected static extern string UP_NSTimeZone_data (string objUuid);
    /// <summary>
    /// Wraps the returned identifier as NSData through the same cache used for zones.
    /// </summary>
    public virtual NSData Data ()
    {
            string _r_uuid = UP_NSTimeZone_data(Uuid);
            return _ObjectCache._Create(typeof(NSData), _r_uuid) as NSData;
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSTimeZone_daylightSavingTimeOffset")]
    protected static extern double UP_NSTimeZone_daylightSavingTimeOffset (string objUuid);
    public virtual double DaylightSavingTimeOffset ()
    {
            return UP_NSTimeZone_daylightSavingTimeOffset(Uuid);
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSTimeZone_daylightSavingTimeOffsetForDate_")]
    protected static extern double UP_NSTimeZone_daylightSavingTimeOffsetForDate_ (string objUuid, double aDate);
    /// <summary>
    /// Same date conversion as Abbreviation(DateTime); the native double comes back unchanged.
    /// </summary>
    public virtual double DaylightSavingTimeOffset (DateTime aDate)
    {
            return UP_NSTimeZone_daylightSavingTimeOffsetForDate_(Uuid, aDate.ToUniversalTime().Ticks / 1e7);
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSTimeZone_description")]
    protected static extern string UP_NSTimeZone_description (string objUuid);
    public virtual string Description ()
    {
            return UP_NSTimeZone_description(Uuid);
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSTimeZone_alloc_initWithName_")]
    protected static extern string UP_NSTimeZone_alloc_initWithName_ (string className, string tzName);
    /// <summary>
    /// Allocates a native zone by name. A null or empty identifier coming back leaves this wrapper
    /// nil, with IsNil true.
    /// </summary>
    public NSTimeZone (string tzName) : base (_newHelper)
    {
            string uuid = UP_NSTimeZone_alloc_initWithName_("NSTimeZone", tzName);
            if (uuid != null && uuid.Length > 0) {
                    _Init("NSTimeZone", uuid);
            } else {
                    _uuid = null;
            }
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSTimeZone_alloc_initWithName_data_")]
    protected static extern string UP_NSTimeZone_alloc_initWithName_data_ (string className, string tzName, string aData);
    public NSTimeZone (string tzName, NSData aData) : base (_newHelper)
    {
            // A null aData is sent as an empty identifier.
            string uuid = UP_NSTimeZone_alloc_initWithName_data_("NSTimeZone", tzName, (aData == null) ? "" : aData.Uuid);
            if (uuid != null && uuid.Length > 0) {
                    _Init("NSTimeZone", uuid);
            } else {
                    _uuid = null;
            }
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSTimeZone_isDaylightSavingTime")]
    protected static extern bool UP_NSTimeZone_isDaylightSavingTime (string objUuid);
    public virtual bool IsDaylightSavingTime ()
    {
            return UP_NSTimeZone_isDaylightSavingTime(Uuid);
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSTimeZone_isDaylightSavingTimeForDate_")]
    protected static extern bool UP_NSTimeZone_isDaylightSavingTimeForDate_ (string objUuid, double aDate);
    public virtual bool IsDaylightSavingTime (DateTime aDate)
    {
            return UP_NSTimeZone_isDaylightSavingTimeForDate_(Uuid, aDate.ToUniversalTime().Ticks / 1e7);
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSTimeZone_isEqualToTimeZone_")]
    protected static extern bool UP_NSTimeZone_isEqualToTimeZone_ (string objUuid, string aTimeZone);
    public virtual bool IsEqualToTimeZone (NSTimeZone aTimeZone)
    {
            // Equality is decided by native code from the two identifiers; a null argument is sent
            // as an empty string.
            return UP_NSTimeZone_isEqualToTimeZone_(Uuid, (aTimeZone == null) ? "" : aTimeZone.Uuid);
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSTimeZone_localizedName_locale_")]
    protected static extern string UP_NSTimeZone_localizedName_locale_ (string objUuid, int style, string locale);
    public virtual string LocalizedName (NSTimeZoneNameStyle style, NSLocale locale)
    {
            // The enum is passed as its int value, and a null locale as an empty identifier.
            return UP_NSTimeZone_localizedName_locale_(Uuid, (int)style, (locale == null) ? "" : locale.Uuid);
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSTimeZone_name")]
    protected static extern string UP_NSTimeZone_name (string objUuid);
    public virtual string Name ()
    {
            return UP_NSTimeZone_name(Uuid);
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSTimeZone_nextDaylightSavingTimeTransition")]
    protected static extern double UP_NSTimeZone_nextDaylightSavingTimeTransition (string objUuid);
    public virtual DateTime NextDaylightSavingTimeTransition ()
    {
            // Reverses the date conversion: seconds times 10,000,000 gives ticks, truncated by the
            // long cast, so 1.5 seconds becomes 15,000,000 ticks, and the DateTime is marked UTC.
            DateTime _r_date = new DateTime((long)(UP_NSTimeZone_nextDaylightSavingTimeTransition(Uuid) * 10000000), DateTimeKind.Utc);
            return _r_date;
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSTimeZone_nextDaylightSavingTimeTransitionAfterDate_")]
    protected static extern double UP_NSTimeZone_nextDaylightSavingTimeTransitionAfterDate_ (string objUuid, double aDate);
    public virtual DateTime NextDaylightSavingTimeTransitionAfterDate (DateTime aDate)
    {
            // Converts aDate to seconds as in Abbreviation(DateTime), and converts the native
            // result back to a UTC DateTime as in NextDaylightSavingTimeTransition.
            DateTime _r_date = new DateTime((long)(UP_NSTimeZone_nextDaylightSavingTimeTransitionAfterDate_(Uuid, aDate.ToUniversalTime().Ticks / 1e7) * 10000000), DateTimeKind.Utc);
            return _r_date;
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSTimeZone_secondsFromGMT")]
    protected static extern int UP_NSTimeZone_secondsFromGMT (string objUuid);
    public virtual int SecondsFromGMT ()
    {
            return UP_NSTimeZone_secondsFromGMT(Uuid);
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSTimeZone_secondsFromGMTForDate_")]
    protected static extern int UP_NSTimeZone_secondsFromGMTForDate_ (string objUuid, double aDate);
    public virtual int SecondsFromGMT (DateTime aDate)
    {
            // Returns whole seconds as an int; the date goes over as UTC seconds like the other
            // date overloads.
            return UP_NSTimeZone_secondsFromGMTForDate_(Uuid, aDate.ToUniversalTime().Ticks / 1e7);
    }

    #region Constructors

    /// <summary>
    /// Builds a wrapper without allocating a native object; the next overload also binds it to an
    /// identifier native code already produced.
    /// </summary>
    public NSTimeZone(_NewHelper helper) : base(helper) {}

    public NSTimeZone(_NewHelper helper, string uuid) : base(helper)
    {
            _Init("NSTimeZone", uuid);
    }

    /// <summary>
    /// Plain allocation through NSObject's alloc_init under the class name NSTimeZone; a failed
    /// allocation leaves the wrapper nil.
    /// </summary>
    public NSTimeZone() : base (_newHelper)
    {
            string uuid = UP_NSObject_alloc_init("NSTimeZone");
            if (uuid != null && uuid.Length > 0) {
                    _Init("NSTimeZone", uuid);
            } else {
                    _uuid = null;
            }
    }

    #endregion

    #region Methods


    public static bool InstancesRespondToSelector (string selectorName)
    {
            // Hides NSObject.InstancesRespondToSelector and asks about the NSTimeZone class
            // instead.
            return NSObject.UP_NSObject_instancesRespondToSelector("NSTimeZone", selectorName);
    }


    /// <summary>
    /// True when native code reports that NSTimeZone instances respond to init.
    /// </summary>
    public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }
    #endregion
}

} // namespace TELREVIK.iOS.Native.Foundation
