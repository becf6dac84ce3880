/*
 * Wraps the native UIKit application object for Unity scripts on iOS. Each native object is known
 * on the C# side only by a string uuid. The extern entry points in the linked native code take and
 * return such uuids, and ObjectCache._Create turns a returned uuid into a wrapper of the requested
 * type. Serializer turns returned strings into values such as the windows array. The static
 * deviceRootViewController builds on these: it fetches the shared application once, then asks it
 * for its key window and window list on every read to find a root view controller.
 */
using System.Runtime.InteropServices;

using UnityEngine;

using IosBaseClass = TELREVIK.iOS.Native.Internals._IosBaseClass;
using Serializer = TELREVIK.iOS.Native.Internals._Serializer;
using ObjectCache = TELREVIK.iOS.Native.Internals._ObjectCache;
using CoreInit = TELREVIK.iOS.Native.Internals._CoreInit;
using NSObject = TELREVIK.iOS.Native.Foundation.NSObject;
using NSData = TELREVIK.iOS.Native.Foundation.NSData;
using NSLocale = TELREVIK.iOS.Native.Foundation.NSLocale;
using NSTimeZone = TELREVIK.iOS.Native.Foundation.NSTimeZone;
using NSURL = TELREVIK.iOS.Native.Foundation.NSURL;
using UIImage = TELREVIK.iOS.Native.UIKit.UIImage;
using UIView = TELREVIK.iOS.Native.UIKit.UIView;
using UIWindow = TELREVIK.iOS.Native.UIKit.UIWindow;
using UIResponder = TELREVIK.iOS.Native.UIKit.UIResponder;
using UIViewController = TELREVIK.iOS.Native.UIKit.UIViewController;

namespace TELREVIK.iOS.Native.UIKit
{
	public class UIApplication : UIResponder {
		/// <summary>
		/// Shared application wrapper, filled on the first read of deviceRootViewController and
		/// reused afterwards; nothing in this class sets it back to null.
		/// </summary>
		static UIApplication _app;

		#region Class Methods

		#region P/Invokes.

		[DllImport ("__Internal", EntryPoint="UP_UIApplication_sharedApplication")]
		protected static extern string UP_UIApplication_sharedApplication();

		#endregion

		/// <summary>
		/// Finds a root view controller in three steps. It takes the key window's root view
		/// controller if there is one, else the first one in windows order that is not null, else
		/// null. keyWindow and windows each call into native code on every read, so the result
		/// follows the current window state rather than a cached one.
		/// </summary>
		public static UIViewController deviceRootViewController
		{
			get
			{
				if (_app == null)
					_app = SharedApplication();

				UIWindow keyWindow = _app.keyWindow;
				UIViewController viewController = null;

				if (keyWindow != null)
				{
					viewController = keyWindow.rootViewController;
					if (viewController != null)
						return viewController;
				}

				foreach (object obj in _app.windows)
				{
					viewController = (obj as UIWindow).rootViewController;
					if (viewController != null)
						return viewController;
				}

				return null;
			}
		}

		public static bool InstancesRespondToSelector (string selectorName)
			{ return NSObject.UP_NSObject_instancesRespondToSelector ("UIApplication", selectorName); }

		/// <summary>
		/// Checks whether the native class is present by asking whether its instances respond to
		/// init.
		/// </summary>
		public static bool ClassExists { get
		{
			return InstancesRespondToSelector ("init");
		} }

		public static UIApplication SharedApplication ()
		{
			string resultUuid = UP_UIApplication_sharedApplication();
			return ObjectCache._Create (typeof (UIApplication), resultUuid) as UIApplication;
		}

		#endregion Class Methods

		#region Constructors

		/// <summary>
		/// The helper-only overload builds the wrapper without binding it to a native object. The
		/// uuid overload binds it to an existing native object, and the parameterless one allocates
		/// and initializes a new one.
		/// </summary>
		public UIApplication (IosBaseClass._NewHelper helper) : base (helper) {}
		public UIApplication (IosBaseClass._NewHelper helper, string uuid) : base (helper)
		{
			_Init ("UIApplication", uuid);
		}
		public UIApplication () : base (IosBaseClass._newHelper)
		{
			string allocInitUuid = IosBaseClass.UP_NSObject_alloc_init ("UIApplication");
			// A null or empty uuid from native allocation is treated as no object: _Init is
			// skipped and _uuid is left null.
			if (allocInitUuid != null && allocInitUuid.Length > 0)
				_Init ("UIApplication", allocInitUuid);
			else
				_uuid = null;
		}
		static UIApplication ()
		{
			// The read of CoreInit._initialized is this constructor's only effect; it makes the
			// runtime initialize CoreInit before this class's members are used.
			if (CoreInit._initialized) {}
		}

		#endregion Constructors

		#region P/Invokes.

		[DllImport ("__Internal", EntryPoint="UP_UIApplication_get_keyWindow")]
		protected static extern string UP_UIApplication_get_keyWindow(string objUuid);
		[DllImport ("__Internal", EntryPoint="UP_UIApplication_get_applicationIconBadgeNumber")]
		protected static extern int UP_UIApplication_get_applicationIconBadgeNumber(string objUuid);
		[DllImport ("__Internal", EntryPoint="UP_UIApplication_set_applicationIconBadgeNumber")]
		protected static extern void UP_UIApplication_set_applicationIconBadgeNumber(string objUuid, int value);
		[DllImport ("__Internal", EntryPoint="UP_UIApplication_get_networkActivityIndicatorVisible")]
		protected static extern bool UP_UIApplication_get_networkActivityIndicatorVisible(string objUuid);
		[DllImport ("__Internal", EntryPoint="UP_UIApplication_set_networkActivityIndicatorVisible")]
		protected static extern void UP_UIApplication_set_networkActivityIndicatorVisible(string objUuid, bool value);
		[DllImport ("__Internal", EntryPoint="UP_UIApplication_get_windows")]
		protected static extern string UP_UIApplication_get_windows(string objUuid);
		[DllImport ("__Internal", EntryPoint="UP_UIApplication_canOpenURL_")]
		protected static extern bool UP_UIApplication_canOpenURL_(string objUuid, string url);
		[DllImport ("__Internal", EntryPoint="UP_UIApplication_openURL_")]
		protected static extern bool UP_UIApplication_openURL_(string objUuid, string url);

		#endregion

		#region Properties

		public virtual UIWindow keyWindow
			{ get {
				string resultUuid = UP_UIApplication_get_keyWindow(Uuid);
				return ObjectCache._Create (typeof (UIWindow), resultUuid) as UIWindow;
			} }
		public virtual int applicationIconBadgeNumber
			{ get { return UP_UIApplication_get_applicationIconBadgeNumber (Uuid); }
				set { UP_UIApplication_set_applicationIconBadgeNumber (Uuid, value); } }
		public virtual bool networkActivityIndicatorVisible
			{ get { return UP_UIApplication_get_networkActivityIndicatorVisible (Uuid); }
				set { UP_UIApplication_set_networkActivityIndicatorVisible (Uuid, value); } }
		public virtual object[] windows
			{ get { return Serializer._Deserialize (UP_UIApplication_get_windows (Uuid)) as object[]; } }

		#endregion Properties

		#region Methods

		/// <summary>
		/// A null url is sent to native code as an empty string; OpenURL does the same.
		/// </summary>
		public virtual bool CanOpenURL (NSURL url)
			{ return UP_UIApplication_canOpenURL_ (Uuid, (null==url)?"":url.Uuid); }
		public virtual bool OpenURL (NSURL url)
			{ return UP_UIApplication_openURL_ (Uuid, (null==url)?"":url.Uuid); }

		#endregion Methods
	}
}
