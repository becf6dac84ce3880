/*
 * Exposes a native navigation controller to managed code. Each member calls a C function in the
 * __Internal library and passes this wrapper's Uuid. Single controllers cross as handle strings,
 * empty for null, and come back through _ObjectCache._Create as UIViewController. Controller lists
 * cross as _Serializer strings and come back as object[] through an 'as' cast, so an unexpected
 * result yields null. Constructors attach a handle through _Init only when the native side returns
 * a non-empty string.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.Utils;

namespace TELREVIK.iOS.Native.UIKit
{
	// ### Wrapper class for iOS UINavigationController
	//
	// *no description available from Apple*
	public class UINavigationController : UIViewController
	{
		#region Bindings
		#region #### UIViewController* _topViewController
		
		/*
		* *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern string UP_UINavigationController_get_topViewController (string objUuid);
		#endregion
		#region #### NSArray* _viewControllers
		
		/*
		* *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern string UP_UINavigationController_get_viewControllers (string objUuid);
		/// <summary>
		/// Setter used by the viewControllers property. It takes the list as one serialized string
		/// and has no animated flag, unlike the setViewControllers:animated: binding below.
		/// </summary>
		[DllImport ("__Internal")]
		protected static extern void UP_UINavigationController_set_viewControllers (string objUuid, string value);
		#endregion
		#region #### UIViewController* _visibleViewController
		
		/*
		* *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern string UP_UINavigationController_get_visibleViewController (string objUuid);
		#endregion
		#region #### NSArray* popToRootViewControllerAnimated:
		
		/*
		*  *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern string UP_UINavigationController_popToRootViewControllerAnimated_ (string objUuid, bool animated);
		#endregion
		#region #### NSArray* popToViewController:animated:
		
		/*
		*  *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern string UP_UINavigationController_popToViewController_animated_ (string objUuid, string viewController, bool animated);
		#endregion
		#region #### UIViewController* popViewControllerAnimated:
		
		/*
		*  *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern string UP_UINavigationController_popViewControllerAnimated_ (string objUuid, bool animated);
		#endregion
		#region #### void pushViewController:animated:
		
		/*
		*  *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern void UP_UINavigationController_pushViewController_animated_ (string objUuid, string viewController, bool animated);
		#endregion
		#region #### void setViewControllers:animated:
		
		/*
		*  *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern void UP_UINavigationController_setViewControllers_animated_ (string objUuid, string viewControllers, bool animated);
		#endregion
		#endregion
		
		#region Constructors
		#region #### UINavigationController(_NewHelper helper)
		/// <summary>
		/// Passes the helper to the base and stops there. No native handle is attached by this
		/// constructor.
		/// </summary>
		public UINavigationController (_IosBaseClass._NewHelper helper)
			: base (helper)
		{
			// do nothing here
		}
		#endregion
		#region #### UINavigationController(_NewHelper helper, string uuid)
		/// <summary>
		/// The given uuid reaches _Init unchecked, so a null or empty value is passed along as it
		/// is.
		/// </summary>
		public UINavigationController (_IosBaseClass._NewHelper helper, string uuid)
			: base (helper)
		{
			_Init ("UINavigationController", uuid);
		}
		#endregion
		#region #### UINavigationController()
		public UINavigationController () : base (_newHelper)
		{
			// Allocates through the shared alloc/init binding with this class name and keeps the
			// returned string.
			string uuid = _IosBaseClass.UP_NSObject_alloc_init ("UINavigationController");
			// Only a non-empty handle is given to _Init. Otherwise _uuid is set to null and the
			// controller has no native object.
			if (uuid != null && uuid.Length > 0) {
				_Init ("UINavigationController", uuid);
			} else {
				_uuid = null;
			}
		}
		#endregion
		#endregion
			
		#region Static Methods & Properties
		
		/// <summary>
		/// The empty branch leaves only the field read. That read forces _CoreInit's type
		/// initializer to run before this class's statics are used.
		/// </summary>
		static UINavigationController() {
			if (TELREVIK.iOS.Native.Internals._CoreInit._initialized) {
				// nothing to do here
			}
		}
		
		public static bool InstancesRespondToSelector (string selectorName) {
			// Checks the native class by the literal name "UINavigationController", independent of
			// any managed subclass.
			return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector ("UINavigationController", selectorName);
		}
		
		public static bool ClassExists {
			// True only when instances of the native class respond to init.
			get { return UINavigationController.InstancesRespondToSelector ("init"); }
		}
			
		#endregion

		#region Methods
		#region #### NSArray* PopToRootViewController(bool animated)
		
		/*
		* *no description available from Apple*
		*
		*/
		public virtual object[] PopToRootViewController (bool animated) {
			// The returned list is deserialized and cast with 'as', so a result that is not an
			// array becomes null rather than throwing.
			return _Serializer._Deserialize (UP_UINavigationController_popToRootViewControllerAnimated_ (Uuid, animated)) as object[];
		}
		#endregion
		#region #### NSArray* PopToViewController(UIViewController viewController, bool animated)
		
		/*
		* *no description available from Apple*
		*
		*/
		public virtual object[] PopToViewController (UIViewController viewController, bool animated) {
			// A null target controller is sent as an empty string. The removed controllers come
			// back as a deserialized object[], or null.
			return _Serializer._Deserialize (UP_UINavigationController_popToViewController_animated_ (Uuid, viewController == null ? "" : viewController.Uuid, animated)) as object[];
		}
		#endregion
		#region #### UIViewController* PopViewController(bool animated)
		
		/*
		* *no description available from Apple*
		*
		*/
		public virtual UIViewController PopViewController (bool animated) {
			// typeof(UIViewController) is what gets passed to _ObjectCache._Create, and the 'as'
			// cast makes any other result null.
			return _ObjectCache._Create (typeof (UIViewController), UP_UINavigationController_popViewControllerAnimated_ (Uuid, animated)) as UIViewController;
		}
		#endregion
		#region #### void PushViewController(UIViewController viewController, bool animated)
		
		/*
		* *no description available from Apple*
		*
		*/
		public virtual void PushViewController (UIViewController viewController, bool animated) {
			// A null controller is sent as an empty handle string together with the animated flag.
			UP_UINavigationController_pushViewController_animated_ (Uuid, viewController == null ? "" : viewController.Uuid, animated);
		}
		#endregion
		#region #### void SetViewControllers(object[] viewControllers, bool animated)
		
		/*
		* *no description available from Apple*
		*
		*/
		public virtual void SetViewControllers (object[] viewControllers, bool animated) {
			// The whole array is serialized into one string by _Serializer before the call.
			UP_UINavigationController_setViewControllers_animated_ (Uuid, _Serializer._Serialize (viewControllers), animated);
		}
		#endregion
		#endregion
			
		#region Properties

		#region #### UIViewController* topViewController
		/*
		* get accessor
		*/
		public virtual UIViewController topViewController { get { return _ObjectCache._Create (typeof (UIViewController), UP_UINavigationController_get_topViewController (Uuid)) as UIViewController; } }
		#endregion
		#region #### object[] viewControllers
		/// <summary>
		/// The setter sends the same serialized form as SetViewControllers but uses the binding
		/// without an animated flag.
		/// </summary>
		public virtual object[] viewControllers {
			/*
			* get accessor
			*/
			get { return _Serializer._Deserialize (UP_UINavigationController_get_viewControllers (Uuid)) as object[]; }
			/*
			* set accessor
			*/
			set { UP_UINavigationController_set_viewControllers (Uuid, _Serializer._Serialize (value)); }
		}
		#endregion
		#region #### UIViewController* visibleViewController
		/*
		* get accessor
		*/
		public virtual UIViewController visibleViewController { get { return _ObjectCache._Create (typeof (UIViewController), UP_UINavigationController_get_visibleViewController (Uuid)) as UIViewController; } }
		#endregion

		#endregion

		#region Fields
		#endregion

		#region Events
		#endregion

	}
}
