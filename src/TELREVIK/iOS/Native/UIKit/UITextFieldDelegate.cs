/*
 * Connects a native text field delegate to C# code, so that a subclass can override the virtual
 * methods here and have native text field events call them. When the base class calls
 * _InitImplementedMethods, each overridden method is wrapped in a delegate and stored in a _ref
 * field. That delegate is then assigned to a write-only property, whose setter registers it in
 * _CallbackCache together with a static adapter and passes the returned key to the native setter
 * for this object's Uuid. Finally, the selector names of the overridden methods are serialized and
 * sent to the native side in a single call. When native code invokes a callback, the adapter turns
 * the argument dictionary back into C# objects, calls the override and serializes any bool result.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.UIKit
{
	///
	///<_summary> Official documentation: _link http:_developer.apple.com/library/iOs/documentation/UIKit/Reference/UITextFieldDelegate_Protocol/ </summary>
	///
	public class UITextFieldDelegate : _IosBaseDelegate
	{
		//
		// Protected Interface
		//
		[DllImport("__Internal", EntryPoint = "UP_UITextFieldDelegate_set__textField_shouldChangeCharactersInRange_replacementString__handler")]
		protected extern static void UP_UITextFieldDelegate_set__textField_shouldChangeCharactersInRange_replacementString__handler(string objUuid, string value);

		/// <summary>
		/// Like the other handler setters, this takes the object's Uuid and a callback key string;
		/// the property setters pass an empty string when the handler is null.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "UP_UITextFieldDelegate_set__textFieldDidBeginEditing__handler")]
		protected extern static void UP_UITextFieldDelegate_set__textFieldDidBeginEditing__handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint = "UP_UITextFieldDelegate_set__textFieldDidEndEditing__handler")]
		protected extern static void UP_UITextFieldDelegate_set__textFieldDidEndEditing__handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint = "UP_UITextFieldDelegate_set__textFieldShouldBeginEditing__handler")]
		protected extern static void UP_UITextFieldDelegate_set__textFieldShouldBeginEditing__handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint = "UP_UITextFieldDelegate_set__textFieldShouldClear__handler")]
		protected extern static void UP_UITextFieldDelegate_set__textFieldShouldClear__handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint = "UP_UITextFieldDelegate_set__textFieldShouldEndEditing__handler")]
		protected extern static void UP_UITextFieldDelegate_set__textFieldShouldEndEditing__handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint = "UP_UITextFieldDelegate_set__textFieldShouldReturn__handler")]
		protected extern static void UP_UITextFieldDelegate_set__textFieldShouldReturn__handler(string objUuid, string value);

		//
		// Constructors
		//
		public UITextFieldDelegate() : base(_IosBaseClass._newHelper, "UP_UITextFieldDelegate")
		{
		}

		/// <summary>
		/// Lets a subclass pass its own native class name; the public constructor always uses
		/// "UP_UITextFieldDelegate".
		/// </summary>
		protected UITextFieldDelegate(_IosBaseClass._NewHelper helper, string className) : base(helper, className)
		{
		}
		/// <summary>
		/// The if statement has an empty body, so its only effect is to read _CoreInit._initialized
		/// when this type is first initialized.
		/// </summary>
		static UITextFieldDelegate ()
		{
			if (_CoreInit._initialized) {
			}
		}

		/// <summary>
		/// Registers native handlers only for the methods a subclass has actually overridden. For
		/// example, a subclass that overrides only ShouldReturn registers one handler and sends the
		/// list ["textFieldShouldReturn:"].
		/// </summary>
		protected override void _InitImplementedMethods()
		{
			// The base class registers its own optionals before this type adds its own.
			base._InitImplementedMethods();
			// A delegate bound to a virtual method resolves to the most derived override, so its
			// Method.DeclaringType equals this type only when no subclass overrides it.
			Type baseType = typeof(UITextFieldDelegate);
			List<string> implemented = new List<string>();
			if (new Func<UITextField, NSRange, String, Boolean>(ShouldChangeCharactersIn).Method.DeclaringType != baseType) {
				// Keeps the delegate instance referenced from this object, because the handler
				// property below has no getter to hold it.
				_textField_shouldChangeCharactersInRange_replacementString__handler_ref = new Func<UITextField, NSRange, String, Boolean>(ShouldChangeCharactersIn);
				// The property setter performs the native registration; the assignment only stores
				// the delegate through that side effect.
				_textField_shouldChangeCharactersInRange_replacementString__handler = _textField_shouldChangeCharactersInRange_replacementString__handler_ref;
				// Must match the native selector name exactly, because the list is sent to the
				// native side as strings.
				implemented.Add("textField:shouldChangeCharactersInRange:replacementString:");
			}
			if (new Action<UITextField>(DidBeginEditing).Method.DeclaringType != baseType) {
				_textFieldDidBeginEditing__handler_ref = new Action<UITextField>(DidBeginEditing);
				_textFieldDidBeginEditing__handler = _textFieldDidBeginEditing__handler_ref;
				implemented.Add("textFieldDidBeginEditing:");
			}
			if (new Action<UITextField>(DidEndEditing).Method.DeclaringType != baseType) {
				_textFieldDidEndEditing__handler_ref = new Action<UITextField>(DidEndEditing);
				_textFieldDidEndEditing__handler = _textFieldDidEndEditing__handler_ref;
				implemented.Add("textFieldDidEndEditing:");
			}
			if (new Func<UITextField, Boolean>(ShouldBeginEditing).Method.DeclaringType != baseType) {
				_textFieldShouldBeginEditing__handler_ref = new Func<UITextField, Boolean>(ShouldBeginEditing);
				_textFieldShouldBeginEditing__handler = _textFieldShouldBeginEditing__handler_ref;
				implemented.Add("textFieldShouldBeginEditing:");
			}
			if (new Func<UITextField, Boolean>(ShouldClear).Method.DeclaringType != baseType) {
				_textFieldShouldClear__handler_ref = new Func<UITextField, Boolean>(ShouldClear);
				_textFieldShouldClear__handler = _textFieldShouldClear__handler_ref;
				implemented.Add("textFieldShouldClear:");
			}
			if (new Func<UITextField, Boolean>(ShouldEndEditing).Method.DeclaringType != baseType) {
				_textFieldShouldEndEditing__handler_ref = new Func<UITextField, Boolean>(ShouldEndEditing);
				_textFieldShouldEndEditing__handler = _textFieldShouldEndEditing__handler_ref;
				implemented.Add("textFieldShouldEndEditing:");
			}
			if (new Func<UITextField, Boolean>(ShouldReturn).Method.DeclaringType != baseType) {
				_textFieldShouldReturn__handler_ref = new Func<UITextField, Boolean>(ShouldReturn);
				_textFieldShouldReturn__handler = _textFieldShouldReturn__handler_ref;
				implemented.Add("textFieldShouldReturn:");
			}
			// Skips the native call when nothing is overridden, so a plain UITextFieldDelegate
			// adds no optionals.
			if (implemented.Count > 0) {
				_IosBaseDelegate.UP_ProtocolBase_add_optionals(Uuid, _Serializer._Serialize(implemented));
			}
		}

		//
		// Public Virtual Interface
		//
		public virtual bool ShouldChangeCharactersIn(UITextField textField, NSRange range, String aString)
		{
			// No native handler is registered unless a subclass overrides this method, so this
			// false reaches native code only when an override calls base.
			return false;
		}

		/// <summary>
		/// An empty default like this one, or the one after it, is never registered with the native
		/// side unless it is overridden.
		/// </summary>
		public virtual void DidBeginEditing(UITextField textField)
		{
		}

		public virtual void DidEndEditing(UITextField textField)
		{
		}

		/// <summary>
		/// Like the other Should defaults below, it returns false and is sent to native code only
		/// through an override calling base.
		/// </summary>
		public virtual bool ShouldBeginEditing(UITextField textField)
		{
			return false;
		}

		public virtual bool ShouldClear(UITextField textField)
		{
			return false;
		}

		public virtual bool ShouldEndEditing(UITextField textField)
		{
			return false;
		}

		public virtual bool ShouldReturn(UITextField textField)
		{
			return false;
		}

		#region Properties

		///<_summary> These are workarounds to convert Func which can't be invoked over-the wire and convert them into more lax types which can be. http://msdn.microsoft.com/en-us/library/bb534960.aspx </_summary>
		Func<UITextField, NSRange, String, Boolean> _textField_shouldChangeCharactersInRange_replacementString__handler
		{
			// Null sends an empty key; otherwise _CallbackCache._Add stores the static adapter,
			// the delegate and this object, and returns the key string that the native side later
			// uses to call back.
			set {
				UP_UITextFieldDelegate_set__textField_shouldChangeCharactersInRange_replacementString__handler(Uuid, value == null ? "" :
							_CallbackCache._Add(_set__textField_shouldChangeCharactersInRange_replacementString__handler_value_callback, value, this));
			}
		}

		/// <summary>
		/// The adapter reads three entries from args: "textField" is a native object id that
		/// _ObjectCache._Create turns into a UITextField, "range" is deserialized and cast to
		/// NSRange, and "aString" is taken as a string.
		/// </summary>
		static object _set__textField_shouldChangeCharactersInRange_replacementString__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			var _callback = _callbackGeneric as Func<UITextField, NSRange, String, Boolean>;
			var textField = _ObjectCache._Create(typeof(UITextField), args["textField"] as string) as UITextField;
			// The direct cast throws if the deserialized value is not an NSRange.
			var range = (NSRange)_Serializer._Deserialize(args["range"]);
			// The as cast yields null when the entry is not a string.
			var aString = args["aString"] as string;

			// The bool from the override is serialized before it is returned, so native code
			// receives the serializer's format instead of a boxed bool.
			var _returnValue = _Serializer._Serialize(_callback(textField, range, aString));
			
			return _returnValue;
		}

		///<_summary> These are workarounds to convert Func which can't be invoked over-the wire and convert them into more lax types which can be. http://msdn.microsoft.com/en-us/library/bb534960.aspx </_summary>
		Action<UITextField> _textFieldDidBeginEditing__handler
		{
			// Same registration pattern as above, using the one-argument Action adapter.
			set {
				UP_UITextFieldDelegate_set__textFieldDidBeginEditing__handler(Uuid, value == null ? "" :
							_CallbackCache._Add(_set__textFieldDidBeginEditing__handler_value_callback, value, this));
			}
		}

		/// <summary>
		/// The adapter rebuilds only the text field from args and calls the Action.
		/// </summary>
		static object _set__textFieldDidBeginEditing__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			var _callback = _callbackGeneric as Action<UITextField>;
			var textField = _ObjectCache._Create(typeof(UITextField), args["textField"] as string) as UITextField;

			_callback(textField);

			// The Action has no result, so null is returned to the caller.
			return null;
		}

		///<_summary> These are workarounds to convert Func which can't be invoked over-the wire and convert them into more lax types which can be. http://msdn.microsoft.com/en-us/library/bb534960.aspx </_summary>
		Action<UITextField> _textFieldDidEndEditing__handler
		{
			// Registers the adapter for the end-editing notification in the same way.
			set {
				UP_UITextFieldDelegate_set__textFieldDidEndEditing__handler(Uuid, value == null ? "" :
							_CallbackCache._Add(_set__textFieldDidEndEditing__handler_value_callback, value, this));
			}
		}

		/// <summary>
		/// Identical in shape to the begin-editing adapter; only the registered selector differs.
		/// </summary>
		static object _set__textFieldDidEndEditing__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			var _callback = _callbackGeneric as Action<UITextField>;
			var textField = _ObjectCache._Create(typeof(UITextField), args["textField"] as string) as UITextField;

			_callback(textField);

			return null;
		}

		///<_summary> These are workarounds to convert Func which can't be invoked over-the wire and convert them into more lax types which can be. http://msdn.microsoft.com/en-us/library/bb534960.aspx </_summary>
		Func<UITextField, Boolean> _textFieldShouldBeginEditing__handler
		{
			// The four Func<UITextField, Boolean> handlers from here on register in the same way
			// and differ only in the native setter they call.
			set {
				UP_UITextFieldDelegate_set__textFieldShouldBeginEditing__handler(Uuid, value == null ? "" :
							_CallbackCache._Add(_set__textFieldShouldBeginEditing__handler_value_callback, value, this));
			}
		}

		/// <summary>
		/// The adapter rebuilds the text field, calls the override and returns its bool in
		/// serialized form.
		/// </summary>
		static object _set__textFieldShouldBeginEditing__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			var _callback = _callbackGeneric as Func<UITextField, Boolean>;
			var textField = _ObjectCache._Create(typeof(UITextField), args["textField"] as string) as UITextField;

			var _returnValue = _Serializer._Serialize(_callback(textField));
			
			return _returnValue;
		}

		///<_summary> These are workarounds to convert Func which can't be invoked over-the wire and convert them into more lax types which can be. http://msdn.microsoft.com/en-us/library/bb534960.aspx </_summary>
		Func<UITextField, Boolean> _textFieldShouldClear__handler
		{
			// Registers the clear-button decision handler.
			set {
				UP_UITextFieldDelegate_set__textFieldShouldClear__handler(Uuid, value == null ? "" :
							_CallbackCache._Add(_set__textFieldShouldClear__handler_value_callback, value, this));
			}
		}

		/// <summary>
		/// Same steps as the other one-argument bool adapters.
		/// </summary>
		static object _set__textFieldShouldClear__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			var _callback = _callbackGeneric as Func<UITextField, Boolean>;
			var textField = _ObjectCache._Create(typeof(UITextField), args["textField"] as string) as UITextField;

			var _returnValue = _Serializer._Serialize(_callback(textField));
			
			return _returnValue;
		}

		///<_summary> These are workarounds to convert Func which can't be invoked over-the wire and convert them into more lax types which can be. http://msdn.microsoft.com/en-us/library/bb534960.aspx </_summary>
		Func<UITextField, Boolean> _textFieldShouldEndEditing__handler
		{
			// Registers the end-editing decision handler.
			set {
				UP_UITextFieldDelegate_set__textFieldShouldEndEditing__handler(Uuid, value == null ? "" :
							_CallbackCache._Add(_set__textFieldShouldEndEditing__handler_value_callback, value, this));
			}
		}

		/// <summary>
		/// Same steps as the other one-argument bool adapters.
		/// </summary>
		static object _set__textFieldShouldEndEditing__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			var _callback = _callbackGeneric as Func<UITextField, Boolean>;
			var textField = _ObjectCache._Create(typeof(UITextField), args["textField"] as string) as UITextField;

			var _returnValue = _Serializer._Serialize(_callback(textField));
			
			return _returnValue;
		}

		///<_summary> These are workarounds to convert Func which can't be invoked over-the wire and convert them into more lax types which can be. http://msdn.microsoft.com/en-us/library/bb534960.aspx </_summary>
		Func<UITextField, Boolean> _textFieldShouldReturn__handler
		{
			// Registers the return-key handler.
			set {
				UP_UITextFieldDelegate_set__textFieldShouldReturn__handler(Uuid, value == null ? "" :
							_CallbackCache._Add(_set__textFieldShouldReturn__handler_value_callback, value, this));
			}
		}

		/// <summary>
		/// Same steps as the other one-argument bool adapters; this is the adapter used when the
		/// override is ShouldReturn.
		/// </summary>
		static object _set__textFieldShouldReturn__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			var _callback = _callbackGeneric as Func<UITextField, Boolean>;
			var textField = _ObjectCache._Create(typeof(UITextField), args["textField"] as string) as UITextField;

			var _returnValue = _Serializer._Serialize(_callback(textField));
			
			return _returnValue;
		}


		/// <summary>
		/// These fields are assigned only in _InitImplementedMethods and stay null for every method
		/// that is not overridden; since the handler properties have no getters, they are the only
		/// fields in this class that hold the registered delegates.
		/// </summary>
		Func<UITextField, NSRange, String, Boolean> _textField_shouldChangeCharactersInRange_replacementString__handler_ref;
		Action<UITextField> _textFieldDidBeginEditing__handler_ref;
		Action<UITextField> _textFieldDidEndEditing__handler_ref;
		Func<UITextField, Boolean> _textFieldShouldBeginEditing__handler_ref;
		Func<UITextField, Boolean> _textFieldShouldClear__handler_ref;
		Func<UITextField, Boolean> _textFieldShouldEndEditing__handler_ref;
		Func<UITextField, Boolean> _textFieldShouldReturn__handler_ref;


		#endregion
	}
}
