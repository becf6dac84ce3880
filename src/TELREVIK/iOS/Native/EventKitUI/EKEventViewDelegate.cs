using System.Globalization;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKitUI {
public abstract class EKEventViewDelegate : _IosBaseDelegate {
	#region DLLImports 

	[DllImport("__Internal")]
	protected static extern void UP_EKEventViewDelegate_set__eventViewController_didCompleteWithAction__handler(string objUuid, string value);

	#endregion

	#region method callbacks 
	#endregion

	#region initializers 
	public EKEventViewDelegate() : base (_IosBaseClass._newHelper, "UP_EKEventViewDelegate") {}

	protected EKEventViewDelegate(_IosBaseClass._NewHelper helper, string className) 
		: base (helper, className) {}
	#endregion

	#region class methods 
	static EKEventViewDelegate() {
		// Reading this flag makes sure _PersonalInit's static initialization has run before this
		// type is used; only the read matters, so the body is empty.
		if (_PersonalInit._initialized) {}
	}

	private System.Action<EKEventViewController,EKEventViewAction> _eventViewController_didCompleteWithAction__handler_ref;
	#endregion

	#region instance methods

	protected override void _InitImplementedMethods() {
		base._InitImplementedMethods();

		// Keeping the delegate in a field ties its lifetime to this object.
		_eventViewController_didCompleteWithAction__handler_ref = new System.Action<EKEventViewController,EKEventViewAction>(this.DidComplete);
		this._eventViewController_didCompleteWithAction__handler = _eventViewController_didCompleteWithAction__handler_ref;
	}
	/** This method is called when the user taps the Add to Calendar button to saves a new event, or the user taps the event editor's Done button. The action parameter indicates whether the user added, deleted, canceled, or finished editing an event. This method is not called for calendar events.
	* <para>
	* :param: EKEventViewController controller 
	* <para>
	* :param: EKEventViewAction action 
	*
	* <para>
	* :returns: public abstract void 
	*
	*/
	public abstract void DidComplete(EKEventViewController controller, EKEventViewAction action);
	private System.Action<EKEventViewController,EKEventViewAction> _eventViewController_didCompleteWithAction__handler { 
		// A null handler sends an empty string in place of a cache key.
		set { UP_EKEventViewDelegate_set__eventViewController_didCompleteWithAction__handler(Uuid, (value != null ? _CallbackCache._Add(new _CallbackCache.HelperDelegate(_set__eventViewController_didCompleteWithAction__handler_value_callback), value, this) : ""));
		}
	}
	/// <summary>
	/// Rebuilds typed arguments from the native args: "controller" is looked up through
	/// _ObjectCache and "action" becomes the enum. A missing key throws. The result is always null
	/// because the handler returns nothing.
	/// </summary>
	private static object _set__eventViewController_didCompleteWithAction__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string,object> args) {
		System.Action<EKEventViewController,EKEventViewAction> _callback = _callbackGeneric as System.Action<EKEventViewController,EKEventViewAction>;
		var param_0 = _ObjectCache._Create(typeof(EKEventViewController), args["controller"] as string) as EKEventViewController;
		var param_1 = (EKEventViewAction)System.Enum.ToObject(typeof(EKEventViewAction), args["action"]);
		_callback(param_0, param_1);
		return null;
	}
	#endregion

	} // EKEventViewDelegate
} // TELREVIK.iOS.Native.EventKitUI
