using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.Internals;

// AUTO GENERATED, DO NOT MODIFY
namespace TELREVIK.iOS.Native.CoreFoundation
{
    ///<summary>Constants that define the result of comparing two different objects.</summary>
    public enum CFComparisonResult: int
    {       
        /// <summary>
        /// The first value is less than the second value.
        /// </summary>
        LessThan = -1,
        
        /// <summary>
        /// The two values are equivalent.
        /// </summary>
        EqualTo = 0,
        
        /// <summary>
        /// The first value is greater than the second value.
        /// </summary>
        GreaterThan = 1
    }
}
