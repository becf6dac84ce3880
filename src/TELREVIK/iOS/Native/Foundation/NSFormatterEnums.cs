using System;

using TELREVIK.iOS.Native.Internals;

// AUTO GENERATED, DO NOT MODIFY
namespace TELREVIK.iOS.Native.Foundation
{
    ///<summary>Controls the overall number formatting behavior.</summary>
    public enum NSNumberFormatterBehavior: uint
    {       
        /// <summary>
        /// Number formatter behavior since Mac OS X 10.4.
        /// </summary>
        Behavior10_4 = 0x410,
        
        /// <summary>
        /// The default number formatter behavior.
        /// </summary>
        BehaviorDefault = 0
    }

    ///<summary>The result of comparing two different objects</summary>
    public enum NSComparisonResult: int
    {       
        /// <summary>
        /// Same numbers as CFComparisonResult (-1, 0, 1), so a cast through int maps one enum onto
        /// the other.
        /// </summary>
        Ascending = -1,
        Same = 0,
        Descending = 1
    }

    ///<summary>The rounding mode to use when formatting a floating point value.</summary>
    public enum NSNumberFormatterRoundingMode: uint
    {       
        /// <summary>
        /// Numbers don't follow the listing order. Ceiling is 0, so an unset mode rounds toward
        /// positive infinity, not half-even.
        /// </summary>
        HalfDown = 5, ///<summary>Rounds to the closest value; ties are rounded towards zero.</summary>
        HalfUp = 6, ///<summary>Rounds to the closest value; ties are rounded away from zero.</summary>
        Ceiling = 0, ///<summary>Rounds towards positive infinity.</summary>
        Floor = 1, ///<summary>Rounds towards negative infinity.</summary>
        Down = 2, ///<summary>Rounds towards zero.</summary>
        Up = 3, ///<summary>Rounds away from zero.</summary>
        HalfEven = 4 ///<summary>Rounds to the closest value; ties are rounded to the even neighbor.</summary>
    }
    
    ///<summary>The padding position used when a number is formatted with a minimum length and a padding character.</summary>
    public enum NSNumberFormatterPadPosition: uint
    {       
        /// <summary>
        /// Numbers follow position from left to right: BeforePrefix 0, AfterPrefix 1, BeforeSuffix
        /// 2, AfterSuffix 3.
        /// </summary>
        BeforePrefix = 0, ///<summary>Pad before the postive/negative prefix.</summary>
        AfterSuffix = 3, ///<summary>Pad after the positive/negative suffix.</summary>
        BeforeSuffix = 2, ///<summary>Pad before the postive/negative suffix.</summary>
        AfterPrefix = 1 ///<summary>Pad after the positive/negative prefix.</summary>
    }
    
    ///<summary>The number style to use when formatting the number.</summary>
    public enum NSNumberFormatterStyle: uint
    {       
        /// <summary>
        /// No is 0, so default(NSNumberFormatterStyle) formats with no localized characters.
        /// </summary>
        Percent = 3, ///<summary>Multiplies by 100 and appends localized percent symbol.</summary>
        Scientific = 4,
        Currency = 2, ///<summary>Appends localized currency symbol to the formatted number.</summary>
        SpellOut = 5, ///<summary>Spells out number using a localized word representation for the digits.</summary>
        Decimal = 1, ///<summary>Format number as a decimal using the locale's grouping and decimal separators.</summary>
        No = 0 ///<summary>Format number such that all digits are appended without any localized characters.</summary>
    }
}
