/*
 * Holds a two-component float vector that crosses to native code as a JSON object with keys dx and
 * dy. _Serialize writes that text and _Deserialize reads it back from either the raw JSON string
 * or an already parsed dictionary. Equality and hashing use both components.
 */
using System;
using System.Collections.Generic;
using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.Internals;
using UnityEngine;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.AddressBook;
using TELREVIK.Utils;
using TELREVIK.iOS.Native.SpriteKit;

namespace TELREVIK.iOS.Native.CoreGraphics
{
    public struct CGVector {
        public float dx;
        public float dy;
        /// <summary>
        /// Both parameters default to 0, so CGVector(3) gives (3, 0).
        /// </summary>
        public CGVector(float dx = 0, float dy = 0) {
            this.dx = dx;
            this.dy = dy;
        }
        public string _Serialize() {
            // Invariant culture keeps '.' as the decimal separator on any device locale, so
            // dx=1.5, dy=-2 gives {"dx":1.5,"dy":-2}.
            return "{\"dx\":"+dx.ToString(System.Globalization.CultureInfo.InvariantCulture)+",\"dy\":"+dy.ToString(System.Globalization.CultureInfo.InvariantCulture)+"}";
        }
        public static CGVector _Deserialize(object json) {

            // A string is parsed first and any other input is used as is; if the result is not a
            // Dictionary<string, object>, jdata is null and the lookup below throws, as a missing
            // key does.
            Dictionary<string, object> jdata = (json is string ? Utils.Json.Deserialize(json as string) : json) as Dictionary<string, object>;

            float local_dx;
            // ChangeType turns whatever numeric type the JSON parser produced into a float.
            local_dx = (float)Convert.ChangeType(jdata["dx"], typeof(float));
            float local_dy;
            local_dy = (float)Convert.ChangeType(jdata["dy"], typeof(float));

            return new CGVector(local_dx, local_dy);
        }
        public override string ToString() {
            // Unlike _Serialize, this formats with the current culture, so it is for display only.
            return string.Format("(dx:{0}, dy:{1})", dx, dy);
        }
        public override int GetHashCode() {
            // The shift makes the hash order-sensitive, so (1,2) and (2,1) need not collide as
            // they would with a plain XOR.
            return dx.GetHashCode() ^ (dy.GetHashCode() << 2);
        }
        public override bool Equals(object other) {
            if (! (other is CGVector)) return false;
            CGVector rhs = (CGVector)other;
            // float.Equals treats NaN as equal to NaN, while the == operator below does not.
            return dx.Equals(rhs.dx)
            	    && dy.Equals(rhs.dy);
        }
        public static bool operator ==(CGVector lhs, CGVector rhs) {
            return lhs.dx == rhs.dx
            	    && lhs.dy == rhs.dy;
        }
        public static bool operator !=(CGVector lhs, CGVector rhs) {
            return lhs.dx != rhs.dx
            	    || lhs.dy != rhs.dy;
        }
    }
}
