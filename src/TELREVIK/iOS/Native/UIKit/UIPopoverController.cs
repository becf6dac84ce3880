using System;
using UnityEngine;
using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.Utils;

namespace TELREVIK.iOS.Native.UIKit
{
	/// <summary>
	/// Represents an iOS UIPopoverController.
	/// </summary>
	public class UIPopoverController : TELREVIK.iOS.Native.Foundation.NSObject
	{
		/// <summary>
		/// Created lazily and shared by DidDismiss and shouldDismissHandler, so both must install
		/// the same instance.
		/// </summary>
		private _UIPopoverControllerDelegate _Delegate;

		[System.Runtime.InteropServices.DllImport ("__Internal")]
		protected static extern string UP_UIPopoverController_get_contentViewController (string objUuid);


		[System.Runtime.InteropServices.DllImport ("__Internal")]
		protected static extern void UP_UIPopoverController_set_contentViewController (string objUuid, string value);

		[System.Runtime.InteropServices.DllImport ("__Internal")]
		protected static extern string UP_UIPopoverController_get_delegate (string objUuid);


		[System.Runtime.InteropServices.DllImport ("__Internal")]
		protected static extern void UP_UIPopoverController_set_delegate (string objUuid, string value);

		[System.Runtime.InteropServices.DllImport ("__Internal")]
		protected static extern string UP_UIPopoverController_get_passthroughViews (string objUuid);


		[System.Runtime.InteropServices.DllImport ("__Internal")]
		protected static extern void UP_UIPopoverController_set_passthroughViews (string objUuid, string value);

		[System.Runtime.InteropServices.DllImport ("__Internal")]
		protected static extern uint UP_UIPopoverController_get_popoverArrowDirection (string objUuid);


		[System.Runtime.InteropServices.DllImport ("__Internal")]
		protected static extern string UP_UIPopoverController_get_popoverContentSize (string objUuid);


		[System.Runtime.InteropServices.DllImport ("__Internal")]
		protected static extern void UP_UIPopoverController_set_popoverContentSize (string objUuid, string value);

		[System.Runtime.InteropServices.DllImport ("__Internal")]
		protected static extern bool UP_UIPopoverController_get_popoverVisible (string objUuid);


		[System.Runtime.InteropServices.DllImport ("__Internal")]
		protected static extern void UP_UIPopoverController_dismissPopoverAnimated_ (string objUuid, bool animated);


		[System.Runtime.InteropServices.DllImport ("__Internal")]
		protected static extern string UP_UIPopoverController_alloc_initWithContentViewController_ (string className, string viewController);


		[System.Runtime.InteropServices.DllImport ("__Internal")]
		protected static extern void UP_UIPopoverController_presentPopoverFromRect_inView_permittedArrowDirections_animated_ (string objUuid, string rect, string view, uint arrowDirections, bool animated);


		[System.Runtime.InteropServices.DllImport ("__Internal")]
		protected static extern void UP_UIPopoverController_setContentViewController_animated_ (string objUuid, string viewController, bool animated);


		[System.Runtime.InteropServices.DllImport ("__Internal")]
		protected static extern void UP_UIPopoverController_setPopoverContentSize_animated_ (string objUuid, string size, bool animated);





		/// <summary>
		/// Initializes a new instance of the <see cref="TELREVIK.iOS.Native.UIKit.UIPopoverController"/> class.
		/// </summary>
		/// <param name="helper">Helper value to prevent infinite recursion in constructor chain.</param>
		public UIPopoverController (TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper) : base (helper)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TELREVIK.iOS.Native.UIKit.UIPopoverController"/> class.
		/// </summary>
		/// <param name="helper">Helper value to prevent infinite recursion in constructor chain.</param>
		/// <param name="uuid">Instance UUID of underlying iOS object.</param>
		public UIPopoverController (TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string uuid) : base (helper)
		{
			_Init ("UIPopoverController", uuid);
		}

		/// <summary>
		/// Creates a standard NSObject instance.
		/// </summary>
		public UIPopoverController () : base (TELREVIK.iOS.Native.Internals._IosBaseClass._newHelper)
		{
			string uuid = TELREVIK.iOS.Native.Internals._IosBaseClass.UP_NSObject_alloc_init ("UIPopoverController");
			if (uuid != null && uuid.Length > 0)
				this._Init ("UIPopoverController", uuid);
			else
				this._uuid = null;
		}

		/// <summary>
		/// Creates an instance of this class with the specified parameters.
		/// </summary>
		/// <paramref name="viewController">ViewController.</paramref>
		public UIPopoverController (UIViewController viewController) : base (TELREVIK.iOS.Native.Internals._IosBaseClass._newHelper)
		{
			// A null view controller is sent as an empty uuid. A failed allocation leaves _uuid
			// null.
			string uuid = UP_UIPopoverController_alloc_initWithContentViewController_ ("UIPopoverController", ((viewController != null) ? viewController.Uuid : ""));
			if (uuid != null && uuid.Length > 0)
				this._Init ("UIPopoverController", uuid);
			else
				this._uuid = null;
		}

		static UIPopoverController ()
		{
			// The body is empty. The read forces _CoreInit's type initializer to run first.
			if (TELREVIK.iOS.Native.Internals._CoreInit._initialized) {
			}
		}
		
		/// <summary>
		/// Occurs when the popover controller did dismiss.
		/// </summary>
		/// <remarks>
		/// If you handle this event, an instance of UIPopoverControllerDelegate will be automatically created for this instance and assigned to <see cref="TELREVIK.iOS.Native.UIKit.UIPopoverController.Delegate"/>.
		/// </remarks>
		public event EventHandler<System.EventArgs> DidDismiss {
			// Creates the managed delegate, installs it natively if Delegate differs, then
			// attaches the handler.
			add {
				if (this._Delegate == null)
					this._Delegate = new _UIPopoverControllerDelegate ();
				if (this.Delegate != this._Delegate)
					this.Delegate = this._Delegate;
				this._Delegate._DidDismissHandlers += value;
			}
			// Leaves the native delegate in place. Removing before any add does nothing.
			remove {
				if (this._Delegate != null)
					this._Delegate._DidDismissHandlers -= value;
			}
		}

		/// <summary>
		/// <para>The should dismiss method.</para>
		/// <para>Native name: -popoverControllerShouldDismissPopover:</para>
		/// </summary>
		/// <remarks>
		/// When you set this property, an instance of UIPopoverControllerDelegate will be automatically created for this instance and assigned to <see cref="TELREVIK.iOS.Native.UIKit.UIPopoverController.Delegate"/>.
		/// </remarks>
		public Func<UIPopoverController, bool> shouldDismissHandler {
			// Returns null until an event add or a set has created the delegate. Reading never
			// creates it.
			get {
				if (this._Delegate == null)
					return null;
				return this._Delegate._ShouldDismissHandler;
			}
			// Even assigning null creates and installs the delegate. ShouldDismiss then answers
			// true.
			set {
				if (this._Delegate == null)
					this._Delegate = new _UIPopoverControllerDelegate ();
				if (this.Delegate != this._Delegate)
					this.Delegate = this._Delegate;
				this._Delegate._ShouldDismissHandler = value;
			}
		}
		
		/// <summary>
		/// Determines whether this class or any instances created from this class, when converted from UIDs, respond(s) to the specified selector.
		/// </summary>
		/// <param name="selectorName">Name of the selector.</param>
		public static new bool InstancesRespondToSelector (string selectorName)
		{
			return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector ("UIPopoverController", selectorName);
		}
		
		/// <summary>
		/// Checks if this class exists on the iOS device.
		/// </summary>
		public static new bool ClassExists {
			get { return InstancesRespondToSelector ("init"); }
		}
		
		/// <summary>
		/// <para>Native type: UIViewController</para>
		/// </summary>
		public virtual UIViewController contentViewController {
			get {
				string uid = UP_UIPopoverController_get_contentViewController (this.Uuid);
				return _ObjectCache._Create (typeof(UIViewController), uid) as UIViewController;
			}
			set {
				UP_UIPopoverController_set_contentViewController (this.Uuid, ((value != null) ? value.Uuid : ""));
			}
		}

		/// <summary>
		/// <para>Native type: UIPopoverControllerDelegate</para>
		/// </summary>
		public virtual UIPopoverControllerDelegate Delegate {
			get {
				string uid = UP_UIPopoverController_get_delegate (this.Uuid);
				return _ObjectCache._Create (typeof(UIPopoverControllerDelegate), uid) as UIPopoverControllerDelegate;
			}
			set {
				// Assigning another delegate here bypasses _Delegate. DidDismiss and
				// shouldDismissHandler stop being called until the next add or set re-installs it.
				UP_UIPopoverController_set_delegate (this.Uuid, ((value != null) ? value.Uuid : ""));
			}
		}

		/// <summary>
		/// <para>Native type: NSArray</para>
		/// </summary>
		public virtual object[] passthroughViews {
			get {
				return _Serializer._Deserialize (UP_UIPopoverController_get_passthroughViews (this.Uuid)) as object[];
			}
			set {
				UP_UIPopoverController_set_passthroughViews (this.Uuid, _Serializer._Serialize (value));
			}
		}

		/// <summary>
		/// <para>Native type: UIPopoverArrowDirection</para>
		/// </summary>
		public virtual UIPopoverArrowDirection popoverArrowDirection {
			// This property is read-only. The uint from the native side is cast without range
			// checks.
			get {
				uint ret = UP_UIPopoverController_get_popoverArrowDirection (this.Uuid);
				return (UIPopoverArrowDirection)ret;
			}
		}

		/// <summary>
		/// <para>Native type: CGSize</para>
		/// </summary>
		public virtual TELREVIK.Utils.Size popoverContentSize {
			get {
				return (TELREVIK.Utils.Size)_Serializer._Deserialize (UP_UIPopoverController_get_popoverContentSize (this.Uuid));
			}
			set {
				UP_UIPopoverController_set_popoverContentSize (this.Uuid, _Serializer._Serialize (value));
			}
		}

		/// <summary>
		/// <para>Native type: BOOL</para>
		/// </summary>
		public virtual bool popoverVisible {
			get {
				return UP_UIPopoverController_get_popoverVisible (this.Uuid);
			}
		}

		/// <summary>
		/// <para>The dismiss popover animated method.</para>
		/// <para>Native name: -dismissPopoverAnimated:</para>
		/// </summary>
		/// <param name="animated">Passed natively as BOOL.</param>
		public virtual void DismissPopover (bool animated)
		{
			UP_UIPopoverController_dismissPopoverAnimated_ (this.Uuid, animated);
		}
		
		/// <summary>
		/// <para>The present popover from rect in view permitted arrow directions animated method.</para>
		/// <para>Native name: -presentPopoverFromRect:inView:permittedArrowDirections:animated:</para>
		/// </summary>
		/// <param name="rect">Passed natively as CGRect.</param>
		/// <param name="view">Passed natively as UIView*.</param>
		/// <param name="arrowDirections">Passed natively as UIPopoverArrowDirection.</param>
		/// <param name="animated">Passed natively as BOOL.</param>
		public virtual void PresentPopover (UnityEngine.Rect rect, UIView view, UIPopoverArrowDirection arrowDirections, bool animated)
		{
			// The Rect is serialized to a string and a null view is sent as an empty uuid. Arrow
			// directions travel as uint.
			UP_UIPopoverController_presentPopoverFromRect_inView_permittedArrowDirections_animated_ (this.Uuid, _Serializer._Serialize (rect), ((view != null) ? view.Uuid : ""), (uint)arrowDirections, animated);
		}
		
		/// <summary>
		/// <para>The set content view controller animated method.</para>
		/// <para>Native name: -setContentViewController:animated:</para>
		/// </summary>
		/// <param name="viewController">Passed natively as UIViewController*.</param>
		/// <param name="animated">Passed natively as BOOL.</param>
		public virtual void SetContentViewController (UIViewController viewController, bool animated)
		{
			UP_UIPopoverController_setContentViewController_animated_ (this.Uuid, ((viewController != null) ? viewController.Uuid : ""), animated);
		}
		
		/// <summary>
		/// <para>The set popover content size animated method.</para>
		/// <para>Native name: -setPopoverContentSize:animated:</para>
		/// </summary>
		/// <param name="size">Passed natively as CGSize.</param>
		/// <param name="animated">Passed natively as BOOL.</param>
		public virtual void SetPopoverContentSize (TELREVIK.Utils.Size size, bool animated)
		{
			UP_UIPopoverController_setPopoverContentSize_animated_ (this.Uuid, _Serializer._Serialize (size), animated);
		}
		
		/// <summary>
		/// Turns native delegate callbacks into the owning controller's event and handler. One
		/// instance serves both.
		/// </summary>
		internal class _UIPopoverControllerDelegate : UIPopoverControllerDelegate
		{
			
			internal EventHandler<System.EventArgs> _DidDismissHandlers;
			
			public _UIPopoverControllerDelegate () : base ()
			{
			}
			
			public override void DidDismiss (UIPopoverController popoverController)
			{
				// When no handler is attached the callback is ignored.
				if (this._DidDismissHandlers != null)
					this._DidDismissHandlers (popoverController, System.EventArgs.Empty);
			}

			internal Func<UIPopoverController, bool> _ShouldDismissHandler;
			
			public override bool ShouldDismiss (UIPopoverController popoverController)
			{
				// With no handler set, dismissal is allowed by returning true.
				if (this._ShouldDismissHandler == null)
					return true;

				return this._ShouldDismissHandler (popoverController);
			}
		}
	}
}
