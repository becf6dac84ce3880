/*
 * Bridges native notification delivery to C# delegates. _AddObserver stores the delegate in
 * _CallbackCache, registers its callback uuid natively on the main operation queue, and records an
 * ObserverEntry in a static list shared by all center wrappers. The native side later calls
 * _addObserverForName_object_queue_usingBlock__block_callback, which wraps the notification and
 * invokes the delegate as an Action or an EventHandler. _RemoveObserver finds the entry by name,
 * sender uuid, delegate method and target, then frees the callback, unregisters the native token
 * and drops the entry, so removal has to repeat the arguments used to add.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Reflection;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

#pragma warning disable 436, 108
namespace TELREVIK.iOS.Native.Foundation
{
	public class NSNotificationCenter : NSObject
	{
		/// <summary>
		/// Static, so every center wrapper shares the same registrations and removal through any
		/// wrapper searches them all.
		/// </summary>
		private static List<ObserverEntry> _observers;
		/// <summary>
		/// One registration. The delegate is kept as method plus target, so a new delegate instance
		/// built from the same method and object still matches on removal; callbackUuid and
		/// observerObj hold what is needed to undo the cache entry and the native registration.
		/// </summary>
		private struct ObserverEntry {
			public string notificationName;
			public string srcObjUuid;
			public string callbackUuid;
			public Object observerObj;
			public MethodInfo delegateMethod;
			public System.Object delegateTarget;
		}

  /* LIBRARY IMPORTS */
	[DllImport("__Internal", EntryPoint="UP_NSNotificationCenter_addObserverForName_object_queue_usingBlock_")]
	protected extern static string UP_NSNotificationCenter_addObserverForName_object_queue_usingBlock_(string objUuid, string name, string obj, string queue, string block);

	[DllImport("__Internal", EntryPoint="UP_NSNotificationCenter_removeObserver_")]
	protected extern static void UP_NSNotificationCenter_removeObserver_(string objUuid, string observer);

	[DllImport("__Internal", EntryPoint="UP_NSNotificationCenter_defaultCenter")]
	protected extern static string UP_NSNotificationCenter_defaultCenter();

	[DllImport("__Internal", EntryPoint="UP_NSNotificationCenter_postNotification_")]
	protected extern static void UP_NSNotificationCenter_postNotification_(string objUuid, string notification);

	[DllImport("__Internal", EntryPoint="UP_NSNotificationCenter_postNotificationName_object_")]
	protected extern static void UP_NSNotificationCenter_postNotificationName_object_(string objUuid, string aName, string anObject);

	[DllImport("__Internal", EntryPoint="UP_NSNotificationCenter_postNotificationName_object_userInfo_")]
	protected extern static void UP_NSNotificationCenter_postNotificationName_object_userInfo_(string objUuid, string aName, string anObject, string aUserInfo);

		// Constructors
		public NSNotificationCenter (Internals._IosBaseClass._NewHelper helper) : base (helper) {}
		public NSNotificationCenter (Internals._IosBaseClass._NewHelper helper, string uuid) : base (helper) { _Init("NSNotificationCenter", uuid); }
		public NSNotificationCenter () : base (_newHelper) { string __uuid = Internals._IosBaseClass.UP_NSObject_alloc_init("NSNotificationCenter"); if (__uuid != null && __uuid.Length > 0) _Init("NSNotificationCenter", __uuid); else _uuid = null; } 

		/// <summary>
		/// Creates the shared list before any registration can add to it, then forces _CoreInit
		/// initialization.
		/// </summary>
		static NSNotificationCenter() { _observers = new List<ObserverEntry>(); if (Internals._CoreInit._initialized) {} }

		public void AddObserver(string notificationName, NSObject sender, Action<NSNotification> observer) {
			_AddObserver(notificationName, sender, observer);
		}
		public void AddObserver(string notificationName, NSObject sender, EventHandler<NSNotificationEventArgs> eventDelegate) {
			_AddObserver(notificationName, sender, eventDelegate);
		}
		private void _AddObserver(string notificationName, NSObject srcObj, Delegate observer) {
			// A null delegate is rejected with TELREVIKException instead of being registered.
			if (observer == null) throw new TELREVIKException("Observer cannot be null.");
			ObserverEntry _observer = new ObserverEntry();
			_observer.notificationName = notificationName;
			// A null sender is stored as a null uuid, meaning no sender filter, and removal
			// compares against this stored value.
			_observer.srcObjUuid = srcObj == null ? null : srcObj.Uuid;
			_observer.delegateMethod = observer.Method;
			_observer.delegateTarget = observer.Target;
			// The delegate goes into the callback cache with the static dispatcher as its handler.
			// The returned uuid is what native code uses to call back and what removal later
			// passes to _CallbackCache._Remove.
			_observer.callbackUuid = _CallbackCache._Add(new _CallbackCache.HelperDelegate(_addObserverForName_object_queue_usingBlock__block_callback), observer, this);
			// Delivery is requested on the main operation queue. The native call returns a
			// serialized observer token, which is kept so it can be serialized again for native
			// removal.
			_observer.observerObj = Internals._Serializer._Deserialize(UP_NSNotificationCenter_addObserverForName_object_queue_usingBlock_(Uuid, notificationName, Internals._Serializer._Serialize(srcObj), NSOperationQueue.MainQueue().Uuid, _observer.callbackUuid));
			_observers.Add(_observer);
		}

		public void RemoveObserver(string notificationName, NSObject sender, Action<NSNotification> observer) {
			_RemoveObserver(notificationName, sender, observer);
		}
		public void RemoveObserver(string notificationName, NSObject sender, EventHandler<NSNotificationEventArgs> eventDelegate) {
			_RemoveObserver(notificationName, sender, eventDelegate);
		}
		private void _RemoveObserver(string notificationName, NSObject srcObj, Delegate observer) {
			if (observer == null) throw new TELREVIKException("Observer cannot be null.");
			string __srcObjUuid = srcObj == null ? null : srcObj.Uuid;
			MethodInfo __delegateMethod = observer.Method;
			Object __delegateTarget = observer.Target;
			// Stops at the first match, so a handler added twice needs two removals, and with no
			// match nothing happens and no error is raised. The break also ends the loop right
			// after Remove, before the enumerator moves on over the changed list.
			foreach (var observerEntry in _observers) {
				if (observerEntry.notificationName == notificationName &&
				    observerEntry.srcObjUuid == __srcObjUuid &&
					observerEntry.delegateMethod == __delegateMethod &&
				    observerEntry.delegateTarget == __delegateTarget) {
					_CallbackCache._Remove(observerEntry.callbackUuid);
					UP_NSNotificationCenter_removeObserver_(Uuid, Internals._Serializer._Serialize(observerEntry.observerObj));
					_observers.Remove(observerEntry);
					break;
				}
			}
		}

		private static Object _addObserverForName_object_queue_usingBlock__block_callback(Delegate _callbackGeneric, Dictionary<string, Object> args) {
			// args["note"] carries the notification's uuid, which is wrapped so the handler
			// receives an NSNotification.
			NSNotification note = _ObjectCache._Create(typeof(NSNotification), args["note"] as string) as NSNotification;
			var observer = _callbackGeneric as Action<NSNotification>;
			// An Action handler gets the notification alone. Any other delegate is treated as an
			// EventHandler and gets the notification's Object as sender plus event args that wrap
			// the notification.
			if (observer != null) {
				observer(note);
			} else {
				var eventDelegate = _callbackGeneric as EventHandler<NSNotificationEventArgs>;
				eventDelegate(note.Object(), new NSNotificationEventArgs(note));
			}
			// The block has nothing to return to native code.
			return null;
		}
	
		//----------------------------------------------------------
		/// <summary>Check if this class responds directly to a given selector.</summary>
		//----------------------------------------------------------
		public static bool InstancesRespondToSelector(string selectorName) {
			return NSObject.UP_NSObject_instancesRespondToSelector("NSNotificationCenter", selectorName);
		}

		/// <summary>Check if this class exists.</summary>
		public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }


		/// <summary>
		/// The locale events in this document register and remove through this center.
		/// </summary>
		public static NSNotificationCenter DefaultCenter() {
			string __uuid = UP_NSNotificationCenter_defaultCenter();
			return _ObjectCache._Create(typeof(NSNotificationCenter), __uuid) as NSNotificationCenter;
		}

		public virtual void PostNotification(NSNotification notification) {
			// A null notification is sent as an empty uuid string instead of null.
			UP_NSNotificationCenter_postNotification_(Uuid, notification == null ? "" : notification.Uuid);
		}

		public virtual void PostNotificationName(string aName, Object anObject) {
			UP_NSNotificationCenter_postNotificationName_object_(Uuid, aName, Internals._Serializer._Serialize(anObject));
		}

		public virtual void PostNotificationName(string aName, Object anObject, Dictionary<Object, Object> aUserInfo) {
			UP_NSNotificationCenter_postNotificationName_object_userInfo_(Uuid, aName, Internals._Serializer._Serialize(anObject), Internals._Serializer._Serialize(aUserInfo));
		}

	}
}
