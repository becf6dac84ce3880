using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.QuartzCore;
using UnityEngine;

namespace TELREVIK.iOS.Native.UIKit
{
	///
	///<_summary> Official documentation: _link http:_developer.apple.com/library/iOs/documentation/UIKit/Reference/UIView_Class/ </summary>
	///
	public class UIView : UIResponder
	{
		//
		// Protected Interface
		//
		[DllImport("__Internal", EntryPoint = "UP_UIView_get_alpha")]
		protected extern static float UP_UIView_get_alpha(string objUuid);

		[DllImport("__Internal", EntryPoint = "UP_UIView_set_alpha")]
		protected extern static void UP_UIView_set_alpha(string objUuid, float value);

		[DllImport("__Internal", EntryPoint = "UP_UIView_get_autoresizingMask")]
		protected extern static uint UP_UIView_get_autoresizingMask(string objUuid);

		[DllImport("__Internal", EntryPoint = "UP_UIView_set_autoresizingMask")]
		protected extern static void UP_UIView_set_autoresizingMask(string objUuid, uint value);

		[DllImport("__Internal", EntryPoint = "UP_UIView_get_backgroundColor")]
		protected extern static string UP_UIView_get_backgroundColor(string objUuid);

		[DllImport("__Internal", EntryPoint = "UP_UIView_set_backgroundColor")]
		protected extern static void UP_UIView_set_backgroundColor(string objUuid, string value);

		[DllImport("__Internal", EntryPoint = "UP_UIView_get_bounds")]
		protected extern static string UP_UIView_get_bounds(string objUuid);

		[DllImport("__Internal", EntryPoint = "UP_UIView_set_bounds")]
		protected extern static void UP_UIView_set_bounds(string objUuid, string value);

		[DllImport("__Internal", EntryPoint = "UP_UIView_get_center")]
		protected extern static string UP_UIView_get_center(string objUuid);

		[DllImport("__Internal", EntryPoint = "UP_UIView_set_center")]
		protected extern static void UP_UIView_set_center(string objUuid, string value);

		[DllImport("__Internal", EntryPoint = "UP_UIView_get_frame")]
		protected extern static string UP_UIView_get_frame(string objUuid);

		[DllImport("__Internal", EntryPoint = "UP_UIView_set_frame")]
		protected extern static void UP_UIView_set_frame(string objUuid, string value);

		[DllImport("__Internal", EntryPoint = "UP_UIView_get_hidden")]
		protected extern static bool UP_UIView_get_hidden(string objUuid);

		[DllImport("__Internal", EntryPoint = "UP_UIView_set_hidden")]
		protected extern static void UP_UIView_set_hidden(string objUuid, bool value);

		[DllImport("__Internal", EntryPoint = "UP_UIView_get_opaque")]
		protected extern static bool UP_UIView_get_opaque(string objUuid);

		[DllImport("__Internal", EntryPoint = "UP_UIView_set_opaque")]
		protected extern static void UP_UIView_set_opaque(string objUuid, bool value);

		[DllImport("__Internal", EntryPoint = "UP_UIView_get_subviews")]
		protected extern static string UP_UIView_get_subviews(string objUuid);

		[DllImport("__Internal", EntryPoint = "UP_UIView_get_superview")]
		protected extern static string UP_UIView_get_superview(string objUuid);

		[DllImport("__Internal", EntryPoint = "UP_UIView_get_window")]
		protected extern static string UP_UIView_get_window(string objUuid);

		[DllImport("__Internal", EntryPoint = "UP_UIView_get_contentScaleFactor")]
		protected extern static float UP_UIView_get_contentScaleFactor(string objUuid);

		[DllImport("__Internal", EntryPoint = "UP_UIView_set_contentScaleFactor")]
		protected extern static void UP_UIView_set_contentScaleFactor(string objUuid, float value);

		[DllImport("__Internal", EntryPoint = "UP_UIView_get_contentMode")]
		protected extern static int UP_UIView_get_contentMode(string objUuid);

		[DllImport("__Internal", EntryPoint = "UP_UIView_set_contentMode")]
		protected extern static void UP_UIView_set_contentMode(string objUuid, int value);

		[DllImport("__Internal", EntryPoint = "UP_UIView_get_layer")]
		protected extern static string UP_UIView_get_layer(string objUuid);

		[DllImport("__Internal", EntryPoint = "UP_UIView_addSubview_")]
		protected extern static void UP_UIView_addSubview_(string objUuid, string view);

		[DllImport("__Internal", EntryPoint = "UP_UIView_alloc_initWithFrame_")]
		protected extern static string UP_UIView_alloc_initWithFrame_(string className, string frame);

		[DllImport("__Internal", EntryPoint = "UP_UIView_removeFromSuperview")]
		protected extern static void UP_UIView_removeFromSuperview(string objUuid);

		[DllImport("__Internal", EntryPoint = "UP_UIView_setNeedsDisplay")]
		protected extern static void UP_UIView_setNeedsDisplay(string objUuid);

		[DllImport("__Internal", EntryPoint = "UP_UIView_setNeedsDisplayInRect_")]
		protected extern static void UP_UIView_setNeedsDisplayInRect_(string objUuid, string rect);

		/// <summary>
		/// Does not call _Init, so the caller is responsible for binding a native object to this
		/// instance.
		/// </summary>
		public UIView(_IosBaseClass._NewHelper helper): base(helper)
		{
		}

		/// <summary>
		/// Wraps a native object that already exists under the given uuid instead of allocating a
		/// new one.
		/// </summary>
		public UIView(_IosBaseClass._NewHelper helper, string uuid): base(helper)
		{
			_Init("UIView", uuid);
		}

		//
		// Constructors
		//
		public UIView() : base(_IosBaseClass._newHelper)
		{
			// Only a non-empty id is bound. A null or empty result leaves _uuid null rather than
			// registering the wrapper under an empty id.
			var uuid = _IosBaseClass.UP_NSObject_alloc_init("UIView");
			if (uuid != null && uuid.Length > 0)
				_Init("UIView", uuid);
			else
				_uuid = null;
		}

		public UIView(UnityEngine.Rect frame) : base(_IosBaseClass._newHelper)
		{
			// The frame crosses to native code as a serialized string, the same way the bounds and
			// frame setters pass it.
			var uuid = UP_UIView_alloc_initWithFrame_("UIView", _Serializer._Serialize(frame));
			if (uuid != null && uuid.Length > 0)
				_Init("UIView", uuid);
			else
				_uuid = null;
		}
		/// <summary>
		/// Reading _CoreInit._initialized makes _CoreInit's type initializer run before this type
		/// is used.
		/// </summary>
		static UIView ()
		{
			if (_CoreInit._initialized) {
			}
		}

		//
		// Static Public Interface
		//
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("UIView", selectorName);
		}

		#region Properties
		/// <summary>
		/// Hides the inherited ClassExists. It tests the "init" selector on the UIView class
		/// itself.
		/// </summary>
		public new static bool ClassExists { get { return InstancesRespondToSelector("init"); } }

		///<_summary> The alpha value of the receiver, which specifies the level of transparency. </summary>
		public virtual float alpha {
			get {
				// Scalars such as float and bool cross the P/Invoke boundary directly. Only
				// structs and objects go through the serializer or a uuid.
				var tmp = UP_UIView_get_alpha (Uuid);

				// Return type float, just return.
			return tmp;
			}

			set {
				UP_UIView_set_alpha (Uuid, value);
			}
		}

		///<_summary> The autoresizing mask applied to the receiver. </summary>
		public virtual UIViewAutoresizing autoresizingMask {
			get {
				var tmp = UP_UIView_get_autoresizingMask (Uuid);

				// The cast does no validation, so bits that have no named UIViewAutoresizing
				// member are kept as they are.
				return (UIViewAutoresizing)tmp;
			}

			set {
				UP_UIView_set_autoresizingMask (Uuid, (uint)value);
			}
		}

		///<_summary> The backgroundColor of the receiver. </summary>
		public virtual UIColor backgroundColor {
			get {
				var tmp = UP_UIView_get_backgroundColor (Uuid);

				// The returned id is mapped to a managed object by _ObjectCache._Create. The as
				// cast gives null if that object is not a UIColor.
				return _ObjectCache._Create(typeof(UIColor), tmp) as UIColor;
			}

			set {
				// A null color is sent as an empty id.
				UP_UIView_set_backgroundColor (Uuid, value == null ? "" : value.Uuid);
			}
		}

		///<_summary> The bounds rectangle, which describes the view's location and size in its own coordinate system. </summary>
		public virtual Rect bounds {
			get {
				var tmp = UP_UIView_get_bounds (Uuid);

				// Unboxing throws if the deserialized value is null or not a Rect. The frame
				// getter below behaves the same way.
				return (Rect)_Serializer._Deserialize(tmp);
			}

			set {
				UP_UIView_set_bounds (Uuid, _Serializer._Serialize(value));
			}
		}

		///<_summary> The center of the receiver. </summary>
		public virtual Vector2 center {
			get {
				var tmp = UP_UIView_get_center (Uuid);

				// Unboxing throws if the deserialized value is not a Vector2.
				return (Vector2)_Serializer._Deserialize(tmp);
			}

			set {
				UP_UIView_set_center (Uuid, _Serializer._Serialize(value));
			}
		}

		///<_summary> The frame rectangle, which describes the view's location and size in its superview's coordinate system. </summary>
		public virtual Rect frame {
			get {
				var tmp = UP_UIView_get_frame (Uuid);

				return (Rect)_Serializer._Deserialize(tmp);
			}

			set {
				UP_UIView_set_frame (Uuid, _Serializer._Serialize(value));
			}
		}

		///<_summary> Whether the view is hidden. </summary>
		public virtual bool hidden {
			get {
				var tmp = UP_UIView_get_hidden (Uuid);

				// Return type bool, just return.
			return tmp;
			}

			set {
				UP_UIView_set_hidden (Uuid, value);
			}
		}

		///<_summary> A Boolean value that determines whether the receiver is opaque. </summary>
		public virtual bool opaque {
			get {
				var tmp = UP_UIView_get_opaque (Uuid);

				// Return type bool, just return.
			return tmp;
			}

			set {
				UP_UIView_set_opaque (Uuid, value);
			}
		}

		///<_summary> The receiver’s immediate subviews. </summary>
		public virtual object[] subviews {
			get {
				var tmp = UP_UIView_get_subviews (Uuid);

				// The elements come back as whatever the serializer produces, so callers must cast
				// each one. The result is null if the data does not deserialize to an object
				// array.
				return _Serializer._Deserialize(tmp) as object[];
			}
		}

		///<_summary> The receiver's superview, or nil if it has none. </summary>
		public virtual UIView superview {
			get {
				var tmp = UP_UIView_get_superview (Uuid);

				// The wrapper is created as UIView even when the native superview is a subclass.
				return _ObjectCache._Create(typeof(UIView), tmp) as UIView;
			}
		}

		///<_summary> The window that the receiver is displayed in, or nil if it is not displayed. </summary>
		public virtual UIWindow window {
			get {
				var tmp = UP_UIView_get_window (Uuid);

				return _ObjectCache._Create(typeof(UIWindow), tmp) as UIWindow;
			}
		}

		///<_summary> The scale factor used when drawing the content of this view. </summary>
		public virtual float contentScaleFactor {
			get {
				var tmp = UP_UIView_get_contentScaleFactor (Uuid);

				// Return type float, just return.
			return tmp;
			}

			set {
				UP_UIView_set_contentScaleFactor (Uuid, value);
			}
		}

		///<_summary> A mode that determines how to position the content of the view. </summary>
		public virtual UIViewContentMode contentMode {
			get {
				var tmp = UP_UIView_get_contentMode (Uuid);

				return (UIViewContentMode)tmp;
			}

			set {
				// The enum's integer values must match the native contentMode values, because the
				// value is passed as a plain int.
				UP_UIView_set_contentMode (Uuid, (int)value);
			}
		}

		///<_summary> The view’s Core Animation layer used for rendering. </summary>
		public virtual CALayer layer {
			get {
				var tmp = UP_UIView_get_layer (Uuid);

				return _ObjectCache._Create(typeof(CALayer), tmp) as CALayer;
			}
		}

		#endregion
		#region Methods
		///<_summary> mapped from: void addSubview:(UIView *)view; </summary>
		///<_param name="view">type: UIView* </_param>
		public virtual void AddSubview(UIView view)
		{
			// A null view is sent as an empty id.
			UP_UIView_addSubview_(Uuid, view == null ? "" : view.Uuid);
		}

		///<_summary> mapped from: void removeFromSuperview(); </summary>
		public virtual void RemoveFromSuperview()
		{
			UP_UIView_removeFromSuperview(Uuid);
		}

		///<_summary> mapped from: void setNeedsDisplay(); </summary>
		public virtual void SetNeedsDisplay()
		{
			UP_UIView_setNeedsDisplay(Uuid);
		}

		///<_summary> mapped from: void setNeedsDisplayInRect:(CGRect)rect; </summary>
		///<_param name="rect">type: CGRect </_param>
		public virtual void SetNeedsDisplayInRect(Rect rect)
		{
			// Uses the same Rect serialization as the frame setter.
			UP_UIView_setNeedsDisplayInRect_(Uuid, _Serializer._Serialize(rect));
		}

		#endregion
	}
}
