/*
 * Wraps a native NSHTTPURLResponse by uuid, as the other Foundation wrappers do: externs bound to
 * "__Internal" carry the uuid and string-encoded arguments, and results come back as strings or
 * plain ints. Its two initialising constructors call NSURLResponse externs but pass
 * NSHTTPURLResponse as the class name, so the native object is allocated as this subclass. Header
 * dictionaries cross the boundary through Internals._Serializer, while status codes pass as ints.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.Foundation
{
    public class NSHTTPURLResponse : NSURLResponse
    {
        #region Delegates and Members


        #endregion


        #region Externs

        [DllImport("__Internal", EntryPoint = "UP_NSHTTPURLResponse_localizedStringForStatusCode_")]
        protected static extern string UP_NSHTTPURLResponse_localizedStringForStatusCode_(int statusCode);

        [DllImport("__Internal", EntryPoint = "UP_NSHTTPURLResponse_allHeaderFields")]
        protected static extern string UP_NSHTTPURLResponse_allHeaderFields(string objUuid);

        [DllImport("__Internal", EntryPoint = "UP_NSHTTPURLResponse_statusCode")]
        protected static extern int UP_NSHTTPURLResponse_statusCode(string objUuid);


        #endregion


        #region Constructors

        public NSHTTPURLResponse(Internals._IosBaseClass._NewHelper helper)
            : base(helper)
        {

        }

        public NSHTTPURLResponse(Internals._IosBaseClass._NewHelper helper, string uuid)
            : base(helper)
        {
            _Init("NSHTTPURLResponse", uuid);
        }

        public NSHTTPURLResponse()
            : base(Internals._IosBaseClass._newHelper)
        {
            string allocUuid = Internals._IosBaseClass.UP_NSObject_alloc_init("NSHTTPURLResponse");
            if (allocUuid != null && allocUuid.Length > 0)
            {
                _Init("NSHTTPURLResponse", allocUuid);
            }
            else
            {
                _uuid = null;
            }
        }

        /// <summary>
        /// Uses the base class initialiser with this class name. A null URL is sent as an empty
        /// string, and a null or empty result leaves the wrapper unbound.
        /// </summary>
        public NSHTTPURLResponse(NSURL URL, string MIMEType, int length, string name)
            : base(Internals._IosBaseClass._newHelper)
        {
            string allocUuid = NSURLResponse.UP_NSURLResponse_alloc_initWithURL_MIMEType_expectedContentLength_textEncodingName_("NSHTTPURLResponse", URL == null ? "" : URL.Uuid, MIMEType, length, name);
            if (allocUuid != null && allocUuid.Length > 0)
            {
                _Init("NSHTTPURLResponse", allocUuid);
            }
            else
            {
                _uuid = null;
            }
        }

        /// <summary>
        /// headerFields is serialized as a whole, while statusCode and HTTPVersion are passed
        /// unchanged.
        /// </summary>
        public NSHTTPURLResponse(NSURL url, int statusCode, string HTTPVersion, System.Collections.Generic.Dictionary<object, object> headerFields)
            : base(Internals._IosBaseClass._newHelper)
        {
            string allocUuid = NSURLResponse.UP_NSURLResponse_alloc_initWithURL_statusCode_HTTPVersion_headerFields_("NSHTTPURLResponse", url == null ? "" : url.Uuid, statusCode, HTTPVersion, Internals._Serializer._Serialize(headerFields));
            if (allocUuid != null && allocUuid.Length > 0)
            {
                _Init("NSHTTPURLResponse", allocUuid);
            }
            else
            {
                _uuid = null;
            }
        }

        #endregion


        #region Static Methods

        static NSHTTPURLResponse()
        {
            if (Internals._CoreInit._initialized)
            {

            }
        }

        public static bool InstancesRespondToSelector(string selectorName)
        {
            return NSObject.UP_NSObject_instancesRespondToSelector("NSHTTPURLResponse", selectorName);
        }

        public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }

        /// <summary>
        /// A static call that needs no instance; the status code is passed to the native side as
        /// the same int.
        /// </summary>
        public static string LocalizedString(int statusCode)
        {
            return UP_NSHTTPURLResponse_localizedStringForStatusCode_(statusCode);
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// The header dictionary is deserialized and cast with as, so a result of any other type
        /// comes back as null.
        /// </summary>
        public virtual System.Collections.Generic.Dictionary<object, object> AllHeaderFields()
        {
            return Internals._Serializer._Deserialize(UP_NSHTTPURLResponse_allHeaderFields(Uuid)) as System.Collections.Generic.Dictionary<object, object>;
        }

        /// <summary>
        /// Returns the native int directly, with no serializer step.
        /// </summary>
        public virtual int StatusCode()
        {
            return UP_NSHTTPURLResponse_statusCode(Uuid);
        }

        #endregion


        #region Default Implementations



        #endregion
    }
}
