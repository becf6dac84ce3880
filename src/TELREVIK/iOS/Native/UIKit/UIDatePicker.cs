/*
 * Exposes a native date picker to C# through an opaque handle string (Uuid), with every property
 * and method forwarding to an extern "__Internal" function that takes that handle first.
 * Object-typed properties such as calendar, locale and time zone cross the boundary as handle
 * strings and are rebuilt on the managed side through _ObjectCache._Create. Date values cross as
 * doubles holding DateTime ticks divided by 10,000,000, so date, minimumDate, maximumDate and
 * SetDate all share one conversion. An instance must hold a valid handle, set by one of the
 * constructors, before any property is used.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.UIKit
{
    /// <summary>
    /// The UIDatePicker class provides a control that allows users to specify a date or a time.
    /// </summary>
    public class UIDatePicker : UIControl
    {
    #region DLL Import
    #region Class methods
    #endregion
    #region Instance methods
        /// <summary>
        /// In these imports, enums travel as int, dates and durations as double, and
        /// NSObject-derived values as handle strings.
        /// </summary>
        [DllImport("__Internal")] protected static extern string UP_UIDatePicker_get_calendar(string objUuid);
		[DllImport("__Internal")] protected static extern void UP_UIDatePicker_set_calendar(string objUuid, string value);
        [DllImport("__Internal")] protected static extern double UP_UIDatePicker_get_countDownDuration(string objUuid);
		[DllImport("__Internal")] protected static extern void UP_UIDatePicker_set_countDownDuration(string objUuid, double value);
        [DllImport("__Internal")] protected static extern double UP_UIDatePicker_get_date(string objUuid);
		[DllImport("__Internal")] protected static extern void UP_UIDatePicker_set_date(string objUuid, double value);
        [DllImport("__Internal")] protected static extern int UP_UIDatePicker_get_datePickerMode(string objUuid);
		[DllImport("__Internal")] protected static extern void UP_UIDatePicker_set_datePickerMode(string objUuid, int value);
        [DllImport("__Internal")] protected static extern string UP_UIDatePicker_get_locale(string objUuid);
		[DllImport("__Internal")] protected static extern void UP_UIDatePicker_set_locale(string objUuid, string value);
        [DllImport("__Internal")] protected static extern double UP_UIDatePicker_get_maximumDate(string objUuid);
		[DllImport("__Internal")] protected static extern void UP_UIDatePicker_set_maximumDate(string objUuid, double value);
        [DllImport("__Internal")] protected static extern double UP_UIDatePicker_get_minimumDate(string objUuid);
		[DllImport("__Internal")] protected static extern void UP_UIDatePicker_set_minimumDate(string objUuid, double value);
        [DllImport("__Internal")] protected static extern int UP_UIDatePicker_get_minuteInterval(string objUuid);
		[DllImport("__Internal")] protected static extern void UP_UIDatePicker_set_minuteInterval(string objUuid, int value);
        [DllImport("__Internal")] protected static extern string UP_UIDatePicker_get_timeZone(string objUuid);
		[DllImport("__Internal")] protected static extern void UP_UIDatePicker_set_timeZone(string objUuid, string value);
    #endregion
    #region Constructors and destructors
    #endregion
    #region Methods
        [DllImport("__Internal")] protected static extern void UP_UIDatePicker_setDate_animated_(string objUuid, double date, bool animated);
    #endregion
    #endregion
    #region Constructors
        /// <summary>
        /// Skips native allocation and leaves setting the handle to the caller, for example a
        /// subclass constructor.
        /// </summary>
        public UIDatePicker (_IosBaseClass._NewHelper helper) : base (helper) {}
        /// <summary>
        /// Wraps a native object that already exists under the given handle instead of allocating a
        /// new one.
        /// </summary>
        public UIDatePicker (_IosBaseClass._NewHelper helper, string uuid) : base (helper)
        {
            _Init ("UIDatePicker", uuid);
        }
        public UIDatePicker () : base (_IosBaseClass._newHelper)
        {
            string uuid = _IosBaseClass.UP_NSObject_alloc_init("UIDatePicker");
            // A null or empty handle means native allocation failed; _uuid is then left null
            // rather than passed to _Init.
            if (uuid != null && uuid.Length > 0) {
                _Init ("UIDatePicker", uuid);
            } else {
                _uuid = null;
            }
        }
        /// <summary>
        /// The Rect is serialized to a string before it crosses to native code, where the view is
        /// allocated with that frame.
        /// </summary>
        public UIDatePicker (UnityEngine.Rect frame) : base (_IosBaseClass._newHelper)
        {
            string uuid = UIView.UP_UIView_alloc_initWithFrame_("UIDatePicker", _Serializer._Serialize(frame));
            if (uuid != null && uuid.Length > 0) {
                _Init ("UIDatePicker", uuid);
            } else {
                _uuid = null;
            }
        }
    #endregion

        static UIDatePicker ()
        {
            if (false == _CoreInit._initialized) {
            }
        }
        /// <summary>
        /// Asks the native runtime about instances of the "UIDatePicker" class rather than the
        /// class of this managed object.
        /// </summary>
        public new static bool InstancesRespondToSelector (string selectorName)
        {
            return Foundation.NSObject.UP_NSObject_instancesRespondToSelector ("UIDatePicker", selectorName);
        }
        /// <summary>
        /// Uses "init" as the probe selector, so the result is true only if the native class is
        /// present and answers it.
        /// </summary>
        public new static bool ClassExists {
            get {
                return InstancesRespondToSelector ("init");
            }
        }
        /// <summary>
        /// The calendar used by the picker.
        /// </summary>
        public virtual TELREVIK.iOS.Native.Foundation.NSCalendar calendar {
            get {
                // The `as` cast yields null if _ObjectCache._Create returns something that is not
                // an NSCalendar.
                string uuid = UP_UIDatePicker_get_calendar(Uuid);
                return _ObjectCache._Create (typeof (TELREVIK.iOS.Native.Foundation.NSCalendar), uuid) as TELREVIK.iOS.Native.Foundation.NSCalendar;
            }
            set {
                // A null calendar is sent as an empty handle string, the same convention the
                // locale and timeZone setters use.
                UP_UIDatePicker_set_calendar(Uuid, (value == null ? "" : value.Uuid));
            }
        }
        /// <summary>
        /// Specifies the length of the countdown timer.
        /// </summary>
        public virtual double countDownDuration {
            get {
                return UP_UIDatePicker_get_countDownDuration(Uuid);
            }
            set {
                UP_UIDatePicker_set_countDownDuration(Uuid, value);
            }
        }
        /// <summary>
        /// The receiver's date.
        /// </summary>
        public virtual DateTime date {
            get {
                // The native double is multiplied back into ticks and truncated to long; for
                // example 1.5 becomes 15,000,000 ticks, and any fraction below one tick is
                // dropped. The result is always marked Utc.
                DateTime dt = new DateTime((long)(UP_UIDatePicker_get_date(Uuid) * 1e+7), DateTimeKind.Utc);
                return dt;
            }
            set {
                // Converts to UTC first, then divides ticks by 10,000,000; a DateTime with Kind
                // Unspecified is treated as local time by ToUniversalTime, so it is shifted by the
                // local offset.
                UP_UIDatePicker_set_date(Uuid, value.ToUniversalTime().Ticks / 1e+7);
            }
        }
        /// <summary>
        /// The mode of the date picker.
        /// </summary>
        public virtual UIDatePickerMode datePickerMode {
            get {
                // The int from native code is cast without a range check, so an undefined value
                // becomes an unnamed UIDatePickerMode.
                int val = UP_UIDatePicker_get_datePickerMode(Uuid);
                return (UIDatePickerMode)val;
            }
            set {
                UP_UIDatePicker_set_datePickerMode(Uuid, (int)value);
            }
        }
        /// <summary>
        /// The locale of the date picker.
        /// </summary>
        public virtual TELREVIK.iOS.Native.Foundation.NSLocale locale {
            get {
                // Same handle-to-wrapper path as calendar, producing an NSLocale or null.
                string uuid = UP_UIDatePicker_get_locale(Uuid);
                return _ObjectCache._Create (typeof (TELREVIK.iOS.Native.Foundation.NSLocale), uuid) as TELREVIK.iOS.Native.Foundation.NSLocale;
            }
            set {
                UP_UIDatePicker_set_locale(Uuid, (value == null ? "" : value.Uuid));
            }
        }
        /// <summary>
        /// Specifies the maximum value for the receiver’s date.
        /// </summary>
        public virtual DateTime maximumDate {
            get {
                // Uses the same tick-to-seconds conversion as date, so values set and read through
                // either property are on the same scale.
                DateTime dt = new DateTime((long)(UP_UIDatePicker_get_maximumDate(Uuid) * 1e+7), DateTimeKind.Utc);
                return dt;
            }
            set {
                UP_UIDatePicker_set_maximumDate(Uuid, value.ToUniversalTime().Ticks / 1e+7);
            }
        }
        /// <summary>
        /// Specifies the minimum value for the receiver’s date.
        /// </summary>
        public virtual DateTime minimumDate {
            get {
                // Same conversion as date and maximumDate; the getter always returns a Utc
                // DateTime, whatever Kind was set.
                DateTime dt = new DateTime((long)(UP_UIDatePicker_get_minimumDate(Uuid) * 1e+7), DateTimeKind.Utc);
                return dt;
            }
            set {
                UP_UIDatePicker_set_minimumDate(Uuid, value.ToUniversalTime().Ticks / 1e+7);
            }
        }
        /// <summary>
        /// The interval at which minutes can be selected.
        /// </summary>
        public virtual int minuteInterval {
            get {
                return UP_UIDatePicker_get_minuteInterval(Uuid);
            }
            set {
                UP_UIDatePicker_set_minuteInterval(Uuid, value);
            }
        }
        /// <summary>
        /// The time zone for the time displayed by the receiver.
        /// </summary>
        public virtual TELREVIK.iOS.Native.Foundation.NSTimeZone timeZone {
            get {
                // Rebuilds the time zone wrapper from its handle; a non-NSTimeZone result becomes
                // null.
                string uuid = UP_UIDatePicker_get_timeZone(Uuid);
                return _ObjectCache._Create (typeof (TELREVIK.iOS.Native.Foundation.NSTimeZone), uuid) as TELREVIK.iOS.Native.Foundation.NSTimeZone;
            }
            set {
                UP_UIDatePicker_set_timeZone(Uuid, (value == null ? "" : value.Uuid));
            }
        }
        /// <summary>
        /// Sets the date on the date picker.
        /// </summary>
        public virtual void SetDate (DateTime date, bool animated)
        {
            // Applies the same UTC conversion and division by 10,000,000 as the date setter, and
            // adds the animated flag for the native call.
            UIDatePicker.UP_UIDatePicker_setDate_animated_(Uuid, date.ToUniversalTime().Ticks / 1e+7, animated);
        }
    }
}
