/*
 * Converts managed values to and from JSON envelopes of the form {"type":...,"value":...} for
 * calls across the native boundary. _Serialize picks a tag from the runtime type and recurses into
 * lists and dictionaries. _Deserialize reads the tag, rebuilds built-in values inline, and
 * otherwise resolves the tag to a managed type. That resolution goes through _GetType and
 * _FindType, which use the prefix table built in the static constructor and search the loaded
 * assemblies; each result is cached in _typeMap. Native wrappers travel only as uuids and are
 * rebuilt through _ObjectCache.
 */
using TELREVIK.Core;
using TELREVIK.Utils;
using System;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace TELREVIK.iOS.Native.Internals {
    public class _Serializer {
        /// <summary>
        /// Caches the managed Type resolved for each wire type name in _Deserialize's fallback
        /// branch, so the native hierarchy query and assembly scan run once per name; it is filled
        /// lazily and is only read or added to within this class.
        /// </summary>
        private static Dictionary<string,Type> _typeMap = new Dictionary<string,Type>();
        
        /// <summary>
        /// Maps the first two characters of a native class name to the managed namespace holding
        /// its wrapper; _GetType tries this before its fixed fallback list.
        /// </summary>
        private static Dictionary<string,string> _namespaceMap = new Dictionary<string,string>();
        static _Serializer() {
            // Keys are compared case-sensitively against name.Substring(0, 2), so "UIColor"
            // resolves via "UI" to TELREVIK.iOS.Native.UIKit.UIColor.
            _namespaceMap["NS"] = "TELREVIK.iOS.Native.Foundation";
            _namespaceMap["UI"] = "TELREVIK.iOS.Native.UIKit";
            _namespaceMap["AC"] = "TELREVIK.iOS.Native.Accounts";
            _namespaceMap["AL"] = "TELREVIK.iOS.Native.AssetsLibrary";
            _namespaceMap["CG"] = "TELREVIK.iOS.Native.CoreGraphics";
            _namespaceMap["CF"] = "TELREVIK.iOS.Native.CoreFoundation";
            _namespaceMap["CI"] = "TELREVIK.iOS.Native.CoreImage";
            _namespaceMap["GK"] = "TELREVIK.iOS.Native.GameKit";
            _namespaceMap["AD"] = "TELREVIK.iOS.Native.iAd";
            _namespaceMap["MF"] = "TELREVIK.iOS.Native.MessageUI";
            _namespaceMap["NK"] = "TELREVIK.iOS.Native.NewsstandKit";
            _namespaceMap["PK"] = "TELREVIK.iOS.Native.PassKit";
            _namespaceMap["SL"] = "TELREVIK.iOS.Native.Social";
            _namespaceMap["SK"] = "TELREVIK.iOS.Native.StoreKit";
            _namespaceMap["TW"] = "TELREVIK.iOS.Native.Twitter";
            _namespaceMap["AB"] = "TELREVIK.iOS.Native.AddressBookUI";
            _namespaceMap["AS"] = "TELREVIK.iOS.Native.AdSupport";
            _namespaceMap["AV"] = "TELREVIK.iOS.Native.AVFoundation";
            _namespaceMap["CB"] = "TELREVIK.iOS.Native.CoreBluetooth";
            _namespaceMap["CL"] = "TELREVIK.iOS.Native.CoreLocation";
            _namespaceMap["MI"] = "TELREVIK.iOS.Native.CoreMIDI";
            _namespaceMap["CM"] = "TELREVIK.iOS.Native.CoreMotion";
            _namespaceMap["CT"] = "TELREVIK.iOS.Native.CoreTelephony";
            _namespaceMap["CV"] = "TELREVIK.iOS.Native.CoreVideo";
            _namespaceMap["EK"] = "TELREVIK.iOS.Native.EventKit";
            _namespaceMap["EA"] = "TELREVIK.iOS.Native.ExternalAccessory";
            _namespaceMap["GC"] = "TELREVIK.iOS.Native.GameController";
            _namespaceMap["GL"] = "TELREVIK.iOS.Native.GLKit";
            _namespaceMap["MK"] = "TELREVIK.iOS.Native.MapKit";
            _namespaceMap["MP"] = "TELREVIK.iOS.Native.MediaPlayer";
            _namespaceMap["MC"] = "TELREVIK.iOS.Native.MultipeerConnectivity";
            _namespaceMap["CA"] = "TELREVIK.iOS.Native.QuartzCore";
            _namespaceMap["QL"] = "TELREVIK.iOS.Native.QuickLook";
        }
        
        /// <summary>
        /// Encodes one value as a tagged envelope, and the first matching test wins, so order
        /// matters: null, then CFType and _IosBaseClass wrappers, strings, value types, and lists
        /// before dictionaries. Containers recurse, so every nested element carries its own
        /// envelope. Reference types that match none of these throw TELREVIKException.
        /// </summary>
        public static string _Serialize(object obj) {
            string json;
            if (obj == null) {
                // Null gets an explicit "null" tag with an empty value, which _Deserialize maps
                // back to null without reading the value.
                json = "{\"type\":\"null\",\"value\":\"\"}";
            }
            else if (obj is TELREVIK.iOS.Native.CoreFoundation.CFType) {
                TELREVIK.iOS.Native.CoreFoundation.CFType cfType = obj as TELREVIK.iOS.Native.CoreFoundation.CFType;
                // Wrappers are sent by reference: only the uuid travels, and _Deserialize turns a
                // class-type tag back into an object through _ObjectCache._Create with that uuid
                // string.
                json = "{\"type\":\"CFType\",\"value\":\"" + cfType.Uuid + "\"}";
            }
            else if (obj is _IosBaseClass) {
                _IosBaseClass baseClass = obj as _IosBaseClass;
                // The tag is the wrapper's _className rather than the managed type name, and this
                // is what _Deserialize later resolves through _GetType.
                json = "{\"type\":\"" + baseClass._className + "\",\"value\":\"" + baseClass.Uuid + "\"}";
            }
            else if (obj is string) {
                // Json.Serialize produces the quoted, escaped string literal, so the value is
                // embedded without extra quotes.
                json = "{\"type\":\"string\",\"value\":" + Json.Serialize(obj) + "}";
            }
            else if (obj.GetType().IsValueType) {
                if (obj is Enum) {
                    Enum en = obj as Enum;
                    object value;
                    // Int32-backed enums unbox as int and the rest as uint, and the tag is the
                    // managed enum name. For example, an enum member equal to 3 yields "value":3,
                    // which _Deserialize returns through Enum.ToObject once the name resolves to
                    // the enum type.
                    if (en.GetTypeCode() == TypeCode.Int32) {
                        value = (int) obj;
                    }
                    else {
                        value = (uint) obj;
                    }
                    json = "{\"type\":\"" + obj.GetType().Name + "\",\"value\":" + value + "}";
                }
                else if (obj is bool) {
                    // bool.ToString() gives "True" or "False", so it is lowered to the JSON
                    // literals true and false.
                    json = "{\"type\":\"bool\",\"value\":" + obj.ToString().ToLower() + "}";
                }
                else if (obj is int) {
                    json = "{\"type\":\"int\",\"value\":" + obj.ToString() + "}";
                }
                else if (obj is uint) {
                    json = "{\"type\":\"uint\",\"value\":" + obj.ToString() + "}";
                }
                else if (obj is long) {
                    json = "{\"type\":\"long\",\"value\":" + obj.ToString() + "}";
                }
                else if (obj is ulong) {
                    json = "{\"type\":\"ulong\",\"value\":" + obj.ToString() + "}";
                }
                else if (obj is float) {
                    // The invariant culture forces a '.' separator. The format keeps at least one
                    // decimal and at most twelve, rounding beyond that: 3f becomes 3.0 and 0.25f
                    // becomes 0.25.
                    json = "{\"type\":\"float\",\"value\":" + string.Format(CultureInfo.InvariantCulture, "{0:0.0###########}", obj) + "}";
                }
                else if (obj is double) {
                    json = "{\"type\":\"double\",\"value\":" + string.Format(CultureInfo.InvariantCulture, "{0:0.0###########}", obj) + "}";
                }
                else if (obj is decimal) {
                    json = "{\"type\":\"decimal\",\"value\":" + string.Format(CultureInfo.InvariantCulture, "{0:0.0###########}", obj) + "}";
                }
                else if (obj is DateTime) {
                    // Sent as seconds since DateTime.MinValue in UTC. Ticks are 100-nanosecond
                    // units, so dividing by 10,000,000 gives seconds; for example, 15,000,000
                    // ticks becomes 1.5. Local times are converted to UTC first.
                    json = "{\"type\":\"DateTime\",\"value\":" + (((DateTime) obj).ToUniversalTime().Ticks / 10000000.0).ToString(CultureInfo.InvariantCulture) + "}";
                }
                else if (obj is Vector2) {
                    Vector2 vec = (Vector2) obj;
                    // Vector2 is tagged "Point" with x and y fields, and _Deserialize rebuilds it
                    // from the same keys.
                    json = "{\"type\":\"Point\",\"value\":{\"x\":" + vec.x.ToString(CultureInfo.InvariantCulture) + ",\"y\":" + vec.y.ToString(CultureInfo.InvariantCulture) + "}}";
                }
                else if (obj is Size) {
                    Size size = (Size) obj;
                    json = "{\"type\":\"Size\",\"value\":{\"width\":" + size.Width.ToString(CultureInfo.InvariantCulture) + ",\"height\":" + size.Height.ToString(CultureInfo.InvariantCulture) + "}}";
                }
                else if (obj is Rect) {
                    Rect rect = (Rect) obj;
                    // The origin and size are flattened into one object, e.g. Rect(10,20,30,40)
                    // becomes {"x":10,"y":20,"width":30,"height":40}.
                    json = "{\"type\":\"Rectangle\",\"value\":{\"x\":" + rect.x.ToString(CultureInfo.InvariantCulture) + ",\"y\":" + rect.y.ToString(CultureInfo.InvariantCulture) + ",\"width\":" + rect.width.ToString(CultureInfo.InvariantCulture) + ",\"height\":" + rect.height.ToString(CultureInfo.InvariantCulture) + "}}";
                }
                else if (obj is Matrix4x4) {
                    Matrix4x4 matrix = (Matrix4x4) obj;
                    // Only six cells of the 4x4 matrix are sent, as an affine transform: a=[0,0],
                    // b=[0,1], c=[1,0], d=[1,1], tx=[2,0], ty=[2,1]. All other cells are dropped.
                    json = "{\"type\":\"AffineTransform\",\"value\":{\"a\":" + matrix[0,0].ToString(CultureInfo.InvariantCulture) + ",\"b\":" + matrix[0,1].ToString(CultureInfo.InvariantCulture) + ",\"c\":" + matrix[1,0].ToString(CultureInfo.InvariantCulture) + ",\"d\":" + matrix[1,1].ToString(CultureInfo.InvariantCulture) + ",\"tx\":" + matrix[2,0].ToString(CultureInfo.InvariantCulture) + ",\"ty\":" + matrix[2,1].ToString(CultureInfo.InvariantCulture) + "}}";
                }
                else {
                    // Other structs must expose a public parameterless _Serialize that returns
                    // JSON text. Its result is inserted raw as the value, so it must already be
                    // valid JSON. The tag is the struct's managed name, which _Deserialize pairs
                    // with a static _Deserialize(object).
                    MethodInfo method = obj.GetType().GetMethod("_Serialize", new Type[0]);
                    if (method == null) {
                        throw new TELREVIKException("error serializing incompatible types: " + obj);
                    }
                    string serialized = method.Invoke(obj, null) as string;
                    json = "{\"type\":\"" + obj.GetType().Name + "\",\"value\":" + serialized + "}";
                }
            }
            else if (obj is IList) {
                IList list = obj as IList;
                string value = "[";
                // A separator goes before every element except the first, so an empty list yields
                // "[]".
                for (int i=0; i<list.Count; i++) {
                    if (i > 0) {
                        value += ",";
                    }
                    value += _Serialize(list[i]);
                }
                value += "]";
                json = "{\"type\":\"Array\",\"value\":" + value + "}";
            }
            else if (obj is IDictionary) {
                IDictionary dict = obj as IDictionary;
                // Dictionaries are sent as an array of {key, value} pairs rather than a JSON
                // object, so keys of any supported type survive, not only strings.
                string value = "["; 
                int count=0;
                foreach (DictionaryEntry entry in dict) {
                    if (count > 0) {
                        value += ",";
                    }
                    value += "{\"key\":" + _Serialize(entry.Key) + ",\"value\":" + _Serialize(entry.Value) + "}";
                    count++;
                }
                value += "]";
                json = "{\"type\":\"Dictionary\",\"value\":" + value + "}";
            }
            else {
                throw new TELREVIKException("error serializing incompatible types: " + obj);
            }
            return json;
        }
    
        /// <summary>
        /// Returns serialized JSON for the given native class name; _Deserialize reads it as an
        /// Array and tries its string items in order as type names.
        /// </summary>
        [DllImport ("__Internal", EntryPoint="UP_getClassHierarchy")]
        private static extern string UP_getClassHierarchy(string className);
        
        /// <summary>
        /// Accepts either JSON text or an already-parsed dictionary, which is how recursive calls
        /// pass nested envelopes. The casts expect the parser to yield
        /// Dictionary&lt;string,object&gt; for objects and List&lt;object&gt; for arrays. Built-in
        /// tags are handled inline, and any other tag is treated as a class, enum or struct name.
        /// </summary>
        public static object _Deserialize(object json) {
            Dictionary<string,object> dict = (json is string ? Json.Deserialize(json as string) : json) as Dictionary<string,object>;
            string type = dict["type"] as string;
            object value = dict["value"];
            
            if (type == "null") {
                return null;
            }
            else if (type == "bool") {
                // Convert.ChangeType normalizes whatever numeric or boolean type the parser
                // produced to the tagged type, and throws OverflowException for values out of that
                // type's range.
                return Convert.ChangeType(value, typeof(bool));
            }
            else if (type == "int") {
                return Convert.ChangeType(value, typeof(int));
            }
            else if (type == "uint") {
                return Convert.ChangeType(value, typeof(uint));
            }
            else if (type == "long") {
                return Convert.ChangeType(value, typeof(long));
            }
            else if (type == "ulong") {
                return Convert.ChangeType(value, typeof(ulong));
            }
            else if (type == "float") {
                return Convert.ChangeType(value, typeof(float));
            }
            else if (type == "double") {
                return Convert.ChangeType(value, typeof(double));
            }
            else if (type == "decimal") {
                return Convert.ChangeType(value, typeof(decimal));
            }
            else if (type == "string") {
                return value as string;
            }
            else if (type == "DateTime") {
                // Reverses _Serialize: seconds times 10,000,000 gives ticks, truncated by the long
                // cast, so 1.5 becomes 15,000,000 ticks, marked as Utc.
                DateTime dt = new DateTime((long) ((double) Convert.ChangeType(value, typeof(double)) * 10000000), DateTimeKind.Utc);
                return dt;
            }
            else if (type == "Point") {
                Dictionary<string,object> entries = value as Dictionary<string,object>;
                float x = (float) Convert.ChangeType(entries["x"], typeof(float));
                float y = (float) Convert.ChangeType(entries["y"], typeof(float));
                Vector2 p = new Vector2(x, y);
                return p;
            }
            else if (type == "Size") {
                Dictionary<string,object> entries = value as Dictionary<string,object>;
                float width = (float) Convert.ChangeType(entries["width"], typeof(float));
                float height = (float) Convert.ChangeType(entries["height"], typeof(float));
                Size s = new Size(width, height);
                return s;
            }
            else if (type == "Rectangle") {
                Dictionary<string,object> entries = value as Dictionary<string,object>;
                float x = (float) Convert.ChangeType(entries["x"], typeof(float));
                float y = (float) Convert.ChangeType(entries["y"], typeof(float));
                float width = (float) Convert.ChangeType(entries["width"], typeof(float));
                float height = (float) Convert.ChangeType(entries["height"], typeof(float));
                Rect r = new Rect(x, y, width, height);
                return r;
            }
            else if (type == "AffineTransform") {
                Dictionary<string,object> entries = value as Dictionary<string,object>;
                // A new Matrix4x4 is all zeros, so only the six affine cells are filled and the
                // rest, including [2,2] and [3,3], stay zero.
                Matrix4x4 matrix = new Matrix4x4();
                matrix[0,0] = (float) Convert.ChangeType(entries["a"], typeof(float));
                matrix[0,1] = (float) Convert.ChangeType(entries["b"], typeof(float));
                matrix[1,0] = (float) Convert.ChangeType(entries["c"], typeof(float));
                matrix[1,1] = (float) Convert.ChangeType(entries["d"], typeof(float));
                matrix[2,0] = (float) Convert.ChangeType(entries["tx"], typeof(float));
                matrix[2,1] = (float) Convert.ChangeType(entries["ty"], typeof(float));
                return matrix;
            }
            else if (type == "Array") {
                // Arrays come back as object[] whatever list type was serialized, and each element
                // is decoded through its own envelope.
                List<object> values = value as List<object>;
                object[] array = new object[values.Count];
                for (int i=0; i<values.Count; i++) {
                    array[i] = _Deserialize(values[i]);
                }
                return array;
            }
            else if (type == "Dictionary") {
                List<object> entries = value as List<object>;
                Dictionary<object,object> result = new Dictionary<object,object>(entries.Count);
                for (int i=0; i<entries.Count; i++) {
                    Dictionary<string,object> entry = entries[i] as Dictionary<string,object>;
                    object key = _Deserialize(entry["key"]);
                    object val = _Deserialize(entry["value"]);
                    // The indexer overwrites, so a repeated key keeps the last value.
                    result[key] = val;
                }
                return result;
            }
            else {
                Type t;
                if (!_typeMap.TryGetValue(type, out t)) {
                    object[] hierarchy = null;
                    // On a device, the native side supplies candidate class names. Errors there
                    // are logged and fall back to the tag alone, which is also what happens
                    // off-device.
                    if (CoreXT.IsDevice) {
                        try {
                            hierarchy = _Deserialize(UP_getClassHierarchy(type)) as object[];
                        }
                        catch (Exception ex) {
                            Debug.Log("Error getting class hierarchy of type " + type + ": " + ex.Message);
                        }
                    }
                    if (hierarchy == null || hierarchy.Length == 0) {
                        hierarchy = new object[] { type };
                    }
                    // The first candidate with a managed type wins, so a name with no wrapper of
                    // its own resolves to a later item in the list.
                    for (int i=0; i<hierarchy.Length; i++) {
                        string hierarchyItem = hierarchy[i] as string;
                        t = _GetType(hierarchyItem);
                        if (t != null) {
                            break;
                        }
                    }
                    if (t == null) {
                        throw new TELREVIKException("error deserializing incompatible type: " + type);
                    }
                    
                    // Cached under the original tag, not the matched candidate, so later lookups
                    // of the same tag skip the native call.
                    _typeMap[type] = t;
                }
                if (t.IsClass) {
                    // For classes, the value is the uuid, and _ObjectCache._Create yields the
                    // wrapper for it.
                    return _ObjectCache._Create(t, value as string);
                }
                else if (t.IsEnum) {
                    return Enum.ToObject(t, value);
                }
                else if (t.IsValueType) {
                    // Structs need a public static _Deserialize(object) that takes the raw value
                    // payload, the counterpart of their _Serialize.
                    MethodInfo method = t.GetMethod("_Deserialize", new Type[] { typeof(object) });
                    if (method == null) {
                        throw new TELREVIKException("error serializing incompatible types: " + type);
                    }
                    return method.Invoke(null, new object[] { value });
                }
                else {
                    throw new TELREVIKException("error deserializing incompatible type: " + type);
                }
            }
        }

        /// <summary>
        /// Tries in order: the name as given, the namespace for its two-letter prefix, then a fixed
        /// namespace list, returning the first match or null. For example, "CALayer" misses
        /// Type.GetType, maps via "CA" to TELREVIK.iOS.Native.QuartzCore.CALayer and stops there.
        /// The prefix lookup needs a name of at least two characters.
        /// </summary>
        private static Type _GetType(string name) {
            Type type = Type.GetType(name);
            if (type == null) {
                string ns = null;
                if (_namespaceMap.TryGetValue(name.Substring(0, 2), out ns)) {
                    type = _FindType(ns + "." + name);
                }
                if (type == null) {
                    // Reached when the prefix is unknown or its namespace lacks the type; these
                    // namespaces are then searched in this order whatever the prefix.
                    type = _FindType("TELREVIK.iOS.Native.Foundation." + name);
                    if (type == null) {
                        type = _FindType("TELREVIK.iOS.Native.UIKit." + name);
                        if (type == null) {
                            type = _FindType("TELREVIK.iOS.Native.CoreGraphics." + name);
                            if (type == null) {
                                type = _FindType("TELREVIK.iOS.Native.OpenGLES." + name);
                                if (type == null) {
                                    type = _FindType("TELREVIK.iOS.Native.CoreData." + name);
                                    if (type == null) {
                                        type = _FindType("TELREVIK.iOS.Native.SpriteKit." + name);
                                        if (type == null) {
                                            type = _FindType("TELREVIK.iOS.Native.EventKitUI." + name);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return type;
        }
        
        /// <summary>
        /// Type.GetType finds unqualified names only in the calling assembly and the core library,
        /// so every loaded assembly is scanned, and the first that defines the name wins.
        /// </summary>
        private static Type _FindType(string name) {
            Type type = Type.GetType(name);
            if (type != null) {
                return type;
            }
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies()) {
                type = assembly.GetType(name);
                if (type != null) {
                    return type;
                }
            }
            return null;
        }
    }
}
