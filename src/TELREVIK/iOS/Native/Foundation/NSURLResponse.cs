/*
 * Wraps a native URL response by its string id. The (helper, uuid) constructor records the class
 * name and id and registers the wrapper in the object cache, while the helper-only one leaves both
 * null. The static constructor reads _CoreInit._initialized, which makes the core start-up run
 * before this type is first used.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.Foundation
{
    public class NSURLResponse : NSObject
    {
        /// <summary>
        /// Both imports take the Objective-C class name first, as UP_NSObject_alloc_init does, and
        /// return a string.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "UP_NSURLResponse_alloc_initWithURL_MIMEType_expectedContentLength_textEncodingName_")]
        protected static extern string UP_NSURLResponse_alloc_initWithURL_MIMEType_expectedContentLength_textEncodingName_(string className, string URL, string MIMEType, int length, string name);

        [DllImport("__Internal", EntryPoint = "UP_NSURLResponse_alloc_initWithURL_statusCode_HTTPVersion_headerFields_")]
        protected static extern string UP_NSURLResponse_alloc_initWithURL_statusCode_HTTPVersion_headerFields_(string className, string url, int statusCode, string HTTPVersion, string headerFields);

        /// <summary>
        /// Initializes a new instance of the <see cref="NSURLResponse"/> class.
        /// </summary>
        /// <param name='helper'>
        /// Use the _newHelper field.
        /// </param>
        public NSURLResponse(_IosBaseClass._NewHelper helper)
            : base(helper)
        {
        }

        public NSURLResponse(_IosBaseClass._NewHelper helper, string uuid)
            : base(helper)
        {
            _Init("NSURLResponse", uuid);
        }

        static NSURLResponse()
        {
            // Trigger initialization if needed
            if (_CoreInit._initialized) {}
        }
    }
}
