using System.Collections.Generic;
using System.Runtime.InteropServices;

using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.EventKit;

namespace TELREVIK.iOS.Native.EventKitUI {
/// <summary>
/// Subclasses must implement DidComplete; DefaultCalendarForNewEvents is optional and is only
/// exposed to the native side when a subclass overrides it.
/// </summary>
public abstract class EKEventEditViewDelegate : _IosBaseDelegate {
	#region DLLImports 

	[DllImport("__Internal")]
	protected static extern void UP_EKEventEditViewDelegate_set__eventEditViewController_didCompleteWithAction__handler(string objUuid, string value);

	[DllImport("__Internal")]
	protected static extern void UP_EKEventEditViewDelegate_set__eventEditViewControllerDefaultCalendarForNewEvents__handler(string objUuid, string value);

	#endregion

	#region method callbacks 
	#endregion

	#region initializers 
	public EKEventEditViewDelegate() : base (_IosBaseClass._newHelper, "UP_EKEventEditViewDelegate") {}

	protected EKEventEditViewDelegate(_IosBaseClass._NewHelper helper, string className) 
		: base (helper, className) {}
	#endregion

	#region class methods 
	static EKEventEditViewDelegate() {
		// Reading a static field of _PersonalInit makes its static initializer run before this
		// type is used. The empty body is what is wanted.
		if (_PersonalInit._initialized) {}
	}

	/// <summary>
	/// These fields keep a managed reference to each delegate handed to the native side for as long
	/// as this instance lives.
	/// </summary>
	private System.Action<EKEventEditViewController,EKEventEditViewAction> _eventEditViewController_didCompleteWithAction__handler_ref;
	private System.Func<EKEventEditViewController,EKCalendar> _eventEditViewControllerDefaultCalendarForNewEvents__handler_ref;
	#endregion

	#region instance methods

	protected override void _InitImplementedMethods() {
		base._InitImplementedMethods();
		System.Type thisType = typeof(EKEventEditViewDelegate);
		List<string> optionals = new List<string>();

		// DidComplete is abstract, so every concrete subclass has it, and it is always registered.
		_eventEditViewController_didCompleteWithAction__handler_ref = new System.Action<EKEventEditViewController,EKEventEditViewAction>(this.DidComplete);
		this._eventEditViewController_didCompleteWithAction__handler = _eventEditViewController_didCompleteWithAction__handler_ref;
		System.Func<EKEventEditViewController,EKCalendar> defaultCalendarForNewEvents = new System.Func<EKEventEditViewController,EKCalendar>(this.DefaultCalendarForNewEvents);
		// A delegate bound to a virtual method reports the most-derived override's declaring type.
		// A mismatch therefore means some subclass overrides the method.
		if (defaultCalendarForNewEvents.Method.DeclaringType != thisType) {
			_eventEditViewControllerDefaultCalendarForNewEvents__handler_ref = new System.Func<EKEventEditViewController,EKCalendar>(this.DefaultCalendarForNewEvents);
			this._eventEditViewControllerDefaultCalendarForNewEvents__handler = _eventEditViewControllerDefaultCalendarForNewEvents__handler_ref;
			// The selector string must match the Objective-C selector name exactly, including the
			// trailing colon.
			optionals.Add("eventEditViewControllerDefaultCalendarForNewEvents:");
		}
		// The native optionals call is skipped when no optional method is overridden.
		if (optionals.Count > 0) {
			_IosBaseDelegate.UP_ProtocolBase_add_optionals(Uuid, _Serializer._Serialize(optionals));
		}
	}
	/** This method is called when the event edit controller's UI has ended. The action parameter indicates whether the user deleted, saved, or canceled the event or reminder.
	* <para>
	* :param: EKEventEditViewController controller 
	* <para>
	* :param: EKEventEditViewAction action 
	*
	* <para>
	* :returns: public abstract void 
	*
	*/
	public abstract void DidComplete(EKEventEditViewController controller, EKEventEditViewAction action);
	///<summary> 
	///Returns the calendar on which to create the new event when editing a new event from a Cocoa services provider. In this context, the receiver must not be nil. If you are not using Cocoa Contact Services or Cocoa Event Services, this method is not called and can be ignored. 
	///<para>
	///:param: EKEventEditViewController controller
	///<para>
	///:returns: public virtual EKCalendar
	///</summary>
	public virtual EKCalendar DefaultCalendarForNewEvents(EKEventEditViewController controller) {
		return null;
	}
	private System.Action<EKEventEditViewController,EKEventEditViewAction> _eventEditViewController_didCompleteWithAction__handler { 
		// A null handler is sent as an empty string. A non-null one is added to the callback cache
		// with this instance, and the key it returns is sent.
		set { UP_EKEventEditViewDelegate_set__eventEditViewController_didCompleteWithAction__handler(Uuid, (value != null ? _CallbackCache._Add(new _CallbackCache.HelperDelegate(_set__eventEditViewController_didCompleteWithAction__handler_value_callback), value, this) : ""));
		}
	}
	/// <summary>
	/// This runs when the native side fires the callback. The "controller" and "action" keys must
	/// match the names the native side uses.
	/// </summary>
	private static object _set__eventEditViewController_didCompleteWithAction__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string,object> args) {
		System.Action<EKEventEditViewController,EKEventEditViewAction> _callback = _callbackGeneric as System.Action<EKEventEditViewController,EKEventEditViewAction>;
		var param_0 = _ObjectCache._Create(typeof(EKEventEditViewController), args["controller"] as string) as EKEventEditViewController;
		var param_1 = (EKEventEditViewAction)System.Enum.ToObject(typeof(EKEventEditViewAction), args["action"]);
		_callback(param_0, param_1);
		// DidComplete returns nothing, so null goes back to the native side.
		return null;
	}
	private System.Func<EKEventEditViewController,EKCalendar> _eventEditViewControllerDefaultCalendarForNewEvents__handler { 
		set { UP_EKEventEditViewDelegate_set__eventEditViewControllerDefaultCalendarForNewEvents__handler(Uuid, (value != null ? _CallbackCache._Add(new _CallbackCache.HelperDelegate(_set__eventEditViewControllerDefaultCalendarForNewEvents__handler_value_callback), value, this) : ""));
		}
	}
	private static object _set__eventEditViewControllerDefaultCalendarForNewEvents__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string,object> args) {
		System.Func<EKEventEditViewController,EKCalendar> _callback = _callbackGeneric as System.Func<EKEventEditViewController,EKCalendar>;
		var param_0 = _ObjectCache._Create(typeof(EKEventEditViewController), args["controller"] as string) as EKEventEditViewController;
		var r_val = _callback(param_0);
		// A null calendar from the default implementation is serialized and returned as is.
		var ret_val = _Serializer._Serialize(r_val);
		return ret_val;
	}
	#endregion

	} // EKEventEditViewDelegate
} // TELREVIK.iOS.Native.EventKitUI
