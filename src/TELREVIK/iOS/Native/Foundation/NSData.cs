/*
 * Wraps a native byte-buffer object that lives across an "__Internal" P/Invoke boundary and is
 * addressed only by a string handle kept in the inherited uuid. Each constructor asks a native
 * entry point to create the object and binds the returned handle through _Init, or sets _uuid to
 * null when the handle comes back null or empty. Every instance method forwards this.Uuid plus its
 * arguments to one native function. Object arguments travel as their own handles, with null sent
 * as an empty string, and ranges travel as serialized strings.
 */
using System;
using System.Runtime.InteropServices;

using TELREVIK.iOS.Native.Internals;
using telrevik = TELREVIK.iOS.Native.Internals;
using TELREVIK.Core;


namespace TELREVIK.iOS.Native.Foundation
{
	public class NSData : NSObject
	{
		/// <summary>
		/// This is only called if this class is new to us. Returning objects
		/// that we already have instances for call the super constructor
		/// directly.
		/// </summary>
		public NSData (telrevik._IosBaseClass._NewHelper helper) : base (helper)
		{
		}

		/// <summary>
		/// Binds this wrapper to a native object that already exists under uuid, with no native
		/// allocation; FromByteArray relies on this after the native side has built the buffer.
		/// </summary>
		public NSData (telrevik._IosBaseClass._NewHelper helper, string uuid) : base (helper)
		{
			_Init ("NSData", uuid);
		}
		/// <summary>
		/// Creates an empty buffer through the shared alloc/init entry point, keyed by the class
		/// name "NSData".
		/// </summary>
		public NSData () : base (telrevik._IosBaseClass._newHelper)
		{
			string objUuid = telrevik._IosBaseClass.UP_NSObject_alloc_init ("NSData");

			// A null or empty handle means native creation failed; the instance is still returned
			// but holds no handle, and nothing is thrown here.
			if (objUuid != null && objUuid.Length > 0) {
				_Init ("NSData", objUuid);
			} else {
				_uuid = null;
			}
		}
		/// <summary>
		/// Loads the buffer natively from path; any null or empty handle, whatever its cause,
		/// leaves _uuid null instead of throwing.
		/// </summary>
		public NSData (string path) : base (telrevik._IosBaseClass._newHelper)
		{
			string objUuid = UP_NSData_alloc_initWithContentsOfFile_ ("NSData", path);

			if (objUuid != null && objUuid.Length > 0) {
				_Init ("NSData", objUuid);
			} else {
				_uuid = null;
			}
		}
		public NSData (string path, NSDataReadingOptions readOptionsMask, NSError errorPtr) : base (telrevik._IosBaseClass._newHelper)
		{
			// The options mask crosses as its uint value, and errorPtr is passed by handle, or as
			// an empty string when null.
			string objUuid = UP_NSData_alloc_initWithContentsOfFile_options_error_ ("NSData", path, (uint)readOptionsMask, errorPtr == null ? "" : errorPtr.Uuid);

			if (objUuid != null && objUuid.Length > 0) {
				_Init ("NSData", objUuid);
			} else {
				_uuid = null;
			}
		}
		public NSData (NSURL url) : base (telrevik._IosBaseClass._newHelper)
		{
			// A null url is sent as an empty handle string rather than being rejected on the
			// managed side.
			string objUuid = UP_NSData_alloc_initWithContentsOfURL_ ("NSData", url == null ? "" : url.Uuid);

			if (objUuid != null && objUuid.Length > 0) {
				_Init ("NSData", objUuid);
			} else {
				_uuid = null;
			}
		}
		public NSData (NSURL url, NSDataReadingOptions readOptionsMask, NSError errorPtr) : base (telrevik._IosBaseClass._newHelper)
		{
			string objUuid = UP_NSData_alloc_initWithContentsOfURL_options_error_ ("NSData", url == null ? "" : url.Uuid, (uint)readOptionsMask, errorPtr == null ? "" : errorPtr.Uuid);

			if (objUuid != null && objUuid.Length > 0) {
				_Init ("NSData", objUuid);
			} else {
				_uuid = null;
			}
		}
		/// <summary>
		/// Copies another buffer on the native side by passing its handle; a null source is sent as
		/// an empty string.
		/// </summary>
		public NSData (NSData data) : base (telrevik._IosBaseClass._newHelper)
		{
			string objUuid = UP_NSData_alloc_initWithData_ ("NSData", data == null ? "" : data.Uuid);

			if (objUuid != null && objUuid.Length > 0) {
				_Init ("NSData", objUuid);
			} else {
				_uuid = null;
			}
		}
		static NSData ()
		{
			// Reading this static field makes the runtime initialize _CoreInit before NSData is
			// first used; the empty branch itself does nothing.
			if (_CoreInit._initialized) {
			}
		}
		/// <summary>
		/// Initializes a new instance of an <see cref="NSData"/> class.
		/// </summary>
		/// <returns>
		/// A <see cref="NSData"/>
		/// </returns>
		/// <param name="data">
		/// A <see cref="System.Byte"/>
		/// </param>
		public static NSData FromByteArray (byte[] data)
		{
			// A null array maps to a null result, not an exception.
			if (data == null) {
				return null;
			}
			// An empty array skips the native copy and takes the parameterless alloc/init path, so
			// this result can carry a null handle if that allocation fails.
			if (data.Length == 0) {
				return new NSData ();
			}
			// The native side receives the managed array and its element count; a 3-byte array,
			// for example, passes length 3.
			string objUuid = UP_NSData_fromByteArray (data, data.Length);
			// Unlike the constructors, a failed creation here throws TELREVIKException instead of
			// yielding an instance with a null handle.
			if (objUuid == null || objUuid.Length == 0) {
				throw new TELREVIKException ("Error creating native object of type NSData");
			}

			return new NSData (telrevik._IosBaseClass._newHelper, objUuid);
		}
		/// <summary>
		/// Returns a byte array that this object represents
		/// </summary>
		/// <returns>
		/// A <see cref="System.Byte"/>
		/// </returns>
		public byte[] ToByteArray ()
		{
			// The array is sized from the native length, cast through long; a 5-byte buffer gives
			// a 5-element array, which the native call then fills in place.
			byte[] data = new byte[(long)this.Length ()];
			// Length() is queried a second time; for an empty buffer the native copy is skipped
			// and a zero-length array is returned.
			if (Length () > 0) {
				UP_NSData_toByteArray (this.Uuid, data, data.Length);
			}
			return data;
		}
		#region Public static methods from _IiosBaseClass





		/// <summary>
		/// Can we create instances of this object?
		/// </summary>
		/// <param name="selectorName">selector name for init method.</param>
		/// <returns>true if can create instances.</returns>
		public static new bool InstancesRespondToSelector (string selectorName)
		{
			return UP_NSObject_instancesRespondToSelector ("NSData", selectorName);
		}

		/// <summary>
		/// Does iOS class exist?
		/// </summary>
		public static new bool ClassExists {
			// Whether the class exists is judged by whether "NSData" instances respond to "init".
			get { return InstancesRespondToSelector ("init"); }
		}
		#endregion
		#region Public Methods

		public virtual string Description ()
		{
			 
			return UP_NSData_description (this.Uuid);
		}

		public virtual bool IsEqualToData (NSData other)
		{
			 
			// A null other is sent as an empty handle; the comparison itself runs natively.
			return UP_NSData_isEqualToData_ (this.Uuid, other == null ? "" : other.Uuid);
		}

		public virtual uint Length ()
		{
			 
			return UP_NSData_length (this.Uuid);
		}

		public virtual NSRange RangeOfData (NSData dataToFind, NSDataSearchOptions mask, NSRange searchRange)
		{
			 
			// The search range is serialized to a string for the call, and the returned string is
			// deserialized and cast back to NSRange.
			string ret = UP_NSData_rangeOfData_options_range_ (this.Uuid, dataToFind == null ? "" : dataToFind.Uuid, (uint)mask, telrevik._Serializer._Serialize (searchRange));
			return (NSRange)telrevik._Serializer._Deserialize (ret);
		}

		public virtual NSData Subdata (NSRange range)
		{
			 
			string ret = UP_NSData_subdataWithRange_ (this.Uuid, telrevik._Serializer._Serialize (range));
			// The returned handle is turned into a wrapper by _ObjectCache._Create; the as-cast
			// yields null if that object is not an NSData.
			return telrevik._ObjectCache._Create (typeof(NSData), ret) as NSData;
		}

		public virtual bool WriteToFile (string path, bool useAuxiliaryFile)
		{
			 
			// useAuxiliaryFile is forwarded unchanged as the native atomic-write flag; the bool
			// result is the native success value.
			return UP_NSData_writeToFile_atomically_ (this.Uuid, path, useAuxiliaryFile);
		}

		public virtual bool WriteToFile (string path, NSDataWritingOptions writeOptionsMask, NSError errorPtr)
		{
			 
			return UP_NSData_writeToFile_options_error_ (this.Uuid, path, (uint)writeOptionsMask, errorPtr == null ? "" : errorPtr.Uuid);
		}

		public virtual bool WriteToURL (NSURL url, bool atomically)
		{
			 
			return UP_NSData_writeToURL_atomically_ (this.Uuid, url == null ? "" : url.Uuid, atomically);
		}

		public virtual bool WriteToURL (NSURL url, NSDataWritingOptions writeOptionsMask, NSError errorPtr)
		{
			 
			return UP_NSData_writeToURL_options_error_ (this.Uuid, url == null ? "" : url.Uuid, (uint)writeOptionsMask, errorPtr == null ? "" : errorPtr.Uuid);
		}
		#endregion
		#region DllImports
			/// <summary>
			/// Every import resolves from "__Internal", the native code linked into the app binary,
			/// and object arguments are string handles, not pointers.
			/// </summary>
			[DllImport("__Internal",EntryPoint="UP_NSData_fromByteArray")]
		 	protected static extern string UP_NSData_fromByteArray(byte[] data, int length);

		/// <summary>
		/// The native side writes into the managed array passed here, with length giving the room
		/// it has.
		/// </summary>
		[DllImport("__Internal",EntryPoint="UP_NSData_toByteArray")]
		protected static extern void UP_NSData_toByteArray(string objUuid, byte[] data, int length);

		// Methods
		[DllImport("__Internal",EntryPoint="UP_NSData_description")]
		protected static extern string UP_NSData_description(string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSData_alloc_initWithContentsOfFile_")]
		protected static extern string UP_NSData_alloc_initWithContentsOfFile_(string className, string path);

		[DllImport("__Internal",EntryPoint="UP_NSData_alloc_initWithContentsOfFile_options_error_")]
		protected static extern string UP_NSData_alloc_initWithContentsOfFile_options_error_(string className, string path, uint readOptionsMask, string errorPtr);

		[DllImport("__Internal",EntryPoint="UP_NSData_alloc_initWithContentsOfURL_")]
		protected static extern string UP_NSData_alloc_initWithContentsOfURL_(string className, string url);

		[DllImport("__Internal",EntryPoint="UP_NSData_alloc_initWithContentsOfURL_options_error_")]
		protected static extern string UP_NSData_alloc_initWithContentsOfURL_options_error_(string className, string url, uint readOptionsMask, string errorPtr);

		[DllImport("__Internal",EntryPoint="UP_NSData_alloc_initWithData_")]
		protected static extern string UP_NSData_alloc_initWithData_(string className, string data);

		[DllImport("__Internal",EntryPoint="UP_NSData_isEqualToData_")]
		protected static extern bool UP_NSData_isEqualToData_(string objUuid, string other);

		[DllImport("__Internal",EntryPoint="UP_NSData_length")]
		protected static extern uint UP_NSData_length(string objUuid);

		[DllImport("__Internal",EntryPoint="UP_NSData_rangeOfData_options_range_")]
		protected static extern string UP_NSData_rangeOfData_options_range_(string objUuid, string dataToFind, uint mask, string searchRange);

		[DllImport("__Internal",EntryPoint="UP_NSData_subdataWithRange_")]
		protected static extern string UP_NSData_subdataWithRange_(string objUuid, string range);

		[DllImport("__Internal",EntryPoint="UP_NSData_writeToFile_atomically_")]
		protected static extern bool UP_NSData_writeToFile_atomically_(string objUuid, string path, bool useAuxiliaryFile);

		[DllImport("__Internal",EntryPoint="UP_NSData_writeToFile_options_error_")]
		protected static extern bool UP_NSData_writeToFile_options_error_(string objUuid, string path, uint writeOptionsMask, string errorPtr);

		[DllImport("__Internal",EntryPoint="UP_NSData_writeToURL_atomically_")]
		protected static extern bool UP_NSData_writeToURL_atomically_(string objUuid, string url, bool atomically);

		[DllImport("__Internal",EntryPoint="UP_NSData_writeToURL_options_error_")]
		protected static extern bool UP_NSData_writeToURL_options_error_(string objUuid, string url, uint writeOptionsMask, string errorPtr);

		#endregion
	}
}
