/*
 * Exposes a native heading object's read-only values through a wrapper keyed by a uuid string.
 * Every property makes a fresh DllImport call, so nothing is cached, and the timestamp is
 * converted from a double of seconds into a UTC DateTime.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.CoreLocation {
    public class CLHeading : TELREVIK.iOS.Native.Foundation.NSObject {
        public const double kCLHeadingFilterNone = -1.0;
        [DllImport ("__Internal", EntryPoint="UP_CLHeading_get_headingAccuracy")]
        protected static extern double UP_CLHeading_get_headingAccuracy(string objUuid);
        [DllImport ("__Internal", EntryPoint="UP_CLHeading_get_magneticHeading")]
        protected static extern double UP_CLHeading_get_magneticHeading(string objUuid);
        [DllImport ("__Internal", EntryPoint="UP_CLHeading_get_timestamp")]
        protected static extern double UP_CLHeading_get_timestamp(string objUuid);
        [DllImport ("__Internal", EntryPoint="UP_CLHeading_get_trueHeading")]
        protected static extern double UP_CLHeading_get_trueHeading(string objUuid);
        [DllImport ("__Internal", EntryPoint="UP_CLHeading_get_x")]
        protected static extern double UP_CLHeading_get_x(string objUuid);
        [DllImport ("__Internal", EntryPoint="UP_CLHeading_get_y")]
        protected static extern double UP_CLHeading_get_y(string objUuid);
        [DllImport ("__Internal", EntryPoint="UP_CLHeading_get_z")]
        protected static extern double UP_CLHeading_get_z(string objUuid);
        [DllImport ("__Internal", EntryPoint="UP_CLHeading_description")]
        protected static extern string UP_CLHeading_description(string objUuid);

        /// <summary>
        /// Runs only the base constructor and never calls _Init, so no uuid is attached.
        /// </summary>
        public CLHeading (_IosBaseClass._NewHelper helper) : base (helper) {}
        /// <summary>
        /// Wraps an existing native heading, given its uuid.
        /// </summary>
        public CLHeading (_IosBaseClass._NewHelper helper, string uuid) : base (helper) { _Init("CLHeading", uuid); }
        /// <summary>
        /// Allocates a native CLHeading. A null or empty result leaves _uuid null and skips _Init.
        /// </summary>
        public CLHeading () : base (_IosBaseClass._newHelper) {
            string ret = _IosBaseClass.UP_NSObject_alloc_init ("CLHeading");
            if (ret != null && ret.Length > 0) {
                _Init ("CLHeading", ret);
            } else {
                _uuid = null;
            }
        }
        /// <summary>
        /// Reading the static field makes _PersonalInit's type initializer, if it has one, run
        /// before this type is first used.
        /// </summary>
        static CLHeading () {
            if (_PersonalInit._initialized) {}
        }

        public static bool InstancesRespondToSelector (string selectorName) {
            return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector("CLHeading", selectorName);
        }
        public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }

        
        public virtual double headingAccuracy {
            get {
                return UP_CLHeading_get_headingAccuracy (Uuid);
            }
        }
        public virtual double magneticHeading {
            get {
                return UP_CLHeading_get_magneticHeading (Uuid);
            }
        }
        /// <summary>
        /// Multiplies seconds by 10,000,000 to get 100-nanosecond ticks, and the long cast
        /// truncates; for example, 2.5 becomes 25,000,000 ticks. DateTime counts ticks from the
        /// start of year 1, so the result is that many ticks after that point. A negative tick
        /// count throws ArgumentOutOfRangeException.
        /// </summary>
        public virtual DateTime timestamp {
            get {
                var timestamp = new System.DateTime((long)(UP_CLHeading_get_timestamp (Uuid) * 10000000), System.DateTimeKind.Utc);
                return timestamp;
            }
        }
        public virtual double trueHeading {
            get {
                return UP_CLHeading_get_trueHeading (Uuid);
            }
        }
        public virtual double x {
            get {
                return UP_CLHeading_get_x (Uuid);
            }
        }
        public virtual double y {
            get {
                return UP_CLHeading_get_y (Uuid);
            }
        }
        public virtual double z {
            get {
                return UP_CLHeading_get_z (Uuid);
            }
        }
        /// <summary>
        /// Returns the native description string for this heading, fetched on each call.
        /// </summary>
        public virtual string Description () {
            return UP_CLHeading_description (Uuid);
        }
    }
}
