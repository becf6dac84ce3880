using TELREVIK.iOS.Native.Internals;

// AUTO GENERATED, DO NOT MODIFY
namespace TELREVIK.iOS.Native.Foundation
{
    ///<summary>Options for block-based enumeration.</summary>
    public enum NSEnumerationOptions: uint
    {       
        /// <summary>
        /// Indicates a concurrent enumeration; the order of invocation is unspecified.
        /// </summary>
        Concurrent = 1,
        
        /// <summary>
        /// Indicates a reverse enumeration order.
        /// </summary>
        Reverse = 2
    }
}
