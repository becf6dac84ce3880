/*
 * Exposes the native device object to managed code. Each member forwards to a statically linked
 * native function (DllImport "__Internal") that takes the object's identifier string, Uuid. These
 * functions return plain values, enum codes as ints, or identifier strings that are wrapped back
 * into managed objects. CurrentDevice returns a wrapper for the native current device instead of
 * allocating a new one. The instance events and the nested AllInstances events add and remove
 * handlers through the default notification center, keyed by the four notification-name constants.
 * The instance events pass this object as the sender; the AllInstances events pass null.
 */
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using System.Runtime.InteropServices;
using System;
    
namespace TELREVIK.iOS.Native.UIKit {

	/// <summary>
	/// Holds no managed copy of any device value, so every property read crosses into native code,
	/// and two reads of the same property can return different results.
	/// </summary>
	public class UIDevice : NSObject  {

		#region class Declaration boilerplate
	    /// <summary>
	    /// Every instance import takes the object's identifier string first, and setters take the
	    /// new value after it. Enum-valued getters return a raw int, which the matching property
	    /// casts to its enum.
	    /// </summary>
	    [DllImport ("__Internal")]
	    protected extern static string UP_UIDevice_currentDevice();
	    [DllImport ("__Internal")]
	    protected extern static float UP_UIDevice_get_batteryLevel(string objUuid);
	    [DllImport ("__Internal")]
	    protected extern static bool UP_UIDevice_get_batteryMonitoringEnabled(string objUuid);
	    [DllImport ("__Internal")]
	    protected extern static void UP_UIDevice_set_batteryMonitoringEnabled(string objUuid, bool value);
		[DllImport ("__Internal")]
		protected extern static int UP_UIDevice_get_batteryState(string objUuid);
		[DllImport ("__Internal")]
		protected extern static bool UP_UIDevice_get_generatesDeviceOrientationNotifications(string objUuid);
		[DllImport ("__Internal")]
		protected extern static string UP_UIDevice_get_identifierForVendor(string objUuid);
		[DllImport ("__Internal")]
		protected extern static string UP_UIDevice_get_localizedModel(string objUuid);
		[DllImport ("__Internal")]
		protected extern static string UP_UIDevice_get_model(string objUuid);
		[DllImport ("__Internal")]
		protected extern static bool UP_UIDevice_get_multitaskingSupported(string objUuid);
		[DllImport ("__Internal")]
		protected extern static string UP_UIDevice_get_name(string objUuid);
		[DllImport ("__Internal")]
		protected extern static int UP_UIDevice_get_orientation(string objUuid);
		[DllImport ("__Internal")]
		protected extern static bool UP_UIDevice_get_proximityMonitoringEnabled(string objUuid);
		[DllImport ("__Internal")]
		protected extern static void UP_UIDevice_set_proximityMonitoringEnabled(string objUuid, bool value);
		[DllImport ("__Internal")]
		protected extern static bool UP_UIDevice_get_proximityState(string objUuid);
		[DllImport ("__Internal")]
		protected extern static string UP_UIDevice_get_systemName(string objUuid);
		[DllImport ("__Internal")]
		protected extern static string UP_UIDevice_get_systemVersion(string objUuid);
		[DllImport ("__Internal")]
		protected extern static int UP_UIDevice_get_userInterfaceIdiom(string objUuid);
		[DllImport ("__Internal")]
		protected extern static void UP_UIDevice_beginGeneratingDeviceOrientationNotifications(string objUuid);
		[DllImport ("__Internal")]
		protected extern static void UP_UIDevice_endGeneratingDeviceOrientationNotifications(string objUuid);
		[DllImport ("__Internal")]
		protected extern static void UP_UIDevice_playInputClick(string objUuid);
		/// <summary>
		/// Passes the helper to the base and binds nothing, so no native object is allocated and
		/// _Init is not called.
		/// </summary>
		public UIDevice(_IosBaseClass._NewHelper helper) : base(helper) {}
	    /// <summary>
	    /// Binds the wrapper to an existing native object named by uuid, registering it under the
	    /// class name "UIDevice" through _Init.
	    /// </summary>
	    public UIDevice(_IosBaseClass._NewHelper helper, string uuid) : base(helper){ _Init("UIDevice", uuid); }
	    /// <summary>
	    /// Allocates and initializes a new native UIDevice. An identifier that is null or empty
	    /// skips _Init and sets _uuid to null instead.
	    /// </summary>
	    public UIDevice() : base(_IosBaseClass._newHelper){
	        string uuid = _IosBaseClass.UP_NSObject_alloc_init("UIDevice");
	        if(uuid != null && uuid.Length > 0)
	            _Init("UIDevice", uuid);
	        else
	            _uuid = null;
	    }		
	    /// <summary>
	    /// The empty if only reads _CoreInit._initialized. That read makes the runtime initialize
	    /// _CoreInit before this type's members run.
	    /// </summary>
	    static UIDevice(){ if (_CoreInit._initialized) {} }
	    #endregion
	    
		/// <summary>
		/// Adding a handler registers it for this notification name, with this device passed as the
		/// sender. Removing it needs the same delegate and name.
		/// </summary>
		public event EventHandler<NSNotificationEventArgs> BatteryLevelDidChange{ add{ NSNotificationCenter.DefaultCenter().AddObserver(UIDeviceBatteryLevelDidChangeNotification, this, value); } remove{ NSNotificationCenter.DefaultCenter().RemoveObserver(UIDeviceBatteryLevelDidChangeNotification, this, value); } }
		public event EventHandler<NSNotificationEventArgs> BatteryStateDidChange{ add{ NSNotificationCenter.DefaultCenter().AddObserver(UIDeviceBatteryStateDidChangeNotification, this, value); } remove{ NSNotificationCenter.DefaultCenter().RemoveObserver(UIDeviceBatteryStateDidChangeNotification, this, value); } }
		public event EventHandler<NSNotificationEventArgs> OrientationDidChange{ add{ NSNotificationCenter.DefaultCenter().AddObserver(UIDeviceOrientationDidChangeNotification, this, value); } remove{ NSNotificationCenter.DefaultCenter().RemoveObserver(UIDeviceOrientationDidChangeNotification, this, value); } }
		public event EventHandler<NSNotificationEventArgs> ProximityStateDidChange{ add{ NSNotificationCenter.DefaultCenter().AddObserver(UIDeviceProximityStateDidChangeNotification, this, value); } remove{ NSNotificationCenter.DefaultCenter().RemoveObserver(UIDeviceProximityStateDidChangeNotification, this, value); } }
		/// <summary>
		/// Passes null as the notification name, so the registration is tied to this object without
		/// being narrowed to any of the four names below.
		/// </summary>
		public event EventHandler<NSNotificationEventArgs> AllNotifications{ add{ NSNotificationCenter.DefaultCenter().AddObserver(null, this, value); } remove{ NSNotificationCenter.DefaultCenter().RemoveObserver(null, this, value); } }
		/// <summary>
		/// These strings serve as the keys the events pass to the notification center. Each value
		/// equals its own constant's name.
		/// </summary>
		public const string UIDeviceBatteryLevelDidChangeNotification = "UIDeviceBatteryLevelDidChangeNotification";
		public const string UIDeviceBatteryStateDidChangeNotification = "UIDeviceBatteryStateDidChangeNotification";
		public const string UIDeviceOrientationDidChangeNotification = "UIDeviceOrientationDidChangeNotification";
		public const string UIDeviceProximityStateDidChangeNotification = "UIDeviceProximityStateDidChangeNotification";
	
		#region class constants
		#endregion
		
	    /// <summary>
	    /// Asks the native runtime whether instances of class UIDevice respond to selectorName,
	    /// without needing an instance.
	    /// </summary>
	    public static bool InstancesRespondToSelector (string selectorName) { return UP_NSObject_instancesRespondToSelector("UIDevice", selectorName); }
	    /// <summary>
	    /// Hides the base ClassExists with a per-class check: the class counts as present when its
	    /// instances respond to init.
	    /// </summary>
	    public new static bool ClassExists { get { return InstancesRespondToSelector("init"); } }
	    /// <summary>
	    /// The as cast yields null when _ObjectCache._Create returns something other than a
	    /// UIDevice, so callers should check the result.
	    /// </summary>
	    public static UIDevice CurrentDevice() { 
			string _retval = UP_UIDevice_currentDevice();
			return _ObjectCache._Create(typeof(UIDevice), _retval) as UIDevice; 
		}
		//instance methods
		public virtual void BeginGeneratingDeviceOrientationNotifications() { UP_UIDevice_beginGeneratingDeviceOrientationNotifications(Uuid); }
		
		/// <summary>
		/// Counterpart of BeginGeneratingDeviceOrientationNotifications. Both act only on the
		/// native object, and generatesDeviceOrientationNotifications reports the native flag.
		/// </summary>
		public virtual void EndGeneratingDeviceOrientationNotifications() { UP_UIDevice_endGeneratingDeviceOrientationNotifications(Uuid); }
		
		public virtual void PlayInputClick() { UP_UIDevice_playInputClick(Uuid); }
		
		//instance Properties 
		public virtual float batteryLevel{get{ return UP_UIDevice_get_batteryLevel(Uuid); } }
		
		/// <summary>
		/// Writes go straight to the native object with no managed copy, so a later read returns
		/// whatever the native side stores.
		/// </summary>
		public virtual bool batteryMonitoringEnabled{get{ return UP_UIDevice_get_batteryMonitoringEnabled(Uuid); } set{ UP_UIDevice_set_batteryMonitoringEnabled(Uuid, value); } }
		
		/// <summary>
		/// The native int is cast to UIDeviceBatteryState without a range check. A code with no
		/// matching member still becomes an enum value rather than raising an exception.
		/// </summary>
		public virtual UIDeviceBatteryState batteryState{get{ int _retval = UP_UIDevice_get_batteryState(Uuid);
			return (UIDeviceBatteryState)_retval; } }
		
		public virtual bool generatesDeviceOrientationNotifications{get{ return UP_UIDevice_get_generatesDeviceOrientationNotifications(Uuid); } }
		
		/// <summary>
		/// Wraps the returned identifier string as an NSUUID. The as cast gives null if the created
		/// object is not an NSUUID.
		/// </summary>
		public virtual NSUUID identifierForVendor{get{ string _retval = UP_UIDevice_get_identifierForVendor(Uuid);
			return _ObjectCache._Create(typeof(NSUUID), _retval) as NSUUID; } }
		
		public virtual string localizedModel{get{ return UP_UIDevice_get_localizedModel(Uuid); } }
		
		public virtual string model{get{ return UP_UIDevice_get_model(Uuid); } }
		
		public virtual bool multitaskingSupported{get{ return UP_UIDevice_get_multitaskingSupported(Uuid); } }
		
		public virtual string name{get{ return UP_UIDevice_get_name(Uuid); } }
		
		/// <summary>
		/// Same unchecked int-to-enum cast as batteryState, here to UIDeviceOrientation.
		/// </summary>
		public virtual UIDeviceOrientation orientation{get{ int _retval = UP_UIDevice_get_orientation(Uuid);
			return (UIDeviceOrientation)_retval; } }
		
		/// <summary>
		/// Like batteryMonitoringEnabled, the setter forwards the value to native code and keeps
		/// nothing on the managed side.
		/// </summary>
		public virtual bool proximityMonitoringEnabled{get{ return UP_UIDevice_get_proximityMonitoringEnabled(Uuid); } set{ UP_UIDevice_set_proximityMonitoringEnabled(Uuid, value); } }
		
		public virtual bool proximityState{get{ return UP_UIDevice_get_proximityState(Uuid); } }
		
		public virtual string systemName{get{ return UP_UIDevice_get_systemName(Uuid); } }
		
		public virtual string systemVersion{get{ return UP_UIDevice_get_systemVersion(Uuid); } }
		
		/// <summary>
		/// Same unchecked int-to-enum cast as batteryState, here to UIUserInterfaceIdiom.
		/// </summary>
		public virtual UIUserInterfaceIdiom userInterfaceIdiom{get{ int _retval = UP_UIDevice_get_userInterfaceIdiom(Uuid);
			return (UIUserInterfaceIdiom)_retval; } }
		
		/// <summary>
		/// These static events pass null as the sender object, so a handler is not tied to one
		/// UIDevice wrapper. As with the instance events, removing a handler needs the same
		/// delegate and name.
		/// </summary>
		static public class AllInstances { 
			static public event EventHandler<NSNotificationEventArgs> BatteryLevelDidChange{ add{ NSNotificationCenter.DefaultCenter().AddObserver(UIDeviceBatteryLevelDidChangeNotification, null, value); } remove{ NSNotificationCenter.DefaultCenter().RemoveObserver(UIDeviceBatteryLevelDidChangeNotification, null, value); } }
			static public event EventHandler<NSNotificationEventArgs> BatteryStateDidChange{ add{ NSNotificationCenter.DefaultCenter().AddObserver(UIDeviceBatteryStateDidChangeNotification, null, value); } remove{ NSNotificationCenter.DefaultCenter().RemoveObserver(UIDeviceBatteryStateDidChangeNotification, null, value); } }
			static public event EventHandler<NSNotificationEventArgs> OrientationDidChange{ add{ NSNotificationCenter.DefaultCenter().AddObserver(UIDeviceOrientationDidChangeNotification, null, value); } remove{ NSNotificationCenter.DefaultCenter().RemoveObserver(UIDeviceOrientationDidChangeNotification, null, value); } }
			static public event EventHandler<NSNotificationEventArgs> ProximityStateDidChange{ add{ NSNotificationCenter.DefaultCenter().AddObserver(UIDeviceProximityStateDidChangeNotification, null, value); } remove{ NSNotificationCenter.DefaultCenter().RemoveObserver(UIDeviceProximityStateDidChangeNotification, null, value); } }
		}
	}
}
