/*
 * Wraps a native event-edit navigation controller, exposing its event, event store and
 * cancel-editing action through functions keyed by the object's uuid. Delegate messages surface as
 * a DidComplete .NET event and a settable defaultCalendarForNewEventsHandler function. Both are
 * stored on one private _EKEventEditViewDelegate, which is created on first use and installed as
 * the native editViewDelegate. That delegate raises DidComplete with a DidCompleteEventArgs
 * carrying the action. It answers the default-calendar query from the stored function, falling
 * back to default(EKCalendar) when none is set.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.EventKit;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.EventKitUI
{
	public class EKEventEditViewController : UINavigationController
	{
		// Constructors
		//----------------------------------------------
		public EKEventEditViewController(_IosBaseClass._NewHelper helper) : base(helper) {}
		public EKEventEditViewController(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			_Init("EKEventEditViewController", uuid);
		}
		/// <summary>
		/// If native allocation returns null or an empty string, _uuid stays null and the wrapper
		/// holds no native object.
		/// </summary>
		public EKEventEditViewController() : base(_IosBaseClass._newHelper)
		{
			string uuid = UP_NSObject_alloc_init("EKEventEditViewController");
			if(uuid != null && uuid.Length > 0)
				_Init("EKEventEditViewController", uuid);
			else
				_uuid = null;
		}
		static EKEventEditViewController()
		{
			if(!_PersonalInit._initialized) {}
		}

		// Class Methods
		//----------------------------------------------
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector("EKEventEditViewController", selectorName);
		}
		public static bool ClassExists
		{
			get { return InstancesRespondToSelector("init"); }
		}

		// External Methods
		//----------------------------------------------

		// Methods
		//----------------------------------------------
		[DllImport("__Internal", EntryPoint="UP_EKEventEditViewController_cancelEditing")]
		protected extern static void UP_EKEventEditViewController_cancelEditing(string objUuid);
		public virtual void CancelEditing()
		{
			UP_EKEventEditViewController_cancelEditing(this.Uuid);
		}

		// Delegate Messages
		//--------------------------
		public class DidCompleteEventArgs : EventArgs
		{
			/// <summary>
			/// One args instance is created per callback and passed to every subscribed handler, so
			/// the field is readonly to keep the action unchanged across handlers.
			/// </summary>
			public readonly EKEventEditViewAction action;
			public DidCompleteEventArgs(EKEventEditViewAction action)
			{
				this.action = action;
			}
		}
		public event EventHandler<DidCompleteEventArgs> DidComplete
		{
			// Creates the shared delegate if needed, then reinstalls it whenever editViewDelegate
			// reads back as a different object, replacing any delegate assigned elsewhere before
			// the handler is added.
			add
			{
				if(_editViewDelegate == null) this._editViewDelegate = new _EKEventEditViewDelegate();
				if(this.editViewDelegate != _editViewDelegate) this.editViewDelegate = _editViewDelegate;
				_editViewDelegate._DidCompleteHandlers += value;
			}
			remove
			{
				// Removal leaves the private delegate installed natively, and a remove before any
				// add does nothing.
				if(_editViewDelegate != null) _editViewDelegate._DidCompleteHandlers -= value;
			}
		}
		/// <summary>
		/// The getter returns null until the private delegate exists. Setting the property, even to
		/// null, creates and installs that delegate.
		/// </summary>
		public Func<EKEventEditViewController, TELREVIK.iOS.Native.EventKit.EKCalendar> defaultCalendarForNewEventsHandler
		{
			get { return ((this._editViewDelegate == null) ? null : this._editViewDelegate._DefaultCalendarForNewEventsHandler); }
			set
			{
				if(_editViewDelegate == null) this._editViewDelegate = new _EKEventEditViewDelegate();
				if(this.editViewDelegate != _editViewDelegate) this.editViewDelegate = _editViewDelegate;
				_editViewDelegate._DefaultCalendarForNewEventsHandler = value;
			}
		}

		// Validation
		//--------------------------

		// Properties
		//----------------------------------------------
		[DllImport("__Internal", EntryPoint="UP_EKEventEditViewController_get_editViewDelegate")]
		protected extern static string UP_EKEventEditViewController_get_editViewDelegate(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_EKEventEditViewController_set_editViewDelegate")]
		protected extern static void UP_EKEventEditViewController_set_editViewDelegate(string objUuid, string value);
		public virtual EKEventEditViewDelegate editViewDelegate
		{
			// A null delegate is sent as ""; the getter wraps whatever uuid native code returns
			// through _ObjectCache.
			set { UP_EKEventEditViewController_set_editViewDelegate(Uuid, (value == null ? "" : value.Uuid)); }
			get
			{
				string objUuid = UP_EKEventEditViewController_get_editViewDelegate(Uuid);
				return (TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(EKEventEditViewDelegate), objUuid) as EKEventEditViewDelegate);
			}
		}

		/// <summary>
		/// Shared by DidComplete and defaultCalendarForNewEventsHandler, so whichever is used first
		/// creates it for both.
		/// </summary>
		private _EKEventEditViewDelegate _editViewDelegate;
		internal class _EKEventEditViewDelegate : EKEventEditViewDelegate
		{
			internal EventHandler<DidCompleteEventArgs> _DidCompleteHandlers;
			public _EKEventEditViewDelegate() {}
			public override void DidComplete(EKEventEditViewController controller, EKEventEditViewAction action)
			{
				if(_DidCompleteHandlers != null) _DidCompleteHandlers(controller, new DidCompleteEventArgs(action));
			}

			internal Func<EKEventEditViewController, TELREVIK.iOS.Native.EventKit.EKCalendar> _DefaultCalendarForNewEventsHandler;
			/// <summary>
			/// If no function is set, the override returns default(EKCalendar) instead of calling
			/// anything.
			/// </summary>
			public override EKCalendar DefaultCalendarForNewEvents(EKEventEditViewController controller)
			{
				if(_DefaultCalendarForNewEventsHandler != null) return _DefaultCalendarForNewEventsHandler(controller);
				else return default(EKCalendar);
			}
		}

		[DllImport("__Internal", EntryPoint="UP_EKEventEditViewController_get_event")]
		protected extern static string UP_EKEventEditViewController_get_event(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_EKEventEditViewController_set_event")]
		protected extern static void UP_EKEventEditViewController_set_event(string objUuid, string value);
		public virtual TELREVIK.iOS.Native.EventKit.EKEvent Event
		{
			// A null event is sent as "", and the getter rebuilds an EKEvent wrapper from the
			// returned uuid.
			set { UP_EKEventEditViewController_set_event(Uuid, (value == null ? "" : value.Uuid)); }
			get
			{
				string objUuid = UP_EKEventEditViewController_get_event(Uuid);
				return (TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.EventKit.EKEvent), objUuid) as TELREVIK.iOS.Native.EventKit.EKEvent);
			}
		}
		[DllImport("__Internal", EntryPoint="UP_EKEventEditViewController_get_eventStore")]
		protected extern static string UP_EKEventEditViewController_get_eventStore(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_EKEventEditViewController_set_eventStore")]
		protected extern static void UP_EKEventEditViewController_set_eventStore(string objUuid, string value);
		public virtual TELREVIK.iOS.Native.EventKit.EKEventStore eventStore
		{
			// Uses the same null-to-"" and wrap-on-read handling as Event, applied to the event
			// store.
			set { UP_EKEventEditViewController_set_eventStore(Uuid, (value == null ? "" : value.Uuid)); }
			get
			{
				string objUuid = UP_EKEventEditViewController_get_eventStore(Uuid);
				return (TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.EventKit.EKEventStore), objUuid) as TELREVIK.iOS.Native.EventKit.EKEventStore);
			}
		}
	}
}
