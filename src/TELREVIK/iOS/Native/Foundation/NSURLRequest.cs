/*
 * Wraps a native URL request object using the same uuid scheme as NSURL. Constructors allocate
 * through "__Internal" entry points and call _Init only when a non-empty uuid comes back. Each
 * accessor reads one property by passing this.Uuid. NSURL arguments travel as their uuids ("" when
 * null), and NSURL or NSData results are rebuilt through _ObjectCache._Create. Header fields
 * arrive as a serialized string that is deserialized into a dictionary, while the cache policy and
 * service type cross as uint and are cast back to their enums.
 */
using System.Runtime.InteropServices;
using System.Collections.Generic;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.Foundation
{
	public class NSURLRequest : NSObject
	{
		#region DllImports
		
		/// <summary>
		/// Each entry point here takes the receiver's uuid, except the two alloc_init variants,
		/// which take the class name instead.
		/// </summary>
		[DllImport("__Internal",EntryPoint="UP_NSURLRequest_allHTTPHeaderFields")]
		protected static extern string UP_NSURLRequest_allHTTPHeaderFields (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURLRequest_allowsCellularAccess")]
		protected static extern bool UP_NSURLRequest_allowsCellularAccess (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURLRequest_cachePolicy")]
		protected static extern uint UP_NSURLRequest_cachePolicy (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURLRequest_HTTPBody")]
		protected static extern string UP_NSURLRequest_HTTPBody (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURLRequest_HTTPMethod")]
		protected static extern string UP_NSURLRequest_HTTPMethod (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURLRequest_HTTPShouldHandleCookies")]
		protected static extern bool UP_NSURLRequest_HTTPShouldHandleCookies (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURLRequest_HTTPShouldUsePipelining")]
		protected static extern bool UP_NSURLRequest_HTTPShouldUsePipelining (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURLRequest_alloc_initWithURL_")]
		protected static extern string UP_NSURLRequest_alloc_initWithURL_ (string className, string URL);

		[DllImport("__Internal",EntryPoint="UP_NSURLRequest_alloc_initWithURL_cachePolicy_timeoutInterval_")]
		protected static extern string UP_NSURLRequest_alloc_initWithURL_cachePolicy_timeoutInterval_ (string className, string URL, uint cachePolicy, double timeoutInterval);

		[DllImport("__Internal",EntryPoint="UP_NSURLRequest_mainDocumentURL")]
		protected static extern string UP_NSURLRequest_mainDocumentURL (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURLRequest_networkServiceType")]
		protected static extern uint UP_NSURLRequest_networkServiceType (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURLRequest_timeoutInterval")]
		protected static extern double UP_NSURLRequest_timeoutInterval (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURLRequest_URL")]
		protected static extern string UP_NSURLRequest_URL (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURLRequest_valueForHTTPHeaderField_")]
		protected static extern string UP_NSURLRequest_valueForHTTPHeaderField_ (string objUuid, string field);

		#endregion		
		
		/// <summary>
		/// Neither allocates nor calls _Init, so the instance has no native object until other code
		/// binds one.
		/// </summary>
		public NSURLRequest (_IosBaseClass._NewHelper helper) : base (helper)
		{
		}
		
		/// <summary>
		/// Binds to an existing native request under uuid without allocating, and without the
		/// null/empty check the allocating constructors perform.
		/// </summary>
		public NSURLRequest (_IosBaseClass._NewHelper helper, string uuid) : base (helper)
		{
			_Init ("NSURLRequest", uuid);
		}

		public NSURLRequest () : base (_IosBaseClass._newHelper)
		{
			// A null or empty uuid means allocation failed. The wrapper then keeps _uuid null
			// instead of calling _Init, and the constructors below repeat this check.
			string uuid = UP_NSObject_alloc_init ("NSURLRequest");
			if (uuid != null && uuid.Length > 0)
			{
				_Init ("NSURLRequest", uuid);
			}
			else
			{
				this._uuid = null;
			}
		}

		public NSURLRequest (NSURL URL) : base (_IosBaseClass._newHelper)
		{
			// A null URL is sent as "" instead of throwing on URL.Uuid.
			string uuid = UP_NSURLRequest_alloc_initWithURL_ ("NSURLRequest", (URL==null ? "" : URL.Uuid));
			if (uuid != null && uuid.Length > 0)
			{
				_Init ("NSURLRequest", uuid);
			}
			else
			{
				this._uuid = null;
			}
		}

		public NSURLRequest (NSURL URL, NSURLRequestCachePolicy cachePolicy, double timeoutInterval) : base (_IosBaseClass._newHelper)
		{
			// cachePolicy is narrowed to uint and timeoutInterval crosses as a double. This class
			// exposes no setters, so the constructor is the only place these values are supplied.
			string uuid = UP_NSURLRequest_alloc_initWithURL_cachePolicy_timeoutInterval_ ("NSURLRequest", (URL==null ? "" : URL.Uuid), (uint)cachePolicy, timeoutInterval);
			if (uuid != null && uuid.Length > 0)
			{
				_Init ("NSURLRequest", uuid);
			}
			else
			{
				this._uuid = null;
			}
		}

		static NSURLRequest ()
		{
			// Reading _CoreInit._initialized forces _CoreInit's type initialization first. The
			// empty branch means the read is the only effect.
			if (_CoreInit._initialized)
			{
			}
		}

		public static bool InstancesRespondToSelector (string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector ("NSURLRequest", selectorName);
		}

		public static bool ClassExists
		{
			get {
				// Probes with "init"; false indicates the NSURLRequest class is not available at
				// runtime.
				return InstancesRespondToSelector("init");
			}
		}

		public virtual Dictionary<object, object> AllHTTPHeaderFields ()
		{
			// The serialized header map is deserialized, and anything other than a
			// Dictionary<object, object> makes the method return null.
			string __JsonResult = UP_NSURLRequest_allHTTPHeaderFields (this.Uuid);
			var __ObjResult = _Serializer._Deserialize (__JsonResult);
			return __ObjResult as Dictionary<object, object>;
		}

		public virtual bool AllowsCellularAccess ()
		{
			return UP_NSURLRequest_allowsCellularAccess (this.Uuid);
		}

		public virtual NSURLRequestCachePolicy CachePolicy ()
		{
			// The cast is unchecked, so a native value matching no named NSURLRequestCachePolicy
			// member still comes back as that enum type.
			uint ret = UP_NSURLRequest_cachePolicy (this.Uuid);
			return (NSURLRequestCachePolicy)ret;
		}

		public virtual NSData HTTPBody ()
		{
			string __UuidResult = UP_NSURLRequest_HTTPBody (this.Uuid);
			return _ObjectCache._Create (typeof(NSData), __UuidResult) as NSData;
		}

		public virtual string HTTPMethod ()
		{
			return UP_NSURLRequest_HTTPMethod (this.Uuid);
		}

		public virtual bool HTTPShouldHandleCookies ()
		{
			return UP_NSURLRequest_HTTPShouldHandleCookies (this.Uuid);
		}

		public virtual bool HTTPShouldUsePipelining ()
		{
			return UP_NSURLRequest_HTTPShouldUsePipelining (this.Uuid);
		}

		public virtual NSURL MainDocumentURL ()
		{
			string __UuidResult = UP_NSURLRequest_mainDocumentURL (this.Uuid);
			return _ObjectCache._Create (typeof(NSURL), __UuidResult) as NSURL;
		}

		public virtual NSURLRequestNetworkServiceType NetworkServiceType ()
		{
			// Same unchecked uint-to-enum cast as CachePolicy.
			uint ret = UP_NSURLRequest_networkServiceType (this.Uuid);
			return (NSURLRequestNetworkServiceType)ret;
		}

		public virtual double TimeoutInterval ()
		{
			return UP_NSURLRequest_timeoutInterval (this.Uuid);
		}

		public virtual NSURL URL ()
		{
			string __UuidResult = UP_NSURLRequest_URL (this.Uuid);
			return _ObjectCache._Create (typeof(NSURL), __UuidResult) as NSURL;
		}

		public virtual string Value (string field)
		{
			// field goes as a plain string, and the native string result is returned without
			// conversion.
			return UP_NSURLRequest_valueForHTTPHeaderField_ (this.Uuid, field);
		}

	}
}
