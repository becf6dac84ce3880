/*
 * Base class for picker delegates, with five optional callbacks that by default do nothing or
 * return 0 or null. _InitImplementedMethods uses reflection to find which of those virtual methods
 * a subclass overrides, registers only those with native code, and sends their Objective-C
 * selector names to UP_ProtocolBase_add_optionals. Each registration goes through a private
 * set-only property that stores the delegate through _CallbackCache._Add with a static trampoline.
 * The trampoline unpacks the argument dictionary, calls the method and returns the serialized
 * result, or null for DidSelectRow.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.UIKit
{
	public class UIPickerViewDelegate : TELREVIK.iOS.Native.Internals._IosBaseDelegate
	{
		public UIPickerViewDelegate() : base(TELREVIK.iOS.Native.Internals._IosBaseClass._newHelper, "UP_UIPickerViewDelegate") {
		}
		protected UIPickerViewDelegate(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string className) : base(helper, className) {
		}
		
		static UIPickerViewDelegate() {
			if( TELREVIK.iOS.Native.Internals._CoreInit._initialized ) {
			}
		}

		/// <summary>
		/// For a delegate bound to a virtual method, Method.DeclaringType is the class of the
		/// most-derived override. For example, _UIPickerViewDelegate overrides all five methods, so
		/// all five pass the check; a plain UIPickerViewDelegate passes none.
		/// </summary>
		protected override void _InitImplementedMethods () {
			base._InitImplementedMethods();
			System.Type type = typeof(UIPickerViewDelegate);
			List<string> optionals = new List<string>();
			// When a method is not overridden, nothing is registered and its selector is left out,
			// so the native object is not told it responds to it.
			if(new System.Action<UIPickerView, int, int>(this.DidSelectRow).Method.DeclaringType != type) {
				_pickerView_didSelectRow_inComponent__handler_ref = new System.Action<UIPickerView, int, int>(this.DidSelectRow);
				_pickerView_didSelectRow_inComponent__handler = _pickerView_didSelectRow_inComponent__handler_ref;
				optionals.Add("pickerView:didSelectRow:inComponent:");
			}
			if(new System.Func<UIPickerView, int, float>(this.RowHeightForComponent).Method.DeclaringType != type) {
				_pickerView_rowHeightForComponent__handler_ref = new System.Func<UIPickerView, int, float>(this.RowHeightForComponent);
				_pickerView_rowHeightForComponent__handler = _pickerView_rowHeightForComponent__handler_ref;
				optionals.Add("pickerView:rowHeightForComponent:");
			}
			if(new System.Func<UIPickerView, int, int, string>(this.TitleForRow).Method.DeclaringType != type) {
				_pickerView_titleForRow_forComponent__handler_ref = new System.Func<UIPickerView, int, int, string>(this.TitleForRow);
				_pickerView_titleForRow_forComponent__handler = _pickerView_titleForRow_forComponent__handler_ref;
				optionals.Add("pickerView:titleForRow:forComponent:");
			}
			if(new System.Func<UIPickerView, int, int, UIView, UIView>(this.ViewForRow).Method.DeclaringType != type) {
				_pickerView_viewForRow_forComponent_reusingView__handler_ref = new System.Func<UIPickerView, int, int, UIView, UIView>(this.ViewForRow);
				_pickerView_viewForRow_forComponent_reusingView__handler = _pickerView_viewForRow_forComponent_reusingView__handler_ref;
				optionals.Add("pickerView:viewForRow:forComponent:reusingView:");
			}
			if(new System.Func<UIPickerView, int, float>(this.WidthForComponent).Method.DeclaringType != type) {
				_pickerView_widthForComponent__handler_ref = new System.Func<UIPickerView, int, float>(this.WidthForComponent);
				_pickerView_widthForComponent__handler = _pickerView_widthForComponent__handler_ref;
				optionals.Add("pickerView:widthForComponent:");
			}
			// The native optionals call is skipped when no callback was overridden; otherwise the
			// selector list is serialized into a single string.
			if( optionals.Count > 0 ) {
				TELREVIK.iOS.Native.Internals._IosBaseDelegate.UP_ProtocolBase_add_optionals(Uuid, TELREVIK.iOS.Native.Internals._Serializer._Serialize(optionals));
			}
		}

		/// <summary>
		/// Default does nothing and is registered only when a subclass overrides it.
		/// </summary>
		public virtual void DidSelectRow(UIPickerView pickerView, int row, int component) {
		}
		private System.Action<UIPickerView, int, int> _pickerView_didSelectRow_inComponent__handler_ref;
		[DllImport ("__Internal")]
		extern protected static void UP_UIPickerViewDelegate_set__pickerView_didSelectRow_inComponent__handler(string objUuid, string value);
		private System.Action<UIPickerView, int, int> _pickerView_didSelectRow_inComponent__handler { 
			set {
				UP_UIPickerViewDelegate_set__pickerView_didSelectRow_inComponent__handler(Uuid, value == null ? "" :  TELREVIK.iOS.Native.Internals._CallbackCache._Add(_set__pickerView_didSelectRow_inComponent__handler_value_callback, value, this));
			}
		}
		/// <summary>
		/// Trampoline for the selection callback; row and component are converted from the
		/// dictionary values, and the picker is wrapped from its uuid.
		/// </summary>
		private static object _set__pickerView_didSelectRow_inComponent__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string, object> args) {
			System.Action<UIPickerView, int, int> _callback = _callbackGeneric as System.Action<UIPickerView, int, int>;
			UIPickerView pickerView = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(UIPickerView), args["pickerView"] as string) as UIPickerView;
			int row = (int)System.Convert.ChangeType(args["row"], typeof(int));
			int component = (int)System.Convert.ChangeType(args["component"], typeof(int));
			_callback(pickerView, row, component);
			// The callback is an Action with no result, so null is returned to native code instead
			// of a serialized string.
			return null;
		}
		/// <summary>
		/// Default of 0 is never sent to native code, because the method is registered only when it
		/// is overridden.
		/// </summary>
		public virtual float RowHeightForComponent(UIPickerView pickerView, int component) {
			return 0;
		}
		private System.Func<UIPickerView, int, float> _pickerView_rowHeightForComponent__handler_ref;
		[DllImport ("__Internal")]
		extern protected static void UP_UIPickerViewDelegate_set__pickerView_rowHeightForComponent__handler(string objUuid, string value);
		private System.Func<UIPickerView, int, float> _pickerView_rowHeightForComponent__handler { 
			set {
				UP_UIPickerViewDelegate_set__pickerView_rowHeightForComponent__handler(Uuid, value == null ? "" :  TELREVIK.iOS.Native.Internals._CallbackCache._Add(_set__pickerView_rowHeightForComponent__handler_value_callback, value, this));
			}
		}
		private static object _set__pickerView_rowHeightForComponent__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string, object> args) {
			System.Func<UIPickerView, int, float> _callback = _callbackGeneric as System.Func<UIPickerView, int, float>;
			UIPickerView pickerView = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(UIPickerView), args["pickerView"] as string) as UIPickerView;
			int component = (int)System.Convert.ChangeType(args["component"], typeof(int));
			// The float row height is serialized to a string for native code.
			string ret = TELREVIK.iOS.Native.Internals._Serializer._Serialize(_callback(pickerView, component));
			return ret;
		}
		/// <summary>
		/// Default returns null and, like the other defaults, is registered only when overridden.
		/// </summary>
		public virtual string TitleForRow(UIPickerView pickerView, int row, int component) {
			return null;
		}
		private System.Func<UIPickerView, int, int, string> _pickerView_titleForRow_forComponent__handler_ref;
		[DllImport ("__Internal")]
		extern protected static void UP_UIPickerViewDelegate_set__pickerView_titleForRow_forComponent__handler(string objUuid, string value);
		private System.Func<UIPickerView, int, int, string> _pickerView_titleForRow_forComponent__handler { 
			set {
				UP_UIPickerViewDelegate_set__pickerView_titleForRow_forComponent__handler(Uuid, value == null ? "" :  TELREVIK.iOS.Native.Internals._CallbackCache._Add(_set__pickerView_titleForRow_forComponent__handler_value_callback, value, this));
			}
		}
		private static object _set__pickerView_titleForRow_forComponent__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string, object> args) {
			System.Func<UIPickerView, int, int, string> _callback = _callbackGeneric as System.Func<UIPickerView, int, int, string>;
			UIPickerView pickerView = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(UIPickerView), args["pickerView"] as string) as UIPickerView;
			int row = (int)System.Convert.ChangeType(args["row"], typeof(int));
			int component = (int)System.Convert.ChangeType(args["component"], typeof(int));
			// The title string is passed through _Serializer as well, so a null title is
			// serialized rather than returned as a bare null.
			string ret = TELREVIK.iOS.Native.Internals._Serializer._Serialize(_callback(pickerView, row, component));
			return ret;
		}
		/// <summary>
		/// Default returns null; the last parameter is the row view supplied by native code, which
		/// arrives as a uuid.
		/// </summary>
		public virtual UIView ViewForRow(UIPickerView pickerView, int row, int component, UIView view) {
			return null;
		}
		private System.Func<UIPickerView, int, int, UIView, UIView> _pickerView_viewForRow_forComponent_reusingView__handler_ref;
		[DllImport ("__Internal")]
		extern protected static void UP_UIPickerViewDelegate_set__pickerView_viewForRow_forComponent_reusingView__handler(string objUuid, string value);
		private System.Func<UIPickerView, int, int, UIView, UIView> _pickerView_viewForRow_forComponent_reusingView__handler { 
			set {
				UP_UIPickerViewDelegate_set__pickerView_viewForRow_forComponent_reusingView__handler(Uuid, value == null ? "" :  TELREVIK.iOS.Native.Internals._CallbackCache._Add(_set__pickerView_viewForRow_forComponent_reusingView__handler_value_callback, value, this));
			}
		}
		private static object _set__pickerView_viewForRow_forComponent_reusingView__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string, object> args) {
			System.Func<UIPickerView, int, int, UIView, UIView> _callback = _callbackGeneric as System.Func<UIPickerView, int, int, UIView, UIView>;
			UIPickerView pickerView = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(UIPickerView), args["pickerView"] as string) as UIPickerView;
			int row = (int)System.Convert.ChangeType(args["row"], typeof(int));
			int component = (int)System.Convert.ChangeType(args["component"], typeof(int));
			// The supplied view arrives as a uuid string under "view" and is wrapped through
			// _ObjectCache._Create in the same way as the picker.
			UIView view = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(UIView), args["view"] as string) as UIView;
			// The UIView returned by the callback is handed to _Serializer, which produces the
			// string returned to native code.
			string ret = TELREVIK.iOS.Native.Internals._Serializer._Serialize(_callback(pickerView, row, component, view));
			return ret;
		}
		/// <summary>
		/// Default of 0 is never sent to native code, because the method is registered only when it
		/// is overridden.
		/// </summary>
		public virtual float WidthForComponent(UIPickerView pickerView, int component) {
			return 0;
		}
		private System.Func<UIPickerView, int, float> _pickerView_widthForComponent__handler_ref;
		[DllImport ("__Internal")]
		extern protected static void UP_UIPickerViewDelegate_set__pickerView_widthForComponent__handler(string objUuid, string value);
		private System.Func<UIPickerView, int, float> _pickerView_widthForComponent__handler { 
			set {
				UP_UIPickerViewDelegate_set__pickerView_widthForComponent__handler(Uuid, value == null ? "" :  TELREVIK.iOS.Native.Internals._CallbackCache._Add(_set__pickerView_widthForComponent__handler_value_callback, value, this));
			}
		}
		private static object _set__pickerView_widthForComponent__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string, object> args) {
			System.Func<UIPickerView, int, float> _callback = _callbackGeneric as System.Func<UIPickerView, int, float>;
			UIPickerView pickerView = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(UIPickerView), args["pickerView"] as string) as UIPickerView;
			int component = (int)System.Convert.ChangeType(args["component"], typeof(int));
			// The float component width is serialized to a string, as RowHeightForComponent's
			// result is.
			string ret = TELREVIK.iOS.Native.Internals._Serializer._Serialize(_callback(pickerView, component));
			return ret;
		}
	}

}
