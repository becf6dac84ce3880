using System;
using System.Collections.Generic;
using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.Internals;
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.UIKit
{
	/// <summary>
	/// Represents an iOS UIPopoverControllerDelegate.
	/// </summary>
	public  abstract class UIPopoverControllerDelegate : TELREVIK.iOS.Native.Internals._IosBaseDelegate
	{
			
		[System.Runtime.InteropServices.DllImport ("__Internal")]
		protected static extern void UP_UIPopoverControllerDelegate_set__popoverControllerDidDismissPopover__handler (string objUuid, string value);

		[System.Runtime.InteropServices.DllImport ("__Internal")]
		protected static extern void UP_UIPopoverControllerDelegate_set__popoverControllerShouldDismissPopover__handler (string objUuid, string value);

		/// <summary>
		/// Holding the delegate in a field keeps it reachable for as long as this object is
		/// reachable.
		/// </summary>
		private Action<UIPopoverController> _popoverControllerDidDismissPopover__handler_ref;
		
		private System.Func<UIPopoverController, bool> _popoverControllerShouldDismissPopover__handler_ref;

		/// <summary>
		/// <para>The did dismiss method.</para>
		/// <para>Native name: -popoverControllerDidDismissPopover:</para>
		/// </summary>
		/// <param name="popoverController">Passed natively as UIPopoverController*.</param>
		public abstract void DidDismiss (UIPopoverController popoverController);

		/// <summary>
		/// Initializes a new instance of the <see cref="TELREVIK.iOS.Native.UIKit.UIPopoverControllerDelegate"/> class.
		/// </summary>
		public UIPopoverControllerDelegate () : base (TELREVIK.iOS.Native.Internals._IosBaseClass._newHelper, "UP_UIPopoverControllerDelegate")
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TELREVIK.iOS.Native.UIKit.UIPopoverControllerDelegate"/> class.
		/// </summary>
		/// <param name="helper">Helper value to prevent infinite recursion in constructor chain.</param>
		protected UIPopoverControllerDelegate (TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper,  string className) : base (helper, className)
		{
		}

		static UIPopoverControllerDelegate ()
		{
			if (TELREVIK.iOS.Native.Internals._CoreInit._initialized) {
			}
		}

		/// <summary>
		/// This method is called after the .NET constructor is invoked in order to automatically connect any 
		/// supported method callbacks.
		/// </summary>
		protected override void _InitImplementedMethods ()
		{
			base._InitImplementedMethods ();
			System.Type thisType = typeof(UIPopoverControllerDelegate);
			List<string> optionalsList = new List<string> ();

			// -popoverControllerDidDismissPopover:
			this._popoverControllerDidDismissPopover__handler_ref = new Action<UIPopoverController> (this.DidDismiss);
			// DidDismiss is abstract, so every concrete subclass implements it; it is connected
			// unconditionally and is not listed among the optionals.
			this._popoverControllerDidDismissPopover__handler = this._popoverControllerDidDismissPopover__handler_ref;

			// -popoverControllerShouldDismissPopover:
			if (new System.Func<UIPopoverController, bool> (this.ShouldDismiss).Method.DeclaringType != thisType) {
				// Runs only when a subclass overrides ShouldDismiss, since the method's declaring
				// type then differs from this base class. Otherwise the optional selector is never
				// registered and native code never calls it.
				this._popoverControllerShouldDismissPopover__handler_ref = new System.Func<UIPopoverController, bool> (this.ShouldDismiss);
				this._popoverControllerShouldDismissPopover__handler = this._popoverControllerShouldDismissPopover__handler_ref;
				optionalsList.Add ("popoverControllerShouldDismissPopover:");
			}

			// Skips the native call when no optional method is overridden.
			if (optionalsList.Count > 0)
				UP_ProtocolBase_add_optionals (this.Uuid, _Serializer._Serialize (optionalsList));
		}


		/// <summary>
		/// <para>The should dismiss method.</para>
		/// <para>Native name: -popoverControllerShouldDismissPopover:</para>
		/// </summary>
		/// <param name="popoverController">Passed natively as UIPopoverController*.</param>
		/// <returns>Value natively returned as BOOL.</returns>
		public virtual bool ShouldDismiss (UIPopoverController popoverController)
		{
			// This default is reached natively only if a subclass overrides this method, because
			// only then is the selector registered.
			return false;
		}
		
		private Action<UIPopoverController> _popoverControllerDidDismissPopover__handler {
			set {
				// A null handler is sent as an empty string instead of being added to the callback
				// cache.
				UP_UIPopoverControllerDelegate_set__popoverControllerDidDismissPopover__handler (Uuid, ((value == null) ? "" : _CallbackCache._Add (_set__popoverControllerDidDismissPopover__handler_value_callback, value, this)));
			}
		}

		private static object _set__popoverControllerDidDismissPopover__handler_value_callback (Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			// Actual call into callback
			var callback = (System.Action<UIPopoverController>)_callbackGeneric;
			// The native argument arrives as a string under the parameter name. If the entry is
			// not a string, the cast yields null.
			var popoverController = _ObjectCache._Create (typeof(UIPopoverController), args ["popoverController"] as string);
			callback (popoverController as UIPopoverController);
			// Returns null because DidDismiss has no result to pass back.
			return null;
		}
		private System.Func<UIPopoverController, bool> _popoverControllerShouldDismissPopover__handler {
			set {
				UP_UIPopoverControllerDelegate_set__popoverControllerShouldDismissPopover__handler (Uuid, ((value == null) ? "" : _CallbackCache._Add (_set__popoverControllerShouldDismissPopover__handler_value_callback, value, this)));
			}
		}

		private static object _set__popoverControllerShouldDismissPopover__handler_value_callback (Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			// Actual call into callback
			var callback = (System.Func<UIPopoverController, bool>)_callbackGeneric;
			var popoverController = _ObjectCache._Create (typeof(UIPopoverController), args ["popoverController"] as string);
			var res = callback (popoverController as UIPopoverController);
			// The bool is serialized so it can be returned natively as a BOOL.
			return _Serializer._Serialize (res);
		}
	}
}
