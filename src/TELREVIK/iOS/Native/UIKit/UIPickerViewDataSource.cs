/*
 * Abstract base for C# picker data sources, backed by a native object of class
 * "UP_UIPickerViewDataSource". _InitImplementedMethods wraps the two abstract methods in delegates
 * and passes each to native code through a private set-only property, which registers it with
 * _CallbackCache together with a static trampoline. When native code calls back, the trampoline
 * rebuilds the typed arguments from a string-keyed dictionary, invokes the delegate and returns
 * the result serialized as a string.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.UIKit
{
	public abstract class UIPickerViewDataSource : TELREVIK.iOS.Native.Internals._IosBaseDelegate
	{
		public UIPickerViewDataSource() : base(TELREVIK.iOS.Native.Internals._IosBaseClass._newHelper, "UP_UIPickerViewDataSource") {
		}
		protected UIPickerViewDataSource(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string className) : base(helper, className) {
		}
		
		static UIPickerViewDataSource() {
			if( TELREVIK.iOS.Native.Internals._CoreInit._initialized ) {
			}
		}

		/// <summary>
		/// Both methods are required, so they are always registered, without the override check
		/// UIPickerViewDelegate uses for its optional ones.
		/// </summary>
		protected override void _InitImplementedMethods () {
			base._InitImplementedMethods();
			// The _ref field holds the same delegate instance that is handed to the native side on
			// the following line.
			_numberOfComponentsInPickerView__handler_ref = new System.Func<UIPickerView, int>(NumberOfComponentsIn);
			_numberOfComponentsInPickerView__handler = _numberOfComponentsInPickerView__handler_ref;
			_pickerView_numberOfRowsInComponent__handler_ref = new System.Func<UIPickerView, int, int>(NumberOfRowsInComponent);
			_pickerView_numberOfRowsInComponent__handler = _pickerView_numberOfRowsInComponent__handler_ref;
		}

		private System.Func<UIPickerView, int> _numberOfComponentsInPickerView__handler_ref;
		[DllImport ("__Internal")]
		extern protected static void UP_UIPickerViewDataSource_set__numberOfComponentsInPickerView__handler(string objUuid, string value);
		private System.Func<UIPickerView, int> _numberOfComponentsInPickerView__handler { 
			set {
				// A null value is sent as an empty string; otherwise the string returned by
				// _CallbackCache._Add, which pairs the static trampoline with the delegate and
				// this instance, is passed to native code.
				UP_UIPickerViewDataSource_set__numberOfComponentsInPickerView__handler(Uuid, value == null ? "" :  TELREVIK.iOS.Native.Internals._CallbackCache._Add(_set__numberOfComponentsInPickerView__handler_value_callback, value, this));
			}
		}
		/// <summary>
		/// Trampoline invoked with the registered delegate and the native arguments; the picker
		/// arrives as a uuid string under "pickerView" and is wrapped before the call.
		/// </summary>
		private static object _set__numberOfComponentsInPickerView__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string, object> args) {
			System.Func<UIPickerView, int> _callback = _callbackGeneric as System.Func<UIPickerView, int>;
			UIPickerView pickerView = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(UIPickerView), args["pickerView"] as string) as UIPickerView;
			// The int result is serialized to a string before it is returned to native code.
			string ret = TELREVIK.iOS.Native.Internals._Serializer._Serialize(_callback(pickerView));
			return ret;
		}
		private System.Func<UIPickerView, int, int> _pickerView_numberOfRowsInComponent__handler_ref;
		[DllImport ("__Internal")]
		extern protected static void UP_UIPickerViewDataSource_set__pickerView_numberOfRowsInComponent__handler(string objUuid, string value);
		private System.Func<UIPickerView, int, int> _pickerView_numberOfRowsInComponent__handler { 
			set {
				UP_UIPickerViewDataSource_set__pickerView_numberOfRowsInComponent__handler(Uuid, value == null ? "" :  TELREVIK.iOS.Native.Internals._CallbackCache._Add(_set__pickerView_numberOfRowsInComponent__handler_value_callback, value, this));
			}
		}
		private static object _set__pickerView_numberOfRowsInComponent__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string, object> args) {
			System.Func<UIPickerView, int, int> _callback = _callbackGeneric as System.Func<UIPickerView, int, int>;
			UIPickerView pickerView = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(UIPickerView), args["pickerView"] as string) as UIPickerView;
			// Convert.ChangeType accepts whatever IConvertible type the "component" value arrives
			// as; a missing key throws KeyNotFoundException from the dictionary indexer.
			int component = (int)System.Convert.ChangeType(args["component"], typeof(int));
			string ret = TELREVIK.iOS.Native.Internals._Serializer._Serialize(_callback(pickerView, component));
			return ret;
		}


		/// <summary>
		/// Implementations supply the component and row counts; these are the methods
		/// _InitImplementedMethods wraps and registers.
		/// </summary>
		public abstract int NumberOfComponentsIn(UIPickerView pickerView);

		public abstract int NumberOfRowsInComponent(UIPickerView pickerView, int component);

	}

}
