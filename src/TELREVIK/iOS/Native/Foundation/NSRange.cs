/*
 * A value pair of unsigned location and length that crosses to native code as a small JSON object.
 * It has field-wise equality and hashing so it behaves as a value type.
 */
using System;
using System.Collections.Generic;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.Utils;
#pragma warning disable 0169
#pragma warning disable 0414

namespace TELREVIK.iOS.Native.Foundation {
public struct NSRange
{
    #region Fields

    public uint location;
    public uint length;

    #endregion

    #region Custom Methods

    public NSRange (uint location = 0, uint length = 0)
    {
        this.location = location;
        this.length = length;
    }
    public string _Serialize ()
    {
        // Doubled braces are literal braces, so location 3 and length 5 give
        // {"location":3,"length":5}.
        return $"{{\"location\":{location},\"length\":{length}}}";
    }
    public static NSRange _Deserialize (System.Object json)
    {
        // Accepts JSON text or an already parsed dictionary. Anything else leaves dict null, and
        // the indexing below throws. Convert.ChangeType handles whatever numeric type the parser
        // produced.
        var dict = ((json is string) ? Json.Deserialize((string)json) : json) as Dictionary<string, System.Object>;
        var location = (uint)Convert.ChangeType(dict["location"], typeof(uint));
        var length = (uint)Convert.ChangeType(dict["length"], typeof(uint));
        return new NSRange(location, length);
    }
    public override string ToString ()
    {
        return $"(location:{location}, length:{length})";
    }

    #endregion


    public override int GetHashCode()
    {
        // Shifting length keeps (3,5) and (5,3) apart: 3 ^ (5 << 2) = 3 ^ 20 = 23, while 5 ^ (3 <<
        // 2) = 5 ^ 12 = 9.
        return location.GetHashCode() ^ (length.GetHashCode() << 2);
    }
    public override bool Equals(object other)
    {
        if (!(other is NSRange)) {
            return false;
        }
        NSRange rhs = (NSRange)other;
        return location.Equals(rhs.location) && length.Equals(rhs.length);
    }
    public static bool operator==(NSRange lhs, NSRange rhs)
    {
        return lhs.location == rhs.location && lhs.length == rhs.length;
    }
    public static bool operator!=(NSRange lhs, NSRange rhs)
    {
        return lhs.location != rhs.location || lhs.length != rhs.length;
    }
}

} // namespace TELREVIK.iOS.Native.Foundation
