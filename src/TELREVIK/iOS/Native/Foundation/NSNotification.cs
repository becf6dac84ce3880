/*
 * Wraps a native notification. The factory methods send a name plus a serialized object and user
 * info to native code and wrap the returned uuid with _ObjectCache, and the instance accessors
 * read the name, object and user info back by Uuid. NSNotificationCenter builds these wrappers for
 * each notification it delivers, and NSNotificationEventArgs reads Name and UserInfo from them
 * lazily.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;

#pragma warning disable 436, 108
namespace TELREVIK.iOS.Native.Foundation
{
	public class NSNotification : NSObject
	{

  /* LIBRARY IMPORTS */
	[DllImport("__Internal", EntryPoint="UP_NSNotification_notificationWithName_object_")]
	protected extern static string UP_NSNotification_notificationWithName_object_(string aName, string anObject);

	[DllImport("__Internal", EntryPoint="UP_NSNotification_notificationWithName_object_userInfo_")]
	protected extern static string UP_NSNotification_notificationWithName_object_userInfo_(string aName, string anObject, string aUserInfo);

	[DllImport("__Internal", EntryPoint="UP_NSNotification_name")]
	protected extern static string UP_NSNotification_name(string objUuid);

	[DllImport("__Internal", EntryPoint="UP_NSNotification_object")]
	protected extern static string UP_NSNotification_object(string objUuid);

	[DllImport("__Internal", EntryPoint="UP_NSNotification_userInfo")]
	protected extern static string UP_NSNotification_userInfo(string objUuid);

		// Constructors
		public NSNotification (Internals._IosBaseClass._NewHelper helper) : base (helper) {}
		/// <summary>
		/// Binds to an existing native notification by uuid; the delivery callback in
		/// NSNotificationCenter relies on _ObjectCache to produce wrappers like this one.
		/// </summary>
		public NSNotification (Internals._IosBaseClass._NewHelper helper, string uuid) : base (helper) { _Init("NSNotification", uuid); }
		/// <summary>
		/// A null or empty uuid leaves _uuid null instead of throwing.
		/// </summary>
		public NSNotification () : base (_newHelper) { string __uuid = Internals._IosBaseClass.UP_NSObject_alloc_init("NSNotification"); if (__uuid != null && __uuid.Length > 0) _Init("NSNotification", __uuid); else _uuid = null; } 

		/// <summary>
		/// The read of _CoreInit._initialized forces that type's initialization first, and the
		/// empty branch does nothing.
		/// </summary>
		static NSNotification() { if (Internals._CoreInit._initialized) {} }

		//----------------------------------------------------------
		/// <summary>Check if this class responds directly to a given selector.</summary>
		//----------------------------------------------------------
		public static bool InstancesRespondToSelector(string selectorName) {
			return NSObject.UP_NSObject_instancesRespondToSelector("NSNotification", selectorName);
		}

		/// <summary>Check if this class exists.</summary>
		public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }


		public static NSNotification Notification(string aName, Object anObject) {
			// anObject goes through _Serializer rather than being passed by uuid.
			string __uuid = UP_NSNotification_notificationWithName_object_(aName, Internals._Serializer._Serialize(anObject));
			return _ObjectCache._Create(typeof(NSNotification), __uuid) as NSNotification;
		}

		public static NSNotification Notification(string aName, Object anObject, Dictionary<Object, Object> aUserInfo) {
			string __uuid = UP_NSNotification_notificationWithName_object_userInfo_(aName, Internals._Serializer._Serialize(anObject), Internals._Serializer._Serialize(aUserInfo));
			return _ObjectCache._Create(typeof(NSNotification), __uuid) as NSNotification;
		}

		public virtual string Name() {
			return UP_NSNotification_name(Uuid);
		}

		public virtual Object Object() {
			// NSNotificationCenter passes this deserialized value as the sender argument when it
			// invokes EventHandler observers.
			return Internals._Serializer._Deserialize(UP_NSNotification_object(Uuid));
		}

		public virtual Dictionary<Object, Object> UserInfo() {
			// The as cast yields null when the reply does not decode to a dictionary.
			return Internals._Serializer._Deserialize(UP_NSNotification_userInfo(Uuid)) as Dictionary<Object, Object>;
		}

	}
}
