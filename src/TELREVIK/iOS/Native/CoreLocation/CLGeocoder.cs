/*
 * Wraps a native geocoder identified by a uuid string, forwarding each call to a DllImport entry
 * point. Objects are sent as their uuids, the address dictionary is serialized by _Serializer, and
 * null values are sent as an empty string. Each completion handler is registered with
 * _CallbackCache together with a static helper. When native code reports back, the helper
 * deserializes placemark into an object array, wraps the error uuid through _ObjectCache, and
 * invokes the handler. The geocoding property and CancelGeocode both act on the same native
 * object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.CoreLocation {
    public class CLGeocoder : TELREVIK.iOS.Native.Foundation.NSObject {

        [DllImport ("__Internal", EntryPoint="UP_CLGeocoder_get_geocoding")]
        protected static extern bool UP_CLGeocoder_get_geocoding(string objUuid);
        [DllImport ("__Internal", EntryPoint="UP_CLGeocoder_cancelGeocode")]
        protected static extern void UP_CLGeocoder_cancelGeocode(string objUuid);
        [DllImport ("__Internal", EntryPoint="UP_CLGeocoder_geocodeAddressDictionary_completionHandler_")]
        protected static extern void UP_CLGeocoder_geocodeAddressDictionary_completionHandler_(string objUuid, string addressDictionary, string completionHandler);
        [DllImport ("__Internal", EntryPoint="UP_CLGeocoder_geocodeAddressString_completionHandler_")]
        protected static extern void UP_CLGeocoder_geocodeAddressString_completionHandler_(string objUuid, string addressString, string completionHandler);
        [DllImport ("__Internal", EntryPoint="UP_CLGeocoder_geocodeAddressString_inRegion_completionHandler_")]
        protected static extern void UP_CLGeocoder_geocodeAddressString_inRegion_completionHandler_(string objUuid, string addressString, string region, string completionHandler);
        [DllImport ("__Internal", EntryPoint="UP_CLGeocoder_reverseGeocodeLocation_completionHandler_")]
        protected static extern void UP_CLGeocoder_reverseGeocodeLocation_completionHandler_(string objUuid, string location, string completionHandler);

        /// <summary>
        /// Runs only the base constructor and never calls _Init, so no uuid is attached here.
        /// </summary>
        public CLGeocoder (_IosBaseClass._NewHelper helper) : base (helper) {}
        /// <summary>
        /// Wraps an existing native geocoder, given its uuid.
        /// </summary>
        public CLGeocoder (_IosBaseClass._NewHelper helper, string uuid) : base (helper) { _Init("CLGeocoder", uuid); }
        /// <summary>
        /// Allocates a native CLGeocoder. A null or empty result leaves _uuid null and skips _Init.
        /// </summary>
        public CLGeocoder () : base (_IosBaseClass._newHelper) {
            string ret = _IosBaseClass.UP_NSObject_alloc_init ("CLGeocoder");
            if (ret != null && ret.Length > 0) {
                _Init ("CLGeocoder", ret);
            } else {
                _uuid = null;
            }
        }
        /// <summary>
        /// Reading the static field makes _PersonalInit's type initializer, if it has one, run
        /// before this type is first used.
        /// </summary>
        static CLGeocoder () {
            if (_PersonalInit._initialized) {}
        }

        public static bool InstancesRespondToSelector (string selectorName) {
            return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector("CLGeocoder", selectorName);
        }
        /// <summary>
        /// Treats the class as present when its instances respond to init.
        /// </summary>
        public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }

        
        /// <summary>
        /// Read-only and never cached; each read makes a native call.
        /// </summary>
        public virtual bool geocoding {
            get {
                return UP_CLGeocoder_get_geocoding (Uuid);
            }
        }
        public virtual void CancelGeocode () {
            UP_CLGeocoder_cancelGeocode (Uuid);
        }
        /// <summary>
        /// The dictionary is serialized whole by _Serializer. A null completionHandler sends an
        /// empty string in place of a callback id, so no managed handler is registered for the
        /// result.
        /// </summary>
        public virtual void GeocodeAddressDictionary (Dictionary<object, object> addressDictionary, Action<Object[], NSError> completionHandler) {
            UP_CLGeocoder_geocodeAddressDictionary_completionHandler_ (Uuid, _Serializer._Serialize(addressDictionary), completionHandler == null ? "" : _CallbackCache._Add(new _CallbackCache.HelperDelegate(_geocodeAddressDictionary_completionHandler__completionHandler_callback), completionHandler, this));
        }
        /// <summary>
        /// If placemark does not deserialize to an object array, the as cast makes p0 null. A
        /// missing placemark or error key throws KeyNotFoundException. The helper returns null
        /// because the handler returns nothing.
        /// </summary>
        private static object _geocodeAddressDictionary_completionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            System.Action<object[], NSError> callback = _callbackGeneric as System.Action<object[], NSError>;
            var p0 = _Serializer._Deserialize(args["placemark"]) as object[];
            var p1 = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSError), (args["error"] as string)) as TELREVIK.iOS.Native.Foundation.NSError;
            callback (p0, p1);
            return null;
        }
        /// <summary>
        /// Sends the address string as is. The completion handler is registered only when it is not
        /// null.
        /// </summary>
        public virtual void GeocodeAddressString (string addressString, Action<Object[], NSError> completionHandler) {
            UP_CLGeocoder_geocodeAddressString_completionHandler_ (Uuid, addressString, completionHandler == null ? "" : _CallbackCache._Add(new _CallbackCache.HelperDelegate(_geocodeAddressString_completionHandler__completionHandler_callback), completionHandler, this));
        }
        /// <summary>
        /// Unpacks placemark and error exactly as the dictionary variant's helper does.
        /// </summary>
        private static object _geocodeAddressString_completionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            System.Action<object[], NSError> callback = _callbackGeneric as System.Action<object[], NSError>;
            var p0 = _Serializer._Deserialize(args["placemark"]) as object[];
            var p1 = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSError), (args["error"] as string)) as TELREVIK.iOS.Native.Foundation.NSError;
            callback (p0, p1);
            return null;
        }
        /// <summary>
        /// A null region is sent as an empty string instead of a uuid.
        /// </summary>
        public virtual void GeocodeAddressString (string addressString, TELREVIK.iOS.Native.CoreLocation.CLRegion region, Action<Object[], NSError> completionHandler) {
            UP_CLGeocoder_geocodeAddressString_inRegion_completionHandler_ (Uuid, addressString, region == null ? "" : region.Uuid, completionHandler == null ? "" : _CallbackCache._Add(new _CallbackCache.HelperDelegate(_geocodeAddressString_inRegion_completionHandler__completionHandler_callback), completionHandler, this));
        }
        /// <summary>
        /// Unpacks placemark and error exactly as the other geocoding helpers do.
        /// </summary>
        private static object _geocodeAddressString_inRegion_completionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            System.Action<object[], NSError> callback = _callbackGeneric as System.Action<object[], NSError>;
            var p0 = _Serializer._Deserialize(args["placemark"]) as object[];
            var p1 = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSError), (args["error"] as string)) as TELREVIK.iOS.Native.Foundation.NSError;
            callback (p0, p1);
            return null;
        }
        /// <summary>
        /// A null location is sent as an empty string. The completion handler goes through
        /// _CallbackCache like the forward geocoding calls.
        /// </summary>
        public virtual void ReverseGeocodeLocation (TELREVIK.iOS.Native.CoreLocation.CLLocation location, Action<Object[], NSError> completionHandler) {
            UP_CLGeocoder_reverseGeocodeLocation_completionHandler_ (Uuid, location == null ? "" : location.Uuid, completionHandler == null ? "" : _CallbackCache._Add(new _CallbackCache.HelperDelegate(_reverseGeocodeLocation_completionHandler__completionHandler_callback), completionHandler, this));
        }
        /// <summary>
        /// Unpacks placemark and error exactly as the forward geocoding helpers do.
        /// </summary>
        private static object _reverseGeocodeLocation_completionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            System.Action<object[], NSError> callback = _callbackGeneric as System.Action<object[], NSError>;
            var p0 = _Serializer._Deserialize(args["placemark"]) as object[];
            var p1 = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSError), (args["error"] as string)) as TELREVIK.iOS.Native.Foundation.NSError;
            callback (p0, p1);
            return null;
        }


    }
}
