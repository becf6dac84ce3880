/*
 * Wraps a native alert view and its delegate protocol for managed code, passing each call through
 * an __Internal P/Invoke entry point keyed by the object's Uuid string. UIAlertViewDelegate finds
 * which of its seven virtual callbacks a subclass overrides. For each one it registers a managed
 * trampoline with _CallbackCache, then sends the matching optional selector names to native code.
 * When native code fires a selector, the static trampoline rebuilds the UIAlertView from its uuid
 * through _ObjectCache and invokes the stored delegate. UIAlertView exposes C# events that lazily
 * install one private _UIAlertViewDelegate as its native delegate, which fans each callback out to
 * multicast handlers.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.UIKit {

/// <summary>
/// Base for managed alert-view delegates. Subclasses override only the callbacks they want, and
/// _InitImplementedMethods wires up just those, so selectors for methods left at the defaults stay
/// out of the optional list it sends.
/// </summary>
public class UIAlertViewDelegate : _IosBaseDelegate {

  /// <summary>
  /// Each _ref field holds the bound delegate that was passed to the matching private setter, so
  /// this object keeps its own reference to it. A field stays null when its method is not
  /// overridden.
  /// </summary>
  private Action<UIAlertView,int> _alertView_clickedButtonAtIndex__handler_ref;

  private Action<UIAlertView,int> _alertView_didDismissWithButtonIndex__handler_ref;

  private Action<UIAlertView,int> _alertView_willDismissWithButtonIndex__handler_ref;

  private Action<UIAlertView> _alertViewCancel__handler_ref;

  private Func<UIAlertView,bool> _alertViewShouldEnableFirstOtherButton__handler_ref;

  private Action<UIAlertView> _didPresentAlertView__handler_ref;

  private Action<UIAlertView> _willPresentAlertView__handler_ref;

  /// <summary>
  /// Each setter entry point receives this delegate's Uuid and either an empty string (for a null
  /// handler) or the key returned by _CallbackCache._Add.
  /// </summary>
  [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_UIAlertViewDelegate_set__alertView_clickedButtonAtIndex__handler")]
  protected static extern void UP_UIAlertViewDelegate_set__alertView_clickedButtonAtIndex__handler(string objUuid, string value);

  [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_UIAlertViewDelegate_set__alertView_didDismissWithButtonIndex__handler")]
  protected static extern void UP_UIAlertViewDelegate_set__alertView_didDismissWithButtonIndex__handler(string objUuid, string value);

  [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_UIAlertViewDelegate_set__alertView_willDismissWithButtonIndex__handler")]
  protected static extern void UP_UIAlertViewDelegate_set__alertView_willDismissWithButtonIndex__handler(string objUuid, string value);

  [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_UIAlertViewDelegate_set__alertViewCancel__handler")]
  protected static extern void UP_UIAlertViewDelegate_set__alertViewCancel__handler(string objUuid, string value);

  [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_UIAlertViewDelegate_set__alertViewShouldEnableFirstOtherButton__handler")]
  protected static extern void UP_UIAlertViewDelegate_set__alertViewShouldEnableFirstOtherButton__handler(string objUuid, string value);

  [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_UIAlertViewDelegate_set__didPresentAlertView__handler")]
  protected static extern void UP_UIAlertViewDelegate_set__didPresentAlertView__handler(string objUuid, string value);

  [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_UIAlertViewDelegate_set__willPresentAlertView__handler")]
  protected static extern void UP_UIAlertViewDelegate_set__willPresentAlertView__handler(string objUuid, string value);

  /// <summary>
  /// Passes the native class name so the base can allocate the matching native delegate object.
  /// </summary>
  public UIAlertViewDelegate() : base(_newHelper, "UP_UIAlertViewDelegate") { }

  protected UIAlertViewDelegate(_NewHelper helper, string className) : base(helper, className) { } // do not call _Init

/// <summary>
/// Reading _CoreInit._initialized forces _CoreInit's type initializer to run before this class is
/// first used. The empty branch leaves that read as the statement's only effect.
/// </summary>
static UIAlertViewDelegate() {
if(_CoreInit._initialized) {}
  }

  /// <summary>
  /// Must run once Uuid is valid, because every setter below and the optional-selector call pass
  /// Uuid to native code. The base part runs first so its own registrations come before these.
  /// </summary>
  protected override void _InitImplementedMethods() {
    base._InitImplementedMethods();
    {
      // thisType is the declaring base class, not GetType(), so the comparisons below detect
      // overrides in any subclass.
      Type thisType = typeof(UIAlertViewDelegate);
      List<string> optionalSelectors = new List<string>();
      // A delegate built from a virtual method binds to the most-derived override. For
      // _UIAlertViewDelegate, which overrides ClickedButtonAtIndex, Method.DeclaringType is that
      // subclass, so this branch runs. For a plain UIAlertViewDelegate the type equals thisType,
      // and the branch is skipped.
      if(new Action<UIAlertView,int>(ClickedButtonAtIndex).Method.DeclaringType != thisType) {
        // The _ref field is stored before the setter runs, so the delegate handed to the callback
        // cache is also held by this object.
        _alertView_clickedButtonAtIndex__handler_ref = new Action<UIAlertView,int>(ClickedButtonAtIndex);
        _alertView_clickedButtonAtIndex__handler = _alertView_clickedButtonAtIndex__handler_ref;
        // The selector text must match the Objective-C selector exactly, colons included, for
        // native code to route the call here.
        optionalSelectors.Add("alertView:clickedButtonAtIndex:");
      }
      if(new Action<UIAlertView,int>(DidDismissWithButtonIndex).Method.DeclaringType != thisType) {
        _alertView_didDismissWithButtonIndex__handler_ref = new Action<UIAlertView,int>(DidDismissWithButtonIndex);
        _alertView_didDismissWithButtonIndex__handler = _alertView_didDismissWithButtonIndex__handler_ref;
        optionalSelectors.Add("alertView:didDismissWithButtonIndex:");
      }
      if(new Action<UIAlertView,int>(WillDismissWithButtonIndex).Method.DeclaringType != thisType) {
        _alertView_willDismissWithButtonIndex__handler_ref = new Action<UIAlertView,int>(WillDismissWithButtonIndex);
        _alertView_willDismissWithButtonIndex__handler = _alertView_willDismissWithButtonIndex__handler_ref;
        optionalSelectors.Add("alertView:willDismissWithButtonIndex:");
      }
      if(new Action<UIAlertView>(Cancel).Method.DeclaringType != thisType) {
        _alertViewCancel__handler_ref = new Action<UIAlertView>(Cancel);
        _alertViewCancel__handler = _alertViewCancel__handler_ref;
        optionalSelectors.Add("alertViewCancel:");
      }
      // This is the only callback with a return value; its trampoline serializes the bool back to
      // native code.
      if(new Func<UIAlertView,bool>(ShouldEnableFirstOtherButton).Method.DeclaringType != thisType) {
        _alertViewShouldEnableFirstOtherButton__handler_ref = new Func<UIAlertView,bool>(ShouldEnableFirstOtherButton);
        _alertViewShouldEnableFirstOtherButton__handler = _alertViewShouldEnableFirstOtherButton__handler_ref;
        optionalSelectors.Add("alertViewShouldEnableFirstOtherButton:");
      }
      if(new Action<UIAlertView>(DidPresent).Method.DeclaringType != thisType) {
        _didPresentAlertView__handler_ref = new Action<UIAlertView>(DidPresent);
        _didPresentAlertView__handler = _didPresentAlertView__handler_ref;
        optionalSelectors.Add("didPresentAlertView:");
      }
      if(new Action<UIAlertView>(WillPresent).Method.DeclaringType != thisType) {
        _willPresentAlertView__handler_ref = new Action<UIAlertView>(WillPresent);
        _willPresentAlertView__handler = _willPresentAlertView__handler_ref;
        optionalSelectors.Add("willPresentAlertView:");
      }
      // The list is sent only when at least one callback is overridden. A delegate that overrides
      // nothing makes no add_optionals call.
      if(optionalSelectors.Count > 0) {
        UP_ProtocolBase_add_optionals(Uuid, _Serializer._Serialize(optionalSelectors));
      }
    }
  }

  /// <summary>
  /// The default bodies are empty. _InitImplementedMethods registers one of these only when a
  /// subclass overrides it.
  /// </summary>
  public virtual void ClickedButtonAtIndex(UIAlertView alertView, int buttonIndex) { }

  public virtual void DidDismissWithButtonIndex(UIAlertView alertView, int buttonIndex) { }

  public virtual void WillDismissWithButtonIndex(UIAlertView alertView, int buttonIndex) { }

  public virtual void Cancel(UIAlertView alertView) { }

  /// <summary>
  /// The base returns false. Native code reaches this value only through a registered override that
  /// calls base.
  /// </summary>
  public virtual bool ShouldEnableFirstOtherButton(UIAlertView alertView) { return default(bool); }

  public virtual void DidPresent(UIAlertView alertView) { }

  public virtual void WillPresent(UIAlertView alertView) { }

  /// <summary>
  /// Write-only bridge property. A null value is sent as an empty string. Otherwise
  /// _CallbackCache._Add stores the static trampoline, the handler and this, and returns the key
  /// string that the native setter keeps.
  /// </summary>
  private Action<UIAlertView,int> _alertView_clickedButtonAtIndex__handler {
    set {
      UP_UIAlertViewDelegate_set__alertView_clickedButtonAtIndex__handler(Uuid,
        value == null ? "" : _CallbackCache._Add(_set__alertView_clickedButtonAtIndex__handler_value_callback, value, this));
    }
  }

  /// <summary>
  /// Trampoline invoked with the stored handler and the native arguments. "alertView" carries a
  /// uuid string that _ObjectCache._Create resolves to a UIAlertView. "buttonIndex" goes through
  /// Convert.ChangeType, so a boxed value of another numeric type, such as a long 2, unboxes as int
  /// 2. It returns null because the selector has no result.
  /// </summary>
  private static object _set__alertView_clickedButtonAtIndex__handler_value_callback(Delegate _callbackGeneric, Dictionary<string,object> args) {
    Action<UIAlertView,int> _delegate = _callbackGeneric as Action<UIAlertView,int>;
    UIAlertView alertView = _ObjectCache._Create(typeof(UIAlertView), args["alertView"] as string) as UIAlertView;
    int buttonIndex = (int)Convert.ChangeType(args["buttonIndex"], typeof(int));
    _delegate(alertView, buttonIndex);
    return null;
  }

  private Action<UIAlertView,int> _alertView_didDismissWithButtonIndex__handler {
    set {
      UP_UIAlertViewDelegate_set__alertView_didDismissWithButtonIndex__handler(Uuid,
        value == null ? "" : _CallbackCache._Add(_set__alertView_didDismissWithButtonIndex__handler_value_callback, value, this));
    }
  }

  /// <summary>
  /// Same decoding as the clicked-button trampoline, but for the did-dismiss selector.
  /// </summary>
  private static object _set__alertView_didDismissWithButtonIndex__handler_value_callback(Delegate _callbackGeneric, Dictionary<string,object> args) {
    Action<UIAlertView,int> _delegate = _callbackGeneric as Action<UIAlertView,int>;
    UIAlertView alertView = _ObjectCache._Create(typeof(UIAlertView), args["alertView"] as string) as UIAlertView;
    int buttonIndex = (int)Convert.ChangeType(args["buttonIndex"], typeof(int));
    _delegate(alertView, buttonIndex);
    return null;
  }

  private Action<UIAlertView,int> _alertView_willDismissWithButtonIndex__handler {
    set {
      UP_UIAlertViewDelegate_set__alertView_willDismissWithButtonIndex__handler(Uuid,
        value == null ? "" : _CallbackCache._Add(_set__alertView_willDismissWithButtonIndex__handler_value_callback, value, this));
    }
  }

  /// <summary>
  /// Same decoding as the clicked-button trampoline, but for the will-dismiss selector.
  /// </summary>
  private static object _set__alertView_willDismissWithButtonIndex__handler_value_callback(Delegate _callbackGeneric, Dictionary<string,object> args) {
    Action<UIAlertView,int> _delegate = _callbackGeneric as Action<UIAlertView,int>;
    UIAlertView alertView = _ObjectCache._Create(typeof(UIAlertView), args["alertView"] as string) as UIAlertView;
    int buttonIndex = (int)Convert.ChangeType(args["buttonIndex"], typeof(int));
    _delegate(alertView, buttonIndex);
    return null;
  }

  private Action<UIAlertView> _alertViewCancel__handler {
    set {
      UP_UIAlertViewDelegate_set__alertViewCancel__handler(Uuid,
        value == null ? "" : _CallbackCache._Add(_set__alertViewCancel__handler_value_callback, value, this));
    }
  }

  /// <summary>
  /// Only the alert view argument is decoded. A missing "alertView" key would throw from the
  /// dictionary indexer before the handler runs.
  /// </summary>
  private static object _set__alertViewCancel__handler_value_callback(Delegate _callbackGeneric, Dictionary<string,object> args) {
    Action<UIAlertView> _delegate = _callbackGeneric as Action<UIAlertView>;
    UIAlertView alertView = _ObjectCache._Create(typeof(UIAlertView), args["alertView"] as string) as UIAlertView;
    _delegate(alertView);
    return null;
  }

  private Func<UIAlertView,bool> _alertViewShouldEnableFirstOtherButton__handler {
    set {
      UP_UIAlertViewDelegate_set__alertViewShouldEnableFirstOtherButton__handler(Uuid,
        value == null ? "" : _CallbackCache._Add(_set__alertViewShouldEnableFirstOtherButton__handler_value_callback, value, this));
    }
  }

  /// <summary>
  /// The handler's bool is turned into a string with _Serializer and returned, unlike the void
  /// trampolines, which return null.
  /// </summary>
  private static object _set__alertViewShouldEnableFirstOtherButton__handler_value_callback(Delegate _callbackGeneric, Dictionary<string,object> args) {
    Func<UIAlertView,bool> _delegate = _callbackGeneric as Func<UIAlertView,bool>;
    UIAlertView alertView = _ObjectCache._Create(typeof(UIAlertView), args["alertView"] as string) as UIAlertView;
    string _s = _Serializer._Serialize(_delegate(alertView));
    return _s;
  }

  private Action<UIAlertView> _didPresentAlertView__handler {
    set {
      UP_UIAlertViewDelegate_set__didPresentAlertView__handler(Uuid,
        value == null ? "" : _CallbackCache._Add(_set__didPresentAlertView__handler_value_callback, value, this));
    }
  }

  /// <summary>
  /// Decodes the alert view and forwards it to the did-present handler. There is no result, so it
  /// returns null.
  /// </summary>
  private static object _set__didPresentAlertView__handler_value_callback(Delegate _callbackGeneric, Dictionary<string,object> args) {
    Action<UIAlertView> _delegate = _callbackGeneric as Action<UIAlertView>;
    UIAlertView alertView = _ObjectCache._Create(typeof(UIAlertView), args["alertView"] as string) as UIAlertView;
    _delegate(alertView);
    return null;
  }

  private Action<UIAlertView> _willPresentAlertView__handler {
    set {
      UP_UIAlertViewDelegate_set__willPresentAlertView__handler(Uuid,
        value == null ? "" : _CallbackCache._Add(_set__willPresentAlertView__handler_value_callback, value, this));
    }
  }

  /// <summary>
  /// Decodes the alert view and forwards it to the will-present handler. There is no result, so it
  /// returns null.
  /// </summary>
  private static object _set__willPresentAlertView__handler_value_callback(Delegate _callbackGeneric, Dictionary<string,object> args) {
    Action<UIAlertView> _delegate = _callbackGeneric as Action<UIAlertView>;
    UIAlertView alertView = _ObjectCache._Create(typeof(UIAlertView), args["alertView"] as string) as UIAlertView;
    _delegate(alertView);
    return null;
  }
}

/// <summary>
/// Managed wrapper for a native alert view. Properties and methods forward straight to native code
/// by Uuid, while the events below route native delegate callbacks to C# handlers.
/// </summary>
public class UIAlertView : UIView {

  /// <summary>
  /// Carries the native button index to ClickedButtonAtIndex subscribers.
  /// </summary>
  public class ClickedButtonAtIndexEventArgs : EventArgs {

    public ClickedButtonAtIndexEventArgs(int buttonIndex) : base() {
      this.buttonIndex = buttonIndex;
    }

    public readonly int buttonIndex;
  }
  /// <summary>
  /// The first subscription to any event creates this view's private delegate. Each add also checks
  /// that the native delegate is still that object before combining the handler.
  /// </summary>
  public event EventHandler<ClickedButtonAtIndexEventArgs> ClickedButtonAtIndex {
    add {
      if(_Delegate == null) {
        _Delegate = new _UIAlertViewDelegate();
      }
      // The Delegate getter queries native code and resolves the result through _ObjectCache. If
      // other code has assigned a different delegate, this add reinstalls the internal one and
      // replaces it.
      if(this.Delegate != _Delegate) {
        this.Delegate = _Delegate;
      }
      _Delegate._ClickedButtonAtIndexHandlers += value;
    }
    // Removing never creates the internal delegate. When the last handler goes, the internal
    // delegate stays installed on the native view.
    remove {
      if(_Delegate != null) {
        _Delegate._ClickedButtonAtIndexHandlers -= value;
      }
    }
  }

  public class DidDismissWithButtonIndexEventArgs : EventArgs {

    public DidDismissWithButtonIndexEventArgs(int buttonIndex) : base() {
      this.buttonIndex = buttonIndex;
    }

    public readonly int buttonIndex;
  }
  /// <summary>
  /// Follows the same lazy install-and-reattach pattern as ClickedButtonAtIndex.
  /// </summary>
  public event EventHandler<DidDismissWithButtonIndexEventArgs> DidDismissWithButtonIndex {
    add {
      if(_Delegate == null) {
        _Delegate = new _UIAlertViewDelegate();
      }
      if(this.Delegate != _Delegate) {
        this.Delegate = _Delegate;
      }
      _Delegate._DidDismissWithButtonIndexHandlers += value;
    }
    remove {
      if(_Delegate != null) {
        _Delegate._DidDismissWithButtonIndexHandlers -= value;
      }
    }
  }

  public class WillDismissWithButtonIndexEventArgs : EventArgs {

    public WillDismissWithButtonIndexEventArgs(int buttonIndex) : base() {
      this.buttonIndex = buttonIndex;
    }

    public readonly int buttonIndex;
  }
  /// <summary>
  /// Follows the same lazy install-and-reattach pattern as ClickedButtonAtIndex.
  /// </summary>
  public event EventHandler<WillDismissWithButtonIndexEventArgs> WillDismissWithButtonIndex {
    add {
      if(_Delegate == null) {
        _Delegate = new _UIAlertViewDelegate();
      }
      if(this.Delegate != _Delegate) {
        this.Delegate = _Delegate;
      }
      _Delegate._WillDismissWithButtonIndexHandlers += value;
    }
    remove {
      if(_Delegate != null) {
        _Delegate._WillDismissWithButtonIndexHandlers -= value;
      }
    }
  }

  /// <summary>
  /// Raised with EventArgs.Empty. Installing works as in the other events.
  /// </summary>
  public event EventHandler<EventArgs> Cancel {
    add {
      if(_Delegate == null) {
        _Delegate = new _UIAlertViewDelegate();
      }
      if(this.Delegate != _Delegate) {
        this.Delegate = _Delegate;
      }
      _Delegate._CancelHandlers += value;
    }
    remove {
      if(_Delegate != null) {
        _Delegate._CancelHandlers -= value;
      }
    }
  }

  /// <summary>
  /// This is a single Func rather than an event, so setting it replaces any earlier handler. The
  /// getter returns null while no internal delegate exists. Setting null still installs the
  /// internal delegate, which then answers true.
  /// </summary>
  public System.Func<UIAlertView,bool> shouldEnableFirstOtherButtonHandler {
    get {
      if(_Delegate == null) {
        return null;
      }
      return _Delegate._ShouldEnableFirstOtherButtonHandler;
    }
    set {
      if(_Delegate == null) {
        _Delegate = new _UIAlertViewDelegate();
      }
      if(this.Delegate != _Delegate) {
        this.Delegate = _Delegate;
      }
      _Delegate._ShouldEnableFirstOtherButtonHandler = value;
    }
  }

  /// <summary>
  /// Follows the same lazy install-and-reattach pattern, with EventArgs.Empty as the payload.
  /// </summary>
  public event EventHandler<EventArgs> DidPresent {
    add {
      if(_Delegate == null) {
        _Delegate = new _UIAlertViewDelegate();
      }
      if(this.Delegate != _Delegate) {
        this.Delegate = _Delegate;
      }
      _Delegate._DidPresentHandlers += value;
    }
    remove {
      if(_Delegate != null) {
        _Delegate._DidPresentHandlers -= value;
      }
    }
  }

  /// <summary>
  /// Follows the same lazy install-and-reattach pattern, with EventArgs.Empty as the payload.
  /// </summary>
  public event EventHandler<EventArgs> WillPresent {
    add {
      if(_Delegate == null) {
        _Delegate = new _UIAlertViewDelegate();
      }
      if(this.Delegate != _Delegate) {
        this.Delegate = _Delegate;
      }
      _Delegate._WillPresentHandlers += value;
    }
    remove {
      if(_Delegate != null) {
        _Delegate._WillPresentHandlers -= value;
      }
    }
  }

  /// <summary>
  /// There is one internal delegate per UIAlertView instance, created on the first subscription.
  /// This field keeps the managed object referenced for as long as the view is.
  /// </summary>
  private _UIAlertViewDelegate _Delegate;

  [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_UIAlertView_get_alertViewStyle")]
  protected static extern int UP_UIAlertView_get_alertViewStyle(string objUuid);

  [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_UIAlertView_set_alertViewStyle")]
  protected static extern void UP_UIAlertView_set_alertViewStyle(string objUuid, int value);

  [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_UIAlertView_get_cancelButtonIndex")]
  protected static extern int UP_UIAlertView_get_cancelButtonIndex(string objUuid);

  [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_UIAlertView_set_cancelButtonIndex")]
  protected static extern void UP_UIAlertView_set_cancelButtonIndex(string objUuid, int value);

  [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_UIAlertView_get_delegate")]
  protected static extern string UP_UIAlertView_get_delegate(string objUuid);

  [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_UIAlertView_set_delegate")]
  protected static extern void UP_UIAlertView_set_delegate(string objUuid, string value);

  [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_UIAlertView_get_firstOtherButtonIndex")]
  protected static extern int UP_UIAlertView_get_firstOtherButtonIndex(string objUuid);

  [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_UIAlertView_get_message")]
  protected static extern string UP_UIAlertView_get_message(string objUuid);

  [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_UIAlertView_set_message")]
  protected static extern void UP_UIAlertView_set_message(string objUuid, string value);

  [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_UIAlertView_get_numberOfButtons")]
  protected static extern int UP_UIAlertView_get_numberOfButtons(string objUuid);

  [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_UIAlertView_get_title")]
  protected static extern string UP_UIAlertView_get_title(string objUuid);

  [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_UIAlertView_set_title")]
  protected static extern void UP_UIAlertView_set_title(string objUuid, string value);

  [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_UIAlertView_get_visible")]
  protected static extern bool UP_UIAlertView_get_visible(string objUuid);

  [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_UIAlertView_addButtonWithTitle_")]
  protected static extern int UP_UIAlertView_addButtonWithTitle_(string objUuid, string title);

  [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_UIAlertView_buttonTitleAtIndex_")]
  protected static extern string UP_UIAlertView_buttonTitleAtIndex_(string objUuid, int buttonIndex);

  [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_UIAlertView_dismissWithClickedButtonIndex_animated_")]
  protected static extern void UP_UIAlertView_dismissWithClickedButtonIndex_animated_(string objUuid, int buttonIndex, bool animated);

  [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_UIAlertView_alloc_initWithTitle_message_delegate_cancelButtonTitle_otherButtonTitles_")]
  protected static extern string UP_UIAlertView_alloc_initWithTitle_message_delegate_cancelButtonTitle_otherButtonTitles_(string className, string title, string message, string aDelegate, string cancelButtonTitle, string otherButtonTitles);

  [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_UIAlertView_show")]
  protected static extern void UP_UIAlertView_show(string objUuid);

  [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_UIAlertView_textFieldAtIndex_")]
  protected static extern string UP_UIAlertView_textFieldAtIndex_(string objUuid, int textFieldIndex);

  /// <summary>
  /// Asks the native runtime whether instances of the class named "UIAlertView" respond to the
  /// given selector.
  /// </summary>
  public static bool InstancesRespondToSelector(string selectorName) {
    return NSObject.UP_NSObject_instancesRespondToSelector("UIAlertView", selectorName);
  }
  /// <summary>
  /// Reports true when the native class answers the "init" selector.
  /// </summary>
  public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }

  public UIAlertView(_NewHelper helper) : base(helper) { } // do not call _Init

  /// <summary>
  /// Wraps an existing native object whose uuid is already known, instead of allocating a new one.
  /// </summary>
  public UIAlertView(_NewHelper helper, string uuid) : base(helper) {
    _Init("UIAlertView", uuid);
  }

  /// <summary>
  /// When allocation returns a null or empty uuid, the constructor leaves _uuid null instead of
  /// calling _Init.
  /// </summary>
  public UIAlertView() : base(_newHelper) {
    string uuid = _IosBaseClass.UP_NSObject_alloc_init("UIAlertView");
    if(uuid != null && uuid.Length > 0) {
      _Init("UIAlertView", uuid);
    } else {
      _uuid = null;
    }
  }

  /// <summary>
  /// A null aDelegate is sent as an empty string. otherButtonTitles is a single string passed
  /// through unchanged. A failed allocation leaves _uuid null, as in the parameterless constructor.
  /// </summary>
  public UIAlertView(string title, string message, UIAlertViewDelegate aDelegate, string cancelButtonTitle, string otherButtonTitles) : base(_newHelper) {
    string uuid = UP_UIAlertView_alloc_initWithTitle_message_delegate_cancelButtonTitle_otherButtonTitles_("UIAlertView", title, message, aDelegate == null ? "" : aDelegate.Uuid, cancelButtonTitle, otherButtonTitles);
    if(uuid != null && uuid.Length > 0) {
      _Init("UIAlertView", uuid);
    } else {
      _uuid = null;
    }
  }

  /// <summary>
  /// The frame goes through _Serializer before crossing to native code. A failed allocation leaves
  /// _uuid null.
  /// </summary>
  public UIAlertView(Rect frame) : base(_newHelper) {
    string uuid = UP_UIView_alloc_initWithFrame_("UIAlertView", _Serializer._Serialize(frame));
    if(uuid != null && uuid.Length > 0) {
      _Init("UIAlertView", uuid);
    } else {
      _uuid = null;
    }
  }

/// <summary>
/// This read forces _CoreInit's type initializer to run, as in UIAlertViewDelegate's static
/// constructor.
/// </summary>
static UIAlertView() {
if(_CoreInit._initialized) {}
  }
  /// <summary>
  /// The native int is cast to the enum unchecked, so a value with no named member passes through
  /// as is.
  /// </summary>
  public virtual UIAlertViewStyle alertViewStyle { 
    get {
      int _r = UP_UIAlertView_get_alertViewStyle(Uuid);
      return (UIAlertViewStyle)_r;
    }
    set {
      UP_UIAlertView_set_alertViewStyle(Uuid, (int)value);
    }
  }

  /// <summary>
  /// The index is passed to and from native code with no range check.
  /// </summary>
  public virtual int cancelButtonIndex { 
    get {
      return UP_UIAlertView_get_cancelButtonIndex(Uuid);
    }
    set {
      UP_UIAlertView_set_cancelButtonIndex(Uuid, value);
    }
  }

  /// <summary>
  /// Each get makes a native call and resolves the returned uuid through _ObjectCache as a
  /// UIAlertViewDelegate. Setting null sends an empty string.
  /// </summary>
  public virtual UIAlertViewDelegate Delegate { 
    get {
      string uuid = UP_UIAlertView_get_delegate(Uuid);
      return _ObjectCache._Create(typeof(UIAlertViewDelegate), uuid) as UIAlertViewDelegate;
    }
    set {
      UP_UIAlertView_set_delegate(Uuid, value == null ? "" : value.Uuid);
    }
  }

  /// <summary>
  /// Read-only; the value comes from native code on every access.
  /// </summary>
  public virtual int firstOtherButtonIndex { 
    get {
      return UP_UIAlertView_get_firstOtherButtonIndex(Uuid);
    }
  }

  public virtual string message { 
    get {
      return UP_UIAlertView_get_message(Uuid);
    }
    set {
      UP_UIAlertView_set_message(Uuid, value);
    }
  }

  /// <summary>
  /// Read-only; the value is recomputed natively on every access.
  /// </summary>
  public virtual int numberOfButtons { 
    get {
      return UP_UIAlertView_get_numberOfButtons(Uuid);
    }
  }

  public virtual string title { 
    get {
      return UP_UIAlertView_get_title(Uuid);
    }
    set {
      UP_UIAlertView_set_title(Uuid, value);
    }
  }

  /// <summary>
  /// The value is queried from native code each time, so it reflects the current on-screen state.
  /// </summary>
  public virtual bool visible { 
    get {
      return UP_UIAlertView_get_visible(Uuid);
    }
  }

  /// <summary>
  /// Returns the index native code assigns to the new button. That index is what later callbacks
  /// report as buttonIndex.
  /// </summary>
  public virtual int AddButton(string title) {
    return UP_UIAlertView_addButtonWithTitle_(Uuid, title);
  }

  /// <summary>
  /// The index is passed unchecked to native code.
  /// </summary>
  public virtual string ButtonTitleAtIndex(int buttonIndex) {
    return UP_UIAlertView_buttonTitleAtIndex_(Uuid, buttonIndex);
  }

  /// <summary>
  /// The given index is what native code reports to the dismiss callbacks for this dismissal.
  /// </summary>
  public virtual void Dismiss(int buttonIndex, bool animated) {
    UP_UIAlertView_dismissWithClickedButtonIndex_animated_(Uuid, buttonIndex, animated);
  }

  /// <summary>
  /// Presenting the view triggers the will-present and did-present callbacks, if they are
  /// registered.
  /// </summary>
  public virtual void Show() {
    UP_UIAlertView_show(Uuid);
  }

  /// <summary>
  /// Resolves the returned uuid through _ObjectCache as a UITextField.
  /// </summary>
  public virtual UITextField TextFieldAtIndex(int textFieldIndex) {
    string uuid = UP_UIAlertView_textFieldAtIndex_(Uuid, textFieldIndex);
    return _ObjectCache._Create(typeof(UITextField), uuid) as UITextField;
  }

  /// <summary>
  /// Overrides all seven callbacks, so _InitImplementedMethods registers every optional selector
  /// for it. Each override forwards to a handler field that the outer events combine into.
  /// </summary>
  internal class _UIAlertViewDelegate : UIAlertViewDelegate {

    public _UIAlertViewDelegate() : base() { }

    /// <summary>
    /// The alert view is passed as the event sender. When no handler is attached, the call does
    /// nothing.
    /// </summary>
    public override void ClickedButtonAtIndex(UIAlertView alertView, int buttonIndex) {
      if(_ClickedButtonAtIndexHandlers != null) {
        _ClickedButtonAtIndexHandlers(alertView, new ClickedButtonAtIndexEventArgs(buttonIndex));
      }
    }

    internal EventHandler<ClickedButtonAtIndexEventArgs> _ClickedButtonAtIndexHandlers;

    /// <summary>
    /// Forwards the dismissal index to the did-dismiss subscribers with the alert view as sender.
    /// Nothing happens when none are attached.
    /// </summary>
    public override void DidDismissWithButtonIndex(UIAlertView alertView, int buttonIndex) {
      if(_DidDismissWithButtonIndexHandlers != null) {
        _DidDismissWithButtonIndexHandlers(alertView, new DidDismissWithButtonIndexEventArgs(buttonIndex));
      }
    }

    internal EventHandler<DidDismissWithButtonIndexEventArgs> _DidDismissWithButtonIndexHandlers;

    /// <summary>
    /// Forwards the pending dismissal index to the will-dismiss subscribers with the alert view as
    /// sender. Nothing happens when none are attached.
    /// </summary>
    public override void WillDismissWithButtonIndex(UIAlertView alertView, int buttonIndex) {
      if(_WillDismissWithButtonIndexHandlers != null) {
        _WillDismissWithButtonIndexHandlers(alertView, new WillDismissWithButtonIndexEventArgs(buttonIndex));
      }
    }

    internal EventHandler<WillDismissWithButtonIndexEventArgs> _WillDismissWithButtonIndexHandlers;

    /// <summary>
    /// Raises Cancel with EventArgs.Empty. When no handler is attached, the call does nothing.
    /// </summary>
    public override void Cancel(UIAlertView alertView) {
      if(_CancelHandlers != null) {
        _CancelHandlers(alertView, EventArgs.Empty);
      }
    }

    internal EventHandler<EventArgs> _CancelHandlers;

    /// <summary>
    /// Answers true when no handler is set, so the first other button stays enabled unless a
    /// handler says otherwise.
    /// </summary>
    public override bool ShouldEnableFirstOtherButton(UIAlertView alertView) {
      if(_ShouldEnableFirstOtherButtonHandler != null) {
        return _ShouldEnableFirstOtherButtonHandler(alertView);
      }
      return true;
    }

    internal Func<UIAlertView,bool> _ShouldEnableFirstOtherButtonHandler;

    /// <summary>
    /// Raises DidPresent with EventArgs.Empty. When no handler is attached, the call does nothing.
    /// </summary>
    public override void DidPresent(UIAlertView alertView) {
      if(_DidPresentHandlers != null) {
        _DidPresentHandlers(alertView, EventArgs.Empty);
      }
    }

    internal EventHandler<EventArgs> _DidPresentHandlers;

    /// <summary>
    /// Raises WillPresent with EventArgs.Empty. When no handler is attached, the call does nothing.
    /// </summary>
    public override void WillPresent(UIAlertView alertView) {
      if(_WillPresentHandlers != null) {
        _WillPresentHandlers(alertView, EventArgs.Empty);
      }
    }

    internal EventHandler<EventArgs> _WillPresentHandlers;
  }
}

}
