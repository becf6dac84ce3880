using System;

using TELREVIK.iOS.Native.CoreFoundation;
using TELREVIK.iOS.Native.Internals;

// AUTO GENERATED, DO NOT MODIFY
namespace TELREVIK.iOS.Native.Foundation
{
    ///<summary>Style selections for the localized representation of the time zone object</summary>
    public enum NSTimeZoneNameStyle: int
    {       
        ShortDaylightSaving = 3, ///<summary>Short daylight saving name, e.g. "MDT"</summary>
        DaylightSaving = 2, ///<summary>Daylight saving name, e.g. "Mountain Daylight Time"</summary>
        ShortStandard = 1, ///<summary>Name in standard time mapped to "MST"</summary>
        /// <summary>
        /// Standard is 0, so an unset style selects the standard-time name.
        /// </summary>
        Standard = 0 ///<summary>Name in standard time mapped to "Mountain Standard Time"</summary>
    }

    /// <summary>
    /// Each unit is a single bit, so several units combine with | into one uint, for example
    /// Year|Month|Day = 4|8|16 = 28.
    /// </summary>
    [Flags]
    public enum NSCalendarUnit: uint
    {       
        Year = 4, ///<summary>The year component</summary>
        Day = 16, ///<summary>The day of the month component</summary>
        Minute = 64, ///<summary>The minute component</summary>
        WeekOfYear = 0x2000, ///<summary>Week of Year, corresponds to NSDateComponents.weekOfYear</summary>
        Quarter = 0x800, ///<summary>Quarter, corresponds to NSDateComponents.quarter</summary>
        WeekdayOrdinal = 0x400, ///<summary>Ordinal weekday, corresponds to NSDateComponents.weekdayOrdinal</summary>
        /// <summary>
        /// TimeZone (0x200000) and Calendar (0x100000) lie above 16 bits, so they are lost if a
        /// unit set is narrowed below uint.
        /// </summary>
        TimeZone = 0x200000, ///<summary>TimeZone</summary>
        WeekOfMonth = 0x1000, ///<summary>Week of Month, corresponds to NSDateComponents.weekOfMonth</summary>
        Era = 2, ///<summary>The era component</summary>
        Second = 128, ///<summary>The second component</summary>
        Month = 8, ///<summary>The month component</summary>
        Week = 256, ///<summary>The week component</summary>
        Weekday = 512, ///<summary>The weekday component</summary>
        Hour = 32, ///<summary>The hour component</summary>
        Calendar = 0x100000, ///<summary>Calendar, only used when creating an NSDateComponents (by calling one of the NSCalendar methods that returns an NSDateComponents)</summary>
        YearForWeekOfYear = 0x4000 ///<summary>Year for Week of Year, corresponds to NSDateComponents.yearForWeekOfYear</summary>
    }
}
