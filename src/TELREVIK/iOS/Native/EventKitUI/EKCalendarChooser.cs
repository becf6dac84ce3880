/*
 * Wraps a native calendar-chooser view controller and turns its delegate callbacks into .NET
 * events. Constructors either adopt an existing uuid or ask native code to allocate a new object,
 * optionally passing selection style, display style, entity type and an event store, with a null
 * store sent as "". Subscribing to DidCancel, DidFinish or SelectionDidChange lazily creates one
 * private _EKCalendarChooserDelegate, installs it as the native delegate, and adds the handler to
 * that object's multicast field. The delegate's overrides then raise those handlers with the
 * chooser as sender. Property accessors forward to native functions keyed by Uuid, and selected
 * calendars cross the boundary as serialized strings.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.EventKit;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.EventKitUI
{
	public class EKCalendarChooser : UIViewController
	{
		// Constructors
		//----------------------------------------------
		public EKCalendarChooser(_IosBaseClass._NewHelper helper) : base(helper) {}
		public EKCalendarChooser(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			_Init("EKCalendarChooser", uuid);
		}
		public EKCalendarChooser() : base(_IosBaseClass._newHelper)
		{
			string uuid = UP_NSObject_alloc_init("EKCalendarChooser");
			if(uuid != null && uuid.Length > 0)
				_Init("EKCalendarChooser", uuid);
			else
				_uuid = null;
		}

		/// <summary>
		/// Enum arguments are cast to int for the native call, and a null eventStore is passed as
		/// "". If allocation returns null or empty, _uuid stays null, as in the other constructors.
		/// </summary>
		public EKCalendarChooser(EKCalendarChooserSelectionStyle style, EKCalendarChooserDisplayStyle displayStyle, EKEntityType entityType, TELREVIK.iOS.Native.EventKit.EKEventStore eventStore) : base(_IosBaseClass._newHelper)
		{
			string uuid = UP_EKCalendarChooser_alloc_initWithSelectionStyle_displayStyle_entityType_eventStore_("EKCalendarChooser", (int)style, (int)displayStyle, (int)entityType, (eventStore == null ? "" : eventStore.Uuid));
			if(uuid != null && uuid.Length > 0)
				_Init("EKCalendarChooser", uuid);
			else
				_uuid = null;
		}
		/// <summary>
		/// Uses the same allocation and failure handling as the four-argument constructor, but
		/// without the entity type argument.
		/// </summary>
		public EKCalendarChooser(EKCalendarChooserSelectionStyle selectionStyle, EKCalendarChooserDisplayStyle displayStyle, TELREVIK.iOS.Native.EventKit.EKEventStore eventStore) : base(_IosBaseClass._newHelper)
		{
			string uuid = UP_EKCalendarChooser_alloc_initWithSelectionStyle_displayStyle_eventStore_("EKCalendarChooser", (int)selectionStyle, (int)displayStyle, (eventStore == null ? "" : eventStore.Uuid));
			if(uuid != null && uuid.Length > 0)
				_Init("EKCalendarChooser", uuid);
			else
				_uuid = null;
		}
		static EKCalendarChooser()
		{
			if(!_PersonalInit._initialized) {}
		}

		// Class Methods
		//----------------------------------------------
		[DllImport("__Internal", EntryPoint="UP_EKCalendarChooser_alloc_initWithSelectionStyle_displayStyle_entityType_eventStore_")]
		protected extern static string UP_EKCalendarChooser_alloc_initWithSelectionStyle_displayStyle_entityType_eventStore_(string className, int style, int displayStyle, int entityType, string eventStore);
		[DllImport("__Internal", EntryPoint="UP_EKCalendarChooser_alloc_initWithSelectionStyle_displayStyle_eventStore_")]
		protected extern static string UP_EKCalendarChooser_alloc_initWithSelectionStyle_displayStyle_eventStore_(string className, int selectionStyle, int displayStyle, string eventStore);
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector("EKCalendarChooser", selectorName);
		}
		/// <summary>
		/// Reports whether instances answer the init selector, which serves as a test that the
		/// native class is present.
		/// </summary>
		public static bool ClassExists
		{
			get { return InstancesRespondToSelector("init"); }
		}

		// External Methods
		//----------------------------------------------

		// Methods
		//----------------------------------------------

		// Delegate Messages
		//--------------------------
		public event EventHandler<EventArgs> DidCancel
		{
			// The private delegate must exist before it is compared with Delegate. Whenever the
			// value read back through Delegate is not that same object, for example one assigned
			// directly by other code, it is overwritten. As a result, a custom delegate and these
			// events cannot both be active.
			add
			{
				if(_Delegate == null) this._Delegate = new _EKCalendarChooserDelegate();
				if(this.Delegate != _Delegate) this.Delegate = _Delegate;
				_Delegate._DidCancelHandlers += value;
			}
			remove
			{
				// Removing a handler only detaches it. The private delegate stays installed
				// natively even when no handlers remain, and a remove before any add does nothing.
				if(_Delegate != null) _Delegate._DidCancelHandlers -= value;
			}
		}
		public event EventHandler<EventArgs> DidFinish
		{
			add
			{
				if(_Delegate == null) this._Delegate = new _EKCalendarChooserDelegate();
				if(this.Delegate != _Delegate) this.Delegate = _Delegate;
				_Delegate._DidFinishHandlers += value;
			}
			remove
			{
				if(_Delegate != null) _Delegate._DidFinishHandlers -= value;
			}
		}
		public event EventHandler<EventArgs> SelectionDidChange
		{
			add
			{
				if(_Delegate == null) this._Delegate = new _EKCalendarChooserDelegate();
				if(this.Delegate != _Delegate) this.Delegate = _Delegate;
				_Delegate._SelectionDidChangeHandlers += value;
			}
			remove
			{
				if(_Delegate != null) _Delegate._SelectionDidChangeHandlers -= value;
			}
		}

		// Validation
		//--------------------------

		// Properties
		//----------------------------------------------
		[DllImport("__Internal", EntryPoint="UP_EKCalendarChooser_get_delegate")]
		protected extern static string UP_EKCalendarChooser_get_delegate(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_EKCalendarChooser_set_delegate")]
		protected extern static void UP_EKCalendarChooser_set_delegate(string objUuid, string value);
		/// <summary>
		/// Setting null sends ""; reading rebuilds a wrapper from the returned uuid through
		/// _ObjectCache, so the result may be a different object from the one assigned.
		/// </summary>
		public virtual EKCalendarChooserDelegate Delegate
		{
			set { UP_EKCalendarChooser_set_delegate(Uuid, (value == null ? "" : value.Uuid)); }
			get
			{
				string objUuid = UP_EKCalendarChooser_get_delegate(Uuid);
				return (TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(EKCalendarChooserDelegate), objUuid) as EKCalendarChooserDelegate);
			}
		}

		/// <summary>
		/// Created on the first subscription and shared by all three events, so every handler list
		/// lives on this single object.
		/// </summary>
		private _EKCalendarChooserDelegate _Delegate;
		/// <summary>
		/// Each override checks its handler field for null first, so a callback with no subscribers
		/// does nothing. Handlers receive the chooser from the callback as sender and
		/// EventArgs.Empty as arguments.
		/// </summary>
		internal class _EKCalendarChooserDelegate : EKCalendarChooserDelegate
		{
			internal EventHandler<EventArgs> _DidCancelHandlers;
			internal EventHandler<EventArgs> _DidFinishHandlers;
			internal EventHandler<EventArgs> _SelectionDidChangeHandlers;

			public _EKCalendarChooserDelegate() {}
			public override void DidCancel(EKCalendarChooser calendarChooser)
			{
				if(_DidCancelHandlers != null) _DidCancelHandlers(calendarChooser, EventArgs.Empty);
			}
			public override void DidFinish(EKCalendarChooser calendarChooser)
			{
				if(_DidFinishHandlers != null) _DidFinishHandlers(calendarChooser, EventArgs.Empty);
			}
			public override void SelectionDidChange(EKCalendarChooser calendarChooser)
			{
				if(_SelectionDidChangeHandlers != null) _SelectionDidChangeHandlers(calendarChooser, EventArgs.Empty);
			}
		}

		[DllImport("__Internal", EntryPoint="UP_EKCalendarChooser_get_selectedCalendars")]
		protected extern static string UP_EKCalendarChooser_get_selectedCalendars(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_EKCalendarChooser_set_selectedCalendars")]
		protected extern static void UP_EKCalendarChooser_set_selectedCalendars(string objUuid, string value);
		/// <summary>
		/// Values cross as strings produced by _Serializer. The getter's as-cast returns null if
		/// the deserialized value is not an object array.
		/// </summary>
		public virtual object[] selectedCalendars
		{
			get { return _Serializer._Deserialize(UP_EKCalendarChooser_get_selectedCalendars(Uuid)) as object[]; }
			set { UP_EKCalendarChooser_set_selectedCalendars(Uuid, _Serializer._Serialize(value)); }
		}
		[DllImport("__Internal", EntryPoint="UP_EKCalendarChooser_get_selectionStyle")]
		protected extern static int UP_EKCalendarChooser_get_selectionStyle(string objUuid);
		/// <summary>
		/// Read-only here, because no native setter is declared. The style is fixed by whichever
		/// constructor created the object.
		/// </summary>
		public virtual EKCalendarChooserSelectionStyle selectionStyle
		{
			get { return ((EKCalendarChooserSelectionStyle)UP_EKCalendarChooser_get_selectionStyle(Uuid)); }
		}
		[DllImport("__Internal", EntryPoint="UP_EKCalendarChooser_get_showsCancelButton")]
		protected extern static bool UP_EKCalendarChooser_get_showsCancelButton(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_EKCalendarChooser_set_showsCancelButton")]
		protected extern static void UP_EKCalendarChooser_set_showsCancelButton(string objUuid, bool value);
		/// <summary>
		/// Like showsDoneButton below, this bool is read and written directly on the native object
		/// with no managed caching.
		/// </summary>
		public virtual bool showsCancelButton
		{
			get { return UP_EKCalendarChooser_get_showsCancelButton(Uuid); }
			set { UP_EKCalendarChooser_set_showsCancelButton(Uuid, value); }
		}
		[DllImport("__Internal", EntryPoint="UP_EKCalendarChooser_get_showsDoneButton")]
		protected extern static bool UP_EKCalendarChooser_get_showsDoneButton(string objUuid);
		[DllImport("__Internal", EntryPoint="UP_EKCalendarChooser_set_showsDoneButton")]
		protected extern static void UP_EKCalendarChooser_set_showsDoneButton(string objUuid, bool value);
		public virtual bool showsDoneButton
		{
			get { return UP_EKCalendarChooser_get_showsDoneButton(Uuid); }
			set { UP_EKCalendarChooser_set_showsDoneButton(Uuid, value); }
		}
	}
}
