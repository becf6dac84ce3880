/*
 * Wraps a native iOS text field so that C# code can drive it, with the native object identified by
 * a uuid string that is passed to entry points imported from the running process. Property and
 * method wrappers serialize their arguments to strings, enum ints or uuids, call the matching
 * native get, set or query, and convert the returned strings back with _ObjectCache._Create or
 * _Serializer._Deserialize. Notification events register handlers with the default
 * NSNotificationCenter, either for this instance or, through AllInstances, with a null object. The
 * delegate-style events and the should… handlers all share one lazily created private delegate.
 * That delegate is installed as the native Delegate whenever one of those members is added or set
 * and the current Delegate differs from it.
 */
using System;
using System.Collections.Generic;


#pragma warning disable 67		// disable warning "event never used"
#pragma warning disable 108		// disable warning "hides inherited member - must use new keyword"
#pragma warning disable 114		// disable warning "member hides inherited member - must use new keyword"
#pragma warning disable 219		// disable warning "variable assigned but never used"
#pragma warning disable 414		// disable warning "field assigned but never used"
#pragma warning disable 649		// disable warning "field never assigned to"

namespace TELREVIK.iOS.Native.UIKit
{
	/// <summary>
	/// UITextField
	/// </summary>
	public class UITextField : TELREVIK.iOS.Native.UIKit.UIControl
	{
		//////////////////////////////////////////////////////////////////////////////////////////////
		//
		//	Interface - Events
		//

		public const string UITextFieldTextDidBeginEditingNotification = "UITextFieldTextDidBeginEditingNotification";
		/// <summary>
		/// Passes this instance as the object argument, while the AllInstances version of the same
		/// event passes null. The remove accessor repeats the same name, object and handler so that
		/// it matches the earlier registration.
		/// </summary>
		public event EventHandler<TELREVIK.iOS.Native.Foundation.NSNotificationEventArgs> TextDidBeginEditing
		{
			add { TELREVIK.iOS.Native.Foundation.NSNotificationCenter.DefaultCenter().AddObserver(UITextFieldTextDidBeginEditingNotification, this, value); }
			remove { TELREVIK.iOS.Native.Foundation.NSNotificationCenter.DefaultCenter().RemoveObserver(UITextFieldTextDidBeginEditingNotification, this, value); }
		}

		/// <summary>
		/// This name is shared by the instance event below and by AllInstances.TextDidChange, so
		/// both subscribe under the same key.
		/// </summary>
		public const string UITextFieldTextDidChangeNotification = "UITextFieldTextDidChangeNotification";
		public event EventHandler<TELREVIK.iOS.Native.Foundation.NSNotificationEventArgs> TextDidChange
		{
			add { TELREVIK.iOS.Native.Foundation.NSNotificationCenter.DefaultCenter().AddObserver(UITextFieldTextDidChangeNotification, this, value); }
			remove { TELREVIK.iOS.Native.Foundation.NSNotificationCenter.DefaultCenter().RemoveObserver(UITextFieldTextDidChangeNotification, this, value); }
		}

		public const string UITextFieldTextDidEndEditingNotification = "UITextFieldTextDidEndEditingNotification";
		public event EventHandler<TELREVIK.iOS.Native.Foundation.NSNotificationEventArgs> TextDidEndEditing
		{
			add { TELREVIK.iOS.Native.Foundation.NSNotificationCenter.DefaultCenter().AddObserver(UITextFieldTextDidEndEditingNotification, this, value); }
			remove { TELREVIK.iOS.Native.Foundation.NSNotificationCenter.DefaultCenter().RemoveObserver(UITextFieldTextDidEndEditingNotification, this, value); }
		}

		/// <summary>
		/// Unlike the named events above, this passes a null notification name, with this instance
		/// as the object. The null is cast to string and passed the same way in both add and
		/// remove.
		/// </summary>
		public event EventHandler<TELREVIK.iOS.Native.Foundation.NSNotificationEventArgs> AllNotifications
		{
			add { TELREVIK.iOS.Native.Foundation.NSNotificationCenter.DefaultCenter().AddObserver((string)null, this, value); }
			remove { TELREVIK.iOS.Native.Foundation.NSNotificationCenter.DefaultCenter().RemoveObserver((string)null, this, value); }
		}

		//////////////////////////////////////////////////////////////////////////////////////////////
		//
		//	Interface - Delegate

		private UITextField._UITextFieldDelegate _Delegate;

		/// <summary>
		/// Adding a handler makes sure the shared private delegate exists and is the native
		/// Delegate before the handler is appended. The delegate's DidBeginEditing override then
		/// invokes every attached handler, with the text field as sender.
		/// </summary>
		public event EventHandler<EventArgs> DidBeginEditing
		{
			add
			{
				// Created once and kept for the life of this wrapper, so every delegate-backed
				// event and handler property stores its callbacks on the same object.
				if (_Delegate == null)
					_Delegate = new UITextField._UITextFieldDelegate();
				// Reads the native delegate back through the Delegate property, which is a native
				// call. If another delegate was assigned in the meantime, it is replaced here, so
				// adding a handler takes over delegate callbacks for this field.
				if (Delegate != _Delegate)
					Delegate = _Delegate;
				// Multicast append: adding the same handler twice makes it run twice per callback
				// until it has been removed twice.
				_Delegate._DidBeginEditingHandlers += value;
			}
			// Removal never creates or uninstalls the private delegate. After the last handler is
			// removed, the native Delegate stays in place and DidBeginEditing becomes a no-op,
			// because the handler field is null.
			remove { if (_Delegate != null) _Delegate._DidBeginEditingHandlers -= value; }
		}

		/// <summary>
		/// Same pattern as DidBeginEditing, except the handlers are stored in
		/// _DidEndEditingHandlers and run from the delegate's DidEndEditing override.
		/// </summary>
		public event EventHandler<EventArgs> DidEndEditing
		{
			add
			{
				if (_Delegate == null)
					_Delegate = new UITextField._UITextFieldDelegate();
				if (Delegate != _Delegate)
					Delegate = _Delegate;
				_Delegate._DidEndEditingHandlers += value;
			}
			remove { if (_Delegate != null) _Delegate._DidEndEditingHandlers -= value; }
		}

		/// <summary>
		/// A single Func rather than a multicast event: setting it replaces any earlier handler.
		/// Its result decides whether the edit described by range and the replacement string goes
		/// ahead.
		/// </summary>
		public System.Func<UITextField,TELREVIK.iOS.Native.Foundation.NSRange,string,bool> shouldChangeCharactersInHandler
		{
			// Reading never creates the private delegate and returns null if no delegate-backed
			// member has been used yet.
			get { return (_Delegate == null ? null : _Delegate._ShouldChangeCharactersInHandler); }
			set
			{
				if (_Delegate == null)
					_Delegate = new UITextField._UITextFieldDelegate();
				if (Delegate != _Delegate)
					Delegate = _Delegate;
				// Assigning null still installs the private delegate. With no handler,
				// ShouldChangeCharactersIn returns true, so every edit is allowed.
				_Delegate._ShouldChangeCharactersInHandler = value;
			}
		}

		/// <summary>
		/// Consulted by ShouldBeginEditing. When this is null, that callback returns true and
		/// editing may begin.
		/// </summary>
		public System.Func<UITextField,bool> shouldBeginEditingHandler
		{
			get { return (_Delegate == null ? null : _Delegate._ShouldBeginEditingHandler); }
			set
			{
				if (_Delegate == null)
					_Delegate = new UITextField._UITextFieldDelegate();
				if (Delegate != _Delegate)
					Delegate = _Delegate;
				_Delegate._ShouldBeginEditingHandler = value;
			}
		}

		/// <summary>
		/// Consulted by ShouldClear. For example, a handler that always returns false makes that
		/// callback return false. With no handler, it returns true.
		/// </summary>
		public System.Func<UITextField,bool> shouldClearHandler
		{
			get { return (_Delegate == null ? null : _Delegate._ShouldClearHandler); }
			set
			{
				if (_Delegate == null)
					_Delegate = new UITextField._UITextFieldDelegate();
				if (Delegate != _Delegate)
					Delegate = _Delegate;
				_Delegate._ShouldClearHandler = value;
			}
		}

		/// <summary>
		/// Consulted by ShouldEndEditing. Setting it has the same side effect as the others: it
		/// installs the private delegate if the current Delegate differs.
		/// </summary>
		public System.Func<UITextField,bool> shouldEndEditingHandler
		{
			get { return (_Delegate == null ? null : _Delegate._ShouldEndEditingHandler); }
			set
			{
				if (_Delegate == null)
					_Delegate = new UITextField._UITextFieldDelegate();
				if (Delegate != _Delegate)
					Delegate = _Delegate;
				_Delegate._ShouldEndEditingHandler = value;
			}
		}

		/// <summary>
		/// Consulted by ShouldReturn. Only the most recently assigned function is kept, since this
		/// is a plain field assignment.
		/// </summary>
		public System.Func<UITextField,bool> shouldReturnHandler
		{
			get { return (_Delegate == null ? null : _Delegate._ShouldReturnHandler); }
			set
			{
				if (_Delegate == null)
					_Delegate = new UITextField._UITextFieldDelegate();
				if (Delegate != _Delegate)
					Delegate = _Delegate;
				_Delegate._ShouldReturnHandler = value;
			}
		}

		/// <summary>
		/// Private UITextFieldDelegate subclass that forwards each overridden callback to the
		/// matching stored handler. Every bool callback returns true when its handler is null, so a
		/// field with only some handlers set keeps permissive answers for the rest.
		/// </summary>
		internal class _UITextFieldDelegate : UITextFieldDelegate
		{
			/// <summary>
			/// Written by the outer class's handler properties. Any of these fields may be null at
			/// any time.
			/// </summary>
			internal System.Func<UITextField,TELREVIK.iOS.Native.Foundation.NSRange,string,bool> _ShouldChangeCharactersInHandler;
			/// <summary>
			/// Multicast delegates combined with += and -= by the DidBeginEditing and DidEndEditing
			/// event accessors.
			/// </summary>
			internal System.EventHandler<EventArgs> _DidBeginEditingHandlers;
			internal System.EventHandler<EventArgs> _DidEndEditingHandlers;
			internal System.Func<UITextField,bool> _ShouldBeginEditingHandler;
			internal System.Func<UITextField,bool> _ShouldClearHandler;
			internal System.Func<UITextField,bool> _ShouldEndEditingHandler;
			internal System.Func<UITextField,bool> _ShouldReturnHandler;

			public override bool ShouldChangeCharactersIn(TELREVIK.iOS.Native.UIKit.UITextField textField,TELREVIK.iOS.Native.Foundation.NSRange range,string aString)
			{
				// Short-circuits: a null handler yields true without a call, otherwise the
				// handler's own result is returned. For example, a handler returning false when
				// aString is non-empty makes this return false for insertions and true for
				// deletions that pass an empty replacement.
				return (_ShouldChangeCharactersInHandler == null || _ShouldChangeCharactersInHandler(textField, range, aString));
			}

			public override void DidBeginEditing(TELREVIK.iOS.Native.UIKit.UITextField textField)
			{
				// The null check is needed because invoking a null delegate throws. Handlers
				// receive the textField argument as sender and EventArgs.Empty as data.
				if (_DidBeginEditingHandlers != null)
					_DidBeginEditingHandlers(textField, EventArgs.Empty);
			}

			public override void DidEndEditing(TELREVIK.iOS.Native.UIKit.UITextField textField)
			{
				// Mirrors DidBeginEditing, using the end-editing handler list.
				if (_DidEndEditingHandlers != null)
					_DidEndEditingHandlers(textField, EventArgs.Empty);
			}

			public override bool ShouldBeginEditing(TELREVIK.iOS.Native.UIKit.UITextField textField)
			{
				// Returns true when no handler is stored, otherwise whatever the handler returns.
				return (_ShouldBeginEditingHandler == null || _ShouldBeginEditingHandler(textField));
			}

			public override bool ShouldClear(TELREVIK.iOS.Native.UIKit.UITextField textField)
			{
				// Same default-true rule as the other should… callbacks.
				return (_ShouldClearHandler == null || _ShouldClearHandler(textField));
			}

			public override bool ShouldEndEditing(TELREVIK.iOS.Native.UIKit.UITextField textField)
			{
				// Same default-true rule. A false result from the handler is passed straight back.
				return (_ShouldEndEditingHandler == null || _ShouldEndEditingHandler(textField));
			}

			public override bool ShouldReturn(TELREVIK.iOS.Native.UIKit.UITextField textField)
			{
				// Same default-true rule, applied to the return-key callback.
				return (_ShouldReturnHandler == null || _ShouldReturnHandler(textField));
			}
		}

		//////////////////////////////////////////////////////////////////////////////////////////////
		//
		//	Interface - Native

		
		// Native Externals - instance

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_get_adjustsFontSizeToFitWidth")]
		protected static extern bool UP_UITextField_get_adjustsFontSizeToFitWidth(string objUuid);

		/// <summary>
		/// Every native entry point takes the wrapped object's uuid string first. Objects cross the
		/// boundary as uuid strings, enums as int, and rects and dictionaries as strings produced
		/// by _Serializer.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_set_adjustsFontSizeToFitWidth")]
		protected static extern void UP_UITextField_set_adjustsFontSizeToFitWidth(string objUuid, bool value);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_get_allowsEditingTextAttributes")]
		protected static extern bool UP_UITextField_get_allowsEditingTextAttributes(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_set_allowsEditingTextAttributes")]
		protected static extern void UP_UITextField_set_allowsEditingTextAttributes(string objUuid, bool value);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_get_background")]
		protected static extern string UP_UITextField_get_background(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_set_background")]
		protected static extern void UP_UITextField_set_background(string objUuid, string value);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_get_borderStyle")]
		protected static extern int UP_UITextField_get_borderStyle(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_set_borderStyle")]
		protected static extern void UP_UITextField_set_borderStyle(string objUuid, int value);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_get_clearButtonMode")]
		protected static extern int UP_UITextField_get_clearButtonMode(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_set_clearButtonMode")]
		protected static extern void UP_UITextField_set_clearButtonMode(string objUuid, int value);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_get_clearsOnBeginEditing")]
		protected static extern bool UP_UITextField_get_clearsOnBeginEditing(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_set_clearsOnBeginEditing")]
		protected static extern void UP_UITextField_set_clearsOnBeginEditing(string objUuid, bool value);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_get_clearsOnInsertion")]
		protected static extern bool UP_UITextField_get_clearsOnInsertion(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_set_clearsOnInsertion")]
		protected static extern void UP_UITextField_set_clearsOnInsertion(string objUuid, bool value);

		/// <summary>
		/// The delegate crosses as a uuid string like other objects. The Delegate property wraps it
		/// again on read.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_get_delegate")]
		protected static extern string UP_UITextField_get_delegate(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_set_delegate")]
		protected static extern void UP_UITextField_set_delegate(string objUuid, string value);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_get_disabledBackground")]
		protected static extern string UP_UITextField_get_disabledBackground(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_set_disabledBackground")]
		protected static extern void UP_UITextField_set_disabledBackground(string objUuid, string value);

		/// <summary>
		/// Only a getter is imported for this property, matching the read-only editing property
		/// below.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_get_editing")]
		protected static extern bool UP_UITextField_get_editing(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_get_font")]
		protected static extern string UP_UITextField_get_font(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_set_font")]
		protected static extern void UP_UITextField_set_font(string objUuid, string value);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_get_inputAccessoryView")]
		protected static extern string UP_UITextField_get_inputAccessoryView(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_set_inputAccessoryView")]
		protected static extern void UP_UITextField_set_inputAccessoryView(string objUuid, string value);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_get_inputView")]
		protected static extern string UP_UITextField_get_inputView(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_set_inputView")]
		protected static extern void UP_UITextField_set_inputView(string objUuid, string value);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_get_leftView")]
		protected static extern string UP_UITextField_get_leftView(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_set_leftView")]
		protected static extern void UP_UITextField_set_leftView(string objUuid, string value);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_get_leftViewMode")]
		protected static extern int UP_UITextField_get_leftViewMode(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_set_leftViewMode")]
		protected static extern void UP_UITextField_set_leftViewMode(string objUuid, int value);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_get_minimumFontSize")]
		protected static extern float UP_UITextField_get_minimumFontSize(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_set_minimumFontSize")]
		protected static extern void UP_UITextField_set_minimumFontSize(string objUuid, float value);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_get_placeholder")]
		protected static extern string UP_UITextField_get_placeholder(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_set_placeholder")]
		protected static extern void UP_UITextField_set_placeholder(string objUuid, string value);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_get_rightView")]
		protected static extern string UP_UITextField_get_rightView(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_set_rightView")]
		protected static extern void UP_UITextField_set_rightView(string objUuid, string value);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_get_rightViewMode")]
		protected static extern int UP_UITextField_get_rightViewMode(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_set_rightViewMode")]
		protected static extern void UP_UITextField_set_rightViewMode(string objUuid, int value);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_get_text")]
		protected static extern string UP_UITextField_get_text(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_set_text")]
		protected static extern void UP_UITextField_set_text(string objUuid, string value);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_get_textAlignment")]
		protected static extern int UP_UITextField_get_textAlignment(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_set_textAlignment")]
		protected static extern void UP_UITextField_set_textAlignment(string objUuid, int value);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_get_textColor")]
		protected static extern string UP_UITextField_get_textColor(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_set_textColor")]
		protected static extern void UP_UITextField_set_textColor(string objUuid, string value);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_get_typingAttributes")]
		protected static extern string UP_UITextField_get_typingAttributes(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_set_typingAttributes")]
		protected static extern void UP_UITextField_set_typingAttributes(string objUuid, string value);

		/// <summary>
		/// Each …ForBounds_ query sends a serialized rect and returns a serialized rect string,
		/// which the API methods at the end deserialize.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_borderRectForBounds_")]
		protected static extern string UP_UITextField_borderRectForBounds_(string objUuid, string bounds);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_clearButtonRectForBounds_")]
		protected static extern string UP_UITextField_clearButtonRectForBounds_(string objUuid, string bounds);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_drawPlaceholderInRect_")]
		protected static extern void UP_UITextField_drawPlaceholderInRect_(string objUuid, string rect);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_drawTextInRect_")]
		protected static extern void UP_UITextField_drawTextInRect_(string objUuid, string rect);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_editingRectForBounds_")]
		protected static extern string UP_UITextField_editingRectForBounds_(string objUuid, string bounds);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_leftViewRectForBounds_")]
		protected static extern string UP_UITextField_leftViewRectForBounds_(string objUuid, string bounds);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_placeholderRectForBounds_")]
		protected static extern string UP_UITextField_placeholderRectForBounds_(string objUuid, string bounds);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_rightViewRectForBounds_")]
		protected static extern string UP_UITextField_rightViewRectForBounds_(string objUuid, string bounds);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_UITextField_textRectForBounds_")]
		protected static extern string UP_UITextField_textRectForBounds_(string objUuid, string bounds);

		// Constructor

		public UITextField(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper) : base(helper)
		{
		}

		/// <summary>
		/// Binds this wrapper to an existing native object given by uuid, without allocating a new
		/// one.
		/// </summary>
		public UITextField(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			// Registers the wrapper under the class name and uuid. The other constructors also
			// reach this only when they obtain a non-empty uuid.
			_Init("UITextField", uuid);
		}

		/// <summary>
		/// Allocates and initializes a new native text field by class name and binds to the uuid it
		/// returns.
		/// </summary>
		public UITextField() : base(TELREVIK.iOS.Native.Internals._IosBaseClass._newHelper) 
		{
			string uuid = TELREVIK.iOS.Native.Internals._IosBaseClass.UP_NSObject_alloc_init("UITextField");
			// A null or empty uuid means no native object was obtained. The wrapper is then left
			// with _uuid null instead of throwing.
			if (uuid != null && uuid.Length > 0)
				_Init("UITextField", uuid);
			else
				_uuid = null;
		}

		/// <summary>
		/// Allocates the native object through the view initializer that takes a frame, passing the
		/// Rect serialized to a string.
		/// </summary>
		public UITextField(UnityEngine.Rect frame) : base(TELREVIK.iOS.Native.Internals._IosBaseClass._newHelper) 
		{
			string uuid = global::TELREVIK.iOS.Native.UIKit.UIView.UP_UIView_alloc_initWithFrame_("UITextField", TELREVIK.iOS.Native.Internals._Serializer._Serialize(frame));
			// Same success test as the parameterless constructor: only a non-empty uuid is bound.
			if (uuid != null && uuid.Length > 0)
				_Init("UITextField", uuid);
			else
				_uuid = null;
		}

		/// <summary>
		/// Runs before this class is first used.
		/// </summary>
		static UITextField()
		{
			// Reading the static field forces _CoreInit's type initialization to run first. The
			// empty body means the read is done only for that effect.
			if (TELREVIK.iOS.Native.Internals._CoreInit._initialized) {}
		}

		// Native Externals - class
		public static bool InstancesRespondToSelector(string selectorName)
		{
			// Asks the native runtime whether instances of the UITextField class respond to the
			// named selector.
			return global::TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector("UITextField", selectorName);
		}

		/// <summary>
		/// Evaluated on every read by probing for init, so it is true only when the native class
		/// can be found and instantiated that way.
		/// </summary>
		public static bool ClassExists
		{
			get { return InstancesRespondToSelector("init"); }
		}

		/// <summary>
		/// Static events for the same text notifications, registered with a null object instead of
		/// a particular text field.
		/// </summary>
		public static class AllInstances
		{
			/// <summary>
			/// Passes null where the instance event passes this. Removal must also go through
			/// AllInstances so that the null object matches.
			/// </summary>
			public static event EventHandler<TELREVIK.iOS.Native.Foundation.NSNotificationEventArgs> TextDidBeginEditing
			{
				add { TELREVIK.iOS.Native.Foundation.NSNotificationCenter.DefaultCenter().AddObserver(UITextFieldTextDidBeginEditingNotification, null, value); }
				remove { TELREVIK.iOS.Native.Foundation.NSNotificationCenter.DefaultCenter().RemoveObserver(UITextFieldTextDidBeginEditingNotification, null, value); }
			}

			public static event EventHandler<TELREVIK.iOS.Native.Foundation.NSNotificationEventArgs> TextDidChange
			{
				add { TELREVIK.iOS.Native.Foundation.NSNotificationCenter.DefaultCenter().AddObserver(UITextFieldTextDidChangeNotification, null, value); }
				remove { TELREVIK.iOS.Native.Foundation.NSNotificationCenter.DefaultCenter().RemoveObserver(UITextFieldTextDidChangeNotification, null, value); }
			}

			public static event EventHandler<TELREVIK.iOS.Native.Foundation.NSNotificationEventArgs> TextDidEndEditing
			{
				add { TELREVIK.iOS.Native.Foundation.NSNotificationCenter.DefaultCenter().AddObserver(UITextFieldTextDidEndEditingNotification, null, value); }
				remove { TELREVIK.iOS.Native.Foundation.NSNotificationCenter.DefaultCenter().RemoveObserver(UITextFieldTextDidEndEditingNotification, null, value); }
			}
		}

		// Native Property wrappers

		public virtual bool adjustsFontSizeToFitWidth 
		{ 
			// Each read and write is a separate native call keyed by Uuid, and no value is cached
			// on the C# side.
			get { return UP_UITextField_get_adjustsFontSizeToFitWidth(Uuid);  } 
			set { UP_UITextField_set_adjustsFontSizeToFitWidth(Uuid, value); } 
		}

		public virtual bool allowsEditingTextAttributes 
		{ 
			get { return UP_UITextField_get_allowsEditingTextAttributes(Uuid);  } 
			set { UP_UITextField_set_allowsEditingTextAttributes(Uuid, value); } 
		}

		/// <summary>
		/// Object-valued properties share this shape: the getter turns the returned uuid into a
		/// wrapper through _ObjectCache._Create, and the setter sends the wrapper's Uuid.
		/// </summary>
		public virtual TELREVIK.iOS.Native.UIKit.UIImage background 
		{ 
			// The as cast yields null if the cached object is not a UIImage.
			get { return TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.UIKit.UIImage),UP_UITextField_get_background(Uuid)) as TELREVIK.iOS.Native.UIKit.UIImage;  } 
			// A null image is sent as an empty string rather than as null.
			set { UP_UITextField_set_background(Uuid, ((value == null) ? "" : value.Uuid)); } 
		}

		public virtual TELREVIK.iOS.Native.UIKit.UITextBorderStyle borderStyle 
		{ 
			// The native int is cast to the enum without a range check, so an unlisted value comes
			// back as an undefined enum value.
			get { return (TELREVIK.iOS.Native.UIKit.UITextBorderStyle)UP_UITextField_get_borderStyle(Uuid);  } 
			set { UP_UITextField_set_borderStyle(Uuid, (int)value); } 
		}

		public virtual TELREVIK.iOS.Native.UIKit.UITextFieldViewMode clearButtonMode 
		{ 
			get { return (TELREVIK.iOS.Native.UIKit.UITextFieldViewMode)UP_UITextField_get_clearButtonMode(Uuid);  } 
			// The enum's underlying int is sent unchanged.
			set { UP_UITextField_set_clearButtonMode(Uuid, (int)value); } 
		}

		public virtual bool clearsOnBeginEditing 
		{ 
			get { return UP_UITextField_get_clearsOnBeginEditing(Uuid);  } 
			set { UP_UITextField_set_clearsOnBeginEditing(Uuid, value); } 
		}

		public virtual bool clearsOnInsertion 
		{ 
			get { return UP_UITextField_get_clearsOnInsertion(Uuid);  } 
			set { UP_UITextField_set_clearsOnInsertion(Uuid, value); } 
		}

		public virtual TELREVIK.iOS.Native.UIKit.UITextFieldDelegate Delegate 
		{ 
			// Each read performs a native call and a cache lookup. The event and handler accessors
			// above compare this result with the private delegate to decide whether to reinstall
			// it.
			get { return TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.UIKit.UITextFieldDelegate),UP_UITextField_get_delegate(Uuid)) as TELREVIK.iOS.Native.UIKit.UITextFieldDelegate;  } 
			// Assigning directly here replaces the private delegate natively. Any later add or set
			// of a delegate-backed member installs it again.
			set { UP_UITextField_set_delegate(Uuid, ((value == null) ? "" : value.Uuid)); } 
		}

		public virtual TELREVIK.iOS.Native.UIKit.UIImage disabledBackground 
		{ 
			get { return TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.UIKit.UIImage),UP_UITextField_get_disabledBackground(Uuid)) as TELREVIK.iOS.Native.UIKit.UIImage;  } 
			set { UP_UITextField_set_disabledBackground(Uuid, ((value == null) ? "" : value.Uuid)); } 
		}

		/// <summary>
		/// Read-only: the native side reports whether the field is currently being edited.
		/// </summary>
		public virtual bool editing 
		{ 
			get { return UP_UITextField_get_editing(Uuid);  } 
		}

		public virtual TELREVIK.iOS.Native.UIKit.UIFont font 
		{ 
			// Same uuid-to-wrapper conversion as the other object properties, typed as UIFont.
			get { return TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.UIKit.UIFont),UP_UITextField_get_font(Uuid)) as TELREVIK.iOS.Native.UIKit.UIFont;  } 
			set { UP_UITextField_set_font(Uuid, ((value == null) ? "" : value.Uuid)); } 
		}

		public virtual TELREVIK.iOS.Native.UIKit.UIView inputAccessoryView 
		{ 
			get { return TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.UIKit.UIView),UP_UITextField_get_inputAccessoryView(Uuid)) as TELREVIK.iOS.Native.UIKit.UIView;  } 
			// Accepts any UIView wrapper. Null is sent as an empty string, as with the other
			// object setters.
			set { UP_UITextField_set_inputAccessoryView(Uuid, ((value == null) ? "" : value.Uuid)); } 
		}

		public virtual TELREVIK.iOS.Native.UIKit.UIView inputView 
		{ 
			get { return TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.UIKit.UIView),UP_UITextField_get_inputView(Uuid)) as TELREVIK.iOS.Native.UIKit.UIView;  } 
			set { UP_UITextField_set_inputView(Uuid, ((value == null) ? "" : value.Uuid)); } 
		}

		public virtual TELREVIK.iOS.Native.UIKit.UIView leftView 
		{ 
			get { return TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.UIKit.UIView),UP_UITextField_get_leftView(Uuid)) as TELREVIK.iOS.Native.UIKit.UIView;  } 
			set { UP_UITextField_set_leftView(Uuid, ((value == null) ? "" : value.Uuid)); } 
		}

		public virtual TELREVIK.iOS.Native.UIKit.UITextFieldViewMode leftViewMode 
		{ 
			get { return (TELREVIK.iOS.Native.UIKit.UITextFieldViewMode)UP_UITextField_get_leftViewMode(Uuid);  } 
			// Same int-to-enum conversion as clearButtonMode.
			set { UP_UITextField_set_leftViewMode(Uuid, (int)value); } 
		}

		public virtual float minimumFontSize 
		{ 
			// A float is passed through with no conversion or clamping on this side.
			get { return UP_UITextField_get_minimumFontSize(Uuid);  } 
			set { UP_UITextField_set_minimumFontSize(Uuid, value); } 
		}

		public virtual string placeholder 
		{ 
			// Strings cross the boundary unchanged, so null is passed through as is, unlike the
			// object setters that substitute an empty string.
			get { return UP_UITextField_get_placeholder(Uuid);  } 
			set { UP_UITextField_set_placeholder(Uuid, value); } 
		}

		public virtual TELREVIK.iOS.Native.UIKit.UIView rightView 
		{ 
			get { return TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.UIKit.UIView),UP_UITextField_get_rightView(Uuid)) as TELREVIK.iOS.Native.UIKit.UIView;  } 
			set { UP_UITextField_set_rightView(Uuid, ((value == null) ? "" : value.Uuid)); } 
		}

		public virtual TELREVIK.iOS.Native.UIKit.UITextFieldViewMode rightViewMode 
		{ 
			get { return (TELREVIK.iOS.Native.UIKit.UITextFieldViewMode)UP_UITextField_get_rightViewMode(Uuid);  } 
			set { UP_UITextField_set_rightViewMode(Uuid, (int)value); } 
		}

		public virtual string text 
		{ 
			get { return UP_UITextField_get_text(Uuid);  } 
			// Setting text through this property is a direct native write. Whether that raises any
			// notification or delegate callback depends on the native side.
			set { UP_UITextField_set_text(Uuid, value); } 
		}

		public virtual TELREVIK.iOS.Native.UIKit.NSTextAlignment textAlignment 
		{ 
			get { return (TELREVIK.iOS.Native.UIKit.NSTextAlignment)UP_UITextField_get_textAlignment(Uuid);  } 
			set { UP_UITextField_set_textAlignment(Uuid, (int)value); } 
		}

		public virtual TELREVIK.iOS.Native.UIKit.UIColor textColor 
		{ 
			get { return TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.UIKit.UIColor),UP_UITextField_get_textColor(Uuid)) as TELREVIK.iOS.Native.UIKit.UIColor;  } 
			// UIColor wrapper, converted the same way as the other object-valued properties.
			set { UP_UITextField_set_textColor(Uuid, ((value == null) ? "" : value.Uuid)); } 
		}

		public virtual System.Collections.Generic.Dictionary<object, object> typingAttributes 
		{ 
			// Deserializes the native attribute string. The as cast yields null unless the result
			// is a Dictionary<object, object>. Changes to the returned dictionary reach the field
			// only by assigning it back through the setter.
			get { return TELREVIK.iOS.Native.Internals._Serializer._Deserialize(UP_UITextField_get_typingAttributes(Uuid)) as System.Collections.Generic.Dictionary<object, object>;  } 
			// The whole dictionary is serialized and sent on each assignment.
			set { UP_UITextField_set_typingAttributes(Uuid, TELREVIK.iOS.Native.Internals._Serializer._Serialize(value)); } 
		}

		// Native API methods

		public virtual UnityEngine.Rect BorderRect(UnityEngine.Rect bounds)
		{
			// Serializes bounds, asks the native field for the border rectangle, and unboxes the
			// deserialized result. The unboxing cast requires the deserialized object to be a
			// Rect.
			string result = UP_UITextField_borderRectForBounds_(Uuid, TELREVIK.iOS.Native.Internals._Serializer._Serialize(bounds));
			return (UnityEngine.Rect)TELREVIK.iOS.Native.Internals._Serializer._Deserialize(result);
		}

		public virtual UnityEngine.Rect ClearButtonRect(UnityEngine.Rect bounds)
		{
			// Same serialize, call and unbox round trip as BorderRect, for the clear button's
			// rectangle.
			string result = UP_UITextField_clearButtonRectForBounds_(Uuid, TELREVIK.iOS.Native.Internals._Serializer._Serialize(bounds));
			return (UnityEngine.Rect)TELREVIK.iOS.Native.Internals._Serializer._Deserialize(result);
		}

		public virtual void DrawPlaceholderInRect(UnityEngine.Rect rect)
		{
			// Sends the serialized rectangle only. Nothing is returned.
			UP_UITextField_drawPlaceholderInRect_(Uuid, TELREVIK.iOS.Native.Internals._Serializer._Serialize(rect));
		}

		public virtual void DrawTextInRect(UnityEngine.Rect rect)
		{
			// Same one-way call as DrawPlaceholderInRect, for the text.
			UP_UITextField_drawTextInRect_(Uuid, TELREVIK.iOS.Native.Internals._Serializer._Serialize(rect));
		}

		public virtual UnityEngine.Rect EditingRect(UnityEngine.Rect bounds)
		{
			// Round trip returning the editing rectangle for the given bounds.
			string result = UP_UITextField_editingRectForBounds_(Uuid, TELREVIK.iOS.Native.Internals._Serializer._Serialize(bounds));
			return (UnityEngine.Rect)TELREVIK.iOS.Native.Internals._Serializer._Deserialize(result);
		}

		public virtual UnityEngine.Rect LeftViewRect(UnityEngine.Rect bounds)
		{
			// Round trip returning the left view's rectangle for the given bounds.
			string result = UP_UITextField_leftViewRectForBounds_(Uuid, TELREVIK.iOS.Native.Internals._Serializer._Serialize(bounds));
			return (UnityEngine.Rect)TELREVIK.iOS.Native.Internals._Serializer._Deserialize(result);
		}

		public virtual UnityEngine.Rect PlaceholderRect(UnityEngine.Rect bounds)
		{
			// Round trip returning the placeholder's rectangle for the given bounds.
			string result = UP_UITextField_placeholderRectForBounds_(Uuid, TELREVIK.iOS.Native.Internals._Serializer._Serialize(bounds));
			return (UnityEngine.Rect)TELREVIK.iOS.Native.Internals._Serializer._Deserialize(result);
		}

		public virtual UnityEngine.Rect RightViewRect(UnityEngine.Rect bounds)
		{
			// Round trip returning the right view's rectangle for the given bounds.
			string result = UP_UITextField_rightViewRectForBounds_(Uuid, TELREVIK.iOS.Native.Internals._Serializer._Serialize(bounds));
			return (UnityEngine.Rect)TELREVIK.iOS.Native.Internals._Serializer._Deserialize(result);
		}

		public virtual UnityEngine.Rect TextRect(UnityEngine.Rect bounds)
		{
			// Round trip returning the text rectangle for the given bounds. As with the other
			// queries, each call is a fresh native request.
			string result = UP_UITextField_textRectForBounds_(Uuid, TELREVIK.iOS.Native.Internals._Serializer._Serialize(bounds));
			return (UnityEngine.Rect)TELREVIK.iOS.Native.Internals._Serializer._Deserialize(result);
		}
	}
}

#pragma warning restore 67
#pragma warning restore 108
#pragma warning restore 114
#pragma warning restore 219
#pragma warning restore 414
#pragma warning restore 649
