using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;
using UnityEngine;
using TELREVIK.Utils;
using Object = System.Object;

namespace TELREVIK.iOS.Native.MediaPlayer
{
	/// <summary>
	/// MPTimedMetadata provides a value type encapsulation for timed metadata from a user data item. An array of these objects is returned from MPMoviePlayerController will provide these objects. This should be created [alloc] [init] by the owner. To update MPTimedMetadata allocate a new timed metadata object and populate it with a corresponding timestamp and value. In addition the attributes detailing the type of information in the value field
	/// 
	/// Generated from ObjectiveC Interface.
	/// </summary>
	public class MPTimedMetadata : NSObject
	{
		/// <summary>
		///  Currently unused
		/// 
		/// Generated from ObjectiveC constant.
		/// </summary>
		public const string MPMoviePlayerTimedMetadataKeyLanguageCode = "languageCode";
		/// <summary>
		///  Currently unused
		/// 
		/// Generated from ObjectiveC constant.
		/// </summary>
		public const string MPMoviePlayerTimedMetadataKeyInfo = "info";
		/// <summary>
		///  Currently unused
		/// 
		/// Generated from ObjectiveC constant.
		/// </summary>
		public const string MPMoviePlayerTimedMetadataKeyMIMEType = "mimeType";
		/// <summary>
		///  The key associated with the name being streamed, the value should NSString
		/// 
		/// Generated from ObjectiveC constant.
		/// </summary>
		public const string MPMoviePlayerTimedMetadataKeyName = "name";
		/// <summary>
		///  Value will be NSNumber of int representing the data type. Streaming data types may contain extra data such as a URL, image, or a timestamp example). Current values are:
		///  TRStreamMetadataTypeNone = 0,
		///  TRStreamMetadataTypeRawData = 1,
		///  TRStreamMetadataTypeImageData = 2,
		///  TRStreamMetadataTypeURL = 3
		/// 
		/// Generated from ObjectiveC constant.
		/// </summary>
		public const string MPMoviePlayerTimedMetadataKeyDataType = "dataType";

		/// <summary>
		/// Generated from ObjectiveC constant.
		/// </summary>
		public const string MPMoviePlayerTimedMetadataUpdatedNotification = "MPMoviePlayerTimedMetadataUpdatedNotification";

		/// <summary>
		/// Currently unused
		/// 
		/// Generated from ObjectiveC constant.
		/// </summary>
		public const string MPMoviePlayerTimedMetadataUserInfoKey = "MPMoviePlayerTimedMetadataUserInfoKey";



		#region External

		#region Methods


		#region allMetadata getter
		///<summary>
		/// Dictionary containing all metadata properties. NSDictionary Objective-C declaration: @property (nonatomic, readonly, copy) NSDictionary *allMetadata;. </summary>

		[DllImport("__Internal", EntryPoint = "UP_MPTimedMetadata_get_allMetadata")]
		protected static extern string UP_MPTimedMetadata_get_allMetadata(string objUuid);
		#endregion



		#region key getter
		///<summary>
		/// The key associated with the name being streamed, the value should NSString Objective-C declaration: @property (nonatomic, readonly, copy) NSString *key;. </summary>

		[DllImport("__Internal", EntryPoint = "UP_MPTimedMetadata_get_key")]
		protected static extern string UP_MPTimedMetadata_get_key(string objUuid);
		#endregion



		#region keyspace getter
		///<summary>
		/// The key is defined within a space and predefined keys are listed below MPKeySpaceCommon "comn" MPKeySpaceDSP "dspn" MPKeySpaceiC "itsc" Objective-C declaration: @property (nonatomic, readonly, copy) NSString *keyspace;. </summary>

		[DllImport("__Internal", EntryPoint = "UP_MPTimedMetadata_get_keyspace")]
		protected static extern string UP_MPTimedMetadata_get_keyspace(string objUuid);
		#endregion



		#region timestamp getter
		///<summary>
		/// A timestamp identifying when this metadata occured. CACurrentMediaTime would be a good way to set this Objective-C declaration: @property (nonatomic, readonly, assign) NSTimeInterval timestamp;. </summary>

		[DllImport("__Internal", EntryPoint = "UP_MPTimedMetadata_get_timestamp")]
		protected static extern double UP_MPTimedMetadata_get_timestamp(string objUuid);
		#endregion



		#region value getter
		///<summary>
		/// A container for the metadata information. Generally the type of information will be set in the attributes Objective-C declaration: @property (nonatomic, readonly, copy) id value;. </summary>

		[DllImport("__Internal", EntryPoint = "UP_MPTimedMetadata_get_value")]
		protected static extern string UP_MPTimedMetadata_get_value(string objUuid);
		#endregion



		#endregion

		#endregion

		#region Constructors


		/// <summary>
		/// Only the base constructor runs with the helper. No native object is allocated and _Init
		/// is not called, so this wrapper is not bound to any uuid.
		/// </summary>
		public MPTimedMetadata(_IosBaseClass._NewHelper helper) : base(helper) { }
		/// <summary>
		/// Wraps a native instance that already exists. The uuid is registered with _Init under the
		/// class name "MPTimedMetadata"; no new native object is allocated.
		/// </summary>
		public MPTimedMetadata(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("MPTimedMetadata", uuid); }

		/// <summary>
		/// MPTimedMetadata provides a value type encapsulation for timed metadata from a user data item. An array of these objects is returned from MPMoviePlayerController will provide these objects. This should be created [alloc] [init] by the owner. To update MPTimedMetadata allocate a new timed metadata object and populate it with a corresponding timestamp and value. In addition the attributes detailing the type of information in the value field 
		/// </summary>		
		public MPTimedMetadata() : base(_IosBaseClass._newHelper) 
		{
			// Allocates and initializes a new native MPTimedMetadata by class name. The string
			// returned is that object's uuid.
			var uuid = _IosBaseClass.UP_NSObject_alloc_init("MPTimedMetadata");
			// A null or empty uuid means nothing was allocated. _Init is then skipped and _uuid
			// stays null, so the wrapper is left unbound instead of registered under an empty id.
			if(uuid != null && uuid.Length > 0)
				base._Init("MPTimedMetadata", uuid);
			else
				_uuid = null;
		}





		#endregion


		/// <summary>
		/// Reading _MediaPlayerInit._initialized forces that type's static initialization before
		/// any member of this class is used. The early return changes nothing, because the body
		/// ends there anyway.
		/// </summary>
		static MPTimedMetadata()
		{
			if(_MediaPlayerInit._initialized)
				return;
		}


		#region Members

		#region MoviePlayerTimedMetadataUpdated
 
 
 		/// <summary>
 		/// The handler is registered with this instance as the object argument. The AllInstances
 		/// version of this event passes null for the object instead.
 		/// </summary>
 		public event EventHandler<NSNotificationEventArgs> MoviePlayerTimedMetadataUpdated {

			add { NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerTimedMetadataUpdatedNotification, this, value); }
			// Detaching only matches when the same notification name, object and handler delegate
			// are given as on add.
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerTimedMetadataUpdatedNotification, this, value); }
		}
		#endregion
		#region MoviePlayerTimedMetadataUserInfoKey
 
 
 	        // MoviePlayerTimedMetadataUserInfoKey is currently unused
	        public event EventHandler<NSNotificationEventArgs> MoviePlayerTimedMetadataUserInfoKey {

			// The user-info key constant is passed here in the place of a notification name.
			add { NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerTimedMetadataUserInfoKey, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerTimedMetadataUserInfoKey, this, value); }
		}
		#endregion


		public event EventHandler<NSNotificationEventArgs> AllNotifications {
		
			// Null is passed as the notification name. Under NSNotificationCenter's rules, a nil
			// name matches notifications of every name, here with this instance as the object.
			add { NSNotificationCenter.DefaultCenter().AddObserver(null, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(null, this, value); }
		}
		
		#endregion


		#region Static


		public static bool InstancesRespondToSelector(string selectorName)
		{
			// The class name is fixed, so a subclass calling this still queries MPTimedMetadata.
			return NSObject.UP_NSObject_instancesRespondToSelector("MPTimedMetadata", selectorName);
		}



		public static bool ClassExists 
		{ 
			// The native class counts as present when its instances respond to "init".
			get { return InstancesRespondToSelector("init"); }
		}



		/// <summary>
		/// Events declared here register with a null object. Under NSNotificationCenter's rules, a
		/// nil object matches postings from any sender.
		/// </summary>
		public static class AllInstances
		{
			#region MoviePlayerTimedMetadataUpdated
		        public static event EventHandler<NSNotificationEventArgs> MoviePlayerTimedMetadataUpdated {

				add { NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerTimedMetadataUpdatedNotification, null, value); }
				remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerTimedMetadataUpdatedNotification, null, value); }
			}
			#endregion
			#region MoviePlayerTimedMetadataUserInfoKey
	 	       // MoviePlayerTimedMetadataUserInfoKey is currently unused
		        public static event EventHandler<NSNotificationEventArgs> MoviePlayerTimedMetadataUserInfoKey {

				add { NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerTimedMetadataUserInfoKey, null, value); }
				remove { NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerTimedMetadataUserInfoKey, null, value); }
			}
			#endregion

		

		}
		#endregion



		#region Properties


		#region allMetadata

		/// <summary>
		/// Dictionary containing all metadata properties. NSDictionary Objective-C declaration: @property (nonatomic, readonly, copy) NSDictionary *allMetadata;. 
		/// 
		/// Generated from Objective-C property.
		/// </summary>
		public virtual Dictionary<object, object> allMetadata
		{
			// Every read calls into native code and deserializes the result again; nothing is
			// cached. If the result is not a Dictionary<object, object>, "as" yields null instead
			// of throwing.
			get { return _Serializer._Deserialize(MPTimedMetadata.UP_MPTimedMetadata_get_allMetadata(Uuid)) as Dictionary<object, object>; }
		}

		#endregion
		#region key

		/// <summary>
		/// The key associated with the name being streamed, the value should NSString Objective-C declaration: @property (nonatomic, readonly, copy) NSString *key;. 
		/// 
		/// Generated from Objective-C property.
		/// </summary>
		public virtual string key
		{
			// The string comes straight from the native call, with no deserialization.
			get { return MPTimedMetadata.UP_MPTimedMetadata_get_key(Uuid); }
		}

		#endregion
		#region keyspace

		/// <summary>
		/// The key is defined within a space and predefined keys are listed below MPKeySpaceCommon "comn" MPKeySpaceDSP "dspn" MPKeySpaceiC "itsc" Objective-C declaration: @property (nonatomic, readonly, copy) NSString *keyspace;. 
		/// 
		/// Generated from Objective-C property.
		/// </summary>
		public virtual string keyspace
		{
			get { return MPTimedMetadata.UP_MPTimedMetadata_get_keyspace(Uuid); }
		}

		#endregion
		#region timestamp

		/// <summary>
		/// A timestamp identifying when this metadata occured. CACurrentMediaTime would be a good way to set this Objective-C declaration: @property (nonatomic, readonly, assign) NSTimeInterval timestamp;. 
		/// 
		/// Generated from Objective-C property.
		/// </summary>
		public virtual double timestamp
		{
			// The value is an NSTimeInterval, which is a count of seconds held in a double.
			get { return MPTimedMetadata.UP_MPTimedMetadata_get_timestamp(Uuid); }
		}

		#endregion
		#region value

		/// <summary>
		/// A container for the metadata information. Generally the type of information will be set in the attributes Objective-C declaration: @property (nonatomic, readonly, copy) id value;. 
		/// 
		/// Generated from Objective-C property.
		/// </summary>
		public virtual object value
		{
			// The result of _Deserialize is returned without a cast, so callers must test its
			// runtime type themselves.
			get { return _Serializer._Deserialize(MPTimedMetadata.UP_MPTimedMetadata_get_value(Uuid)); }
		}

		#endregion


		#endregion


	} // class MPTimedMetadata
} // namespace TELREVIK.iOS.Native.MediaPlayer
