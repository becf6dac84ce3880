/*
 * Wraps a native event view controller that is known only by a string uuid. Each property forwards
 * its get or set to an exported native function keyed by `Uuid`, and object values cross the
 * boundary as uuids that `_ObjectCache` turns back into wrappers. Subscribing to `DidComplete`
 * lazily creates one inner delegate, installs it as `Delegate`, and forwards native completion
 * callbacks to the C# handlers.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.EventKitUI {
	public class EKEventViewController : UIViewController {
		/// <summary>
		/// Created on the first `DidComplete` subscription and reused after that, so every handler
		/// shares one installed delegate; this field keeps that delegate referenced for as long as
		/// the controller is.
		/// </summary>
		private EKEventViewController._EKEventViewDelegate _Delegate = null;
		#region DLLImports 
		[DllImport("__Internal")]
		protected static extern bool UP_EKEventViewController_get_allowsCalendarPreview(string objUuid);

		[DllImport("__Internal")]
		protected static extern void UP_EKEventViewController_set_allowsCalendarPreview(string objUuid,bool value);

		[DllImport("__Internal")]
		protected static extern bool UP_EKEventViewController_get_allowsEditing(string objUuid);

		[DllImport("__Internal")]
		protected static extern void UP_EKEventViewController_set_allowsEditing(string objUuid,bool value);

		[DllImport("__Internal")]
		protected static extern string UP_EKEventViewController_get_delegate(string objUuid);

		[DllImport("__Internal")]
		protected static extern void UP_EKEventViewController_set_delegate(string objUuid,string value);

		[DllImport("__Internal")]
		protected static extern string UP_EKEventViewController_get_event(string objUuid);

		[DllImport("__Internal")]
		protected static extern void UP_EKEventViewController_set_event(string objUuid,string value);

		#endregion
		#region initializers 
		public EKEventViewController(_IosBaseClass._NewHelper helper) : base(helper) {
		}
		
		/// <summary>
		/// Wraps a native object that already exists under `uuid` instead of allocating a new one.
		/// </summary>
		public EKEventViewController(_IosBaseClass._NewHelper helper, string uuid) : base (helper) {
			_Init("EKEventViewController", uuid);
		}
		
		/// <summary>
		/// Allocates a fresh native instance; a null or empty uuid from the allocation leaves
		/// `_uuid` null, so the wrapper has no native object behind it.
		/// </summary>
		public EKEventViewController() : base (_IosBaseClass._newHelper) {
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("EKEventViewController");
			if ((uuid != null) && (uuid.Length > 0)) {
				_Init("EKEventViewController", uuid);
			} else {
				_uuid = null;
			}
		}		
		#endregion
		#region events 
/// <summary>
/// Order matters: the delegate must exist and be installed natively before the handler is added, or
/// the native side would have nothing to call.
/// </summary>
public event System.EventHandler<DidCompleteEventArgs> DidComplete {
    add {
        if (_Delegate == null) {
            _Delegate = new EKEventViewController._EKEventViewDelegate();
        }
        // Reassigns only when the getter returns some other object, for example after code set its
        // own `Delegate`, which this subscription replaces.
        if (Delegate != _Delegate) {
            Delegate = _Delegate;
        }
        _Delegate._DidCompleteHandlers += value;
    }
    // Removing a handler leaves the delegate installed; with no handlers left, completion
    // callbacks are simply ignored.
    remove {
        if (_Delegate != null) {
	        _Delegate._DidCompleteHandlers -= value;
        }
    }
}

		#endregion
		#region NSObject methods 

		public static bool InstancesRespondToSelector(string selectorName) {
			return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector("EKEventViewController",selectorName);
		}
			
		static EKEventViewController()
		{
			if (_PersonalInit._initialized) { }
		}
		#endregion
		#region class methods
		
		/// <summary>
		/// True when the native runtime knows the class well enough to answer for its `init`
		/// selector.
		/// </summary>
		public static bool ClassExists { 
			get { 
				return InstancesRespondToSelector("init");
			}
		}

		#endregion
		#region instance methods

		#endregion
		#region properties 
		public virtual bool allowsCalendarPreview {
			get {
				return UP_EKEventViewController_get_allowsCalendarPreview(Uuid);
			}
			set {
				UP_EKEventViewController_set_allowsCalendarPreview(Uuid, value);
			}

		}
		public virtual bool allowsEditing {
			get {
				return UP_EKEventViewController_get_allowsEditing(Uuid);
			}
			set {
				UP_EKEventViewController_set_allowsEditing(Uuid, value);
			}

		}
		public virtual EKEventViewDelegate Delegate {
			get {
				string uuid = UP_EKEventViewController_get_delegate(Uuid);
				object obj = _ObjectCache._Create(typeof(EKEventViewDelegate), uuid);
				return obj as EKEventViewDelegate;
			}
			set {
				// Null is sent as an empty string, which clears the native delegate.
				UP_EKEventViewController_set_delegate(Uuid, (value != null ? value.Uuid : ""));
			}

		}
		public virtual TELREVIK.iOS.Native.EventKit.EKEvent Event {
			get {
				string uuid = UP_EKEventViewController_get_event(Uuid);
				object obj = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.EventKit.EKEvent), uuid);
				return obj as TELREVIK.iOS.Native.EventKit.EKEvent;
			}
			set {
				UP_EKEventViewController_set_event(Uuid, (value != null ? value.Uuid : ""));
			}

		}
		public class DidCompleteEventArgs : EventArgs {
			public readonly EKEventViewAction action;
			public DidCompleteEventArgs(EKEventViewAction action) {
				this.action = action;
			}
		}
		internal class _EKEventViewDelegate : EKEventViewDelegate {
			internal EventHandler<DidCompleteEventArgs> _DidCompleteHandlers = null;
			public _EKEventViewDelegate() : base() {}
			/// <summary>
			/// The sender passed to handlers is the controller from the native callback, and the
			/// action arrives already converted to `EKEventViewAction`.
			/// </summary>
			public override void DidComplete(EKEventViewController controller, EKEventViewAction action) {
				if (_DidCompleteHandlers != null) {
					_DidCompleteHandlers(controller, new DidCompleteEventArgs(action));
				}
			}
		}

		#endregion
	}


}
