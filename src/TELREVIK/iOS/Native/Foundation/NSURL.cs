/*
 * Wraps a native URL object that lives across the "__Internal" boundary and is known on the C#
 * side only by a string uuid. Each public method forwards to one extern entry point. Instance
 * calls pass this.Uuid first, any null object argument is replaced by "", and arrays, dictionaries
 * and plain objects are flattened through _Serializer into single strings. Object results come
 * back as uuid strings and are wrapped by _ObjectCache._Create, while collection results are
 * deserialized. The `as` casts yield null rather than throwing when a result has an unexpected
 * type.
 */
using System.Runtime.InteropServices;
using System.Collections.Generic;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.Foundation
{
	/// <summary>
	/// Every constructor and instance method here depends on Uuid, _uuid, _Init and
	/// UP_NSObject_alloc_init, which are used without being declared in this class and so reach it
	/// through NSObject.
	/// </summary>
	public class NSURL : NSObject
	{
		#region DllImports
		
		/// <summary>
		/// "__Internal" binds these functions from the app's own executable rather than from a
		/// separately loaded library. Parameters named for an object carry that object's uuid, and
		/// the wrappers send "" where the C# argument was null.
		/// </summary>
		[DllImport("__Internal",EntryPoint="UP_NSURL_bookmarkDataWithContentsOfURL_error_")]
		protected static extern string UP_NSURL_bookmarkDataWithContentsOfURL_error_ (string bookmarkFileURL, string error);

		[DllImport("__Internal",EntryPoint="UP_NSURL_fileURLWithPathComponents_")]
		protected static extern string UP_NSURL_fileURLWithPathComponents_ (string components);

		[DllImport("__Internal",EntryPoint="UP_NSURL_resourceValuesForKeys_fromBookmarkData_")]
		protected static extern string UP_NSURL_resourceValuesForKeys_fromBookmarkData_ (string keys, string bookmarkData);

		/// <summary>
		/// The creation options cross as a uint, so WriteBookmarkData and the instance BookmarkData
		/// explicitly cast their enum before the call.
		/// </summary>
		[DllImport("__Internal",EntryPoint="UP_NSURL_writeBookmarkData_toURL_options_error_")]
		protected static extern bool UP_NSURL_writeBookmarkData_toURL_options_error_ (string bookmarkData, string bookmarkFileURL, uint options, string error);


		/// <summary>
		/// From here on, every entry point takes the receiver's uuid as its first argument, which
		/// is how native code finds the object to act on.
		/// </summary>
		[DllImport("__Internal",EntryPoint="UP_NSURL_absoluteString")]
		protected static extern string UP_NSURL_absoluteString (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURL_absoluteURL")]
		protected static extern string UP_NSURL_absoluteURL (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURL_baseURL")]
		protected static extern string UP_NSURL_baseURL (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURL_bookmarkDataWithOptions_includingResourceValuesForKeys_relativeToURL_error_")]
		protected static extern string UP_NSURL_bookmarkDataWithOptions_includingResourceValuesForKeys_relativeToURL_error_ (string objUuid, uint options, string keys, string relativeURL, string error);

		[DllImport("__Internal",EntryPoint="UP_NSURL_checkResourceIsReachableAndReturnError_")]
		protected static extern bool UP_NSURL_checkResourceIsReachableAndReturnError_ (string objUuid, string error);

		[DllImport("__Internal",EntryPoint="UP_NSURL_filePathURL")]
		protected static extern string UP_NSURL_filePathURL (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURL_fileReferenceURL")]
		protected static extern string UP_NSURL_fileReferenceURL (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURL_fragment")]
		protected static extern string UP_NSURL_fragment (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURL_host")]
		protected static extern string UP_NSURL_host (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURL_alloc_initFileURLWithPath_isDirectory_")]
		protected static extern string UP_NSURL_alloc_initFileURLWithPath_isDirectory_ (string className, string path, bool isDir);

		[DllImport("__Internal",EntryPoint="UP_NSURL_alloc_initWithScheme_host_path_")]
		protected static extern string UP_NSURL_alloc_initWithScheme_host_path_ (string className, string scheme, string host, string path);

		[DllImport("__Internal",EntryPoint="UP_NSURL_alloc_initWithString_")]
		protected static extern string UP_NSURL_alloc_initWithString_ (string className, string URLString);

		[DllImport("__Internal",EntryPoint="UP_NSURL_alloc_initWithString_relativeToURL_")]
		protected static extern string UP_NSURL_alloc_initWithString_relativeToURL_ (string className, string URLString, string baseURL);

		[DllImport("__Internal",EntryPoint="UP_NSURL_isEqual_")]
		protected static extern bool UP_NSURL_isEqual_ (string objUuid, string anObject);

		[DllImport("__Internal",EntryPoint="UP_NSURL_isFileReferenceURL")]
		protected static extern bool UP_NSURL_isFileReferenceURL (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURL_isFileURL")]
		protected static extern bool UP_NSURL_isFileURL (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURL_lastPathComponent")]
		protected static extern string UP_NSURL_lastPathComponent (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURL_parameterString")]
		protected static extern string UP_NSURL_parameterString (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURL_password")]
		protected static extern string UP_NSURL_password (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURL_path")]
		protected static extern string UP_NSURL_path (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURL_pathComponents")]
		protected static extern string UP_NSURL_pathComponents (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURL_pathExtension")]
		protected static extern string UP_NSURL_pathExtension (string objUuid);

		/// <summary>
		/// The port crosses the boundary as a double, so Port returns a floating-point value rather
		/// than an integer type.
		/// </summary>
		[DllImport("__Internal",EntryPoint="UP_NSURL_port")]
		protected static extern double UP_NSURL_port (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURL_query")]
		protected static extern string UP_NSURL_query (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURL_relativePath")]
		protected static extern string UP_NSURL_relativePath (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURL_relativeString")]
		protected static extern string UP_NSURL_relativeString (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURL_resourceSpecifier")]
		protected static extern string UP_NSURL_resourceSpecifier (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURL_resourceValuesForKeys_error_")]
		protected static extern string UP_NSURL_resourceValuesForKeys_error_ (string objUuid, string keys, string error);

		[DllImport("__Internal",EntryPoint="UP_NSURL_scheme")]
		protected static extern string UP_NSURL_scheme (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURL_setResourceValue_forKey_error_")]
		protected static extern bool UP_NSURL_setResourceValue_forKey_error_ (string objUuid, string value, string key, string error);

		[DllImport("__Internal",EntryPoint="UP_NSURL_setResourceValues_error_")]
		protected static extern bool UP_NSURL_setResourceValues_error_ (string objUuid, string keyedValues, string error);

		[DllImport("__Internal",EntryPoint="UP_NSURL_standardizedURL")]
		protected static extern string UP_NSURL_standardizedURL (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURL_URLByAppendingPathComponent_")]
		protected static extern string UP_NSURL_URLByAppendingPathComponent_ (string objUuid, string pathComponent);

		[DllImport("__Internal",EntryPoint="UP_NSURL_URLByAppendingPathComponent_isDirectory_")]
		protected static extern string UP_NSURL_URLByAppendingPathComponent_isDirectory_ (string objUuid, string pathComponent, bool isDirectory);

		[DllImport("__Internal",EntryPoint="UP_NSURL_URLByAppendingPathExtension_")]
		protected static extern string UP_NSURL_URLByAppendingPathExtension_ (string objUuid, string pathExtension);

		[DllImport("__Internal",EntryPoint="UP_NSURL_URLByDeletingLastPathComponent")]
		protected static extern string UP_NSURL_URLByDeletingLastPathComponent (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURL_URLByDeletingPathExtension")]
		protected static extern string UP_NSURL_URLByDeletingPathExtension (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURL_URLByResolvingSymlinksInPath")]
		protected static extern string UP_NSURL_URLByResolvingSymlinksInPath (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURL_URLByStandardizingPath")]
		protected static extern string UP_NSURL_URLByStandardizingPath (string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSURL_user")]
		protected static extern string UP_NSURL_user (string objUuid);

		#endregion		
		
		/// <summary>
		/// Neither allocates nor calls _Init, so the instance stays unbound to any native object
		/// until other code binds it.
		/// </summary>
		public NSURL (_IosBaseClass._NewHelper helper) : base (helper)
		{
		}
		
		/// <summary>
		/// Binds the wrapper to a native object that already exists under uuid instead of
		/// allocating one. Unlike the allocating constructors, it passes uuid to _Init without
		/// checking for null or empty.
		/// </summary>
		public NSURL (_IosBaseClass._NewHelper helper, string uuid) : base (helper)
		{
			_Init ("NSURL", uuid);
		}

		public NSURL () : base (_IosBaseClass._newHelper)
		{
			// The class name is passed as a string because the alloc/init entry point is shared by
			// all wrapped classes.
			string uuid = UP_NSObject_alloc_init ("NSURL");
			// A null or empty uuid means native allocation produced no object. The wrapper then
			// sets _uuid to null instead of calling _Init, leaving it unbound. Every allocating
			// constructor below follows this same pattern.
			if (uuid != null && uuid.Length > 0)
			{
				_Init ("NSURL", uuid);
			}
			else
			{
				this._uuid = null;
			}
		}

		public NSURL (string path, bool isDir) : base (_IosBaseClass._newHelper)
		{
			// isDir is forwarded so native code is told whether path names a directory, rather
			// than having to determine that itself.
			string uuid = UP_NSURL_alloc_initFileURLWithPath_isDirectory_ ("NSURL", path, isDir);
			if (uuid != null && uuid.Length > 0)
			{
				_Init ("NSURL", uuid);
			}
			else
			{
				this._uuid = null;
			}
		}

		public NSURL (string scheme, string host, string path) : base (_IosBaseClass._newHelper)
		{
			// scheme, host and path are forwarded as three separate strings. They are never joined
			// or checked on the C# side.
			string uuid = UP_NSURL_alloc_initWithScheme_host_path_ ("NSURL", scheme, host, path);
			if (uuid != null && uuid.Length > 0)
			{
				_Init ("NSURL", uuid);
			}
			else
			{
				this._uuid = null;
			}
		}

		public NSURL (string URLString) : base (_IosBaseClass._newHelper)
		{
			string uuid = UP_NSURL_alloc_initWithString_ ("NSURL", URLString);
			if (uuid != null && uuid.Length > 0)
			{
				_Init ("NSURL", uuid);
			}
			else
			{
				this._uuid = null;
			}
		}

		/// <summary>
		/// A null baseURL is sent as "". This avoids the NullReferenceException that reading
		/// baseURL.Uuid would throw.
		/// </summary>
		public NSURL (string URLString, NSURL baseURL) : base (_IosBaseClass._newHelper)
		{
			string uuid = UP_NSURL_alloc_initWithString_relativeToURL_ ("NSURL", URLString, (baseURL==null ? "" : baseURL.Uuid));
			if (uuid != null && uuid.Length > 0)
			{
				_Init ("NSURL", uuid);
			}
			else
			{
				this._uuid = null;
			}
		}

		static NSURL ()
		{
			// Reading _CoreInit._initialized forces the runtime to initialize the _CoreInit type
			// before NSURL's static setup completes. The branch body is empty, so the read is the
			// only effect.
			if (_CoreInit._initialized)
			{
			}
		}

		/// <summary>
		/// The shared NSObject entry point needs the class name to know which class to ask about,
		/// so "NSURL" is passed explicitly.
		/// </summary>
		public static bool InstancesRespondToSelector (string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector ("NSURL", selectorName);
		}

		public static bool ClassExists
		{
			get {
				// "init" serves as a probe selector: an NSObject-derived class that exists answers
				// it, so a false result indicates the NSURL class is not available at runtime.
				return InstancesRespondToSelector("init");
			}
		}

		public static NSData BookmarkData (NSURL bookmarkFileURL, NSError error)
		{
			// bookmarkFileURL and error both travel as uuids. The returned uuid is then wrapped as
			// NSData, and the `as` cast gives null if the cache produces a different type.
			string __UuidResult = UP_NSURL_bookmarkDataWithContentsOfURL_error_ ((bookmarkFileURL==null ? "" : bookmarkFileURL.Uuid), (error==null ? "" : error.Uuid));
			return _ObjectCache._Create (typeof(NSData), __UuidResult) as NSData;
		}

		public static NSURL FileURL (object[] components)
		{
			// The whole components array is serialized into one string, so a list of any length
			// crosses the boundary as a single argument. For example, three path pieces become one
			// serialized string.
			string __UuidResult = UP_NSURL_fileURLWithPathComponents_ (_Serializer._Serialize(components));
			return _ObjectCache._Create (typeof(NSURL), __UuidResult) as NSURL;
		}

		public static Dictionary<object, object> ResourceValues (object[] keys, NSData bookmarkData)
		{
			// keys go out serialized, and the returned string is deserialized. If the result is
			// not a Dictionary<object, object> (for example null or an array), the method returns
			// null.
			string __JsonResult = UP_NSURL_resourceValuesForKeys_fromBookmarkData_ (_Serializer._Serialize(keys), (bookmarkData==null ? "" : bookmarkData.Uuid));
			var __ObjResult = _Serializer._Deserialize (__JsonResult);
			return __ObjResult as Dictionary<object, object>;
		}

		public static bool WriteBookmarkData (NSData bookmarkData, NSURL bookmarkFileURL, NSURLBookmarkCreationOptions options, NSError error)
		{
			// Returns the native success flag unchanged. Null object arguments become "" and
			// options are narrowed to uint.
			return UP_NSURL_writeBookmarkData_toURL_options_error_ ((bookmarkData==null ? "" : bookmarkData.Uuid), (bookmarkFileURL==null ? "" : bookmarkFileURL.Uuid), (uint)options, (error==null ? "" : error.Uuid));
		}

		public virtual string AbsoluteString ()
		{
			// String accessors like this return the native string as is, with no wrapping or
			// deserialization.
			return UP_NSURL_absoluteString (this.Uuid);
		}

		public virtual NSURL AbsoluteURL ()
		{
			// Object accessors like this turn the returned uuid into an NSURL wrapper through
			// _ObjectCache._Create rather than constructing one with new.
			string __UuidResult = UP_NSURL_absoluteURL (this.Uuid);
			return _ObjectCache._Create (typeof(NSURL), __UuidResult) as NSURL;
		}

		public virtual NSURL BaseURL ()
		{
			string __UuidResult = UP_NSURL_baseURL (this.Uuid);
			return _ObjectCache._Create (typeof(NSURL), __UuidResult) as NSURL;
		}

		public virtual NSData BookmarkData (NSURLBookmarkCreationOptions options, object[] keys, NSURL relativeURL, NSError error)
		{
			// Combines every conversion used in this class in one call: the receiver uuid, options
			// cast to uint, keys serialized, and relativeURL and error reduced to uuids or "".
			string __UuidResult = UP_NSURL_bookmarkDataWithOptions_includingResourceValuesForKeys_relativeToURL_error_ (this.Uuid, (uint)options, _Serializer._Serialize(keys), (relativeURL==null ? "" : relativeURL.Uuid), (error==null ? "" : error.Uuid));
			return _ObjectCache._Create (typeof(NSData), __UuidResult) as NSData;
		}

		public virtual bool CheckResourceIsReachableAndReturnError (NSError error)
		{
			// The result is the native bool. error is passed as its uuid, or "" when it is null.
			return UP_NSURL_checkResourceIsReachableAndReturnError_ (this.Uuid, (error==null ? "" : error.Uuid));
		}

		public virtual NSURL FilePathURL ()
		{
			string __UuidResult = UP_NSURL_filePathURL (this.Uuid);
			return _ObjectCache._Create (typeof(NSURL), __UuidResult) as NSURL;
		}

		public virtual NSURL FileReferenceURL ()
		{
			string __UuidResult = UP_NSURL_fileReferenceURL (this.Uuid);
			return _ObjectCache._Create (typeof(NSURL), __UuidResult) as NSURL;
		}

		public virtual string Fragment ()
		{
			return UP_NSURL_fragment (this.Uuid);
		}

		public virtual string Host ()
		{
			return UP_NSURL_host (this.Uuid);
		}

		public virtual bool IsEqual (object anObject)
		{
			// anObject is serialized rather than reduced to a Uuid, unlike every other object
			// parameter here. Native code therefore receives _Serializer's encoding of whatever
			// value was passed.
			return UP_NSURL_isEqual_ (this.Uuid, _Serializer._Serialize(anObject));
		}

		public virtual bool IsFileReferenceURL ()
		{
			return UP_NSURL_isFileReferenceURL (this.Uuid);
		}

		public virtual bool IsFileURL ()
		{
			return UP_NSURL_isFileURL (this.Uuid);
		}

		public virtual string LastPathComponent ()
		{
			return UP_NSURL_lastPathComponent (this.Uuid);
		}

		public virtual string ParameterString ()
		{
			return UP_NSURL_parameterString (this.Uuid);
		}

		public virtual string Password ()
		{
			return UP_NSURL_password (this.Uuid);
		}

		public virtual string Path ()
		{
			return UP_NSURL_path (this.Uuid);
		}

		public virtual object[] PathComponents ()
		{
			// The returned string is deserialized and cast to object[]. Any other deserialized
			// shape, a List included, makes the method return null.
			string __JsonResult = UP_NSURL_pathComponents (this.Uuid);
			var __ObjResult = _Serializer._Deserialize (__JsonResult);
			return __ObjResult as object[];
		}

		public virtual string PathExtension ()
		{
			return UP_NSURL_pathExtension (this.Uuid);
		}

		public virtual double Port ()
		{
			return UP_NSURL_port (this.Uuid);
		}

		public virtual string Query ()
		{
			return UP_NSURL_query (this.Uuid);
		}

		public virtual string RelativePath ()
		{
			return UP_NSURL_relativePath (this.Uuid);
		}

		public virtual string RelativeString ()
		{
			return UP_NSURL_relativeString (this.Uuid);
		}

		public virtual string ResourceSpecifier ()
		{
			return UP_NSURL_resourceSpecifier (this.Uuid);
		}

		public virtual Dictionary<object, object> ResourceValues (object[] keys, NSError error)
		{
			// Same flow as the static ResourceValues, but read from this URL instead of from
			// bookmark data. A non-dictionary result also yields null.
			string __JsonResult = UP_NSURL_resourceValuesForKeys_error_ (this.Uuid, _Serializer._Serialize(keys), (error==null ? "" : error.Uuid));
			var __ObjResult = _Serializer._Deserialize (__JsonResult);
			return __ObjResult as Dictionary<object, object>;
		}

		public virtual string Scheme ()
		{
			return UP_NSURL_scheme (this.Uuid);
		}

		public virtual bool SetResourceValue (object value, string key, NSError error)
		{
			// value is serialized so any object type can cross the boundary, while key goes as a
			// plain string.
			return UP_NSURL_setResourceValue_forKey_error_ (this.Uuid, _Serializer._Serialize(value), key, (error==null ? "" : error.Uuid));
		}

		public virtual bool SetResourceValues (Dictionary<object, object> keyedValues, NSError error)
		{
			// The whole dictionary is serialized into one argument, so every key/value pair is
			// sent in a single native call.
			return UP_NSURL_setResourceValues_error_ (this.Uuid, _Serializer._Serialize(keyedValues), (error==null ? "" : error.Uuid));
		}

		public virtual NSURL StandardizedURL ()
		{
			string __UuidResult = UP_NSURL_standardizedURL (this.Uuid);
			return _ObjectCache._Create (typeof(NSURL), __UuidResult) as NSURL;
		}

		public virtual NSURL URLByAppendingPathComponent (string pathComponent)
		{
			// The result is wrapped from the returned uuid as a separate wrapper. This instance
			// stays bound to its own uuid.
			string __UuidResult = UP_NSURL_URLByAppendingPathComponent_ (this.Uuid, pathComponent);
			return _ObjectCache._Create (typeof(NSURL), __UuidResult) as NSURL;
		}

		public virtual NSURL URLByAppendingPathComponent (string pathComponent, bool isDirectory)
		{
			// isDirectory is forwarded alongside the component so native code is told whether the
			// appended part is a directory.
			string __UuidResult = UP_NSURL_URLByAppendingPathComponent_isDirectory_ (this.Uuid, pathComponent, isDirectory);
			return _ObjectCache._Create (typeof(NSURL), __UuidResult) as NSURL;
		}

		public virtual NSURL URLByAppendingPathExtension (string pathExtension)
		{
			// pathExtension is forwarded as a plain string and the returned uuid is wrapped as a
			// new NSURL. A null result from the `as` cast means the cache produced another type.
			string __UuidResult = UP_NSURL_URLByAppendingPathExtension_ (this.Uuid, pathExtension);
			return _ObjectCache._Create (typeof(NSURL), __UuidResult) as NSURL;
		}

		public virtual NSURL URLByDeletingLastPathComponent ()
		{
			// Like the other URLBy... methods, this never changes the receiver's uuid. It only
			// wraps whatever uuid native code returns.
			string __UuidResult = UP_NSURL_URLByDeletingLastPathComponent (this.Uuid);
			return _ObjectCache._Create (typeof(NSURL), __UuidResult) as NSURL;
		}

		public virtual NSURL URLByDeletingPathExtension ()
		{
			string __UuidResult = UP_NSURL_URLByDeletingPathExtension (this.Uuid);
			return _ObjectCache._Create (typeof(NSURL), __UuidResult) as NSURL;
		}

		public virtual NSURL URLByResolvingSymlinksInPath ()
		{
			// Follows the same uuid-in, wrapper-out flow as the methods above, with no arguments
			// beyond the receiver.
			string __UuidResult = UP_NSURL_URLByResolvingSymlinksInPath (this.Uuid);
			return _ObjectCache._Create (typeof(NSURL), __UuidResult) as NSURL;
		}

		public virtual NSURL URLByStandardizingPath ()
		{
			string __UuidResult = UP_NSURL_URLByStandardizingPath (this.Uuid);
			return _ObjectCache._Create (typeof(NSURL), __UuidResult) as NSURL;
		}

		public virtual string User ()
		{
			return UP_NSURL_user (this.Uuid);
		}

	}
}
